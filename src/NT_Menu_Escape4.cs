/*
 * Runs a pause menu whose buttons all carry this same component and are told apart only by their
 * own tags. Pressing Escape in Update makes every object holding the component show its own
 * GUITexture. It also frees the cursor and switches off the player's CharacterMotor, MouseLook and
 * FPSInputController and the main camera's MouseLook. Hovering toggles a caption found by a
 * matching T_ tag, and a click in OnMouseUp runs the branch for this object's tag. Components are
 * fetched and toggled by name through late-bound runtime calls, so the named scripts must exist on
 * the tagged objects.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class NT_Menu_Escape4 : MonoBehaviour
{
	public Texture2D Resume;
	
	public Texture2D MainMenu;
	
	public Texture2D Restart;
	
	public Texture2D Settings;
	
	public Texture2D QuitButton;
	
	/// <summary>
	/// Scratch slots for the last looked-up button and its GUITexture; OnMouseUp overwrites them in
	/// every branch, so they carry no state from one click to the next.
	/// </summary>
	public object RemoveA;
	
	public object RemoveAGraphics;
	
	public object RemoveB;
	
	public object RemoveBGraphics;
	
	/// <summary>
	/// The camera and player are looked up by tag again on every pause or resume rather than
	/// cached, so these follow whichever objects carry the MainCamera and Player tags at that
	/// moment.
	/// </summary>
	public object Camerasub;
	
	public object CamerasubScript;
	
	public object Playersub;
	
	public object PlayersubScript;
	
	public AudioClip AudioRollover;
	
	/// <summary>
	/// Played through this object's AudioSource by audio.PlayOneShot, so a button on the main menu,
	/// restart or quit path needs an AudioSource component.
	/// </summary>
	public AudioClip AudioOnclick;
	
	/// <summary>
	/// Maps this button's tag to its caption's tag, for example G_MenuResume to T_MenuResume, and
	/// shows that GUIText; an object with any other tag does nothing. FindWithTag returns null when
	/// no active object has the caption tag, and the .guiText access then throws.
	/// </summary>
	public void OnMouseEnter()
	{
		if (gameObject.tag == "G_MenuResume")
		{
			GameObject objectRef = GameObject.FindWithTag("T_MenuResume");
			GUIText txt = objectRef.guiText;
		    	
			txt.enabled = true;
		}
		else
		{
			if (gameObject.tag == "G_MenuMain")
			{
				GameObject objectRefx = GameObject.FindWithTag("T_MenuMain");
				GUIText txtx = objectRefx.guiText;
			    	
				txtx.enabled = true;
			}
			else
			{
				if (gameObject.tag == "G_MenuRestart")
				{
					GameObject objectRefxx = GameObject.FindWithTag("T_MenuRestart");
					GUIText txtxx = objectRefxx.guiText;
				    	
					txtxx.enabled = true;
				}
				else
				{
					if (gameObject.tag == "G_MenuQuit")
					{
						GameObject objectRefxxx = GameObject.FindWithTag("T_MenuQuit");
						GUIText txtxxx = objectRefxxx.guiText;
					    	
						txtxxx.enabled = true;
					}
					else
					{
						if (gameObject.tag == "G_MenuColors")
						{
							GameObject objectRefx4 = GameObject.FindWithTag("T_MenuColors");
							GUIText txtx4 = objectRefx4.guiText;
						    	
							txtx4.enabled = true;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Uses the same tag pairing as OnMouseEnter but hides the caption; the two chains must list
	/// the same pairs, or a caption can stay visible after the pointer leaves.
	/// </summary>
	public void OnMouseExit()
	{
		if (gameObject.tag == "G_MenuResume")
		{
			GameObject objectRef = GameObject.FindWithTag("T_MenuResume");
			GUIText txt = objectRef.guiText;
		    	
			txt.enabled = false;
		}
		else
		{
			if (gameObject.tag == "G_MenuMain")
			{
				GameObject objectRefx = GameObject.FindWithTag("T_MenuMain");
				GUIText txtx = objectRefx.guiText;
			    	
				txtx.enabled = false;
			}
			else
			{
				if (gameObject.tag == "G_MenuRestart")
				{
					GameObject objectRefxx = GameObject.FindWithTag("T_MenuRestart");
					GUIText txtxx = objectRefxx.guiText;
				    	
					txtxx.enabled = false;
				}
				else
				{
					if (gameObject.tag == "G_MenuQuit")
					{
						GameObject objectRefxxx = GameObject.FindWithTag("T_MenuQuit");
						GUIText txtxxx = objectRefxxx.guiText;
					    	
						txtxxx.enabled = false;
					}
					else
					{
						if (gameObject.tag == "G_MenuColors")
						{
							GameObject objectRefx4 = GameObject.FindWithTag("T_MenuColors");
							GUIText txtx4 = objectRefx4.guiText;
						    	
							txtx4.enabled = false;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Polled every frame on every object with this component, so one Escape press makes each
	/// button show itself in the same frame. Nothing checks whether the menu is already open, so
	/// pressing again repeats the same disables.
	/// </summary>
	public void Update()
	{
		if (Input.GetKeyDown("escape"))
		{
			guiTexture.enabled = true;
			Screen.showCursor = true;
			Screen.lockCursor = false;
			// The three player scripts and the camera's MouseLook are disabled so that neither
			// movement nor looking reacts while the menu is up; each set is independent, so their
			// order carries no dependency.
			Playersub = GameObject.FindWithTag("Player");
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1]{"CharacterMotor"}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1]{"MouseLook"}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1]{"FPSInputController"}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
			Camerasub = GameObject.FindWithTag("MainCamera");
			CamerasubScript = UnityRuntimeServices.Invoke(Camerasub, "GetComponent", new object[1]{"MouseLook"}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(CamerasubScript, "enabled", false);
			print("Escape");
		}
	}
	
	/// <summary>
	/// Returns an IEnumerator so Unity runs it as a coroutine, which lets the main menu, restart
	/// and quit branches wait two seconds before leaving. The branches are separate ifs keyed on
	/// this object's single tag, so only one runs per click.
	/// </summary>
	public System.Collections.IEnumerator OnMouseUp()
	{
		GameObject RemoveC;
		GUITexture RemoveCGraphics;
		GameObject RemoveE;
		GUITexture RemoveEGraphics;
		GameObject RemoveF;
		GUITexture RemoveFGraphics;
		
		// Reverses the Escape pause by locking and hiding the cursor and enabling the same four
		// scripts again. It then hides this button, the other menu buttons and the
		// G_MenuTree_Pause texture.
		if (gameObject.tag == "G_MenuResume")
		{
			Screen.showCursor = false;
			Screen.lockCursor = true;
			Playersub = GameObject.FindWithTag("Player");
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1]{"CharacterMotor"}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1]{"MouseLook"}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1]{"FPSInputController"}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			Camerasub = GameObject.FindWithTag("MainCamera");
			CamerasubScript = UnityRuntimeServices.Invoke(Camerasub, "GetComponent", new object[1]{"MouseLook"}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(CamerasubScript, "enabled", true);
			guiTexture.enabled = false;
			RemoveA = GameObject.FindWithTag("G_MenuMain");
			RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
			RemoveB = GameObject.FindWithTag("G_MenuRestart");
			RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
			RemoveC = GameObject.FindWithTag("G_MenuTree_Pause");
			RemoveCGraphics = RemoveC.guiTexture;
			RemoveCGraphics.enabled = false;
			RemoveE = GameObject.FindWithTag("G_MenuQuit");
			RemoveEGraphics = RemoveE.guiTexture;
			RemoveEGraphics.enabled = false;
			RemoveF = GameObject.FindWithTag("G_MenuColors");
			RemoveFGraphics = RemoveF.guiTexture;
			RemoveFGraphics.enabled = false;
		}
		
		// Collects every object under the eleven aura tags and Particle_End before destroying any,
		// then takes the same resume path as G_MenuResume. An empty array simply skips its loop.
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
			
			// Destroy takes effect at the end of the frame, so these objects still exist for the
			// rest of this call.
			foreach (GameObject aura in Blue)
				Destroy(aura);
			foreach (GameObject aura in Yellow)
				Destroy(aura);
			foreach (GameObject aura in Green)
				Destroy(aura);
			foreach (GameObject aura in Red)
				Destroy(aura);
			foreach (GameObject aura in Orange)
				Destroy(aura);
			foreach (GameObject aura in Indigo)
				Destroy(aura);
			foreach (GameObject aura in Violet)
				Destroy(aura);
			foreach (GameObject aura in White)
				Destroy(aura);
			foreach (GameObject aura in Magenta)
				Destroy(aura);
			foreach (GameObject aura in Pink)
				Destroy(aura);
			foreach (GameObject aura in Turquoise)
				Destroy(aura);
			foreach (GameObject particle in Particle_End)
				Destroy(particle);
			
			Screen.showCursor = false;
			Screen.lockCursor = true;
			Playersub = GameObject.FindWithTag("Player");
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1]{"CharacterMotor"}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1]{"MouseLook"}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1]{"FPSInputController"}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			Camerasub = GameObject.FindWithTag("MainCamera");
			CamerasubScript = UnityRuntimeServices.Invoke(Camerasub, "GetComponent", new object[1]{"MouseLook"}, typeof(MonoBehaviour));
			RuntimeServices.SetProperty(CamerasubScript, "enabled", true);
			// The hide list here names G_MenuResume instead of G_MenuColors, because this object
			// is the colours button and hides itself through guiTexture. The branch also hides the
			// colour wheel and the colour points text.
			guiTexture.enabled = false;
			RemoveA = GameObject.FindWithTag("G_MenuMain");
			RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
			RemoveB = GameObject.FindWithTag("G_MenuRestart");
			RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
			RemoveC = GameObject.FindWithTag("G_MenuTree_Pause");
			RemoveCGraphics = RemoveC.guiTexture;
			RemoveCGraphics.enabled = false;
			RemoveE = GameObject.FindWithTag("G_MenuQuit");
			RemoveEGraphics = RemoveE.guiTexture;
			RemoveEGraphics.enabled = false;
			RemoveF = GameObject.FindWithTag("G_MenuResume");
			RemoveFGraphics = RemoveF.guiTexture;
			RemoveFGraphics.enabled = false;
			GameObject GetGraphicA = GameObject.FindWithTag("G_Colorwheel");
			GUITexture GetGraphicGraphicsA = GetGraphicA.guiTexture;
			GetGraphicGraphicsA.enabled = false;
			GameObject TextA = GameObject.FindWithTag("T_Colorpoints");
			GUIText ShowTextA = TextA.guiText;
			ShowTextA.enabled = false;
		}
		
		// Hides the menu and cursor but leaves the player scripts disabled, because the scene is
		// about to be replaced. The fadeOut message goes to the main camera, and the two-second
		// wait gives it time to play before scene index 1 loads.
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
			RemoveC = GameObject.FindWithTag("G_MenuTree_Pause");
			RemoveCGraphics = RemoveC.guiTexture;
			RemoveCGraphics.enabled = false;
			RemoveE = GameObject.FindWithTag("G_MenuQuit");
			RemoveEGraphics = RemoveE.guiTexture;
			RemoveEGraphics.enabled = false;
			RemoveF = GameObject.FindWithTag("G_MenuColors");
			RemoveFGraphics = RemoveF.guiTexture;
			RemoveFGraphics.enabled = false;
			audio.PlayOneShot(AudioOnclick);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(2f);
			Application.LoadLevel(1);
		}
		
		// Follows the main menu sequence but lists G_MenuMain in place of itself among the hidden
		// buttons, and loads scene index 5 after the wait.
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
			RemoveC = GameObject.FindWithTag("G_MenuTree_Pause");
			RemoveCGraphics = RemoveC.guiTexture;
			RemoveCGraphics.enabled = false;
			RemoveE = GameObject.FindWithTag("G_MenuQuit");
			RemoveEGraphics = RemoveE.guiTexture;
			RemoveEGraphics.enabled = false;
			RemoveF = GameObject.FindWithTag("G_MenuColors");
			RemoveFGraphics = RemoveF.guiTexture;
			RemoveFGraphics.enabled = false;
			audio.PlayOneShot(AudioOnclick);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(2f);
			Application.LoadLevel(5);
		}
		
		// Leaves the menu on screen and only plays the click and starts the fade, then waits two
		// seconds before Application.Quit. In the editor Quit does nothing, so the print that
		// follows is the visible sign that the branch ran.
		if (gameObject.tag == "G_MenuQuit")
		{
			audio.PlayOneShot(AudioOnclick);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(2f);
			Application.Quit();
			print("Quit");
		}
	}
	
	public void Main()
	{
	}
}
