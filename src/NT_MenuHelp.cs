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
            audio.PlayOneShot(AudioOnclick);
            UnityEngine.GameObject gameObject = UnityEngine.GameObject.FindWithTag("G_MenuResume");
            gameObject.GetComponentInChildren<NT_MenuLoad_Lvl1>().enabled = false;
            UnityEngine.GameObject gameObject2 = UnityEngine.GameObject.FindWithTag("G_MenuRestart");
            gameObject2.GetComponentInChildren<NT_MenuLoad_Lvl3>().enabled = false;
            UnityEngine.GameObject gameObject3 = UnityEngine.GameObject.FindWithTag("G_MenuMain");
            gameObject3.GetComponentInChildren<NT_MenuLoad_Lvl2>().enabled = false;
            UnityEngine.GameObject gameObject4 = UnityEngine.GameObject.FindWithTag("G_MenuResume");
            UnityEngine.GUITexture guiTexture = gameObject4.guiTexture;
            guiTexture.enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_MenuRestart");
            guiTexture = gameObject4.guiTexture;
            guiTexture.enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_MenuMain");
            guiTexture = gameObject4.guiTexture;
            guiTexture.enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_Help");
            guiTexture = gameObject4.guiTexture;
            guiTexture.enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_MenuTree_Pause");
            guiTexture = gameObject4.guiTexture;
            guiTexture.enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_LogoNT");
            guiTexture = gameObject4.guiTexture;
            guiTexture.enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_LogoGG");
            guiTexture = gameObject4.guiTexture;
            guiTexture.enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_MusicCredit");
            guiTexture = gameObject4.guiTexture;
            guiTexture.enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_AlexMorrow");
            guiTexture = gameObject4.guiTexture;
            guiTexture.enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_Return");
            guiTexture = gameObject4.guiTexture;
            guiTexture.enabled = true;
            UnityEngine.GameObject gameObject5 = UnityEngine.GameObject.FindWithTag("G_Return");
            gameObject5.GetComponentInChildren<NT_MenuReturn>().enabled = true;
            UnityEngine.GameObject gameObject6 = UnityEngine.GameObject.FindWithTag("T_MenuRestart");
            UnityEngine.GUIText guiText = gameObject6.guiText;
            guiText.enabled = false;
            gameObject6 = UnityEngine.GameObject.FindWithTag("T_MenuResume");
            guiText = gameObject6.guiText;
            guiText.enabled = false;
            gameObject6 = UnityEngine.GameObject.FindWithTag("T_MenuMain");
            guiText = gameObject6.guiText;
            guiText.enabled = false;
            gameObject6 = UnityEngine.GameObject.FindWithTag("T_Help");
            guiText = gameObject6.guiText;
            guiText.enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_Instructions");
            guiTexture = gameObject4.guiTexture;
            guiTexture.enabled = true;
        }
    }
    public UnityEngine.AudioClip AudioOnclick;
}
