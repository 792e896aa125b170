/*
 * Handles a click on the menu's continue button. On the frame the left mouse button goes down over
 * this object's GUI texture, Update gives control back to the FirstPersonControl component. It
 * then switches off the NT_MenuContinue4, NT_MenuRestart4 and NT_MenuReturnto4 scripts, hides
 * their textures and labels, and re-enables NT_MenuPause4. Last, it collects every object under
 * twelve effect tags and destroys them. Everything is reached through tag lookups, so the scene
 * has to contain each single-object tag it names.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[System.Serializable]
public class NT_MenuContinue4 : UnityEngine.MonoBehaviour
{
    public NT_MenuContinue4()
    {
    }

    public void Update()
    {
        // GetMouseButtonDown(0) is true only on the one frame the left button is pressed, so a
        // click runs the block once, not on every frame the button is held. HitTest then checks
        // that the screen-space mouse position falls inside this object's GUITexture.
        if (UnityEngine.Input.GetMouseButtonDown(0) && guiTexture.HitTest(UnityEngine.Input.mousePosition))
        {
            // FindWithTag returns null when no active object carries the tag, and the member
            // access then throws. If that happens, every later step in the block is skipped,
            // including the effect cleanup at the end.
            UnityEngine.GameObject.FindWithTag("Control").GetComponentInChildren<FirstPersonControl>().enabled = true;
            // GetComponentInChildren searches the tagged object and its descendants. If the
            // component found is this one, the click switches off its own Update, and further
            // clicks do nothing until something enables it again.
            UnityEngine.GameObject.FindWithTag("G_MenuContinue").GetComponentInChildren<NT_MenuContinue4>().enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MenuRestart").GetComponentInChildren<NT_MenuRestart4>().enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MenuMain").GetComponentInChildren<NT_MenuReturnto4>().enabled = false;
            // The toggles above only stop the button scripts from reacting. These lines hide the
            // button textures, the menu background and the text labels, which takes the menu off
            // screen.
            UnityEngine.GameObject.FindWithTag("G_MenuContinue").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MenuRestart").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MenuMain").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("G_MenuTree_Pause").guiTexture.enabled = false;
            UnityEngine.GameObject.FindWithTag("T_MenuContinue").guiText.enabled = false;
            UnityEngine.GameObject.FindWithTag("T_MenuRestart").guiText.enabled = false;
            UnityEngine.GameObject.FindWithTag("T_MenuMain").guiText.enabled = false;
            UnityEngine.GameObject.FindWithTag("T_Completed").guiText.enabled = false;
            // NT_MenuPause4 is re-enabled only after the menu has been hidden; FirstPersonControl
            // was restored at the start of the block.
            UnityEngine.GameObject.FindWithTag("G_MenuPause").GetComponentInChildren<NT_MenuPause4>().enabled = true;
            // All twelve tag queries run before any Destroy call. The objects removed are
            // therefore those tagged at the moment of the click, and objects given these tags
            // later are untouched. A tag with no objects yields a zero-length array, so its loop
            // simply doesn't run.
            GameObject[] gameObjects = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Green");
            GameObject[] gameObjects2 = UnityEngine.GameObject.FindGameObjectsWithTag("Particle_End");
            GameObject[] gameObjects3 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Turquoise");
            GameObject[] gameObjects4 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Pink");
            GameObject[] gameObjects5 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Magenta");
            GameObject[] gameObjects6 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_White");
            GameObject[] gameObjects7 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Violet");
            GameObject[] gameObjects8 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Indigo");
            GameObject[] gameObjects9 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Orange");
            GameObject[] gameObjects10 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Red");
            GameObject[] gameObjects11 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Blue");
            GameObject[] gameObjects12 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Yellow");
            int num = 0;
            GameObject[] array = gameObjects11;
            int num2;
            // The loop reads the array length once and walks indices upward. With three Aura_Blue
            // objects, num takes 0, 1 and 2, and each is destroyed. With none, 0 < 0 fails at
            // once. The checked increment can't overflow, because num stays below Length.
            for (num2 = array.Length; num < num2; num = checked(num + 1))
            {
                // Object.Destroy defers the removal until after the current frame's update, so
                // these objects still exist for the rest of this Update call.
                UnityEngine.Object.Destroy(array[num]);
            }
            gameObjects11 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Blue");
            int num3 = 0;
            GameObject[] array2 = gameObjects12;
            int num4;
            // Objects are destroyed group by group in this order: blue, yellow, green, red,
            // orange, indigo, violet, white, magenta, pink, turquoise, then Particle_End. This is
            // not the order of the queries above.
            for (num4 = array2.Length; num3 < num4; num3 = checked(num3 + 1))
            {
                UnityEngine.Object.Destroy(array2[num3]);
            }
            gameObjects12 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Yellow");
            int num5 = 0;
            GameObject[] array3 = gameObjects;
            int num6;
            for (num6 = array3.Length; num5 < num6; num5 = checked(num5 + 1))
            {
                UnityEngine.Object.Destroy(array3[num5]);
            }
            gameObjects = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Green");
            int num7 = 0;
            GameObject[] array4 = gameObjects10;
            int num8;
            for (num8 = array4.Length; num7 < num8; num7 = checked(num7 + 1))
            {
                UnityEngine.Object.Destroy(array4[num7]);
            }
            gameObjects10 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Red");
            int num9 = 0;
            GameObject[] array5 = gameObjects9;
            int num10;
            for (num10 = array5.Length; num9 < num10; num9 = checked(num9 + 1))
            {
                UnityEngine.Object.Destroy(array5[num9]);
            }
            gameObjects9 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Orange");
            int num11 = 0;
            GameObject[] array6 = gameObjects8;
            int num12;
            for (num12 = array6.Length; num11 < num12; num11 = checked(num11 + 1))
            {
                UnityEngine.Object.Destroy(array6[num11]);
            }
            gameObjects8 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Indigo");
            int num13 = 0;
            GameObject[] array7 = gameObjects7;
            int num14;
            for (num14 = array7.Length; num13 < num14; num13 = checked(num13 + 1))
            {
                UnityEngine.Object.Destroy(array7[num13]);
            }
            gameObjects7 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Violet");
            int num15 = 0;
            GameObject[] array8 = gameObjects6;
            int num16;
            for (num16 = array8.Length; num15 < num16; num15 = checked(num15 + 1))
            {
                UnityEngine.Object.Destroy(array8[num15]);
            }
            gameObjects6 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_White");
            int num17 = 0;
            GameObject[] array9 = gameObjects5;
            int num18;
            for (num18 = array9.Length; num17 < num18; num17 = checked(num17 + 1))
            {
                UnityEngine.Object.Destroy(array9[num17]);
            }
            gameObjects5 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Magenta");
            int num19 = 0;
            GameObject[] array10 = gameObjects4;
            int num20;
            for (num20 = array10.Length; num19 < num20; num19 = checked(num19 + 1))
            {
                UnityEngine.Object.Destroy(array10[num19]);
            }
            gameObjects4 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Pink");
            int num21 = 0;
            GameObject[] array11 = gameObjects3;
            int num22;
            for (num22 = array11.Length; num21 < num22; num21 = checked(num21 + 1))
            {
                UnityEngine.Object.Destroy(array11[num21]);
            }
            gameObjects3 = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Turquoise");
            int num23 = 0;
            // Particle_End objects are the last group removed, after all eleven aura groups.
            GameObject[] array12 = gameObjects2;
            int num24;
            for (num24 = array12.Length; num23 < num24; num23 = checked(num23 + 1))
            {
                UnityEngine.Object.Destroy(array12[num23]);
            }
            gameObjects2 = UnityEngine.GameObject.FindGameObjectsWithTag("Particle_End");
        }
    }
}
