/// <summary>
/// Drives the Continue and G_MenuMainComplete buttons of a level-complete screen, and the tag of
/// the object carrying the script decides which one it acts as. Hovering over a button shows its
/// caption and leaving hides it. Releasing on Continue does several things: it gives control back
/// to the first-person player, clears the complete screen, destroys every object in twelve tag
/// groups and enables the NT_Menu_Escape4 script on six menu objects. It then shows the G_Eye
/// texture for two seconds and deactivates the object tagged Gate. Releasing on the other button
/// fades the camera out and loads scene 1 after two seconds.
/// </summary>
[System.Serializable]
public class NT_Menu_Complete4 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Set only when the G_MenuMainComplete button is released, to the object tagged
    /// G_MenuContinue. Because it is typed as object, its guiTexture is read by name at run time.
    /// </summary>
    public object RemoveA;
    /// <summary>
    /// Holds the guiTexture taken from RemoveA. It is disabled by a by-name write of its enabled
    /// property.
    /// </summary>
    public object RemoveAGraphics;
    /// <summary>
    /// Set only by the Continue branch, to the object tagged G_MenuMainComplete, which mirrors
    /// RemoveA.
    /// </summary>
    public object RemoveB;
    /// <summary>
    /// Holds the guiTexture of RemoveB. Disabling it hides the other button at the same moment this
    /// one disappears.
    /// </summary>
    public object RemoveBGraphics;
    /// <summary>
    /// Played once on the G_MenuMainComplete release through this object's audio property, so an
    /// AudioSource is required on the same object.
    /// </summary>
    public UnityEngine.AudioClip AudioOnclick;
    /// <summary>
    /// Called by Unity when the pointer enters this object's collider or GUI element. Objects with
    /// any other tag ignore hovering.
    /// </summary>
    public void OnMouseEnter()
    {
        if (this.gameObject.tag == "G_MenuContinue")
        {
            // Assumes one active object with the caption tag exists. If there is none, FindWithTag
            // gives null and reading guiText from it throws.
            UnityEngine.GameObject Text = UnityEngine.GameObject.FindWithTag("T_MenuContinue");
            UnityEngine.GUIText ShowText = Text.guiText;
            ShowText.enabled = true;
        }
        else
        {
            if (this.gameObject.tag == "G_MenuMainComplete")
            {
                UnityEngine.GameObject Text = UnityEngine.GameObject.FindWithTag("T_MenuMainComplete");
                UnityEngine.GUIText ShowText = Text.guiText;
                ShowText.enabled = true;
            }
        }
    }
    /// <summary>
    /// Uses the same tag test and caption as OnMouseEnter, but disables the caption, so the text is
    /// visible only while the pointer is over the button.
    /// </summary>
    public void OnMouseExit()
    {
        if (this.gameObject.tag == "G_MenuContinue")
        {
            UnityEngine.GameObject Text = UnityEngine.GameObject.FindWithTag("T_MenuContinue");
            UnityEngine.GUIText ShowText = Text.guiText;
            ShowText.enabled = false;
        }
        else
        {
            if (this.gameObject.tag == "G_MenuMainComplete")
            {
                UnityEngine.GameObject Text = UnityEngine.GameObject.FindWithTag("T_MenuMainComplete");
                UnityEngine.GUIText ShowText = Text.guiText;
                ShowText.enabled = false;
            }
        }
    }
    /// <summary>
    /// Runs as a Unity coroutine because it returns IEnumerator. Both branches yield here: Continue
    /// waits while the eye texture is shown, and G_MenuMainComplete waits for the fade before
    /// loading a scene.
    /// </summary>
    public System.Collections.IEnumerator OnMouseUp()
    {
        if (this.gameObject.tag == "G_MenuContinue")
        {
            // Hides the cursor and locks it so that mouse movement steers the view again.
            UnityEngine.Screen.showCursor = false;
            UnityEngine.Screen.lockCursor = true;
            UnityEngine.GameObject Playersub = UnityEngine.GameObject.FindWithTag("Player");
            // A string lookup returns a plain Component, which has no enabled property, so the
            // motor, look and input scripts on the Player are switched on by a by-name property
            // write at run time.
            UnityEngine.Component PlayersubScript = Playersub.GetComponent("CharacterMotor");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
            PlayersubScript = Playersub.GetComponent("MouseLook");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
            PlayersubScript = Playersub.GetComponent("FPSInputController");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(PlayersubScript, "enabled", true);
            UnityEngine.GameObject Camerasub = UnityEngine.GameObject.FindWithTag("MainCamera");
            // The camera's look script is enabled the same way; together with the Player's scripts
            // this restores both the movement controls and the view controls.
            UnityEngine.Component CamerasubScript = Camerasub.GetComponent("MouseLook");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(CamerasubScript, "enabled", true);
            // Hides this button, the other button through RemoveB, and the G_MenuTree_Complete
            // texture.
            this.guiTexture.enabled = false;
            this.RemoveB = UnityEngine.GameObject.FindWithTag("G_MenuMainComplete");
            this.RemoveBGraphics = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.RemoveB, "guiTexture");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(this.RemoveBGraphics, "enabled", false);
            UnityEngine.GameObject RemoveC = UnityEngine.GameObject.FindWithTag("G_MenuTree_Complete");
            UnityEngine.GUITexture RemoveCGraphics = RemoveC.guiTexture;
            RemoveCGraphics.enabled = false;
            // The twelve groups are all queried before any destruction starts, so every array
            // holds the objects that existed when the click happened.
            UnityEngine.GameObject[] Green = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Green");
            UnityEngine.GameObject[] Particle_End = UnityEngine.GameObject.FindGameObjectsWithTag("Particle_End");
            UnityEngine.GameObject[] Turquoise = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Turquoise");
            UnityEngine.GameObject[] Pink = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Pink");
            UnityEngine.GameObject[] Magenta = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Magenta");
            UnityEngine.GameObject[] White = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_White");
            UnityEngine.GameObject[] Violet = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Violet");
            UnityEngine.GameObject[] Indigo = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Indigo");
            UnityEngine.GameObject[] Orange = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Orange");
            UnityEngine.GameObject[] Red = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Red");
            UnityEngine.GameObject[] Blue = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Blue");
            UnityEngine.GameObject[] Yellow = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Yellow");
            {
                // Each block walks one snapshot, starting with Blue and ending with Particle_End,
                // and destroys each element. An empty array gives count 0 and skips the loop.
                // Destroy takes effect at the end of the frame, so the objects are really gone by
                // the time the two-second wait below ends.
                int i  = 0;
                UnityEngine.GameObject[] found = Blue;
                int count = found.Length;
                while (i < count)
                {
                    UnityEngine.Object.Destroy(found[i]);
                    i++;
                }
            }
            Blue = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Blue");
            {
                int i  = 0;
                // The Yellow group comes second; since each group is destroyed on its own,
                // reordering the blocks does not change the result.
                UnityEngine.GameObject[] found = Yellow;
                int count = found.Length;
                while (i < count)
                {
                    UnityEngine.Object.Destroy(found[i]);
                    i++;
                }
            }
            Yellow = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Yellow");
            {
                int i  = 0;
                UnityEngine.GameObject[] found = Green;
                int count = found.Length;
                while (i < count)
                {
                    UnityEngine.Object.Destroy(found[i]);
                    i++;
                }
            }
            Green = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Green");
            {
                int i  = 0;
                UnityEngine.GameObject[] found = Red;
                int count = found.Length;
                while (i < count)
                {
                    UnityEngine.Object.Destroy(found[i]);
                    i++;
                }
            }
            Red = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Red");
            {
                int i  = 0;
                UnityEngine.GameObject[] found = Orange;
                int count = found.Length;
                while (i < count)
                {
                    UnityEngine.Object.Destroy(found[i]);
                    i++;
                }
            }
            Orange = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Orange");
            {
                int i  = 0;
                UnityEngine.GameObject[] found = Indigo;
                int count = found.Length;
                while (i < count)
                {
                    UnityEngine.Object.Destroy(found[i]);
                    i++;
                }
            }
            Indigo = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Indigo");
            {
                int i  = 0;
                UnityEngine.GameObject[] found = Violet;
                int count = found.Length;
                while (i < count)
                {
                    UnityEngine.Object.Destroy(found[i]);
                    i++;
                }
            }
            Violet = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Violet");
            {
                int i  = 0;
                UnityEngine.GameObject[] found = White;
                int count = found.Length;
                while (i < count)
                {
                    UnityEngine.Object.Destroy(found[i]);
                    i++;
                }
            }
            White = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_White");
            {
                int i  = 0;
                UnityEngine.GameObject[] found = Magenta;
                int count = found.Length;
                while (i < count)
                {
                    UnityEngine.Object.Destroy(found[i]);
                    i++;
                }
            }
            Magenta = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Magenta");
            {
                int i  = 0;
                UnityEngine.GameObject[] found = Pink;
                int count = found.Length;
                while (i < count)
                {
                    UnityEngine.Object.Destroy(found[i]);
                    i++;
                }
            }
            Pink = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Pink");
            {
                int i  = 0;
                UnityEngine.GameObject[] found = Turquoise;
                int count = found.Length;
                while (i < count)
                {
                    UnityEngine.Object.Destroy(found[i]);
                    i++;
                }
            }
            Turquoise = UnityEngine.GameObject.FindGameObjectsWithTag("Aura_Turquoise");
            {
                int i  = 0;
                // Particle_End objects are destroyed last, after all eleven aura groups.
                UnityEngine.GameObject[] found = Particle_End;
                int count = found.Length;
                while (i < count)
                {
                    UnityEngine.Object.Destroy(found[i]);
                    i++;
                }
            }
            Particle_End = UnityEngine.GameObject.FindGameObjectsWithTag("Particle_End");
            // Enables NT_Menu_Escape4, instead of the Escape3 script, on the main, restart,
            // resume, pause tree, quit and colors objects. Each tag must match an object that
            // carries that script, and the enabled flag is written by name for the same reason as
            // for the player scripts.
            UnityEngine.GameObject Escape = UnityEngine.GameObject.FindWithTag("G_MenuMain");
            UnityEngine.Component EscapesubScript = Escape.GetComponent("NT_Menu_Escape4");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(EscapesubScript, "enabled", true);
            Escape = UnityEngine.GameObject.FindWithTag("G_MenuRestart");
            EscapesubScript = Escape.GetComponent("NT_Menu_Escape4");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(EscapesubScript, "enabled", true);
            Escape = UnityEngine.GameObject.FindWithTag("G_MenuResume");
            EscapesubScript = Escape.GetComponent("NT_Menu_Escape4");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(EscapesubScript, "enabled", true);
            Escape = UnityEngine.GameObject.FindWithTag("G_MenuTree_Pause");
            EscapesubScript = Escape.GetComponent("NT_Menu_Escape4");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(EscapesubScript, "enabled", true);
            // The quit and colors lookups use the Escapesub variable, but they follow the same
            // steps as the four lookups before them.
            UnityEngine.GameObject Escapesub = UnityEngine.GameObject.FindWithTag("G_MenuQuit");
            EscapesubScript = Escapesub.GetComponent("NT_Menu_Escape4");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(EscapesubScript, "enabled", true);
            Escapesub = UnityEngine.GameObject.FindWithTag("G_MenuColors");
            EscapesubScript = Escapesub.GetComponent("NT_Menu_Escape4");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(EscapesubScript, "enabled", true);
            // Hides the completed caption, the colorwheel texture and the colorpoints caption,
            // which finishes clearing the complete screen.
            UnityEngine.GameObject Text = UnityEngine.GameObject.FindWithTag("T_Completed");
            UnityEngine.GUIText ShowText = Text.guiText;
            ShowText.enabled = false;
            UnityEngine.GameObject GetGraphicA = UnityEngine.GameObject.FindWithTag("G_Colorwheel");
            UnityEngine.GUITexture GetGraphicGraphicsA = GetGraphicA.guiTexture;
            GetGraphicGraphicsA.enabled = false;
            UnityEngine.GameObject TextA = UnityEngine.GameObject.FindWithTag("T_Colorpoints");
            UnityEngine.GUIText ShowTextA = TextA.guiText;
            ShowTextA.enabled = false;
            // Shows the G_Eye texture at the point where play resumes. Its reference is kept
            // across the wait so that the same texture can be hidden afterwards.
            UnityEngine.GameObject Geteye = UnityEngine.GameObject.FindWithTag("G_Eye");
            UnityEngine.GUITexture GetGraphicGraphics = Geteye.guiTexture;
            GetGraphicGraphics.enabled = true;
            // Because of this wait, the Continue branch runs across several frames. The player can
            // already move during these two seconds, since the control scripts were enabled above.
            yield return new UnityEngine.WaitForSeconds(2);
            GetGraphicGraphics.enabled = false;
            // Only after the eye texture has been hidden is the object tagged Gate deactivated,
            // which takes it out of the active scene.
            UnityEngine.GameObject Gatecol = UnityEngine.GameObject.FindWithTag("Gate");
            Gatecol.active = false;
        }
        else
        {
            if (this.gameObject.tag == "G_MenuMainComplete")
            {
                // Hides the cursor but does not lock it before leaving the level, then hides this
                // button and, through RemoveA, the Continue button.
                UnityEngine.Screen.showCursor = false;
                this.guiTexture.enabled = false;
                this.RemoveA = UnityEngine.GameObject.FindWithTag("G_MenuContinue");
                this.RemoveAGraphics = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.RemoveA, "guiTexture");
                Boo.Lang.Runtime.RuntimeServices.SetProperty(this.RemoveAGraphics, "enabled", false);
                // Starts the click sound before the fade, so that it plays during the wait.
                this.audio.PlayOneShot(this.AudioOnclick);
                // SendMessage invokes a fadeOut method on every component of the main camera's
                // object that defines one. Under the default options, Unity reports an error when
                // no component has it.
                UnityEngine.Camera.main.SendMessage("fadeOut");
                // The wait lets the fade finish before LoadLevel(1) loads the scene at build index
                // 1 in place of the current one.
                yield return new UnityEngine.WaitForSeconds(2);
                UnityEngine.Application.LoadLevel(1);
            }
        }
    }
}
