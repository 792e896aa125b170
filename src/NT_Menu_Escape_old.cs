/*
 * Drives a pause menu built from tagged GUITexture and GUIText objects, with a copy of this
 * behaviour on each menu button. When Escape is pressed, Update shows this button's texture and
 * frees the cursor. It also disables the player's CharacterMotor, MouseLook and FPSInputController
 * and the camera's MouseLook, and turns on the camera's DepthOfField. OnMouseUp branches on this
 * object's own tag: Resume undoes the pause at once, while Menu, Restart, Quit and Settings hide
 * the menu, send fadeOut to the main camera, wait two seconds, then load a scene, quit or reveal
 * the settings buttons. Every tag looked up must exist in the scene, because FindWithTag returns
 * null and the component access after it would then throw.
 */
using Boo.Lang.Runtime;
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class NT_Menu_Escape_old : MonoBehaviour
{
    public Texture2D Resume;
    public Texture2D MainMenu;
    public Texture2D Restart;
    public Texture2D Settings;
    public Texture2D QuitButton;
    /// <summary>
    /// These eight fields are scratch slots shared by Update and every OnMouseUp branch. They are
    /// typed object because they hold the results of name-based dynamic lookups. Each keeps only
    /// the most recent lookup, so nothing should rely on their values between calls.
    /// </summary>
    public object RemoveA;
    public object RemoveAGraphics;
    public object RemoveB;
    public object RemoveBGraphics;
    public object Camerasub;
    public object CamerasubScript;
    public object Playersub;
    public object PlayersubScript;
    public AudioClip AudioRollover;
    /// <summary>
    /// Played through this object's audio property, so any button whose branch plays it needs an
    /// AudioSource component, or PlayOneShot fails.
    /// </summary>
    public AudioClip AudioOnclick;

    /// <summary>
    /// Every instance runs this each frame, so one Escape press makes each button show its own
    /// GUITexture. Each instance also repeats the same global pause steps, which leave the same end
    /// state however many copies run.
    /// </summary>
    public virtual void Update()
    {
        if (Input.GetKeyDown("escape"))
        {
            GetComponent<GUITexture>().enabled = true;
            Screen.showCursor = true;
            Screen.lockCursor = false;
            Playersub = GameObject.FindWithTag("Player");
            // Components are fetched by type name through the UnityScript runtime and enabled
            // through a dynamic property set, so this class needs no compile-time reference to
            // those scripts. A name that matches no component leaves a null, and setting enabled
            // on it fails.
            PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { (object) "CharacterMotor" }, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(PlayersubScript, "enabled", (object) false);
            PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { (object) "MouseLook" }, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(PlayersubScript, "enabled", (object) false);
            PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { (object) "FPSInputController" }, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(PlayersubScript, "enabled", (object) false);
            GameObject cameraObject = GameObject.FindWithTag("MainCamera");
            // Enabling DepthOfField is what blurs the view behind the menu; the Resume, Menu and
            // Restart branches switch it off again.
            Component depthOfField = cameraObject.GetComponent("DepthOfField");
            RuntimeServices.SetProperty((object) depthOfField, "enabled", (object) true);
            Camerasub = GameObject.FindWithTag("MainCamera");
            // The MainCamera object has a MouseLook of its own, looked up separately from the
            // player's and disabled too; Resume re-enables both.
            CamerasubScript = UnityRuntimeServices.Invoke(Camerasub, "GetComponent", new object[1] { (object) "MouseLook" }, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(CamerasubScript, "enabled", (object) false);
        }
    }

    /// <summary>
    /// Unity runs this as a coroutine when the mouse is released over this object, which lets the
    /// exit branches wait for the fade before acting. Only one branch runs per click, because the
    /// single tag is compared against five distinct values.
    /// </summary>
    public virtual IEnumerator OnMouseUp()
    {
        if (gameObject.tag == "Button_Resume")
        {
            // Reverses the Escape pause: the cursor is hidden and locked again, then the three
            // player scripts and the camera MouseLook are re-enabled.
            Screen.showCursor = false;
            Screen.lockCursor = true;
            Playersub = GameObject.FindWithTag("Player");
            PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { (object) "CharacterMotor" }, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(PlayersubScript, "enabled", (object) true);
            PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { (object) "MouseLook" }, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(PlayersubScript, "enabled", (object) true);
            PlayersubScript = UnityRuntimeServices.Invoke(Playersub, "GetComponent", new object[1] { (object) "FPSInputController" }, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(PlayersubScript, "enabled", (object) true);
            Camerasub = GameObject.FindWithTag("MainCamera");
            CamerasubScript = UnityRuntimeServices.Invoke(Camerasub, "GetComponent", new object[1] { (object) "MouseLook" }, typeof (MonoBehaviour));
            RuntimeServices.SetProperty(CamerasubScript, "enabled", (object) true);
            // Hides this button, then the Menu, Restart, MenuTree_Escape, Settings and Quit
            // elements by tag, and switches off the blur last.
            GetComponent<GUITexture>().enabled = false;
            RemoveA = GameObject.FindWithTag("Button_Menu");
            // GetProperty reads the guiTexture shortcut dynamically. The later lookups reach the
            // same component through a typed GetComponent<GUITexture>, with the same effect.
            RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
            RuntimeServices.SetProperty(RemoveAGraphics, "enabled", (object) false);
            RemoveB = GameObject.FindWithTag("Button_Restart");
            RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
            RuntimeServices.SetProperty(RemoveBGraphics, "enabled", (object) false);
            GameObject RemoveC = GameObject.FindWithTag("MenuTree_Escape");
            GUITexture RemoveCGraphics = RemoveC.GetComponent<GUITexture>();
            RemoveCGraphics.enabled = false;
            GameObject RemoveD = GameObject.FindWithTag("Button_Settings");
            GUITexture RemoveDGraphics = RemoveD.GetComponent<GUITexture>();
            RemoveDGraphics.enabled = false;
            GameObject RemoveE = GameObject.FindWithTag("Button_Quit");
            GUITexture RemoveEGraphics = RemoveE.GetComponent<GUITexture>();
            RemoveEGraphics.enabled = false;
            GameObject DOF = GameObject.FindWithTag("MainCamera");
            Component DOFScript = DOF.GetComponent("DepthOfField");
            RuntimeServices.SetProperty((object) DOFScript, "enabled", (object) false);
        }

        // Hides every menu element and the three escape text labels before the fade starts, so
        // none of them is left on screen while the camera fades out.
        if (gameObject.tag == "Button_Menu")
        {
            Screen.showCursor = false;
            GetComponent<GUITexture>().enabled = false;
            RemoveA = GameObject.FindWithTag("Button_Resume");
            RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
            RuntimeServices.SetProperty(RemoveAGraphics, "enabled", (object) false);
            RemoveB = GameObject.FindWithTag("Button_Restart");
            RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
            RuntimeServices.SetProperty(RemoveBGraphics, "enabled", (object) false);
            GameObject RemoveC = GameObject.FindWithTag("MenuTree_Escape");
            GUITexture RemoveCGraphics = RemoveC.GetComponent<GUITexture>();
            RemoveCGraphics.enabled = false;
            GameObject Text = GameObject.FindWithTag("Text_Resume_Escape");
            GUIText ShowText = Text.GetComponent<GUIText>();
            ShowText.enabled = false;
            Text = GameObject.FindWithTag("Text_Restart_Escape");
            ShowText = Text.GetComponent<GUIText>();
            ShowText.enabled = false;
            Text = GameObject.FindWithTag("Text_MainMenu_Escape");
            ShowText = Text.GetComponent<GUIText>();
            ShowText.enabled = false;
            GameObject RemoveD = GameObject.FindWithTag("Button_Settings");
            GUITexture RemoveDGraphics = RemoveD.GetComponent<GUITexture>();
            RemoveDGraphics.enabled = false;
            GameObject RemoveE = GameObject.FindWithTag("Button_Quit");
            GUITexture RemoveEGraphics = RemoveE.GetComponent<GUITexture>();
            RemoveEGraphics.enabled = false;
            audio.PlayOneShot(AudioOnclick);
            // SendMessage calls a fadeOut method on any component of the main camera. With no
            // receiver, Unity logs an error and the coroutine carries on.
            Camera.main.SendMessage("fadeOut");
            // Two seconds gives the fade time to run before the scene changes. The blur is
            // switched off only after this wait, so it stays on throughout the fade.
            yield return new WaitForSeconds(2f);
            GameObject DOF = GameObject.FindWithTag("MainCamera");
            Component DOFScript = DOF.GetComponent("DepthOfField");
            RuntimeServices.SetProperty((object) DOFScript, "enabled", (object) false);
            // Loads the scene at build index 0.
            Application.LoadLevel(0);
        }

        // Follows the same sequence as the Menu branch, except that the text labels are not
        // touched and the scene at build index 2 is loaded afterwards.
        if (gameObject.tag == "Button_Restart")
        {
            Screen.showCursor = false;
            GetComponent<GUITexture>().enabled = false;
            RemoveA = GameObject.FindWithTag("Button_Resume");
            RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
            RuntimeServices.SetProperty(RemoveAGraphics, "enabled", (object) false);
            RemoveB = GameObject.FindWithTag("Button_Menu");
            RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
            RuntimeServices.SetProperty(RemoveBGraphics, "enabled", (object) false);
            GameObject RemoveC = GameObject.FindWithTag("MenuTree_Escape");
            GUITexture RemoveCGraphics = RemoveC.GetComponent<GUITexture>();
            RemoveCGraphics.enabled = false;
            GameObject RemoveD = GameObject.FindWithTag("Button_Settings");
            GUITexture RemoveDGraphics = RemoveD.GetComponent<GUITexture>();
            RemoveDGraphics.enabled = false;
            GameObject RemoveE = GameObject.FindWithTag("Button_Quit");
            GUITexture RemoveEGraphics = RemoveE.GetComponent<GUITexture>();
            RemoveEGraphics.enabled = false;
            audio.PlayOneShot(AudioOnclick);
            Camera.main.SendMessage("fadeOut");
            yield return new WaitForSeconds(2f);
            GameObject DOF = GameObject.FindWithTag("MainCamera");
            Component DOFScript = DOF.GetComponent("DepthOfField");
            RuntimeServices.SetProperty((object) DOFScript, "enabled", (object) false);
            Application.LoadLevel(2);
        }

        // Hides nothing; the click sound plays and the fade runs for two seconds before the
        // application is asked to quit.
        if (gameObject.tag == "Button_Quit")
        {
            audio.PlayOneShot(AudioOnclick);
            Camera.main.SendMessage("fadeOut");
            yield return new WaitForSeconds(2f);
            Application.Quit();
            MonoBehaviour.print((object) "Quit");
        }

        // Swaps the escape menu for the settings menu. The fade-out starts first and the escape
        // elements are hidden behind it. After two seconds fadeIn is sent and the
        // MenuTree_Settings, Low, Medium, High and TrekBack elements are shown. This branch never
        // touches DepthOfField, so the blur stays on.
        if (gameObject.tag == "Button_Settings")
        {
            Camera.main.SendMessage("fadeOut");
            audio.PlayOneShot(AudioOnclick);
            GetComponent<GUITexture>().enabled = false;
            GameObject Text = GameObject.FindWithTag("Text_Settings");
            GUIText ShowText = Text.GetComponent<GUIText>();
            ShowText.enabled = false;
            RemoveA = GameObject.FindWithTag("Button_Resume");
            RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
            RuntimeServices.SetProperty(RemoveAGraphics, "enabled", (object) false);
            RemoveB = GameObject.FindWithTag("Button_Quit");
            RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
            RuntimeServices.SetProperty(RemoveBGraphics, "enabled", (object) false);
            GameObject RemoveC = GameObject.FindWithTag("Button_Restart");
            GUITexture RemoveCGraphics = RemoveC.GetComponent<GUITexture>();
            RemoveCGraphics.enabled = false;
            GameObject RemoveD = GameObject.FindWithTag("Button_Menu");
            GUITexture RemoveDGraphics = RemoveD.GetComponent<GUITexture>();
            RemoveDGraphics.enabled = false;
            GameObject RemoveE = GameObject.FindWithTag("MenuTree_Escape");
            GUITexture RemoveEGraphics = RemoveE.GetComponent<GUITexture>();
            RemoveEGraphics.enabled = false;
            yield return new WaitForSeconds(2f);
            // fadeIn is sent before the settings elements are enabled, so they appear as the
            // fade-in begins.
            Camera.main.SendMessage("fadeIn");
            GameObject GetA = GameObject.FindWithTag("MenuTree_Settings");
            GUITexture GetAGraphics = GetA.GetComponent<GUITexture>();
            GetAGraphics.enabled = true;
            GameObject GetB = GameObject.FindWithTag("Button_Low");
            GUITexture GetBGraphics = GetB.GetComponent<GUITexture>();
            GetBGraphics.enabled = true;
            GameObject GetC = GameObject.FindWithTag("Button_Medium");
            GUITexture GetCGraphics = GetC.GetComponent<GUITexture>();
            GetCGraphics.enabled = true;
            GameObject GetD = GameObject.FindWithTag("Button_High");
            GUITexture GetDGraphics = GetD.GetComponent<GUITexture>();
            GetDGraphics.enabled = true;
            GameObject GetE = GameObject.FindWithTag("Button_TrekBack");
            GUITexture GetEGraphics = GetE.GetComponent<GUITexture>();
            GetEGraphics.enabled = true;
        }
    }
}
