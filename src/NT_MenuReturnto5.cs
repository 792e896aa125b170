/*
 * On a left click inside its GUI texture, hides the pause menu's images and text labels and then
 * loads the scene at build index 0. That load replaces the currently open scene.
 */
using UnityEngine;

public class NT_MenuReturnto5 : MonoBehaviour {

	
	/// <summary>
	/// Assigned in the inspector; the click handler below does not play it.
	/// </summary>
	public AudioClip AudioOnclick;

	void Update () {
if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)) {
		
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
		
	 		// Index 0 is the first scene in the build settings list.
	 		Application.LoadLevel(0);
			

}
}
	
}
