using System;
using UnityEngine;

[Serializable]
public class NT_CameraFade : MonoBehaviour
{
	public virtual void fadeOut()
	{
		((Behaviour)((Component)this).guiTexture).enabled = true;
		Fade.use.StartCoroutine_Auto(Fade.use.Alpha(((Component)this).guiTexture, 0f, 1f, 2f));
	}

	public virtual void fadeIn()
	{
		Fade.use.StartCoroutine_Auto(Fade.use.Alpha(((Component)this).guiTexture, 1f, 0f, 2f));
	}
}
