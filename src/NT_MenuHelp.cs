/*
 * Switches the menu to its help screen. A left click on this object's GUI texture plays a click
 * sound and disables the three level-load button scripts. It hides the menu textures, logos,
 * credit graphics and labels, then shows the instructions texture and a return button whose
 * NT_MenuReturn script is switched on.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[System.Serializable]
public class NT_MenuHelp : UnityEngine.MonoBehaviour
{
    public NT_MenuHelp()
    {
    }

    public void Update()
    {
        if (UnityEngine.Input.GetMouseButtonDown(0) && guiTexture.HitTest(UnityEngine.Input.mousePosition))
        {
            // PlayOneShot plays through this object's AudioSource. The sound starts before any tag
            // lookup, so it still plays if a missing tag later aborts the block.
            audio.PlayOneShot(AudioOnclick);
            // The load scripts are found under these tags: NT_MenuLoad_Lvl1 under G_MenuResume,
            // NT_MenuLoad_Lvl3 under G_MenuRestart and NT_MenuLoad_Lvl2 under G_MenuMain.
            // Disabling them keeps those buttons from loading a level while help is shown.
            UnityEngine.GameObject.FindWithTag("G_MenuResume").GetComponentInChildren<NT_MenuLoad_Lvl1>().enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MenuRestart").GetComponentInChildren<NT_MenuLoad_Lvl3>().enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MenuMain").GetComponentInChildren<NT_MenuLoad_Lvl2>().enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MenuResume").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MenuRestart").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MenuMain").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_Help").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MenuTree_Pause").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_LogoNT").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_LogoGG").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MusicCredit").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_AlexMorrow").guiTexture.enabled = false;
            // Both the texture and the NT_MenuReturn component of G_Return are enabled: the first
            // makes the button visible, and the second lets its Update run.
            UnityEngine.GameObject.FindWithTag("G_Return").guiTexture.enabled = true;
            UnityEngine.GameObject.FindWithTag("G_Return").GetComponentInChildren<NT_MenuReturn>().enabled = true;
            UnityEngine.GameObject.FindWithTag("T_MenuRestart").guiText.enabled = false;
            UnityEngine.GameObject.FindWithTag("T_MenuResume").guiText.enabled = false;
            UnityEngine.GameObject.FindWithTag("T_MenuMain").guiText.enabled = false;
            UnityEngine.GameObject.FindWithTag("T_Help").guiText.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_Instructions").guiTexture.enabled = true;
        }
    }
    /// <summary>
    /// This clip is played on each hit. It is a public field, so Unity serializes it and it can be
    /// set on the component.
    /// </summary>
    public UnityEngine.AudioClip AudioOnclick;
}
