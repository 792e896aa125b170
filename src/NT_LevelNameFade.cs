/*
 * Shows this GUI texture and fades it in over 2 seconds. Three seconds after that fade starts, it
 * fades the texture out over 2 seconds, leaving about 1 second at full opacity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class NT_LevelNameFade : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		guiTexture.enabled = true;
		Fade.use.StartCoroutine_Auto(Fade.use.Alpha(guiTexture, 0f, 1f, 2f));
		yield return new WaitForSeconds(3f);
		Fade.use.StartCoroutine_Auto(Fade.use.Alpha(guiTexture, 1f, 0f, 2f));
	}

	public virtual void Main()
	{
	}
}
