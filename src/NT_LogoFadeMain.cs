/*
 * Shows the cursor at once. After 2 seconds it enables this GUI texture and fades its alpha from 0
 * to 1 over 4 seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class NT_LogoFadeMain : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		Screen.showCursor = true;
		yield return new WaitForSeconds(2f);
		guiTexture.enabled = true;
		Fade.use.StartCoroutine_Auto(Fade.use.Alpha(guiTexture, 0f, 1f, 4f));
	}

	public virtual void Main()
	{
	}
}
