/*
 * Answers the fadeOut and fadeIn messages by running a two-second alpha fade of its GUITexture
 * through Fade.use.
 */
using System;
using UnityEngine;

[Serializable]
public class NT_CameraFade : MonoBehaviour
{
	public virtual void fadeOut()
	{
		guiTexture.enabled = true;
		Fade.use.StartCoroutine_Auto(Fade.use.Alpha(guiTexture, 0f, 1f, 2f));
	}

	public virtual void fadeIn()
	{
		Fade.use.StartCoroutine_Auto(Fade.use.Alpha(guiTexture, 1f, 0f, 2f));
	}
}
