/*
 * Runs one escape-menu button: the same script sits on each button object, and the object's tag
 * picks which branch of every handler runs. When Escape is pressed, Update shows the button's own
 * GUITexture, frees the cursor, turns off the player's movement and look scripts and turns on the
 * camera's depth-of-field effect. OnMouseEnter and OnMouseExit swap the button between its normal
 * and rollover texture and show or hide a tagged caption. OnMouseUp then acts on the click: Resume
 * undoes the pause, Main Menu and Restart fade out and load a scene, Quit exits, and Settings
 * swaps the escape menu for the settings menu.
 */
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;
[System.Serializable]
public class Menu_Escape_Menu_Trek01 : MonoBehaviour
{
    /// <summary>
    /// Normal and rollover images come in pairs, one pair per button. An instance only reads the
    /// pair that matches its own tag, so the other pairs may stay unassigned on that object.
    /// </summary>
    public Texture2D Resume;
    public Texture2D Resume_Rollover;
    public Texture2D MainMenu;
    public Texture2D MainMenu_Rollover;
    public Texture2D Restart;
    public Texture2D Restart_Rollover;
    public Texture2D Settings;
    public Texture2D Settings_Rollover;
    public Texture2D QuitButton;
    public Texture2D QuitButton_Rollover;
    /// <summary>
    /// Scratch slots typed as object and filled through the late-bound runtime helpers in
    /// OnMouseUp. Each holds the last button found and its GUITexture, is read right after it is
    /// set and is not read again later.
    /// </summary>
    public object RemoveA;
    public object RemoveAGraphics;
    public object RemoveB;
    public object RemoveBGraphics;
    /// <summary>
    /// Camerasub and Playersub hold the objects tagged MainCamera and Player, and the Script slots
    /// hold the component last fetched from them. Update and the Resume branch refill them on each
    /// use, so any Inspector values are overwritten.
    /// </summary>
    public object Camerasub;
    public object CamerasubScript;
    public object Playersub;
    public object PlayersubScript;
    /// <summary>
    /// Both clips are played with PlayOneShot through this object's audio component, so an
    /// AudioSource is expected on the same object.
    /// </summary>
    public AudioClip AudioRollover;
    public AudioClip AudioOnclick;
    /// <summary>
    /// Called by Unity when the pointer enters this object's GUIElement. The tag checks form an
    /// else-if chain, so at most one branch runs, and an object with any other tag does nothing.
    /// Each branch sets the rollover texture, plays the rollover clip and enables that button's
    /// caption object.
    /// </summary>
    public void OnMouseEnter()
    {
        if (gameObject.tag == "Button_Resume")
        {
            guiTexture.texture = Resume_Rollover;
            audio.PlayOneShot(AudioRollover);
            // FindWithTag returns null when no active object carries the tag, so the caption
            // object must exist and be active in the scene or the next line throws.
            GameObject Text = GameObject.FindWithTag("Text_Resume_Escape");
            GUIText ShowText = Text.guiText;
            ShowText.enabled = true;
            print("Roll Over");
        }
        else if (gameObject.tag == "Button_Menu")
        {
            guiTexture.texture = MainMenu_Rollover;
            audio.PlayOneShot(AudioRollover);
            GameObject TextA = GameObject.FindWithTag("Text_MainMenu_Escape");
            GUIText ShowTextA = TextA.guiText;
            ShowTextA.enabled = true;
            print("Roll Over");
        }
        else if (gameObject.tag == "Button_Restart")
        {
            guiTexture.texture = Restart_Rollover;
            audio.PlayOneShot(AudioRollover);
            GameObject TextB = GameObject.FindWithTag("Text_Restart_Escape");
            GUIText ShowTextB = TextB.guiText;
            ShowTextB.enabled = true;
            print("Roll Over");
        }
        else if (gameObject.tag == "Button_Quit")
        {
            guiTexture.texture = QuitButton_Rollover;
            audio.PlayOneShot(AudioRollover);
            GameObject TextC = GameObject.FindWithTag("Text_Quit");
            GUIText ShowTextC = TextC.guiText;
            ShowTextC.enabled = true;
            print("Roll Over");
        }
        else if (gameObject.tag == "Button_Settings")
        {
            guiTexture.texture = Settings_Rollover;
            audio.PlayOneShot(AudioRollover);
            GameObject TextD = GameObject.FindWithTag("Text_Settings");
            GUIText ShowTextD = TextD.guiText;
            ShowTextD.enabled = true;
            print("Roll Over");
        }
    }

    /// <summary>
    /// Mirrors OnMouseEnter: it restores the normal texture and hides the same caption. The Quit
    /// and Settings branches also play the rollover clip here; the other three do not.
    /// </summary>
    public void OnMouseExit()
    {
        if (gameObject.tag == "Button_Resume")
        {
            guiTexture.texture = Resume;
            GameObject Text = GameObject.FindWithTag("Text_Resume_Escape");
            GUIText ShowText = Text.guiText;
            ShowText.enabled = false;
            print("Roll Over");
        }
        else if (gameObject.tag == "Button_Menu")
        {
            guiTexture.texture = MainMenu;
            GameObject TextA = GameObject.FindWithTag("Text_MainMenu_Escape");
            GUIText ShowTextA = TextA.guiText;
            ShowTextA.enabled = false;
            print("Roll Over");
        }
        else if (gameObject.tag == "Button_Restart")
        {
            guiTexture.texture = Restart;
            GameObject TextB = GameObject.FindWithTag("Text_Restart_Escape");
            GUIText ShowTextB = TextB.guiText;
            ShowTextB.enabled = false;
            print("Roll Over");
        }
        else if (gameObject.tag == "Button_Quit")
        {
            guiTexture.texture = QuitButton;
            audio.PlayOneShot(AudioRollover);
            GameObject TextC = GameObject.FindWithTag("Text_Quit");
            GUIText ShowTextC = TextC.guiText;
            ShowTextC.enabled = false;
            print("Roll Over");
        }
        else if (gameObject.tag == "Button_Settings")
        {
            guiTexture.texture = Settings;
            audio.PlayOneShot(AudioRollover);
            GameObject TextD = GameObject.FindWithTag("Text_Settings");
            GUIText ShowTextD = TextD.guiText;
            ShowTextD.enabled = false;
            print("Roll Over");
        }
    }

    /// <summary>
    /// Polled each frame on every button carrying this script, so one Escape press makes each of
    /// them enable its own texture. The steps after that repeat once per instance and set the same
    /// state each time.
    /// </summary>
    public void Update()
    {
        if (Input.GetKeyDown("escape"))
        {
            guiTexture.enabled = true;
            Screen.showCursor = true;
            Screen.lockCursor = false;
            Playersub = GameObject.FindWithTag("Player");
            // Components are looked up by name through the UnityScript runtime, and their enabled
            // flag is set late-bound. CharacterMotor, MouseLook and FPSInputController on the
            // player are all switched off while the menu is open.
            PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {"CharacterMotor"}, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
            PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {"MouseLook"}, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
            PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {"FPSInputController"}, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(PlayersubScript, "enabled", false);
            // Turning on DepthOfField on the main camera blurs the scene behind the menu. The
            // Resume, Main Menu and Restart branches of OnMouseUp switch it off again.
            GameObject DOF = GameObject.FindWithTag("MainCamera");
            Component DOFScript = DOF.GetComponent("DepthOfField");
            RuntimeServices.SetProperty(DOFScript, "enabled", true);
            Camerasub = GameObject.FindWithTag("MainCamera");
            // The camera has its own MouseLook, separate from the player's, and both are disabled
            // here. Resume re-enables both.
            CamerasubScript = UnityRuntimeServices.Invoke(Camerasub, "GetComponent", new object[] {"MouseLook"}, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(CamerasubScript, "enabled", false);
        }
    }

    /// <summary>
    /// Returning IEnumerator lets Unity run this click handler as a coroutine, which the
    /// WaitForSeconds yields need. The branches use plain if rather than else if, but a GameObject
    /// has a single tag, so only one branch runs per click.
    /// </summary>
    public System.Collections.IEnumerator OnMouseUp()
    {
        if (gameObject.tag == "Button_Resume")
        {
            // Resume reverses Update: the cursor is hidden and locked, and the three player
            // scripts and the camera MouseLook are enabled again.
            Screen.showCursor = false;
            Screen.lockCursor = true;
            Playersub = GameObject.FindWithTag("Player");
            PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {"CharacterMotor"}, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
            PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {"MouseLook"}, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
            PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[] {"FPSInputController"}, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
            Camerasub = GameObject.FindWithTag("MainCamera");
            CamerasubScript = UnityRuntimeServices.Invoke(Camerasub, "GetComponent", new object[] {"MouseLook"}, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(CamerasubScript, "enabled", true);
            // Every other escape-menu element is hidden by tag. Each tagged object must be present
            // and active, since a null from FindWithTag would throw on the property access.
            GetComponent<GUITexture>().enabled = false;
            RemoveA = GameObject.FindWithTag("Button_Menu");
            RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
            RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
            RemoveB = GameObject.FindWithTag("Button_Restart");
            RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
            RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
            GameObject RemoveC = GameObject.FindWithTag("MenuTree_Escape");
            GUITexture RemoveCGraphics = RemoveC.guiTexture;
            RemoveCGraphics.enabled = false;
            GameObject RemoveD = GameObject.FindWithTag("Button_Settings");
            GUITexture RemoveDGraphics = RemoveD.guiTexture;
            RemoveDGraphics.enabled = false;
            GameObject RemoveE = GameObject.FindWithTag("Button_Quit");
            GUITexture RemoveEGraphics = RemoveE.guiTexture;
            RemoveEGraphics.enabled = false;
            // Depth of field goes off last, removing the blur that Update turned on.
            GameObject DOF = GameObject.FindWithTag("MainCamera");
            Component DOFScript = DOF.GetComponent("DepthOfField");
            RuntimeServices.SetProperty(DOFScript, "enabled", false);
        }
        // Main Menu hides this button, the other menu elements and the Resume, Restart and Main
        // Menu captions before starting the fade.
        if (gameObject.tag == "Button_Menu")
        {
            Screen.showCursor = false;
            GetComponent<GUITexture>().enabled = false;
            RemoveA = GameObject.FindWithTag("Button_Resume");
            RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
            RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
            RemoveB = GameObject.FindWithTag("Button_Restart");
            RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
            RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
            GameObject RemoveC = GameObject.FindWithTag("MenuTree_Escape");
            GUITexture RemoveCGraphics = RemoveC.guiTexture;
            RemoveCGraphics.enabled = false;
            GameObject Text = GameObject.FindWithTag("Text_Resume_Escape");
            GUIText ShowText = Text.guiText;
            ShowText.enabled = false;
            Text = GameObject.FindWithTag("Text_Restart_Escape");
            ShowText = Text.guiText;
            ShowText.enabled = false;
            Text = GameObject.FindWithTag("Text_MainMenu_Escape");
            ShowText = Text.guiText;
            ShowText.enabled = false;
            GameObject RemoveD = GameObject.FindWithTag("Button_Settings");
            GUITexture RemoveDGraphics = RemoveD.guiTexture;
            RemoveDGraphics.enabled = false;
            GameObject RemoveE = GameObject.FindWithTag("Button_Quit");
            GUITexture RemoveEGraphics = RemoveE.guiTexture;
            RemoveEGraphics.enabled = false;
            // The click clip and the camera's fadeOut message start together. SendMessage reaches
            // any script on the main camera with a fadeOut method; if none has one, it logs an
            // error, because no options are passed.
            audio.PlayOneShot(AudioOnclick);
            Camera.main.SendMessage("fadeOut");
            // The two-second wait gives the fade and the clip time to play before the blur is
            // cleared and build index 0 is loaded.
            yield return new WaitForSeconds(2f);
            GameObject DOF = GameObject.FindWithTag("MainCamera");
            Component DOFScript = DOF.GetComponent("DepthOfField");
            RuntimeServices.SetProperty(DOFScript, "enabled", false);
            Application.LoadLevel(0);
        }
        // Restart follows the same steps as Main Menu, but it loads build index 2 and leaves the
        // captions untouched.
        if (gameObject.tag == "Button_Restart")
        {
            Screen.showCursor = false;
            GetComponent<GUITexture>().enabled = false;
            RemoveA = GameObject.FindWithTag("Button_Resume");
            RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
            RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
            RemoveB = GameObject.FindWithTag("Button_Menu");
            RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
            RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
            GameObject RemoveC = GameObject.FindWithTag("MenuTree_Escape");
            GUITexture RemoveCGraphics = RemoveC.guiTexture;
            RemoveCGraphics.enabled = false;
            GameObject RemoveD = GameObject.FindWithTag("Button_Settings");
            GUITexture RemoveDGraphics = RemoveD.guiTexture;
            RemoveDGraphics.enabled = false;
            GameObject RemoveE = GameObject.FindWithTag("Button_Quit");
            GUITexture RemoveEGraphics = RemoveE.guiTexture;
            RemoveEGraphics.enabled = false;
            audio.PlayOneShot(AudioOnclick);
            Camera.main.SendMessage("fadeOut");
            yield return new WaitForSeconds(2f);
            GameObject DOF = GameObject.FindWithTag("MainCamera");
            Component DOFScript = DOF.GetComponent("DepthOfField");
            RuntimeServices.SetProperty(DOFScript, "enabled", false);
            Application.LoadLevel(2);
        }
        // Quit neither hides the menu nor restores the player. It plays the click, fades, and
        // after two seconds calls Application.Quit, which has no effect in the editor, so there
        // the print after it is the only sign of the click.
        if (gameObject.tag == "Button_Quit")
        {
            audio.PlayOneShot(AudioOnclick);
            Camera.main.SendMessage("fadeOut");
            yield return new WaitForSeconds(2f);
            Application.Quit();
            print("Quit");
        }
        // Settings sends fadeOut first, then hides this button, its caption and every other
        // escape-menu element.
        if (gameObject.tag == "Button_Settings")
        {
            Camera.main.SendMessage("fadeOut");
            audio.PlayOneShot(AudioOnclick);
            GetComponent<GUITexture>().enabled = false;
            GameObject Text = GameObject.FindWithTag("Text_Settings");
            GUIText ShowText = Text.guiText;
            ShowText.enabled = false;
            RemoveA = GameObject.FindWithTag("Button_Resume");
            RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
            RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
            RemoveB = GameObject.FindWithTag("Button_Quit");
            RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
            RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);
            GameObject RemoveC = GameObject.FindWithTag("Button_Restart");
            GUITexture RemoveCGraphics = RemoveC.guiTexture;
            RemoveCGraphics.enabled = false;
            GameObject RemoveD = GameObject.FindWithTag("Button_Menu");
            GUITexture RemoveDGraphics = RemoveD.guiTexture;
            RemoveDGraphics.enabled = false;
            GameObject RemoveE = GameObject.FindWithTag("MenuTree_Escape");
            GUITexture RemoveEGraphics = RemoveE.guiTexture;
            RemoveEGraphics.enabled = false;
            // After two seconds the camera fades back in, and the settings background and its Low,
            // Medium, High and back buttons are shown. Depth of field and the disabled player
            // scripts stay as Update left them, so the game remains paused behind the settings
            // menu.
            yield return new WaitForSeconds(2f);
            Camera.main.SendMessage("fadeIn");
            GameObject GetA = GameObject.FindWithTag("MenuTree_Settings");
            GUITexture GetAGraphics = GetA.guiTexture;
            GetAGraphics.enabled = true;
            GameObject GetB = GameObject.FindWithTag("Button_Low");
            GUITexture GetBGraphics = GetB.guiTexture;
            GetBGraphics.enabled = true;
            GameObject GetC = GameObject.FindWithTag("Button_Medium");
            GUITexture GetCGraphics = GetC.guiTexture;
            GetCGraphics.enabled = true;
            GameObject GetD = GameObject.FindWithTag("Button_High");
            GUITexture GetDGraphics = GetD.guiTexture;
            GetDGraphics.enabled = true;
            GameObject GetE = GameObject.FindWithTag("Button_TrekBack");
            GUITexture GetEGraphics = GetE.guiTexture;
            GetEGraphics.enabled = true;
        }
    }
}
