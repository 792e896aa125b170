using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class NT_MainMenuReturn : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		if (gameObject.tag == "G_Return")
		{
			GameObject gameObject = GameObject.FindWithTag("G_Instructions");
			GUITexture gUITexture = gameObject.guiTexture;
			gUITexture.enabled = false;
			GameObject gameObject2 = GameObject.FindWithTag("G_LogoNT");
			GUITexture gUITexture2 = gameObject2.guiTexture;
			gUITexture2.enabled = true;
			GameObject gameObject3 = GameObject.FindWithTag("G_LogoGG");
			GUITexture gUITexture3 = gameObject3.guiTexture;
			gUITexture3.enabled = true;
			GameObject gameObject4 = GameObject.FindWithTag("G_MusicCredit");
			GUITexture gUITexture4 = gameObject4.guiTexture;
			gUITexture4.enabled = true;
			GameObject gameObject5 = GameObject.FindWithTag("G_Return");
			GUITexture gUITexture5 = gameObject5.guiTexture;
			gUITexture5.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
