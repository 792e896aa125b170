/*
 * Starts a level from the menu. On the frame the left mouse button goes down over this object's
 * GUI texture, it hides the menu textures and labels. It then shows a quote image, a loading
 * texture and loading text, and finally asks Unity to load the scene at build index 1.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[System.Serializable]
public class NT_MenuLoad_Lvl1 : UnityEngine.MonoBehaviour
{
    public UnityEngine.AudioClip AudioOnclick;

    public NT_MenuLoad_Lvl1()
    {
    }

    public void Update()
    {
        // The press must begin on this frame and fall inside this object's GUITexture, so holding
        // the button doesn't repeat the load request.
        if (UnityEngine.Input.GetMouseButtonDown(0) && guiTexture.HitTest(UnityEngine.Input.mousePosition))
        {
            UnityEngine.GameObject.FindWithTag("G_MenuResume").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MenuRestart").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MenuMain").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MenuTree_Pause").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_Help").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_LogoGG").guiTexture.enabled = false;
            // This class shows G_Quote01, while NT_MenuLoad_Lvl2 and NT_MenuLoad_Lvl3 show
            // G_Quote02 and G_Quote03.
            UnityEngine.GameObject.FindWithTag("G_Quote01").guiTexture.enabled = true;
            UnityEngine.GameObject.FindWithTag("G_MusicCredit").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_AlexMorrow").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("T_MenuRestart").guiText.enabled = false;
            UnityEngine.GameObject.FindWithTag("T_MenuResume").guiText.enabled = false;
            UnityEngine.GameObject.FindWithTag("T_MenuMain").guiText.enabled = false;
            UnityEngine.GameObject.FindWithTag("T_Help").guiText.enabled = false;
            // The loading visuals are turned on before the load request, after the menu has been
            // hidden.
            UnityEngine.GameObject.FindWithTag("G_Loading").guiTexture.enabled = true;
            UnityEngine.GameObject.FindWithTag("T_LoadingText").guiText.enabled = true;
            // The argument is a scene index from the build settings. Loading a scene this way
            // destroys the current scene's objects unless they are marked to persist.
            UnityEngine.Application.LoadLevel(1);
        }
    }
}
