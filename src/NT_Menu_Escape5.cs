/*
 * The level-5 escape menu: the same tags and buttons as NT_Menu_Escape3, with Restart loading
 * level 6.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class NT_Menu_Escape5 : NT_Menu_Escape3
{
	public override IEnumerator OnMouseUp()
	{
		if (gameObject.tag == "G_MenuRestart")
		{
			return RestartLevel();
		}
		return base.OnMouseUp();
	}

	public virtual IEnumerator RestartLevel()
	{
		Screen.showCursor = false;
		guiTexture.enabled = false;
		RemoveA = GameObject.FindWithTag("G_MenuResume");
		RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
		RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
		RemoveB = GameObject.FindWithTag("G_MenuMain");
		RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
		RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
		GameObject.FindWithTag("G_MenuTree_Pause").guiTexture.enabled = false;
		GameObject.FindWithTag("G_MenuQuit").guiTexture.enabled = false;
		GameObject.FindWithTag("G_MenuColors").guiTexture.enabled = false;
		audio.PlayOneShot(AudioOnclick);
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(2f);
		Application.LoadLevel(6);
	}
}
