using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[System.Serializable]
public class NT_MenuLoad_Lvl2 : UnityEngine.MonoBehaviour
{
    public UnityEngine.AudioClip AudioOnclick;

    public NT_MenuLoad_Lvl2()
    {
    }

    public void Update()
    {
        if (UnityEngine.Input.GetMouseButtonDown(0) && guiTexture.HitTest(UnityEngine.Input.mousePosition))
        {
            UnityEngine.GameObject gameObject = UnityEngine.GameObject.FindWithTag("G_MenuResume");
            UnityEngine.GUITexture guiTexture = gameObject.guiTexture;
            guiTexture.enabled = false;
            gameObject = UnityEngine.GameObject.FindWithTag("G_MenuRestart");
            guiTexture = gameObject.guiTexture;
            guiTexture.enabled = false;
            gameObject = UnityEngine.GameObject.FindWithTag("G_MenuMain");
            guiTexture = gameObject.guiTexture;
            guiTexture.enabled = false;
            gameObject = UnityEngine.GameObject.FindWithTag("G_MenuTree_Pause");
            guiTexture = gameObject.guiTexture;
            guiTexture.enabled = false;
            gameObject = UnityEngine.GameObject.FindWithTag("G_Help");
            guiTexture = gameObject.guiTexture;
            guiTexture.enabled = false;
            gameObject = UnityEngine.GameObject.FindWithTag("G_LogoGG");
            guiTexture = gameObject.guiTexture;
            guiTexture.enabled = false;
            gameObject = UnityEngine.GameObject.FindWithTag("G_Quote02");
            guiTexture = gameObject.guiTexture;
            guiTexture.enabled = true;
            gameObject = UnityEngine.GameObject.FindWithTag("G_MusicCredit");
            guiTexture = gameObject.guiTexture;
            guiTexture.enabled = false;
            gameObject = UnityEngine.GameObject.FindWithTag("G_AlexMorrow");
            guiTexture = gameObject.guiTexture;
            guiTexture.enabled = false;
            UnityEngine.GameObject gameObject2 = UnityEngine.GameObject.FindWithTag("T_MenuRestart");
            UnityEngine.GUIText guiText = gameObject2.guiText;
            guiText.enabled = false;
            gameObject2 = UnityEngine.GameObject.FindWithTag("T_MenuResume");
            guiText = gameObject2.guiText;
            guiText.enabled = false;
            gameObject2 = UnityEngine.GameObject.FindWithTag("T_MenuMain");
            guiText = gameObject2.guiText;
            guiText.enabled = false;
            gameObject2 = UnityEngine.GameObject.FindWithTag("T_Help");
            guiText = gameObject2.guiText;
            guiText.enabled = false;
            gameObject = UnityEngine.GameObject.FindWithTag("G_Loading");
            guiTexture = gameObject.guiTexture;
            guiTexture.enabled = true;
            gameObject2 = UnityEngine.GameObject.FindWithTag("T_LoadingText");
            guiText = gameObject2.guiText;
            guiText.enabled = true;
            UnityEngine.Application.LoadLevel(2);
        }
    }
}
