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
        if (UnityEngine.Input.GetMouseButtonDown(0) && ((UnityEngine.GUIElement)((UnityEngine.Component)this).guiTexture).HitTest(UnityEngine.Input.mousePosition))
        {
            ((UnityEngine.Component)this).audio.PlayOneShot(AudioOnclick);
            UnityEngine.GameObject gameObject = UnityEngine.GameObject.FindWithTag("G_MenuResume");
            ((UnityEngine.Behaviour)gameObject.GetComponentInChildren<NT_MenuLoad_Lvl1>()).enabled = false;
            UnityEngine.GameObject gameObject2 = UnityEngine.GameObject.FindWithTag("G_MenuRestart");
            ((UnityEngine.Behaviour)gameObject2.GetComponentInChildren<NT_MenuLoad_Lvl3>()).enabled = false;
            UnityEngine.GameObject gameObject3 = UnityEngine.GameObject.FindWithTag("G_MenuMain");
            ((UnityEngine.Behaviour)gameObject3.GetComponentInChildren<NT_MenuLoad_Lvl2>()).enabled = false;
            UnityEngine.GameObject gameObject4 = UnityEngine.GameObject.FindWithTag("G_MenuResume");
            UnityEngine.GUITexture guiTexture = gameObject4.guiTexture;
            ((UnityEngine.Behaviour)guiTexture).enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_MenuRestart");
            guiTexture = gameObject4.guiTexture;
            ((UnityEngine.Behaviour)guiTexture).enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_MenuMain");
            guiTexture = gameObject4.guiTexture;
            ((UnityEngine.Behaviour)guiTexture).enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_Help");
            guiTexture = gameObject4.guiTexture;
            ((UnityEngine.Behaviour)guiTexture).enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_MenuTree_Pause");
            guiTexture = gameObject4.guiTexture;
            ((UnityEngine.Behaviour)guiTexture).enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_LogoNT");
            guiTexture = gameObject4.guiTexture;
            ((UnityEngine.Behaviour)guiTexture).enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_LogoGG");
            guiTexture = gameObject4.guiTexture;
            ((UnityEngine.Behaviour)guiTexture).enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_MusicCredit");
            guiTexture = gameObject4.guiTexture;
            ((UnityEngine.Behaviour)guiTexture).enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_AlexMorrow");
            guiTexture = gameObject4.guiTexture;
            ((UnityEngine.Behaviour)guiTexture).enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_Return");
            guiTexture = gameObject4.guiTexture;
            ((UnityEngine.Behaviour)guiTexture).enabled = true;
            UnityEngine.GameObject gameObject5 = UnityEngine.GameObject.FindWithTag("G_Return");
            ((UnityEngine.Behaviour)gameObject5.GetComponentInChildren<NT_MenuReturn>()).enabled = true;
            UnityEngine.GameObject gameObject6 = UnityEngine.GameObject.FindWithTag("T_MenuRestart");
            UnityEngine.GUIText guiText = gameObject6.guiText;
            ((UnityEngine.Behaviour)guiText).enabled = false;
            gameObject6 = UnityEngine.GameObject.FindWithTag("T_MenuResume");
            guiText = gameObject6.guiText;
            ((UnityEngine.Behaviour)guiText).enabled = false;
            gameObject6 = UnityEngine.GameObject.FindWithTag("T_MenuMain");
            guiText = gameObject6.guiText;
            ((UnityEngine.Behaviour)guiText).enabled = false;
            gameObject6 = UnityEngine.GameObject.FindWithTag("T_Help");
            guiText = gameObject6.guiText;
            ((UnityEngine.Behaviour)guiText).enabled = false;
            gameObject4 = UnityEngine.GameObject.FindWithTag("G_Instructions");
            guiTexture = gameObject4.guiTexture;
            ((UnityEngine.Behaviour)guiTexture).enabled = true;
        }
    }
    public UnityEngine.AudioClip AudioOnclick;
}
