/*
 * When the mouse is released over the object tagged G_Return, hides the instructions and the
 * return button and shows both logos and the music credit again.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class NT_MainMenuReturn : MonoBehaviour
{
	public virtual void OnMouseUp()
	{
		// OnMouseUp fires only for the object carrying this script, so this tag check limits the
		// action to the return button.
		if (gameObject.tag == "G_Return")
		{
			GameObject.FindWithTag("G_Instructions").guiTexture.enabled = false;
			GameObject.FindWithTag("G_LogoNT").guiTexture.enabled = true;
			GameObject.FindWithTag("G_LogoGG").guiTexture.enabled = true;
			GameObject.FindWithTag("G_MusicCredit").guiTexture.enabled = true;
			GameObject.FindWithTag("G_Return").guiTexture.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
