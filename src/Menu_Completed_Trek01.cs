/*
 * Acts according to its object's tag. Being enabled shows its texture. A click either resumes play
 * or moves on to the next level. Resuming switches the player's and camera's control scripts back
 * on, hides the completion menu and enables the escape-menu scripts. Moving on plays a click,
 * fades the screen out and loads the next level.
 */
using UnityEngine;
using Boo.Lang.Runtime;
[System.Serializable]
public class Menu_Completed_Trek01 : MonoBehaviour
{
    public AudioClip AudioOnclick;
    public void OnEnable()
    {
        guiTexture.enabled = true;
    }

    public System.Collections.IEnumerator OnMouseUp()
    {
        if (gameObject.tag == "Button_Continue")
        {
            Screen.showCursor = false;
            Screen.lockCursor = true;
            GameObject Playersub = GameObject.FindWithTag("Player");
            // Scripts are found by type name, so each must be on the object under exactly that
            // class name.
            RuntimeServices.SetProperty(Playersub.GetComponent("CharacterMotor"), "enabled", true);
            RuntimeServices.SetProperty(Playersub.GetComponent("MouseLook"), "enabled", true);
            RuntimeServices.SetProperty(Playersub.GetComponent("FPSInputController"), "enabled", true);
            GameObject Camerasub = GameObject.FindWithTag("MainCamera");
            RuntimeServices.SetProperty(Camerasub.GetComponent("MouseLook"), "enabled", true);
            foreach (string tag in new string[] {"Button_Continue", "Button_NextLevel", "MenuTree_Completed"})
                GameObject.FindWithTag(tag).guiTexture.enabled = false;
            foreach (string tag in new string[] {"Text_Completed_Words", "Text_Completed_Congrats"})
                GameObject.FindWithTag(tag).guiText.enabled = false;
            foreach (string tag in new string[] {"Button_Menu", "Button_Restart", "Button_Resume", "MenuTree_Escape", "Button_Quit", "Button_Settings"})
                RuntimeServices.SetProperty(GameObject.FindWithTag(tag).GetComponent("Menu_Escape_Menu_Trek01"), "enabled", true);
        }
        if (gameObject.tag == "Button_NextLevel")
        {
            audio.PlayOneShot(AudioOnclick);
            Camera.main.SendMessage("fadeOut");
            // The wait lasts as long as the camera's two-second fadeOut, so the next level loads
            // once the screen is dark.
            yield return new WaitForSeconds(2f);
            Application.LoadLevel(Application.loadedLevel + 1);
        }
    }
}
