/*
 * On a left click inside this object's GUI texture, closes the pause menu: first-person control is
 * switched back on, the three menu-button scripts are disabled, and the menu's images and text
 * labels are hidden. Each object is looked up by tag on every click, so all the tags used here
 * must be on active objects at that moment.
 */
using UnityEngine;

public class NT_MenuResume5 : MonoBehaviour {

	void Update () {
// HitTest compares the mouse position with the screen area of this object's GUI texture, so only
// clicks on the button count.
if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)) {
			
				GameObject Control = GameObject.FindWithTag( "Control" );
				Control.GetComponentInChildren<FirstPersonControl>().enabled = true;
				GameObject MenuResume = GameObject.FindWithTag( "G_MenuResume" );
				// This includes the NT_MenuResume5 on the resume object, so that script stops
				// polling clicks until something enables it again.
				MenuResume.GetComponentInChildren<NT_MenuResume5>().enabled = false;
				GameObject MenuRestart = GameObject.FindWithTag( "G_MenuRestart" );
				MenuRestart.GetComponentInChildren<NT_MenuRestart5>().enabled = false;
				GameObject MenuMain = GameObject.FindWithTag( "G_MenuMain" );
				MenuMain.GetComponentInChildren<NT_MenuReturnto5>().enabled = false;

				// The same tags are looked up a second time here; hiding the textures only hides
				// the images, while the scripts were already switched off above.
				GameObject GResume = GameObject.FindWithTag( "G_MenuResume" );
				GResume.guiTexture.enabled = false;
				GameObject GRestart = GameObject.FindWithTag( "G_MenuRestart" );
				GRestart.guiTexture.enabled = false;
				GameObject GMain = GameObject.FindWithTag( "G_MenuMain" );
				GMain.guiTexture.enabled = false;
				GameObject GLogoNF = GameObject.FindWithTag( "G_MenuTree_Pause" );
				GLogoNF.guiTexture.enabled = false;
				GameObject TRestart = GameObject.FindWithTag( "T_MenuRestart" );
				TRestart.guiText.enabled = false;
				GameObject TResume = GameObject.FindWithTag( "T_MenuResume" );
				TResume.guiText.enabled = false;
				GameObject TMain = GameObject.FindWithTag( "T_MenuMain" );
				TMain.guiText.enabled = false;
				
}
}
	
}
