/*
 * Handles the two buttons of a completion menu, choosing behavior by the tag of its own
 * GameObject, G_MenuContinue or G_MenuMainComplete. Mouse enter and exit show and hide that
 * button's GUIText label, found by tag. A click on continue hands control back to the player: the
 * cursor is locked, movement and look scripts are enabled, the completion display is hidden, all
 * aura and end-particle objects are destroyed, and NT_Menu_Escape2 is enabled on six menu objects.
 * A click on the other button hides the buttons, plays a sound, asks the main camera to fade out
 * and loads scene 1 after two seconds.
 */
using UnityEngine;
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class NT_Menu_Complete2 : MonoBehaviour
{
    /// <summary>
    /// Set to the G_MenuContinue object when the G_MenuMainComplete button is clicked; as an
    /// object-typed field its members are reached through run-time property lookup.
    /// </summary>
    public object RemoveA;
    /// <summary>
    /// GUITexture read dynamically from RemoveA, then disabled to hide the continue button.
    /// </summary>
    public object RemoveAGraphics;
    /// <summary>
    /// Set to the G_MenuMainComplete object when the continue button is clicked, so it can be
    /// hidden.
    /// </summary>
    public object RemoveB;
    public object RemoveBGraphics;
    /// <summary>
    /// Sound for the G_MenuMainComplete click, played through this object's AudioSource, which must
    /// be present.
    /// </summary>
    public AudioClip AudioOnclick;
    
    public virtual void OnMouseEnter() //This function makes the menu text visible when the mouse is over it.
    {
        // Only the tags G_MenuContinue and G_MenuMainComplete react; each maps to a label with the
        // matching T_ tag.
        if(gameObject.tag == "G_MenuContinue")
        {
            GameObject TextGameObjectD;
            // A missing label object makes FindWithTag return null, and the next line then throws.
            TextGameObjectD = GameObject.FindWithTag("T_MenuContinue");
            GUIText GraphicsTextD = TextGameObjectD.guiText;
            GraphicsTextD.enabled = true;
        }
        else if(gameObject.tag == "G_MenuMainComplete")
        {
            GameObject TextGameObjectD;
            TextGameObjectD = GameObject.FindWithTag("T_MenuMainComplete");
            GUIText GraphicsTextD = TextGameObjectD.guiText;
            GraphicsTextD.enabled = true;
        }
    }
    public virtual void OnMouseExit() //This function makes the menu text invisible when the mouse is no longer over the button.
    {
        // Reverses OnMouseEnter for the same tag pairs.
        if(gameObject.tag == "G_MenuContinue")
        {
            GameObject TextGameObjectD;
            TextGameObjectD = GameObject.FindWithTag("T_MenuContinue");
            GUIText GraphicsTextD = TextGameObjectD.guiText;
            GraphicsTextD.enabled = false;
        }
        else if(gameObject.tag == "G_MenuMainComplete")
        {
            GameObject TextGameObjectD;
            TextGameObjectD = GameObject.FindWithTag("T_MenuMainComplete");
            GUIText GraphicsTextD = TextGameObjectD.guiText;
            GraphicsTextD.enabled = false;
        }
    }
    /// <summary>
    /// Unity runs an IEnumerator OnMouseUp as a coroutine, which makes the later yield possible. An
    /// object carries one tag, so only one of the two blocks can run.
    /// </summary>
    public virtual IEnumerator OnMouseUp() //This function contains all the events that take place if you click a menu button.
    {
        #region ContinueButton  
        if(gameObject.tag == "G_MenuContinue")
        {
            Screen.showCursor = false;
            Screen.lockCursor = true;

            GameObject PlayersubA = GameObject.FindWithTag("Player");
            // GetComponent by string returns Component, which has no enabled member, so enabled is
            // set by name through the runtime; the player needs CharacterMotor, MouseLook and
            // FPSInputController.
            Component PlayersubScriptA = PlayersubA.GetComponent("CharacterMotor");
            RuntimeServices.SetProperty(PlayersubScriptA, "enabled", true);
            
            Component PlayersubScriptB = PlayersubA.GetComponent("MouseLook");
            RuntimeServices.SetProperty(PlayersubScriptB, "enabled", true);
            
            Component PlayersubScriptC = PlayersubA.GetComponent("FPSInputController");
            RuntimeServices.SetProperty(PlayersubScriptC, "enabled", true);

            // The camera's MouseLook is separate from the player's and must be turned on too.
            GameObject Camerasub = GameObject.FindWithTag("MainCamera");
            Component CamerasubScript = Camerasub.GetComponent("MouseLook");
            RuntimeServices.SetProperty(CamerasubScript, "enabled", true);

            //=================START HIDE MENU
            guiTexture.enabled = false;

            RemoveB = GameObject.FindWithTag("G_MenuMainComplete");
            RemoveBGraphics = UnityRuntimeServices.GetProperty(RemoveB, "guiTexture");
            RuntimeServices.SetProperty(RemoveBGraphics, "enabled", false);

            GameObject RemoveC = GameObject.FindWithTag("G_MenuTree_Complete");
            GUITexture RemoveCGraphics = RemoveC.guiTexture;
            RemoveCGraphics.enabled = false;

            // Twelve arrays are filled before any loop destroys objects; Destroy only takes effect
            // at the end of the frame, and a tag with no objects just gives an empty array.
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
            for (int i = 0; i < Blue.Length; i = unchecked(i + 1)) 
            {
                Destroy(Blue[i]);
            }
            Blue = GameObject.FindGameObjectsWithTag("Aura_Blue");
            for (int i = 0; i < Yellow.Length; i = unchecked(i + 1)) 
            {
                Destroy(Yellow[i]);
            }
            Yellow = GameObject.FindGameObjectsWithTag("Aura_Yellow");
            for (int i = 0; i < Green.Length; i = unchecked(i + 1)) 
            {
                Destroy(Green[i]);
            }
            Green = GameObject.FindGameObjectsWithTag("Aura_Green");
            for (int i = 0; i < Red.Length; i = unchecked(i + 1)) 
            {
                Destroy(Red[i]);
            }
            Red = GameObject.FindGameObjectsWithTag("Aura_Red");
            for (int i = 0; i < Orange.Length; i = unchecked(i + 1)) 
            {
                Destroy(Orange[i]);
            }
            Orange = GameObject.FindGameObjectsWithTag("Aura_Orange");
            for (int i = 0; i < Indigo.Length; i = unchecked(i + 1)) 
            {
                Destroy(Indigo[i]);
            }
            Indigo = GameObject.FindGameObjectsWithTag("Aura_Indigo");
            for (int i = 0; i < Violet.Length; i = unchecked(i + 1)) 
            {
                Destroy(Violet[i]);
            }
            Violet = GameObject.FindGameObjectsWithTag("Aura_Violet");
            for (int i = 0; i < White.Length; i = unchecked(i + 1)) 
            {
                Destroy(White[i]);
            }
            White = GameObject.FindGameObjectsWithTag("Aura_White");
            for (int i = 0; i < Magenta.Length; i = unchecked(i + 1)) 
            {
                Destroy(Magenta[i]);
            }
            Magenta = GameObject.FindGameObjectsWithTag("Aura_Magenta");
            for (int i = 0; i < Pink.Length; i = unchecked(i + 1)) 
            {
                Destroy(Pink[i]);
            }
            Pink = GameObject.FindGameObjectsWithTag("Aura_Pink");
            for (int i = 0; i < Turquoise.Length; i = unchecked(i + 1)) 
            {
                Destroy(Turquoise[i]);
            }
            Turquoise = GameObject.FindGameObjectsWithTag("Aura_Turquoise");
            for (int i = 0; i < Particle_End.Length; i = unchecked(i + 1)) 
            {
                Destroy(Particle_End[i]);
            }
            Particle_End = GameObject.FindGameObjectsWithTag("Particle_End");

            // Enables NT_Menu_Escape2 on six menu objects found by tag; each tag must match an
            // object holding that component.
            GameObject EscapesubA = GameObject.FindWithTag("G_MenuMain");
            Component EscapesubAScript = EscapesubA.GetComponent("NT_Menu_Escape2");
            RuntimeServices.SetProperty(EscapesubAScript, "enabled", true);

            EscapesubA = GameObject.FindWithTag("G_MenuRestart");
            EscapesubAScript = EscapesubA.GetComponent("NT_Menu_Escape2");
            RuntimeServices.SetProperty(EscapesubAScript, "enabled", true);

            EscapesubA = GameObject.FindWithTag("G_MenuResume");
            EscapesubAScript = EscapesubA.GetComponent("NT_Menu_Escape2");
            RuntimeServices.SetProperty(EscapesubAScript, "enabled", true);

            EscapesubA = GameObject.FindWithTag("G_MenuTree_Pause");
            EscapesubAScript = EscapesubA.GetComponent("NT_Menu_Escape2");
            RuntimeServices.SetProperty(EscapesubAScript, "enabled", true);

            GameObject Escapesub = GameObject.FindWithTag("G_MenuQuit");
            EscapesubAScript = Escapesub.GetComponent("NT_Menu_Escape2");
            RuntimeServices.SetProperty(EscapesubAScript, "enabled", true);

            Escapesub = GameObject.FindWithTag("G_MenuColors");
            EscapesubAScript = Escapesub.GetComponent("NT_Menu_Escape2");
            RuntimeServices.SetProperty(EscapesubAScript, "enabled", true);

            // Hides the completion text, color wheel and color points texts.
            GameObject TextA = GameObject.FindWithTag("T_Completed");
            GUIText ShowText = TextA.guiText;
            ShowText.enabled = false;

            GameObject GetGraphicA = GameObject.FindWithTag("G_Colorwheel");
            GUITexture GetGraphicGraphicsA = GetGraphicA.guiTexture;
            GetGraphicGraphicsA.enabled = false;

            GameObject TextB = GameObject.FindWithTag("T_Colorpoints");
            GUIText ShowTextB = TextB.guiText;
            ShowTextB.enabled = false;
        } 
        #endregion  

        #region QuiteButton  
        // Hides itself and the continue button, then fades and loads another scene.
        if(gameObject.tag == "G_MenuMainComplete")
        {
            Screen.showCursor = false;

            //=================START HIDE MENU
            guiTexture.enabled = false;
            RemoveA = GameObject.FindWithTag("G_MenuContinue");
            RemoveAGraphics = UnityRuntimeServices.GetProperty(RemoveA, "guiTexture");
            RuntimeServices.SetProperty(RemoveAGraphics, "enabled", false);
            //=================END HIDE MENU

            //=================START MENU CLICK NOISE + FADE OUT
            audio.PlayOneShot(AudioOnclick);
            // SendMessage calls fadeOut on the components of the camera tagged MainCamera.
            Camera.main.SendMessage("fadeOut");

            // Waits two seconds of scaled game time so the sound and fade can play before scene 1
            // loads.
            yield return new WaitForSeconds(2);
            //=================END MENU CLICK NOISE + FADE OUT  

            Application.LoadLevel(1);
        } 
        #endregion                   
    }
    public virtual void Main(){}
}
