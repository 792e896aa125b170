/*
 * Closes the pause menu and reloads build index 2 when this GUITexture is pressed with the left
 * button. The resume, restart and return textures, the pause tree and the three labels are hidden
 * first. It only reacts after NT_MenuPause2 has enabled it, since a disabled behaviour gets no
 * Update.
 */
using UnityEngine;

public class NT_MenuRestart2 : MonoBehaviour 
{
	
	public AudioClip AudioOnclick;

	public void Update () 
	{
		// Press detection is the same edge-triggered left-button test plus HitTest on this texture
		// used by the pause scripts.
		if (Input.GetMouseButtonDown(0))
			if (guiTexture.HitTest (Input.mousePosition))
			{
				GameObject GetResume; 
				GetResume = GameObject.FindWithTag("G_MenuResume");
				GUITexture GetResumeComponents = GetResume.guiTexture;
				GetResumeComponents.enabled = false;
				// Each assignment replaces the previous object held in the reused variable; only
				// the enabled flag is changed on each.
				GetResume = GameObject.FindWithTag("G_MenuRestart");
				GetResumeComponents = GetResume.guiTexture;
				GetResumeComponents.enabled = false;
				GetResume = GameObject.FindWithTag("G_MenuMain");
				GetResumeComponents = GetResume.guiTexture;
				GetResumeComponents.enabled = false;
				GetResume = GameObject.FindWithTag("G_MenuTree_Pause");
				GetResumeComponents = GetResume.guiTexture;
				GetResumeComponents.enabled = false;
				
				GameObject GetResumeText; 
				// Hiding the three labels reverses NT_MenuPause2's final step.
				GetResumeText = GameObject.FindWithTag("T_MenuRestart");
				GUIText GetResumeTextComponents = GetResumeText.guiText;
				GetResumeTextComponents.enabled = false;
				GetResumeText = GameObject.FindWithTag("T_MenuResume");
				GetResumeTextComponents = GetResumeText.guiText;
				GetResumeTextComponents.enabled = false;
				GetResumeText = GameObject.FindWithTag("T_MenuMain");
				GetResumeTextComponents = GetResumeText.guiText;
				GetResumeTextComponents.enabled = false;
								
				
				//__________reload___________
				
				///change this number for different restart levels!!!!!!!
				
				Application.LoadLevel(2);
										
			}
	}
}
