/*
 * Runs the pause menu: every menu button carries this script, and its own tag decides what
 * hovering and clicking it do. Escape, read in every instance's Update, shows each button and
 * frees the cursor. It also switches off the player's and the camera's movement and look scripts.
 * A click then either undoes that by resuming or clearing the auras, or hides the menu, plays a
 * sound, asks the main camera to fade and, two seconds later, loads a level or quits. The public
 * object fields are shared scratch slots reused by Update and OnMouseUp for the most recently
 * looked-up objects.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// One instance sits on each button object, so every method here runs once per button. The tag
/// tells the instances apart.
/// </summary>
[Serializable]
public class NT_Menu_Escape2 : MonoBehaviour
{
	public Texture2D Resume;

	public Texture2D MainMenu;

	public Texture2D Restart;

	public Texture2D Settings;

	public Texture2D QuitButton;

	/// <summary>
	/// These are typed as object and reached only through late-bound property calls. Each click
	/// overwrites them, so they hold no state between clicks.
	/// </summary>
	public object RemoveA;

	public object RemoveAGraphics;

	public object RemoveB;

	public object RemoveBGraphics;

	/// <summary>
	/// Update and the resume paths both refill these before use, so their Inspector values are
	/// never read.
	/// </summary>
	public object Camerasub;

	public object CamerasubScript;

	public object Playersub;

	public object PlayersubScript;

	/// <summary>
	/// Only AudioOnclick is played, and only by the main menu, restart and quit clicks.
	/// </summary>
	public AudioClip AudioRollover;

	public AudioClip AudioOnclick;

	/// <summary>
	/// Maps the button tag G_MenuX to the label tag T_MenuX and shows that label. An untagged or
	/// unlisted button does nothing. If no object carries the label tag, FindWithTag returns null
	/// and the guiText access throws.
	/// </summary>
	public virtual void OnMouseEnter()
	{
		GameObject gameObject;
		GUIText guiText;
		if (this.gameObject.tag == "G_MenuResume")
		{
			gameObject = GameObject.FindWithTag("T_MenuResume");
			guiText = gameObject.guiText;
			guiText.enabled = true;
		}
		else if (this.gameObject.tag == "G_MenuMain")
		{
			gameObject = GameObject.FindWithTag("T_MenuMain");
			guiText = gameObject.guiText;
			guiText.enabled = true;
		}
		else if (this.gameObject.tag == "G_MenuRestart")
		{
			gameObject = GameObject.FindWithTag("T_MenuRestart");
			guiText = gameObject.guiText;
			guiText.enabled = true;
		}
		else if (this.gameObject.tag == "G_MenuQuit")
		{
			gameObject = GameObject.FindWithTag("T_MenuQuit");
			guiText = gameObject.guiText;
			guiText.enabled = true;
		}
		else if (this.gameObject.tag == "G_MenuColors")
		{
			gameObject = GameObject.FindWithTag("T_MenuColors");
			guiText = gameObject.guiText;
			guiText.enabled = true;
		}
	}

	/// <summary>
	/// Mirror of OnMouseEnter that hides the same label. Hover and exit must use the same tag
	/// pairs, or a label can stay on screen.
	/// </summary>
	public virtual void OnMouseExit()
	{
		GameObject gameObject;
		GUIText guiText;
		if (this.gameObject.tag == "G_MenuResume")
		{
			gameObject = GameObject.FindWithTag("T_MenuResume");
			guiText = gameObject.guiText;
			guiText.enabled = false;
		}
		else if (this.gameObject.tag == "G_MenuMain")
		{
			gameObject = GameObject.FindWithTag("T_MenuMain");
			guiText = gameObject.guiText;
			guiText.enabled = false;
		}
		else if (this.gameObject.tag == "G_MenuRestart")
		{
			gameObject = GameObject.FindWithTag("T_MenuRestart");
			guiText = gameObject.guiText;
			guiText.enabled = false;
		}
		else if (this.gameObject.tag == "G_MenuQuit")
		{
			gameObject = GameObject.FindWithTag("T_MenuQuit");
			guiText = gameObject.guiText;
			guiText.enabled = false;
		}
		else if (this.gameObject.tag == "G_MenuColors")
		{
			gameObject = GameObject.FindWithTag("T_MenuColors");
			guiText = gameObject.guiText;
			guiText.enabled = false;
		}
	}

	/// <summary>
	/// Every button runs this on the same frame, so one Escape press shows the whole set of buttons
	/// at once. Pressing Escape again only repeats the same steps; it never hides the menu.
	/// </summary>
	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// Shows this button's own GUITexture. A button is clickable only while it is drawn.
			base.guiTexture.enabled = true;
			Screen.showCursor = true;
			Screen.lockCursor = false;
			Playersub = GameObject.FindWithTag("Player");
			// GetComponent is called by type name at runtime and the result is cast to
			// MonoBehaviour. A missing component leaves the following enabled write with nothing
			// to act on.
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { "CharacterMotor" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { "MouseLook" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { "FPSInputController" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
			// The camera has its own MouseLook besides the player's. Both must be off for the view
			// to stay still while the cursor is free.
			Camerasub = GameObject.FindWithTag("MainCamera");
			CamerasubScript = UnityRuntimeServices.Invoke(Camerasub, "GetComponent", new object[1] { "MouseLook" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(CamerasubScript, "enabled", false);
			print("Escape");
		}
	}

	/// <summary>
	/// Returning IEnumerator lets Unity run this click as a coroutine, so the branches below can
	/// wait during the fade. Each if is tested separately, but the tags are distinct, so at most
	/// one branch runs per click.
	/// </summary>
	public virtual IEnumerator OnMouseUp()
	{
		// The steps below undo Update's Escape steps in reverse: the cursor is locked again and
		// the four movement and look scripts are re-enabled.
		if (this.gameObject.tag == "G_MenuResume")
		{
			Screen.showCursor = false;
			Screen.lockCursor = true;
			Playersub = GameObject.FindWithTag("Player");
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { "CharacterMotor" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { "MouseLook" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { "FPSInputController" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			Camerasub = GameObject.FindWithTag("MainCamera");
			CamerasubScript = UnityRuntimeServices.Invoke(Camerasub, "GetComponent", new object[1] { "MouseLook" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(CamerasubScript, "enabled", true);
			// Hides this button and then every other menu element by tag, including the pause tree
			// graphic. Each of those objects must exist, or the access throws.
			base.guiTexture.enabled = false;
			RemoveA = GameObject.FindWithTag("G_MenuMain");
			RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
			RemoveB = GameObject.FindWithTag("G_MenuRestart");
			RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
			GameObject removeC = GameObject.FindWithTag("G_MenuTree_Pause");
			GUITexture removeCGraphics = removeC.guiTexture;
			removeCGraphics.enabled = false;
			GameObject removeE = GameObject.FindWithTag("G_MenuQuit");
			GUITexture removeEGraphics = removeE.guiTexture;
			removeEGraphics.enabled = false;
			GameObject removeF = GameObject.FindWithTag("G_MenuColors");
			GUITexture removeFGraphics = removeF.guiTexture;
			removeFGraphics.enabled = false;
		}
		// Clearing the auras also resumes play, so this branch repeats the resume steps after the
		// destroy loops.
		if (this.gameObject.tag == "G_MenuColors")
		{
			// All tags are gathered before any destroying. FindGameObjectsWithTag returns an empty
			// array when nothing matches, so an absent colour loops zero times.
			GameObject[] green = GameObject.FindGameObjectsWithTag("Aura_Green");
			GameObject[] particle_End = GameObject.FindGameObjectsWithTag("Particle_End");
			GameObject[] turquoise = GameObject.FindGameObjectsWithTag("Aura_Turquoise");
			GameObject[] pink = GameObject.FindGameObjectsWithTag("Aura_Pink");
			GameObject[] magenta = GameObject.FindGameObjectsWithTag("Aura_Magenta");
			GameObject[] white = GameObject.FindGameObjectsWithTag("Aura_White");
			GameObject[] violet = GameObject.FindGameObjectsWithTag("Aura_Violet");
			GameObject[] indigo = GameObject.FindGameObjectsWithTag("Aura_Indigo");
			GameObject[] orange = GameObject.FindGameObjectsWithTag("Aura_Orange");
			GameObject[] red = GameObject.FindGameObjectsWithTag("Aura_Red");
			GameObject[] blue = GameObject.FindGameObjectsWithTag("Aura_Blue");
			GameObject[] yellow = GameObject.FindGameObjectsWithTag("Aura_Yellow");
			// Each loop destroys every object found with one colour tag. The order of the colours
			// does not change the result.
			foreach (GameObject aura in blue)
			{
				UnityEngine.Object.Destroy(aura);
			}
			blue = GameObject.FindGameObjectsWithTag("Aura_Blue");
			foreach (GameObject aura in yellow)
			{
				UnityEngine.Object.Destroy(aura);
			}
			yellow = GameObject.FindGameObjectsWithTag("Aura_Yellow");
			foreach (GameObject aura in green)
			{
				UnityEngine.Object.Destroy(aura);
			}
			green = GameObject.FindGameObjectsWithTag("Aura_Green");
			foreach (GameObject aura in red)
			{
				UnityEngine.Object.Destroy(aura);
			}
			red = GameObject.FindGameObjectsWithTag("Aura_Red");
			foreach (GameObject aura in orange)
			{
				UnityEngine.Object.Destroy(aura);
			}
			orange = GameObject.FindGameObjectsWithTag("Aura_Orange");
			foreach (GameObject aura in indigo)
			{
				UnityEngine.Object.Destroy(aura);
			}
			indigo = GameObject.FindGameObjectsWithTag("Aura_Indigo");
			foreach (GameObject aura in violet)
			{
				UnityEngine.Object.Destroy(aura);
			}
			violet = GameObject.FindGameObjectsWithTag("Aura_Violet");
			foreach (GameObject aura in white)
			{
				UnityEngine.Object.Destroy(aura);
			}
			white = GameObject.FindGameObjectsWithTag("Aura_White");
			foreach (GameObject aura in magenta)
			{
				UnityEngine.Object.Destroy(aura);
			}
			magenta = GameObject.FindGameObjectsWithTag("Aura_Magenta");
			foreach (GameObject aura in pink)
			{
				UnityEngine.Object.Destroy(aura);
			}
			pink = GameObject.FindGameObjectsWithTag("Aura_Pink");
			foreach (GameObject aura in turquoise)
			{
				UnityEngine.Object.Destroy(aura);
			}
			turquoise = GameObject.FindGameObjectsWithTag("Aura_Turquoise");
			// Objects tagged Particle_End are removed with the auras.
			foreach (GameObject particle in particle_End)
			{
				UnityEngine.Object.Destroy(particle);
			}
			particle_End = GameObject.FindGameObjectsWithTag("Particle_End");
			// From here on the steps match the resume branch. Only the set of hidden buttons
			// differs: Resume is hidden here, and Colors is hidden as this button's own texture.
			Screen.showCursor = false;
			Screen.lockCursor = true;
			Playersub = GameObject.FindWithTag("Player");
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { "CharacterMotor" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { "MouseLook" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { "FPSInputController" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			Camerasub = GameObject.FindWithTag("MainCamera");
			CamerasubScript = UnityRuntimeServices.Invoke(Camerasub, "GetComponent", new object[1] { "MouseLook" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(CamerasubScript, "enabled", true);
			// Because this button is Colors, this line hides Colors, so all five buttons end up
			// hidden.
			base.guiTexture.enabled = false;
			RemoveA = GameObject.FindWithTag("G_MenuMain");
			RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
			RemoveB = GameObject.FindWithTag("G_MenuRestart");
			RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
			GameObject removeC = GameObject.FindWithTag("G_MenuTree_Pause");
			GUITexture removeCGraphics = removeC.guiTexture;
			removeCGraphics.enabled = false;
			GameObject removeE = GameObject.FindWithTag("G_MenuQuit");
			GUITexture removeEGraphics = removeE.guiTexture;
			removeEGraphics.enabled = false;
			GameObject removeF = GameObject.FindWithTag("G_MenuResume");
			GUITexture removeFGraphics = removeF.guiTexture;
			removeFGraphics.enabled = false;
			// Also hides the colour wheel and the colour-points text, which the resume branch
			// leaves alone.
			GameObject getGraphicA = GameObject.FindWithTag("G_Colorwheel");
			GUITexture getGraphicGraphicsA = getGraphicA.guiTexture;
			getGraphicGraphicsA.enabled = false;
			GameObject textA = GameObject.FindWithTag("T_Colorpoints");
			GUIText showTextA = textA.guiText;
			showTextA.enabled = false;
		}
		// Hides the cursor but does not lock it and does not re-enable movement, because a new
		// level is loaded after the wait.
		if (this.gameObject.tag == "G_MenuMain")
		{
			Screen.showCursor = false;
			base.guiTexture.enabled = false;
			RemoveA = GameObject.FindWithTag("G_MenuResume");
			RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
			RemoveB = GameObject.FindWithTag("G_MenuRestart");
			RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
			GameObject removeC = GameObject.FindWithTag("G_MenuTree_Pause");
			GUITexture removeCGraphics = removeC.guiTexture;
			removeCGraphics.enabled = false;
			GameObject removeE = GameObject.FindWithTag("G_MenuQuit");
			GUITexture removeEGraphics = removeE.guiTexture;
			removeEGraphics.enabled = false;
			GameObject removeF = GameObject.FindWithTag("G_MenuColors");
			GUITexture removeFGraphics = removeF.guiTexture;
			removeFGraphics.enabled = false;
			// PlayOneShot needs an AudioSource on this object, reached through the audio shortcut.
			audio.PlayOneShot(AudioOnclick);
			Camera.main.SendMessage("fadeOut");
			// The two-second wait gives the click sound and the camera's fadeOut time to play.
			// SendMessage reaches any method named fadeOut on the main camera's components.
			yield return new WaitForSeconds(2f);
			// Level 1 is the scene at index 1 of the build settings.
			Application.LoadLevel(1);
		}
		// This branch is the same as the main menu branch, except that Main is hidden instead of
		// this button and the scene at index 3 is loaded.
		if (this.gameObject.tag == "G_MenuRestart")
		{
			Screen.showCursor = false;
			base.guiTexture.enabled = false;
			RemoveA = GameObject.FindWithTag("G_MenuResume");
			RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
			RemoveB = GameObject.FindWithTag("G_MenuMain");
			RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
			GameObject removeC = GameObject.FindWithTag("G_MenuTree_Pause");
			GUITexture removeCGraphics = removeC.guiTexture;
			removeCGraphics.enabled = false;
			GameObject removeE = GameObject.FindWithTag("G_MenuQuit");
			GUITexture removeEGraphics = removeE.guiTexture;
			removeEGraphics.enabled = false;
			GameObject removeF = GameObject.FindWithTag("G_MenuColors");
			GUITexture removeFGraphics = removeF.guiTexture;
			removeFGraphics.enabled = false;
			audio.PlayOneShot(AudioOnclick);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(2f);
			Application.LoadLevel(3);
		}
		// This branch leaves every button visible and the cursor free while the fade runs, then
		// quits after the wait.
		if (this.gameObject.tag == "G_MenuQuit")
		{
			audio.PlayOneShot(AudioOnclick);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(2f);
			// Application.Quit ends a built player. In the editor it returns, so the print after
			// it still runs there.
			Application.Quit();
			print("Quit");
		}
	}

	public virtual void Main()
	{
	}
}
