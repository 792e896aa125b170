/*
 * Drives main-menu buttons that are GUITexture objects sharing this one script, told apart only by
 * their own tag. After a four-second wait in Start, the texture is enabled and handed to
 * Fade.use.Alpha. Hovering shows the GUIText whose tag is the button's tag with the leading G_
 * swapped for T_, and leaving hides it again. A click either swaps the cover graphics for the
 * instructions screen, or plays a click sound, sends fadeOut to the main camera, waits two seconds
 * and then loads a scene by build index or quits. Every tag looked up must be on an active object,
 * since FindWithTag returns null otherwise and the next line throws.
 */
using UnityEngine;
using System.Collections;

// Controls the Main Menu_______________________________________________________________________

public class NT_MenuMainDesktop : MonoBehaviour 
{
	/// <summary>
	/// Clip played through this object's AudioSource by PlayOneShot in every click branch; the
	/// button needs an AudioSource, or the audio property is null and the click throws before
	/// anything else in that branch runs.
	/// </summary>
	public AudioClip AudioOnclick;
	
	// ___________________________________ Popup Starts Here ___________________________________
	
	public IEnumerator Start ()
	{
		// Unity runs an IEnumerator Start as a coroutine. WaitForSeconds counts scaled time, so
		// nothing below runs until four seconds of game time pass, and with Time.timeScale at 0 it
		// never runs.
		yield return new WaitForSeconds (4);
		guiTexture.enabled = true;
		// The coroutine is started on Fade.use rather than on this button, so it belongs to that
		// object and stops with it, not with this one.
		Fade.use.StartCoroutine (Fade.use.Alpha (guiTexture, 0, 1.0f, 2.0f));
	}
	
	// _____________ Gets mouse hover over stuff ________ which pops up text_____________
	
	public void OnMouseEnter ()
	{
		// Unity calls OnMouseEnter, OnMouseExit and OnMouseUp only on objects with a Collider or
		// GUIElement. Tags are matched in order with else-if, so a tag missing from this chain
		// shows nothing; a new button needs its G_ tag here and in OnMouseExit, plus a text with
		// the matching T_ tag.
		if (gameObject.tag == "G_MenuResume")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_MenuResume");
			// guiText is null when the found object has no GUIText, and the next line would then
			// throw.
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = true;
		}
		else if (gameObject.tag == "G_MenuMain")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_MenuMain");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = true;
		}
		else if (gameObject.tag == "G_MenuRestart")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_MenuRestart");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = true;
		}
		else if (gameObject.tag == "G_Help")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_Help");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = true;
		}
		else if (gameObject.tag == "G_Load4")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_Load4");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = true;
		}
		else if (gameObject.tag == "G_Load5")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_Load5");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = true;
		}
		else if (gameObject.tag == "G_Quit")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_Quit");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = true;
		}
		else if (gameObject.tag == "G_MusicToggle")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_MusicToggle");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = true;
		}
	}
	
	// ___________________________ hide the text (when user leaves mouse over icon) ______________________________
	
	public void OnMouseExit ()
	{
		// Mirrors OnMouseEnter with the same eight tag pairs, each turning its text back off, so
		// the two chains must be kept in step.
		if (gameObject.tag == "G_MenuResume")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_MenuResume");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = false;
		}
		else if (gameObject.tag == "G_MenuMain")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_MenuMain");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = false;
		}
		else if (gameObject.tag == "G_MenuRestart")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_MenuRestart");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = false;
		}
		else if (gameObject.tag == "G_Help")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_Help");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = false;
		}
		else if (gameObject.tag == "G_Load4")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_Load4");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = false;
		}
		else if (gameObject.tag == "G_Load5")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_Load5");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = false;
		}
		else if (gameObject.tag == "G_Quit")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_Quit");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = false;
		}
		else if (gameObject.tag == "G_MusicToggle")
		{
			GameObject GUITextComponent = GameObject.FindWithTag("T_MusicToggle");
			GUIText guiTextComponent = GUITextComponent.guiText;
			guiTextComponent.enabled = false;
		}
	}
	
	
	//_____________________________________________ which menu is on off__________________________________
	
	public IEnumerator OnMouseUp ()
	{
		
		// Returning IEnumerator makes Unity run OnMouseUp as a coroutine, called on release after
		// a press that began on this object. The branches are separate ifs, but a GameObject has
		// one tag, so at most one runs.
		if (gameObject.tag == "G_Help")
		{
			GameObject GetGraphic; 
			GetGraphic = GameObject.FindWithTag("G_Instructions");
			GUITexture GetGraphicGraphics = GetGraphic.guiTexture;
			GetGraphicGraphics.enabled = true;
			
			// The help branch plays the sound but neither fades nor waits; it shows G_Instructions
			// and G_Return and hides the two logos and the music credit.
			audio.PlayOneShot(AudioOnclick);
			
			//// hide game cover
			
			GameObject GetGraphic2; 
			GetGraphic2 = GameObject.FindWithTag("G_LogoNT");
			GUITexture GetGraphicGraphics2 = GetGraphic2.guiTexture;
			GetGraphicGraphics2.enabled = false;
			
			GameObject GetGraphic3; 
			GetGraphic3 = GameObject.FindWithTag("G_LogoGG");
			GUITexture GetGraphicGraphics3 = GetGraphic3.guiTexture;
			GetGraphicGraphics3.enabled = false;
			
			GameObject GetGraphic4; 
			GetGraphic4 = GameObject.FindWithTag("G_MusicCredit");
			GUITexture GetGraphicGraphics4 = GetGraphic4.guiTexture;
			GetGraphicGraphics4.enabled = false;
			
			GameObject GetGraphic5; 
			GetGraphic5 = GameObject.FindWithTag("G_Return");
			GUITexture GetGraphicGraphics5 = GetGraphic5.guiTexture;
			GetGraphicGraphics5.enabled = true;
		}
		
		if (gameObject.tag == "G_MenuResume")
		{
			audio.PlayOneShot(AudioOnclick);
		// SendMessage requires a receiver by default, so a main camera without a fadeOut method
		// logs an error; Camera.main is null when no enabled camera is tagged MainCamera.
		Camera.main.SendMessage("fadeOut");
		// The two-second wait keeps this scene up while the fade runs; loading at once would cut
		// it off. Every loading branch below repeats this sequence.
		yield return new WaitForSeconds (2);		
			// LoadLevel takes a build index, so each number in these branches must match the scene
			// order in the build settings.
			Application.LoadLevel(2);
		}
		
		if (gameObject.tag == "G_MenuRestart")
		{
			audio.PlayOneShot(AudioOnclick);
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds (2);		
			Application.LoadLevel(4);
		}
		
		if (gameObject.tag == "G_MenuMain")
		{
			audio.PlayOneShot(AudioOnclick);
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds (2);		
			Application.LoadLevel(3);
		}
		
			
		// Same sound, fade and wait sequence as the branches above, differing only in the build
		// index loaded.
		if (gameObject.tag == "G_Load4")
		{
			audio.PlayOneShot(AudioOnclick);
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds (2);		
			Application.LoadLevel(6);
		}
		
		
		if (gameObject.tag == "G_Load5")
		{
			
			audio.PlayOneShot(AudioOnclick);
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds (2);		
			Application.LoadLevel(5);
		}
		
		
		if (gameObject.tag == "G_Quit")
		{
			audio.PlayOneShot(AudioOnclick);
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds (2);		
			// Application.Quit is ignored in the editor, so there the click only plays the sound
			// and the fade.
			Application.Quit();
		}
		
	}
	
}
