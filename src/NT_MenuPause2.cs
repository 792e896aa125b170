/*
 * Same pause-menu opener as NT_MenuPause, started by a left press over this object's GUITexture.
 * The difference is which button scripts it wakes: NT_MenuResume2, NT_MenuRestart2 and
 * NT_MenuReturnto2. Through NT_MenuRestart2, a later restart click loads build index 2. The
 * player's FirstPersonControl is switched off first, then the button scripts are enabled, then the
 * textures, the tree and the labels are shown.
 */
using UnityEngine;

public class NT_MenuPause2 : MonoBehaviour 
{
	
	public void Update () 
	{
		// GetMouseButtonDown(0) fires once per left press, and HitTest limits it to presses inside
		// this texture's screen rectangle.
		if (Input.GetMouseButtonDown(0))
			if (guiTexture.HitTest (Input.mousePosition))
			{
				GameObject GetPlayer; 
				GetPlayer = GameObject.FindWithTag("Control");
				// The control script is looked up on the Control-tagged object or its children; if
				// none is found, the exception here also leaves the menu unopened.
				FirstPersonControl GetPlayerComponents = GetPlayer.GetComponentInChildren<FirstPersonControl>();
				GetPlayerComponents.enabled = false;
				
				GameObject GetResume; 
				GetResume = GameObject.FindWithTag("G_MenuResume");
				// The numbered variants must be the ones attached to these objects, or
				// GetComponentInChildren returns null and the assignment throws.
				NT_MenuResume2 GetResumeComponents = GetResume.GetComponentInChildren<NT_MenuResume2>();
				GetResumeComponents.enabled = true;
				
				GameObject GetRestart; 
				GetRestart = GameObject.FindWithTag("G_MenuRestart");
				NT_MenuRestart2 GetRestartComponents = GetRestart.GetComponentInChildren<NT_MenuRestart2>();
				// Enabling this script is what starts its Update polling; until then, clicks on
				// the restart button do nothing.
				GetRestartComponents.enabled = true;
				
				GameObject GetReturn; 
				GetReturn = GameObject.FindWithTag("G_MenuMain");
				NT_MenuReturnto2 GetReturnComponents = GetReturn.GetComponentInChildren<NT_MenuReturnto2>();
				GetReturnComponents.enabled = true;
				
				// Second pass over the same tags to show the button textures themselves, separate
				// from enabling their scripts.
				GameObject GetResume2; 
				GetResume2 = GameObject.FindWithTag("G_MenuResume");
				GUITexture GetResumeComponents2 = GetResume2.guiTexture;
				GetResumeComponents2.enabled = true;
				
				GameObject GetRestart2; 
				GetRestart2 = GameObject.FindWithTag("G_MenuRestart");
				GUITexture GetRestartComponents2 = GetRestart2.guiTexture;
				GetRestartComponents2.enabled = true;
				
				GameObject GetReturn2; 
				GetReturn2 = GameObject.FindWithTag("G_MenuMain");
				GUITexture GetReturnComponents2 = GetReturn2.guiTexture;
				GetReturnComponents2.enabled = true;
				
				GameObject GetTree; 
				GetTree = GameObject.FindWithTag("G_MenuTree_Pause");
				GUITexture GetTreeComponents = GetTree.guiTexture;
				GetTreeComponents.enabled = true;
				
				//________ add text____________
				
				GameObject GetRestartText; 
				// The labels are switched on here; NT_MenuRestart2 switches the same three tags
				// off before reloading.
				GetRestartText = GameObject.FindWithTag("T_MenuRestart");
				GUIText GetRestartTextComponents = GetRestartText.guiText;
				GetRestartTextComponents.enabled = true;
				
				GameObject GetResumeText; 
				GetResumeText = GameObject.FindWithTag("T_MenuResume");
				GUIText GetResumeTextComponents = GetResumeText.guiText;
				GetResumeTextComponents.enabled = true;
				
				GameObject GetReturnText; 
				GetReturnText = GameObject.FindWithTag("T_MenuMain");
				GUIText GetReturnTextComponents = GetReturnText.guiText;
				GetReturnTextComponents.enabled = true;
			}
	}
}
