/*
 * Runs a two-button menu shown after a level is completed. Hovering over either button's
 * GUITexture shows its matching GUIText label. Releasing the mouse on Continue restores
 * first-person control, clears the completion screen and the aura effects, and re-arms the pause
 * menu. Releasing it on the main-menu button fades the camera out and loads another scene. Every
 * object is found by tag when the handler runs, so a missing tagged object leaves a null reference
 * and the next member access on it throws.
 */
using UnityEngine;
using UnityScript.Lang;
using System.Collections;

[System.Serializable]
public class NT_Menu_Complete5 : MonoBehaviour
{
	/// <summary>
	/// These are set in OnMouseUp to the other button and its GUITexture. Because they are typed as
	/// object, the texture is read by name through UnityRuntimeServices and cast to Behaviour
	/// before it is disabled.
	/// </summary>
	public object RemoveA; 
	public object RemoveAGraphics;
	public object RemoveB; 
	public object RemoveBGraphics;
	/// <summary>
	/// This clip is played only by the main-menu branch, through this object's AudioSource.
	/// </summary>
	public AudioClip AudioOnclick;
	/// <summary>
	/// The label is chosen by this object's tag: G_MenuContinue shows T_MenuContinue and
	/// G_MenuMainComplete shows T_MenuMainComplete. Any other tag does nothing.
	/// </summary>
	public virtual void OnMouseEnter (  )
	{
		GameObject GetPauseMenu;
		GUIText PauseMenu;
		if (gameObject.tag == "G_MenuContinue")
		{
			GetPauseMenu = GameObject.FindWithTag("T_MenuContinue");
			PauseMenu = GetPauseMenu.guiText;
			PauseMenu.enabled = true;
		}
		else if (gameObject.tag == "G_MenuMainComplete")
		{
			GetPauseMenu = GameObject.FindWithTag("T_MenuMainComplete");
			PauseMenu = GetPauseMenu.guiText;
			PauseMenu.enabled = true;
		}
	}
	
	/// <summary>
	/// This mirrors OnMouseEnter with the same tag pairs, so a label is visible only while its
	/// button is hovered.
	/// </summary>
	public virtual void OnMouseExit (  )
	{
		GameObject GetPauseMenu;
		GUIText PauseMenu;
		if (gameObject.tag == "G_MenuContinue")
		{
			GetPauseMenu = GameObject.FindWithTag("T_MenuContinue");
			PauseMenu = GetPauseMenu.guiText;
			PauseMenu.enabled = false;
		}
		else if (gameObject.tag == "G_MenuMainComplete")
		{
			GetPauseMenu = GameObject.FindWithTag("T_MenuMainComplete");
			PauseMenu = GetPauseMenu.guiText;
			PauseMenu.enabled = false;
		}
	}
	
	/// <summary>
	/// It returns IEnumerator so Unity runs it as a coroutine, which lets the main-menu branch wait
	/// before loading. The Continue branch never yields.
	/// </summary>
	public virtual IEnumerator OnMouseUp (  )
	{
		if (gameObject.tag == "G_MenuContinue")
		{
			// The cursor is hidden and locked so mouse movement drives the look scripts enabled
			// next.
			Screen.showCursor = false;
			Screen.lockCursor = true;
			GameObject Playersub; 
			Playersub = GameObject.FindWithTag ("Player");
			Behaviour PlayersubScript;
			// Scripts are looked up by type name and cast to Behaviour, so a renamed or absent
			// script gives null here.
			PlayersubScript = Playersub.GetComponent ("CharacterMotor") as Behaviour;
			PlayersubScript.enabled = true;
			PlayersubScript = Playersub.GetComponent ("MouseLook") as Behaviour;
			PlayersubScript.enabled = true;
			PlayersubScript = Playersub.GetComponent ("FPSInputController") as Behaviour;
			PlayersubScript.enabled = true;
			GameObject Camerasub; 
			Camerasub = GameObject.FindWithTag ("MainCamera");
			Behaviour CamerasubScript;
			CamerasubScript = Camerasub.GetComponent ("MouseLook") as Behaviour;
			CamerasubScript.enabled = true;
			guiTexture.enabled = false;
			// This hides the other button so neither completion button stays on screen.
			RemoveB = GameObject.FindWithTag("G_MenuMainComplete");
			RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			((Behaviour)RemoveBGraphics).enabled = false;
			GameObject TreeTwo; 
			TreeTwo = GameObject.FindWithTag ("G_MenuTree_Complete");
			GUITexture TreeTwoGraphics;
			TreeTwoGraphics = TreeTwo.guiTexture;
			TreeTwoGraphics.enabled = false;
			// Every aura colour plus Particle_End is gathered first and each object is then
			// destroyed. Unity's Destroy takes effect at the end of the frame.
			GameObject[] Get_Green = GameObject.FindGameObjectsWithTag("Aura_Green");
			GameObject[] Get_Particle_End = GameObject.FindGameObjectsWithTag("Particle_End");
			GameObject[] Get_Turquoise = GameObject.FindGameObjectsWithTag("Aura_Turquoise");
			GameObject[] Get_Pink = GameObject.FindGameObjectsWithTag("Aura_Pink");
			GameObject[] Get_Magenta = GameObject.FindGameObjectsWithTag("Aura_Magenta");
			GameObject[] Get_White = GameObject.FindGameObjectsWithTag("Aura_White");
			GameObject[] Get_Violet = GameObject.FindGameObjectsWithTag("Aura_Violet");
			GameObject[] Get_Indigo = GameObject.FindGameObjectsWithTag("Aura_Indigo");
			GameObject[] Get_Orange = GameObject.FindGameObjectsWithTag("Aura_Orange");
			GameObject[] Get_Red = GameObject.FindGameObjectsWithTag("Aura_Red");
			GameObject[] Get_Blue = GameObject.FindGameObjectsWithTag("Aura_Blue");
			GameObject[] Get_Yellow = GameObject.FindGameObjectsWithTag("Aura_Yellow");
			foreach (GameObject s in Get_Blue) Destroy(s);
			Get_Blue = GameObject.FindGameObjectsWithTag("Aura_Blue");
			foreach (GameObject s in Get_Yellow) Destroy(s);
			Get_Yellow = GameObject.FindGameObjectsWithTag("Aura_Yellow");
			foreach (GameObject s in Get_Green) Destroy(s);
			Get_Green = GameObject.FindGameObjectsWithTag("Aura_Green");
			foreach (GameObject s in Get_Red) Destroy(s);
			Get_Red = GameObject.FindGameObjectsWithTag("Aura_Red");
			foreach (GameObject s in Get_Orange) Destroy(s);
			Get_Orange = GameObject.FindGameObjectsWithTag("Aura_Orange");
			foreach (GameObject s in Get_Indigo) Destroy(s);
			Get_Indigo = GameObject.FindGameObjectsWithTag("Aura_Indigo");
			foreach (GameObject s in Get_Violet) Destroy(s);
			Get_Violet = GameObject.FindGameObjectsWithTag("Aura_Violet");
			foreach (GameObject s in Get_White) Destroy(s);
			Get_White = GameObject.FindGameObjectsWithTag("Aura_White");
			foreach (GameObject s in Get_Magenta) Destroy(s);
			Get_Magenta = GameObject.FindGameObjectsWithTag("Aura_Magenta");
			foreach (GameObject s in Get_Pink) Destroy(s);
			Get_Pink = GameObject.FindGameObjectsWithTag("Aura_Pink");
			foreach (GameObject s in Get_Turquoise) Destroy(s);
			Get_Turquoise = GameObject.FindGameObjectsWithTag("Aura_Turquoise");
			foreach (GameObject s in Get_Particle_End) Destroy(s);
			Get_Particle_End = GameObject.FindGameObjectsWithTag("Particle_End");
			GameObject GetComplete;
			// NT_Menu_Escape5 is re-enabled on six objects: main, restart, resume, pause tree,
			// quit and colours.
			GetComplete = GameObject.FindWithTag ("G_MenuMain");
			Behaviour GetScript;
			GetScript = GetComplete.GetComponent ("NT_Menu_Escape5") as Behaviour;
			GetScript.enabled = true;
			GetComplete = GameObject.FindWithTag ("G_MenuRestart");
			GetScript = GetComplete.GetComponent ("NT_Menu_Escape5") as Behaviour;
			GetScript.enabled = true;
			GetComplete = GameObject.FindWithTag ("G_MenuResume");
			GetScript = GetComplete.GetComponent ("NT_Menu_Escape5") as Behaviour;
			GetScript.enabled = true;
			GetComplete = GameObject.FindWithTag ("G_MenuTree_Pause");
			GetScript = GetComplete.GetComponent ("NT_Menu_Escape5") as Behaviour;
			GetScript.enabled = true;
			GameObject Getsub; 
			Getsub = GameObject.FindWithTag ("G_MenuQuit");
			GetScript = Getsub.GetComponent ("NT_Menu_Escape5") as Behaviour;
			GetScript.enabled = true;
			Getsub = GameObject.FindWithTag ("G_MenuColors");
			GetScript = Getsub.GetComponent ("NT_Menu_Escape5") as Behaviour;
			GetScript.enabled = true;
			GameObject Complete; 
			// The completion text, colour wheel and colour-points text are all hidden, leaving
			// only the game view.
			Complete = GameObject.FindWithTag ("T_Completed");
			GUIText ShowComplete;
			ShowComplete = Complete.guiText;
			ShowComplete.enabled = false;	
			GameObject ColorWheel; 
			ColorWheel = GameObject.FindWithTag ("G_Colorwheel");
			GUITexture ColorWheelGraphics;
			ColorWheelGraphics = ColorWheel.guiTexture;
			ColorWheelGraphics.enabled = false;
			GameObject ColorText; 
			ColorText = GameObject.FindWithTag ("T_Colorpoints");
			GUIText ColorTextRender;
			ColorTextRender = ColorText.guiText;
			ColorTextRender.enabled = false;			
		}
		// This is a separate if, but a tag can match only one branch, so at most one runs.
		if (gameObject.tag == "G_MenuMainComplete")
		{
			Screen.showCursor = false;
			guiTexture.enabled = false;
			RemoveA = GameObject.FindWithTag("G_MenuContinue");
			RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			((Behaviour)RemoveAGraphics).enabled = false;
			audio.PlayOneShot(AudioOnclick);
			// SendMessage calls fadeOut on the main camera's components and, by default, logs an
			// error if none has it.
			Camera.main.SendMessage("fadeOut");
			// The two-second wait gives the fade time to play before the scene at build index 1
			// replaces this one.
			yield return new WaitForSeconds(2);
			Application.LoadLevel(1);
		}
	}
	
	public virtual void Main (  )
	{
	}
	
}
