/*
 * On a left click inside its GUI texture, plays a click sound and brings the menu back. It enables
 * the level-loading scripts on the three menu buttons and shows the menu images, logos, credits
 * and labels again. It then hides the instructions image and the return button and disables its
 * own script. Every object is found by tag on each click, so each of those tags must be on an
 * active object.
 */
using UnityEngine;

public class NT_MenuReturn : MonoBehaviour {
	
	/// <summary>
	/// Clip that is played once per click through this object's AudioSource; the object needs that
	/// component, or the audio property used below is null.
	/// </summary>
	public AudioClip AudioOnclick;

	void Update () {
	if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)) {
			
			// PlayOneShot lets the clip finish even though the button is hidden and its script
			// disabled further down.
			audio.PlayOneShot(AudioOnclick);
			
			GameObject MenuResume = GameObject.FindWithTag( "G_MenuResume" );
				// The mapping is not in numeric order: G_MenuResume gets NT_MenuLoad_Lvl1,
				// G_MenuRestart gets NT_MenuLoad_Lvl3 and G_MenuMain gets NT_MenuLoad_Lvl2.
				MenuResume.GetComponentInChildren<NT_MenuLoad_Lvl1>().enabled = true;
				GameObject MenuRestart = GameObject.FindWithTag( "G_MenuRestart" );
				MenuRestart.GetComponentInChildren<NT_MenuLoad_Lvl3>().enabled = true;
				GameObject MenuMain = GameObject.FindWithTag( "G_MenuMain" );
				MenuMain.GetComponentInChildren<NT_MenuLoad_Lvl2>().enabled = true;


				GameObject GResume = GameObject.FindWithTag( "G_MenuResume" );
				GResume.guiTexture.enabled = true;
				GameObject GRestart = GameObject.FindWithTag( "G_MenuRestart" );
				GRestart.guiTexture.enabled = true;
				GameObject GMain = GameObject.FindWithTag( "G_MenuMain" );
				GMain.guiTexture.enabled = true;
				GameObject GHelp = GameObject.FindWithTag( "G_Help" );
				GHelp.guiTexture.enabled = true;
				GameObject GLogoNF = GameObject.FindWithTag( "G_MenuTree_Pause" );
				GLogoNF.guiTexture.enabled = true;
				GameObject GLogoNT = GameObject.FindWithTag( "G_LogoNT");
				GLogoNT.guiTexture.enabled = true;
				GameObject GLogoGG = GameObject.FindWithTag( "G_LogoGG");
				GLogoGG.guiTexture.enabled = true;
				GameObject GCredit = GameObject.FindWithTag( "G_MusicCredit");
				GCredit.guiTexture.enabled = true;
				GameObject GArtistCredit=GameObject.FindWithTag( "G_AlexMorrow" );
				GArtistCredit.guiTexture.enabled = true;
				GameObject TRestart = GameObject.FindWithTag( "T_MenuRestart" );
				TRestart.guiText.enabled = true;
				GameObject TResume = GameObject.FindWithTag( "T_MenuResume" );
				TResume.guiText.enabled = true;
				GameObject TMain = GameObject.FindWithTag( "T_MenuMain" );
				TMain.guiText.enabled = true;
				GameObject THelp = GameObject.FindWithTag( "T_Help" );
				THelp.guiText.enabled = true;
				// The instructions and the return button are the only elements hidden here; every
				// other element in this handler is shown.
				GameObject GInstructions=GameObject.FindWithTag( "G_Instructions" );
				GInstructions.guiTexture.enabled = false;
				GameObject GReturn=GameObject.FindWithTag( "G_Return" );
				GReturn.guiTexture.enabled = false;	
				// Finds the return object by tag again and turns off this script on it, so clicks
				// on the now-hidden button do nothing until it is enabled again.
				GameObject Return=GameObject.FindWithTag( "G_Return" );
				Return.GetComponentInChildren<NT_MenuReturn>().enabled = false;
				
	}
	}
}
