/*
 * A single MonoBehaviour sits on each menu button, and the button's tag decides what that instance
 * does. Escape, seen in Update, shows this button's GUITexture, frees the cursor and turns off the
 * player's movement and look scripts. Hovering shows a text label whose tag pairs with the
 * button's tag, and leaving hides it again. A click runs OnMouseUp as a coroutine that either
 * gives control back and hides every button, or hides the buttons, plays a click, fades the camera
 * and, after two seconds, loads a scene or quits.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class NT_Menu_Escape3 : MonoBehaviour
{
	public Texture2D Resume;

	public Texture2D MainMenu;

	public Texture2D Restart;

	public Texture2D Settings;

	public Texture2D QuitButton;

	/// <summary>
	/// Late-bound holders reused as scratch space: each Escape or click overwrites them with the
	/// last button or player found, and they are used only through the Boo runtime by member name.
	/// </summary>
	public object RemoveA;

	public object RemoveAGraphics;

	public object RemoveB;

	public object RemoveBGraphics;

	/// <summary>
	/// Camerasub and Playersub, with their Script partners, hold the objects whose control scripts
	/// are switched off on Escape and back on by Resume or Colours.
	/// </summary>
	public object Camerasub;

	public object CamerasubScript;

	public object Playersub;

	public object PlayersubScript;

	public AudioClip AudioRollover;

	/// <summary>
	/// Played through this object's audio component, so a button whose click path uses it needs an
	/// AudioSource.
	/// </summary>
	public AudioClip AudioOnclick;

	/// <summary>
	/// Each branch maps a G_ button tag to its T_ label tag, e.g. G_MenuQuit shows T_MenuQuit; a
	/// tag outside these five does nothing. The label object must exist, because FindWithTag
	/// returns null when no object has the tag and reading guiText from null throws.
	/// </summary>
	public virtual void OnMouseEnter()
	{
		if (gameObject.tag == "G_MenuResume")
		{
			GameObject label = GameObject.FindWithTag("T_MenuResume");
			GUIText labelText = label.guiText;
			labelText.enabled = true;
		}
		else if (gameObject.tag == "G_MenuMain")
		{
			GameObject label = GameObject.FindWithTag("T_MenuMain");
			GUIText labelText = label.guiText;
			labelText.enabled = true;
		}
		else if (gameObject.tag == "G_MenuRestart")
		{
			GameObject label = GameObject.FindWithTag("T_MenuRestart");
			GUIText labelText = label.guiText;
			labelText.enabled = true;
		}
		else if (gameObject.tag == "G_MenuQuit")
		{
			GameObject label = GameObject.FindWithTag("T_MenuQuit");
			GUIText labelText = label.guiText;
			labelText.enabled = true;
		}
		else if (gameObject.tag == "G_MenuColors")
		{
			GameObject label = GameObject.FindWithTag("T_MenuColors");
			GUIText labelText = label.guiText;
			labelText.enabled = true;
		}
	}

	/// <summary>
	/// Mirrors OnMouseEnter branch for branch, so a new button needs a matching branch in both
	/// methods or its label stays shown.
	/// </summary>
	public virtual void OnMouseExit()
	{
		if (gameObject.tag == "G_MenuResume")
		{
			GameObject label = GameObject.FindWithTag("T_MenuResume");
			GUIText labelText = label.guiText;
			labelText.enabled = false;
		}
		else if (gameObject.tag == "G_MenuMain")
		{
			GameObject label = GameObject.FindWithTag("T_MenuMain");
			GUIText labelText = label.guiText;
			labelText.enabled = false;
		}
		else if (gameObject.tag == "G_MenuRestart")
		{
			GameObject label = GameObject.FindWithTag("T_MenuRestart");
			GUIText labelText = label.guiText;
			labelText.enabled = false;
		}
		else if (gameObject.tag == "G_MenuQuit")
		{
			GameObject label = GameObject.FindWithTag("T_MenuQuit");
			GUIText labelText = label.guiText;
			labelText.enabled = false;
		}
		else if (gameObject.tag == "G_MenuColors")
		{
			GameObject label = GameObject.FindWithTag("T_MenuColors");
			GUIText labelText = label.guiText;
			labelText.enabled = false;
		}
	}

	/// <summary>
	/// GetKeyDown is true only on the frame the key goes down, so holding Escape pauses once. Every
	/// button carries this script, so each one shows itself on the same frame, and pressing Escape
	/// again while paused repeats the same work because this path never resumes.
	/// </summary>
	public virtual void Update()
	{
		if (Input.GetKeyDown("escape"))
		{
			guiTexture.enabled = true;
			Screen.showCursor = true;
			Screen.lockCursor = false;
			Playersub = GameObject.FindWithTag("Player");
			// GetComponent is called with a type name string through the Boo runtime. The one
			// PlayersubScript field is reused for three components in turn, so each must be
			// disabled before the next lookup overwrites it.
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { "CharacterMotor" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { "MouseLook" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { "FPSInputController" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
			// The main camera has its own MouseLook, and it must be disabled as well, or the view
			// would still turn while the menu is open.
			Camerasub = GameObject.FindWithTag("MainCamera");
			CamerasubScript = UnityRuntimeServices.Invoke(Camerasub, "GetComponent", new object[1] { "MouseLook" }, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(CamerasubScript, "enabled", false);
			print("Escape");
		}
	}

	/// <summary>
	/// Returning IEnumerator lets Unity run OnMouseUp as a coroutine, which the yields below need.
	/// The tag checks are separate ifs, but a button has one tag, so only one block runs per click.
	/// </summary>
	public virtual IEnumerator OnMouseUp()
	{
		if (gameObject.tag == "G_MenuResume")
		{
			// A locked cursor is also hidden, which returns the game to first-person control.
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
			// After this button is hidden, each other button is found by tag and hidden, along
			// with the G_MenuTree_Pause graphic. All of these tags must be present, or the lookup
			// returns null and the chain stops at that point.
			guiTexture.enabled = false;
			RemoveA = GameObject.FindWithTag("G_MenuMain");
			RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
			RemoveB = GameObject.FindWithTag("G_MenuRestart");
			RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
			GameObject RemoveC = GameObject.FindWithTag("G_MenuTree_Pause");
			GUITexture RemoveCGraphics = RemoveC.guiTexture;
			RemoveCGraphics.enabled = false;
			GameObject RemoveE = GameObject.FindWithTag("G_MenuQuit");
			GUITexture RemoveEGraphics = RemoveE.guiTexture;
			RemoveEGraphics.enabled = false;
			GameObject RemoveF = GameObject.FindWithTag("G_MenuColors");
			GUITexture RemoveFGraphics = RemoveF.guiTexture;
			RemoveFGraphics.enabled = false;
		}
		// This gives each aura colour and Particle_End its own array, all filled before any
		// destroying starts.
		if (gameObject.tag == "G_MenuColors")
		{
			GameObject[] Green = GameObject.FindGameObjectsWithTag("Aura_Green");
			GameObject[] Particle_End = GameObject.FindGameObjectsWithTag("Particle_End");
			GameObject[] Turquoise = GameObject.FindGameObjectsWithTag("Aura_Turquoise");
			GameObject[] Pink = GameObject.FindGameObjectsWithTag("Aura_Pink");
			GameObject[] Magenta = GameObject.FindGameObjectsWithTag("Aura_Magenta");
			GameObject[] White = GameObject.FindGameObjectsWithTag("Aura_White");
			GameObject[] Violet = GameObject.FindGameObjectsWithTag("Aura_Violet");
			GameObject[] Indigo = GameObject.FindGameObjectsWithTag("Aura_Indigo");
			GameObject[] Orange = GameObject.FindGameObjectsWithTag("Aura_Orange");
			GameObject[] Red = GameObject.FindGameObjectsWithTag("Aura_Red");
			GameObject[] Blue = GameObject.FindGameObjectsWithTag("Aura_Blue");
			GameObject[] Yellow = GameObject.FindGameObjectsWithTag("Aura_Yellow");
			// Destroy takes effect at the end of the frame, so the search right after each loop
			// still finds the same objects in this frame. If a tag has no objects, its array is
			// empty and its loop does nothing.
			foreach (GameObject aura in Blue)
			{
				UnityEngine.Object.Destroy(aura);
			}
			Blue = GameObject.FindGameObjectsWithTag("Aura_Blue");
			foreach (GameObject aura in Yellow)
			{
				UnityEngine.Object.Destroy(aura);
			}
			Yellow = GameObject.FindGameObjectsWithTag("Aura_Yellow");
			foreach (GameObject aura in Green)
			{
				UnityEngine.Object.Destroy(aura);
			}
			Green = GameObject.FindGameObjectsWithTag("Aura_Green");
			foreach (GameObject aura in Red)
			{
				UnityEngine.Object.Destroy(aura);
			}
			Red = GameObject.FindGameObjectsWithTag("Aura_Red");
			foreach (GameObject aura in Orange)
			{
				UnityEngine.Object.Destroy(aura);
			}
			Orange = GameObject.FindGameObjectsWithTag("Aura_Orange");
			foreach (GameObject aura in Indigo)
			{
				UnityEngine.Object.Destroy(aura);
			}
			Indigo = GameObject.FindGameObjectsWithTag("Aura_Indigo");
			foreach (GameObject aura in Violet)
			{
				UnityEngine.Object.Destroy(aura);
			}
			Violet = GameObject.FindGameObjectsWithTag("Aura_Violet");
			foreach (GameObject aura in White)
			{
				UnityEngine.Object.Destroy(aura);
			}
			White = GameObject.FindGameObjectsWithTag("Aura_White");
			foreach (GameObject aura in Magenta)
			{
				UnityEngine.Object.Destroy(aura);
			}
			Magenta = GameObject.FindGameObjectsWithTag("Aura_Magenta");
			foreach (GameObject aura in Pink)
			{
				UnityEngine.Object.Destroy(aura);
			}
			Pink = GameObject.FindGameObjectsWithTag("Aura_Pink");
			foreach (GameObject aura in Turquoise)
			{
				UnityEngine.Object.Destroy(aura);
			}
			Turquoise = GameObject.FindGameObjectsWithTag("Aura_Turquoise");
			foreach (GameObject particle in Particle_End)
			{
				UnityEngine.Object.Destroy(particle);
			}
			Particle_End = GameObject.FindGameObjectsWithTag("Particle_End");
			// From here the steps match Resume. This path hides G_MenuResume in place of itself,
			// since guiTexture already covers this button, and it also hides the colour wheel and
			// the T_Colorpoints text.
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
			guiTexture.enabled = false;
			RemoveA = GameObject.FindWithTag("G_MenuMain");
			RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
			RemoveB = GameObject.FindWithTag("G_MenuRestart");
			RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
			GameObject RemoveC = GameObject.FindWithTag("G_MenuTree_Pause");
			GUITexture RemoveCGraphics = RemoveC.guiTexture;
			RemoveCGraphics.enabled = false;
			GameObject RemoveE = GameObject.FindWithTag("G_MenuQuit");
			GUITexture RemoveEGraphics = RemoveE.guiTexture;
			RemoveEGraphics.enabled = false;
			GameObject RemoveF = GameObject.FindWithTag("G_MenuResume");
			GUITexture RemoveFGraphics = RemoveF.guiTexture;
			RemoveFGraphics.enabled = false;
			GameObject GetGraphicA = GameObject.FindWithTag("G_Colorwheel");
			GUITexture GetGraphicGraphicsA = GetGraphicA.guiTexture;
			GetGraphicGraphicsA.enabled = false;
			GameObject TextA = GameObject.FindWithTag("T_Colorpoints");
			GUIText ShowTextA = TextA.guiText;
			ShowTextA.enabled = false;
		}
		// Main Menu hides the cursor and every button but never re-enables the player scripts or
		// locks the cursor, because the scene is replaced two seconds later.
		if (gameObject.tag == "G_MenuMain")
		{
			Screen.showCursor = false;
			guiTexture.enabled = false;
			RemoveA = GameObject.FindWithTag("G_MenuResume");
			RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
			RemoveB = GameObject.FindWithTag("G_MenuRestart");
			RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
			GameObject RemoveC = GameObject.FindWithTag("G_MenuTree_Pause");
			GUITexture RemoveCGraphics = RemoveC.guiTexture;
			RemoveCGraphics.enabled = false;
			GameObject RemoveE = GameObject.FindWithTag("G_MenuQuit");
			GUITexture RemoveEGraphics = RemoveE.guiTexture;
			RemoveEGraphics.enabled = false;
			GameObject RemoveF = GameObject.FindWithTag("G_MenuColors");
			GUITexture RemoveFGraphics = RemoveF.guiTexture;
			RemoveFGraphics.enabled = false;
			audio.PlayOneShot(AudioOnclick);
			// With SendMessage's default options, a main camera with no component that has a
			// fadeOut method logs an error, but this coroutine still goes on.
			Camera.main.SendMessage("fadeOut");
			// The click sound and fade run during these two seconds. This code never changes
			// Time.timeScale, so the wait counts ordinary game time.
			yield return new WaitForSeconds(2f);
			// Scenes are loaded by build index, so reordering the build settings changes which
			// scene this opens.
			Application.LoadLevel(1);
		}
		// Restart follows the same steps as Main Menu, but hides G_MenuMain in place of
		// G_MenuResume and then loads build index 4.
		if (gameObject.tag == "G_MenuRestart")
		{
			Screen.showCursor = false;
			guiTexture.enabled = false;
			RemoveA = GameObject.FindWithTag("G_MenuResume");
			RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
			RemoveB = GameObject.FindWithTag("G_MenuMain");
			RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
			GameObject RemoveC = GameObject.FindWithTag("G_MenuTree_Pause");
			GUITexture RemoveCGraphics = RemoveC.guiTexture;
			RemoveCGraphics.enabled = false;
			GameObject RemoveE = GameObject.FindWithTag("G_MenuQuit");
			GUITexture RemoveEGraphics = RemoveE.guiTexture;
			RemoveEGraphics.enabled = false;
			GameObject RemoveF = GameObject.FindWithTag("G_MenuColors");
			GUITexture RemoveFGraphics = RemoveF.guiTexture;
			RemoveFGraphics.enabled = false;
			audio.PlayOneShot(AudioOnclick);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(2f);
			Application.LoadLevel(RestartLevel());
		}
		// Quit leaves the buttons and cursor as they are. It plays the click, fades, waits two
		// seconds and then asks the application to close.
		if (gameObject.tag == "G_MenuQuit")
		{
			audio.PlayOneShot(AudioOnclick);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(2f);
			// Application.Quit has no effect inside the Unity editor, so only the printed message
			// shows there.
			Application.Quit();
			print("Quit");
		}
	}

	/// <summary>
	/// The build index that Restart loads.
	/// </summary>
	public virtual int RestartLevel()
	{
		return 4;
	}
}
