/*
 * One script sits on each pause-menu button, and the object's tag decides which button it acts as.
 * Pressing Escape makes every instance show its own GUITexture, frees the cursor, and switches off
 * the player's CharacterMotor, MouseLook and FPSInputController plus the main camera's MouseLook.
 * Hovering a button shows its matching T_ label, and leaving it hides the label again. Releasing
 * the mouse runs OnMouseUp as a coroutine: it resumes play (first clearing the aura objects for
 * G_MenuColors), or fades out and loads scene 1 or 2, or quits. The object-typed fields are
 * scratch slots that each call overwrites with late-bound lookup results.
 */
using UnityEngine;

[System.Serializable]
public  class NT_Menu_Escape : UnityEngine.MonoBehaviour
{
	public UnityEngine.Texture2D Resume;

	public UnityEngine.Texture2D MainMenu;

	public UnityEngine.Texture2D Restart;

	public UnityEngine.Texture2D Settings;

	public UnityEngine.Texture2D QuitButton;

	/// <summary>
	/// Typed as object because they are filled through UnityScript's late-bound GetProperty, not
	/// typed Unity access; no value carries over between calls.
	/// </summary>
	public object RemoveA;

	public object RemoveAGraphics;

	public object RemoveB;

	public object RemoveBGraphics;

	/// <summary>
	/// Reassigned on every Escape press and every resume, so they hold only the last looked-up
	/// camera and player components.
	/// </summary>
	public object Camerasub;

	public object CamerasubScript;

	public object Playersub;

	public object PlayersubScript;

	public UnityEngine.AudioClip AudioRollover;

	/// <summary>
	/// Played through PlayOneShot on this object's AudioSource by the Main, Restart and Quit
	/// buttons, so those button objects need an AudioSource component.
	/// </summary>
	public UnityEngine.AudioClip AudioOnclick;

	/// <summary>
	/// Maps this button's G_ tag to the label with the same suffix, for example G_MenuRestart to
	/// T_MenuRestart, and enables that label's GUIText. Tags with no branch here, such as
	/// G_MenuTree_Pause, do nothing. The label must exist in the scene: FindWithTag returns null
	/// when nothing carries the tag, and reading guiText from null throws.
	/// </summary>
	public virtual void  OnMouseEnter()
	{
		if (gameObject.tag == "G_MenuResume")
		{
			UnityEngine.GameObject vResume = default(UnityEngine.GameObject);
			vResume = GameObject.FindWithTag("T_MenuResume");
			UnityEngine.GUIText vResumeGuiText = default(UnityEngine.GUIText);
			vResumeGuiText = vResume.guiText;
			vResumeGuiText.enabled = true;
		}
		else
		{
			// The else branch checks tags in turn, and each match returns at once, so at most one
			// label is touched per event.
			if (gameObject.tag == "G_MenuMain")
			{
				UnityEngine.GameObject vMain = default(UnityEngine.GameObject);
				vMain = GameObject.FindWithTag("T_MenuMain");
				UnityEngine.GUIText vMainGuiText = default(UnityEngine.GUIText);
				vMainGuiText = vMain.guiText;
				vMainGuiText.enabled = true;
				return;
			}
			if (gameObject.tag == "G_MenuRestart")
			{
				UnityEngine.GameObject vRestart = default(UnityEngine.GameObject);
				vRestart = GameObject.FindWithTag("T_MenuRestart");
				UnityEngine.GUIText vRestartGuiText = default(UnityEngine.GUIText);
				vRestartGuiText = vRestart.guiText;
				vRestartGuiText.enabled = true;
				return;
			}
			if (gameObject.tag == "G_MenuQuit")
			{
				UnityEngine.GameObject vQuit = default(UnityEngine.GameObject);
				vQuit = GameObject.FindWithTag("T_MenuQuit");
				UnityEngine.GUIText vQuitGuiText = default(UnityEngine.GUIText);
				vQuitGuiText = vQuit.guiText;
				vQuitGuiText.enabled = true;
				return;
			}
			if (gameObject.tag == "G_MenuColors")
			{
				UnityEngine.GameObject vColors = default(UnityEngine.GameObject);
				vColors = GameObject.FindWithTag("T_MenuColors");
				UnityEngine.GUIText vColorsGuiText = default(UnityEngine.GUIText);
				vColorsGuiText = vColors.guiText;
				vColorsGuiText.enabled = true;
				return;
			}
		}
	}
	
	/// <summary>
	/// Mirrors OnMouseEnter with the same tag pairs but disables the label, so a hover label stays
	/// visible only while the pointer is over its button.
	/// </summary>
	public virtual void  OnMouseExit()
	{
		if (gameObject.tag == "G_MenuResume")
		{
			UnityEngine.GameObject vResume = default(UnityEngine.GameObject);
			vResume = GameObject.FindWithTag("T_MenuResume");
			UnityEngine.GUIText vResumeGuiText = default(UnityEngine.GUIText);
			vResumeGuiText = vResume.guiText;
			vResumeGuiText.enabled = false;
		}
		else
		{
			if (gameObject.tag == "G_MenuMain")
			{
				UnityEngine.GameObject vMain = default(UnityEngine.GameObject);
				vMain = GameObject.FindWithTag("T_MenuMain");
				UnityEngine.GUIText vMainGuiText = default(UnityEngine.GUIText);
				vMainGuiText = vMain.guiText;
				vMainGuiText.enabled = false;
				return;
			}
			if (gameObject.tag == "G_MenuRestart")
			{
				UnityEngine.GameObject vRestart = default(UnityEngine.GameObject);
				vRestart = GameObject.FindWithTag("T_MenuRestart");
				UnityEngine.GUIText vRestartGuiText = default(UnityEngine.GUIText);
				vRestartGuiText = vRestart.guiText;
				vRestartGuiText.enabled = false;
				return;
			}
			if (gameObject.tag == "G_MenuQuit")
			{
				UnityEngine.GameObject vQuit = default(UnityEngine.GameObject);
				vQuit = GameObject.FindWithTag("T_MenuQuit");
				UnityEngine.GUIText vQuitGuiText = default(UnityEngine.GUIText);
				vQuitGuiText = vQuit.guiText;
				vQuitGuiText.enabled = false;
				return;
			}
			if (gameObject.tag == "G_MenuColors")
			{
				UnityEngine.GameObject vColors = default(UnityEngine.GameObject);
				vColors = GameObject.FindWithTag("T_MenuColors");
				UnityEngine.GUIText vColorsGuiText = default(UnityEngine.GUIText);
				vColorsGuiText = vColors.guiText;
				vColorsGuiText.enabled = false;
				return;
			}
		}
	}
	
	/// <summary>
	/// Runs every frame on every instance. GetKeyDown is true only on the frame Escape goes down,
	/// so holding the key does not repeat the work.
	/// </summary>
	public virtual void  Update()
	{
		if (Input.GetKeyDown("escape"))
		{
			// Shows this instance's own button texture; each button with the script does this in
			// its own Update, which makes the whole menu appear together.
			guiTexture.enabled = true;
			// Shows and unlocks the cursor so the pointer can reach the buttons and fire their
			// mouse events.
			Screen.showCursor = true;
			Screen.lockCursor = false;
			// Looks up the player's components by name string through late-bound GetComponent. The
			// same field is overwritten by each lookup, and each component is disabled before the
			// next one is fetched.
			Playersub = GameObject.FindWithTag("Player");
			PlayersubScript = UnityScript.Lang.UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {
				"CharacterMotor"}, typeof(MonoBehaviour));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
			PlayersubScript = UnityScript.Lang.UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {
				"MouseLook"}, typeof(MonoBehaviour));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
			PlayersubScript = UnityScript.Lang.UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {
				"FPSInputController"}, typeof(MonoBehaviour));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
			// The main camera has its own MouseLook, and it must be stopped too, or the view would
			// still follow the mouse while the menu is open.
			Camerasub = GameObject.FindWithTag("MainCamera");
			CamerasubScript = UnityScript.Lang.UnityRuntimeServices.Invoke(Camerasub, "GetComponent", new object[] {
				"MouseLook"}, typeof(MonoBehaviour));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(CamerasubScript, "enabled", false);
			// Writes "Escape" to the console as a trace of the key press.
			MonoBehaviour.print("Escape");
		}
	}
	
	/// <summary>
	/// Declared as IEnumerator so Unity runs the mouse release as a coroutine, which lets the fade
	/// branches wait before changing scene. The tag checks are separate ifs, not an else chain, but
	/// one object has only one tag, so only one branch runs.
	/// </summary>
	public virtual System.Collections.IEnumerator  OnMouseUp()
	{
		if (gameObject.tag == "G_MenuResume")
		{
			// Reverses the Escape setup in the same order: hide and lock the cursor, then
			// re-enable the three player components and the camera's MouseLook.
			Screen.showCursor = false;
			Screen.lockCursor = true;
			Playersub = GameObject.FindWithTag("Player");
			PlayersubScript = UnityScript.Lang.UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {
				"CharacterMotor"}, typeof(MonoBehaviour));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			PlayersubScript = UnityScript.Lang.UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {
				"MouseLook"}, typeof(MonoBehaviour));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			PlayersubScript = UnityScript.Lang.UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {
				"FPSInputController"}, typeof(MonoBehaviour));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			Camerasub = GameObject.FindWithTag("MainCamera");
			CamerasubScript = UnityScript.Lang.UnityRuntimeServices.Invoke(Camerasub, "GetComponent", new object[] {
				"MouseLook"}, typeof(MonoBehaviour));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(CamerasubScript, "enabled", true);
			// Hides this button's own texture first; the lookups below hide Main, Restart, the
			// pause backdrop, Quit and Colors.
			guiTexture.enabled = false;
			// RemoveA and RemoveB reach guiTexture through late-bound GetProperty, and C, E and F
			// use typed access; both routes end by setting enabled to false on the GUITexture.
			RemoveA = GameObject.FindWithTag("G_MenuMain");
			RemoveAGraphics = UnityScript.Lang.UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
			RemoveB = GameObject.FindWithTag("G_MenuRestart");
			RemoveBGraphics = UnityScript.Lang.UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
			UnityEngine.GameObject RemoveC = default(UnityEngine.GameObject);
			RemoveC = GameObject.FindWithTag("G_MenuTree_Pause");
			UnityEngine.GUITexture RemoveCGraphics = default(UnityEngine.GUITexture);
			RemoveCGraphics = RemoveC.guiTexture;
			RemoveCGraphics.enabled = false;
			UnityEngine.GameObject RemoveE = default(UnityEngine.GameObject);
			RemoveE = GameObject.FindWithTag("G_MenuQuit");
			UnityEngine.GUITexture RemoveEGraphics = default(UnityEngine.GUITexture);
			RemoveEGraphics = RemoveE.guiTexture;
			RemoveEGraphics.enabled = false;
			UnityEngine.GameObject RemoveF = default(UnityEngine.GameObject);
			RemoveF = GameObject.FindWithTag("G_MenuColors");
			UnityEngine.GUITexture RemoveFGraphics = default(UnityEngine.GUITexture);
			RemoveFGraphics = RemoveF.guiTexture;
			RemoveFGraphics.enabled = false;
		}
		// Clears every aura object and every Particle_End object, then resumes play like the
		// Resume branch and hides the colour-wheel UI as well.
		if (gameObject.tag == "G_MenuColors")
		{
			// All arrays are gathered before any object is destroyed. FindGameObjectsWithTag
			// returns an empty array when nothing carries a tag, so that colour's loop runs zero
			// times, but each tag must be defined in the Tag Manager or the call throws.
			UnityEngine.GameObject[] Green = default(UnityEngine.GameObject[]);
			Green = GameObject.FindGameObjectsWithTag("Aura_Green");
			UnityEngine.GameObject[] Particle_End = default(UnityEngine.GameObject[]);
			Particle_End = GameObject.FindGameObjectsWithTag("Particle_End");
			UnityEngine.GameObject[] Turquoise = default(UnityEngine.GameObject[]);
			Turquoise = GameObject.FindGameObjectsWithTag("Aura_Turquoise");
			UnityEngine.GameObject[] Pink = default(UnityEngine.GameObject[]);
			Pink = GameObject.FindGameObjectsWithTag("Aura_Pink");
			UnityEngine.GameObject[] Magenta = default(UnityEngine.GameObject[]);
			Magenta = GameObject.FindGameObjectsWithTag("Aura_Magenta");
			UnityEngine.GameObject[] White = default(UnityEngine.GameObject[]);
			White = GameObject.FindGameObjectsWithTag("Aura_White");
			UnityEngine.GameObject[] Violet = default(UnityEngine.GameObject[]);
			Violet = GameObject.FindGameObjectsWithTag("Aura_Violet");
			UnityEngine.GameObject[] Indigo = default(UnityEngine.GameObject[]);
			Indigo = GameObject.FindGameObjectsWithTag("Aura_Indigo");
			UnityEngine.GameObject[] Orange = default(UnityEngine.GameObject[]);
			Orange = GameObject.FindGameObjectsWithTag("Aura_Orange");
			UnityEngine.GameObject[] Red = default(UnityEngine.GameObject[]);
			Red = GameObject.FindGameObjectsWithTag("Aura_Red");
			UnityEngine.GameObject[] Blue = default(UnityEngine.GameObject[]);
			Blue = GameObject.FindGameObjectsWithTag("Aura_Blue");
			UnityEngine.GameObject[] Yellow = default(UnityEngine.GameObject[]);
			Yellow = GameObject.FindGameObjectsWithTag("Aura_Yellow");
			{
				// Destroys each object in the array; with three Aura_Blue objects, indexes 0, 1
				// and 2 are destroyed and the loop ends when the index reaches Length 3.
				UnityEngine.GameObject[] blueObjects = Blue;
				int blueIndex = 0;
				for (; blueIndex < blueObjects.Length; blueIndex++ )
				{
					UnityEngine.GameObject yellows = blueObjects[blueIndex];
					Object.Destroy(yellows);
				}
			}
			// Object.Destroy takes effect only at the end of the frame, so this fresh query still
			// returns the objects that were just queued for destruction.
			Blue = GameObject.FindGameObjectsWithTag("Aura_Blue");
			{
				UnityEngine.GameObject[] yellowObjects = Yellow;
				int yellowIndex = 0;
				for (; yellowIndex < yellowObjects.Length; yellowIndex++ )
				{
					UnityEngine.GameObject yellows = yellowObjects[yellowIndex];
					Object.Destroy(yellows);
				}
			}
			Yellow = GameObject.FindGameObjectsWithTag("Aura_Yellow");
			{
				UnityEngine.GameObject[] greenObjects = Green;
				int greenIndex = 0;
				for (; greenIndex < greenObjects.Length; greenIndex++ )
				{
					UnityEngine.GameObject greens = greenObjects[greenIndex];
					Object.Destroy(greens);
				}
			}
			Green = GameObject.FindGameObjectsWithTag("Aura_Green");
			{
				// The loop variable names here and in later loops do not match the colour; the
				// array being walked is the one assigned just above.
				UnityEngine.GameObject[] redObjects = Red;
				int redIndex = 0;
				for (; redIndex < redObjects.Length; redIndex++ )
				{
					UnityEngine.GameObject greens = redObjects[redIndex];
					Object.Destroy(greens);
				}
			}
			Red = GameObject.FindGameObjectsWithTag("Aura_Red");
			{
				UnityEngine.GameObject[] orangeObjects = Orange;
				int orangeIndex = 0;
				for (; orangeIndex < orangeObjects.Length; orangeIndex++ )
				{
					UnityEngine.GameObject greens = orangeObjects[orangeIndex];
					Object.Destroy(greens);
				}
			}
			Orange = GameObject.FindGameObjectsWithTag("Aura_Orange");
			{
				UnityEngine.GameObject[] indigoObjects = Indigo;
				int indigoIndex = 0;
				for (; indigoIndex < indigoObjects.Length; indigoIndex++ )
				{
					UnityEngine.GameObject evil = indigoObjects[indigoIndex];
					Object.Destroy(evil);
				}
			}
			Indigo = GameObject.FindGameObjectsWithTag("Aura_Indigo");
			{
				UnityEngine.GameObject[] violetObjects = Violet;
				int violetIndex = 0;
				for (; violetIndex < violetObjects.Length; violetIndex++ )
				{
					UnityEngine.GameObject evil = violetObjects[violetIndex];
					Object.Destroy(evil);
				}
			}
			Violet = GameObject.FindGameObjectsWithTag("Aura_Violet");
			{
				UnityEngine.GameObject[] whiteObjects = White;
				int whiteIndex = 0;
				for (; whiteIndex < whiteObjects.Length; whiteIndex++ )
				{
					UnityEngine.GameObject evil = whiteObjects[whiteIndex];
					Object.Destroy(evil);
				}
			}
			White = GameObject.FindGameObjectsWithTag("Aura_White");
			{
				UnityEngine.GameObject[] magentaObjects = Magenta;
				int magentaIndex = 0;
				for (; magentaIndex < magentaObjects.Length; magentaIndex++ )
				{
					UnityEngine.GameObject greens = magentaObjects[magentaIndex];
					Object.Destroy(greens);
				}
			}
			Magenta = GameObject.FindGameObjectsWithTag("Aura_Magenta");
			{
				UnityEngine.GameObject[] pinkObjects = Pink;
				int pinkIndex = 0;
				for (; pinkIndex < pinkObjects.Length; pinkIndex++ )
				{
					UnityEngine.GameObject greens = pinkObjects[pinkIndex];
					Object.Destroy(greens);
				}
			}
			Pink = GameObject.FindGameObjectsWithTag("Aura_Pink");
			{
				UnityEngine.GameObject[] turquoiseObjects = Turquoise;
				int turquoiseIndex = 0;
				for (; turquoiseIndex < turquoiseObjects.Length; turquoiseIndex++ )
				{
					UnityEngine.GameObject evil = turquoiseObjects[turquoiseIndex];
					Object.Destroy(evil);
				}
			}
			Turquoise = GameObject.FindGameObjectsWithTag("Aura_Turquoise");
			{
				// Particle_End objects are cleared last, after all twelve aura colours.
				UnityEngine.GameObject[] particleObjects = Particle_End;
				int particleIndex = 0;
				for (; particleIndex < particleObjects.Length; particleIndex++ )
				{
					UnityEngine.GameObject particle = particleObjects[particleIndex];
					Object.Destroy(particle);
				}
			}
			Particle_End = GameObject.FindGameObjectsWithTag("Particle_End");
			// After the clearing, play resumes exactly as in the Resume branch.
			Screen.showCursor = false;
			Screen.lockCursor = true;
			Playersub = GameObject.FindWithTag("Player");
			PlayersubScript = UnityScript.Lang.UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {
				"CharacterMotor"}, typeof(MonoBehaviour));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			PlayersubScript = UnityScript.Lang.UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {
				"MouseLook"}, typeof(MonoBehaviour));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			PlayersubScript = UnityScript.Lang.UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {
				"FPSInputController"}, typeof(MonoBehaviour));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
			Camerasub = GameObject.FindWithTag("MainCamera");
			CamerasubScript = UnityScript.Lang.UnityRuntimeServices.Invoke(Camerasub, "GetComponent", new object[] {
				"MouseLook"}, typeof(MonoBehaviour));
			Boo.Lang.Runtime.RuntimeServices.SetProperty(CamerasubScript, "enabled", true);
			// Because this button is Colors, its own texture is hidden here, and the fifth lookup
			// hides G_MenuResume instead of G_MenuColors, so all five menu buttons and the pause
			// backdrop end up hidden.
			guiTexture.enabled = false;
			RemoveA = GameObject.FindWithTag("G_MenuMain");
			RemoveAGraphics = UnityScript.Lang.UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
			RemoveB = GameObject.FindWithTag("G_MenuRestart");
			RemoveBGraphics = UnityScript.Lang.UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
			UnityEngine.GameObject RemoveC = default(UnityEngine.GameObject);
			RemoveC = GameObject.FindWithTag("G_MenuTree_Pause");
			UnityEngine.GUITexture RemoveCGraphics = default(UnityEngine.GUITexture);
			RemoveCGraphics = RemoveC.guiTexture;
			RemoveCGraphics.enabled = false;
			UnityEngine.GameObject RemoveE = default(UnityEngine.GameObject);
			RemoveE = GameObject.FindWithTag("G_MenuQuit");
			UnityEngine.GUITexture RemoveEGraphics = default(UnityEngine.GUITexture);
			RemoveEGraphics = RemoveE.guiTexture;
			RemoveEGraphics.enabled = false;
			UnityEngine.GameObject RemoveF = default(UnityEngine.GameObject);
			RemoveF = GameObject.FindWithTag("G_MenuResume");
			UnityEngine.GUITexture RemoveFGraphics = default(UnityEngine.GUITexture);
			RemoveFGraphics = RemoveF.guiTexture;
			RemoveFGraphics.enabled = false;
			// Also hides the G_Colorwheel texture and the T_Colorpoints label.
			UnityEngine.GameObject GetGraphicA = default(UnityEngine.GameObject);
			GetGraphicA = GameObject.FindWithTag("G_Colorwheel");
			UnityEngine.GUITexture GetGraphicGraphicsA = default(UnityEngine.GUITexture);
			GetGraphicGraphicsA = GetGraphicA.guiTexture;
			GetGraphicGraphicsA.enabled = false;
			UnityEngine.GameObject TextA = default(UnityEngine.GameObject);
			TextA = GameObject.FindWithTag("T_Colorpoints");
			UnityEngine.GUIText ShowTextA = default(UnityEngine.GUIText);
			ShowTextA = TextA.guiText;
			ShowTextA.enabled = false;
		}
		// Hides the cursor and the menu but leaves the player components disabled and the cursor
		// unlocked, since the scene is about to be replaced.
		if (gameObject.tag == "G_MenuMain")
		{
			Screen.showCursor = false;
			guiTexture.enabled = false;
			RemoveA = GameObject.FindWithTag("G_MenuResume");
			RemoveAGraphics = UnityScript.Lang.UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
			RemoveB = GameObject.FindWithTag("G_MenuRestart");
			RemoveBGraphics = UnityScript.Lang.UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
			UnityEngine.GameObject RemoveC = default(UnityEngine.GameObject);
			RemoveC = GameObject.FindWithTag("G_MenuTree_Pause");
			UnityEngine.GUITexture RemoveCGraphics = default(UnityEngine.GUITexture);
			RemoveCGraphics = RemoveC.guiTexture;
			RemoveCGraphics.enabled = false;
			UnityEngine.GameObject RemoveE = default(UnityEngine.GameObject);
			RemoveE = GameObject.FindWithTag("G_MenuQuit");
			UnityEngine.GUITexture RemoveEGraphics = default(UnityEngine.GUITexture);
			RemoveEGraphics = RemoveE.guiTexture;
			RemoveEGraphics.enabled = false;
			UnityEngine.GameObject RemoveF = default(UnityEngine.GameObject);
			RemoveF = GameObject.FindWithTag("G_MenuColors");
			UnityEngine.GUITexture RemoveFGraphics = default(UnityEngine.GUITexture);
			RemoveFGraphics = RemoveF.guiTexture;
			RemoveFGraphics.enabled = false;
			// The click sound starts before the fade so it plays during the two-second wait.
			audio.PlayOneShot(AudioOnclick);
			// SendMessage calls any method named fadeOut on components of the main camera's
			// object; with the default options Unity logs an error if none has one.
			Camera.main.SendMessage("fadeOut");
			// WaitForSeconds uses scaled time; this script never changes Time.timeScale, so the
			// wait lasts two seconds.
			yield return new UnityEngine.WaitForSeconds(2f);
			// Loads the scene at build index 1 in the build settings.
			Application.LoadLevel(1);
		}
		// Same sequence as Main, except its own texture is hidden directly, the second lookup
		// hides Main instead, and it loads build index 2.
		if (gameObject.tag == "G_MenuRestart")
		{
			Screen.showCursor = false;
			guiTexture.enabled = false;
			RemoveA = GameObject.FindWithTag("G_MenuResume");
			RemoveAGraphics = UnityScript.Lang.UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
			RemoveB = GameObject.FindWithTag("G_MenuMain");
			RemoveBGraphics = UnityScript.Lang.UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
			Boo.Lang.Runtime.RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
			UnityEngine.GameObject RemoveC = default(UnityEngine.GameObject);
			RemoveC = GameObject.FindWithTag("G_MenuTree_Pause");
			UnityEngine.GUITexture RemoveCGraphics = default(UnityEngine.GUITexture);
			RemoveCGraphics = RemoveC.guiTexture;
			RemoveCGraphics.enabled = false;
			UnityEngine.GameObject RemoveE = default(UnityEngine.GameObject);
			RemoveE = GameObject.FindWithTag("G_MenuQuit");
			UnityEngine.GUITexture RemoveEGraphics = default(UnityEngine.GUITexture);
			RemoveEGraphics = RemoveE.guiTexture;
			RemoveEGraphics.enabled = false;
			UnityEngine.GameObject RemoveF = default(UnityEngine.GameObject);
			RemoveF = GameObject.FindWithTag("G_MenuColors");
			UnityEngine.GUITexture RemoveFGraphics = default(UnityEngine.GUITexture);
			RemoveFGraphics = RemoveF.guiTexture;
			RemoveFGraphics.enabled = false;
			audio.PlayOneShot(AudioOnclick);
			Camera.main.SendMessage("fadeOut");
			yield return new UnityEngine.WaitForSeconds(2f);
			Application.LoadLevel(2);
		}
		// Does not hide the menu; it only plays the click, fades, waits two seconds and quits.
		if (gameObject.tag == "G_MenuQuit")
		{
			audio.PlayOneShot(AudioOnclick);
			Camera.main.SendMessage("fadeOut");
			yield return new UnityEngine.WaitForSeconds(2f);
			// Application.Quit has no effect in the Editor, so there the following log line is the
			// visible sign that this branch ran.
			Application.Quit();
			MonoBehaviour.print("Quit");
		}
	}
}
