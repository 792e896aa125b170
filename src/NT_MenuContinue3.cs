/*
 * Ends the pause state when the Continue image is clicked, linking NT_MenuContinue3 with
 * NT_MenuRestart3, NT_MenuReturnto3 and NT_MenuPause3. A left click that lands on this object's
 * GUITexture enables player movement and switches off the three menu button scripts. It also hides
 * every menu image and label, restores NT_MenuPause3, and removes all objects tagged as auras or
 * Particle_End. No state is held in fields; everything is found by tag at the moment of the click.
 */
using UnityEngine;

[System.Serializable]
public class NT_MenuContinue3 : MonoBehaviour
{
    
public NT_MenuContinue3()
{
}
public virtual new void Update()
{
        // A press counts only in its first frame, and HitTest runs only after that check,
        // comparing the screen-pixel mouse position with this GUITexture's area.
        if (Input.GetMouseButtonDown(0) && this.guiTexture.HitTest(Input.mousePosition))
        {
            // Each FindWithTag here needs an active object with that tag; a null result makes the
            // next line throw and the remaining steps do not run.
            GameObject _controlA = GameObject.FindWithTag("Control");
            _controlA.GetComponentInChildren<FirstPersonControl>().enabled = true;//Enable Move Control Script

            GameObject _restartB = GameObject.FindWithTag("G_MenuContinue");
            // Disabling the running script does not stop the current call; only future Update
            // calls are skipped.
            _restartB.GetComponentInChildren<NT_MenuContinue3>().enabled = false;//Disable Continue Script

            GameObject _restartC = GameObject.FindWithTag("G_MenuRestart");
            // Found by its exact type NT_MenuRestart3; a different restart component on that
            // object would not be matched.
            _restartC.GetComponentInChildren<NT_MenuRestart3>().enabled = false;//Disable Restart Script

            GameObject _restartE = GameObject.FindWithTag("G_MenuMain");
            _restartE.GetComponentInChildren<NT_MenuReturnto3>().enabled = false;//Disable Return To Main Script

            GameObject _menuContinueB = GameObject.FindWithTag("G_MenuContinue");
            // Each image and label is disabled separately, leaving its object ready to be enabled
            // again.
            _menuContinueB.guiTexture.enabled = false;//Disable Main Image
            
            GameObject _menuContinueC = GameObject.FindWithTag("G_MenuRestart");
            _menuContinueC.guiTexture.enabled = false;//Disable Main Image

            GameObject _menuContinueE = GameObject.FindWithTag("G_MenuMain");
            _menuContinueE.guiTexture.enabled = false;//Disable Main Image

            GameObject _menuTree = GameObject.FindWithTag("G_MenuTree_Pause");
            _menuTree.guiTexture.enabled = false;//Disable Foliage Icon

            GameObject _menuTContinue = GameObject.FindWithTag("T_MenuContinue");
            _menuTContinue.guiText.enabled = false;//Disable Text

            GameObject _menuTRestart = GameObject.FindWithTag("T_MenuRestart");
            _menuTRestart.guiText.enabled = false;//Disable Text
            
            GameObject _menuTEReturnto_Main = GameObject.FindWithTag("T_MenuMain");
            _menuTEReturnto_Main.guiText.enabled = false;//Disable Text

            GameObject _menuTCompleted = GameObject.FindWithTag("T_Completed");
            _menuTCompleted.guiText.enabled = false;//Disable Text

            GameObject _menu = GameObject.FindWithTag("G_MenuPause");
            // NT_MenuPause3 is enabled after everything else is hidden, and it runs from the next
            // frame.
            _menu.GetComponentInChildren<NT_MenuPause3>().enabled = true;//Enable Pause Menu


            // Each tag search returns an empty array when nothing matches, so that loop does
            // nothing.
            GameObject[] auras_green;
            auras_green= GameObject.FindGameObjectsWithTag("Aura_Green");
            var _auras_green = auras_green;
            foreach (var _auras_green_Item in _auras_green)
            {
                // Destroy is deferred, so removal happens together at frame end.
                Destroy(_auras_green_Item);
            }

            GameObject[] auras_turquoise;
            auras_turquoise = GameObject.FindGameObjectsWithTag("Aura_Turquoise");
            var _auras_turquoise = auras_turquoise;
            foreach (var _auras_turquoise_Item in _auras_turquoise)
            {
                Destroy(_auras_turquoise_Item);
            }

            GameObject[] auras_pink;
            auras_pink = GameObject.FindGameObjectsWithTag("Aura_Pink");
            var _auras_pink = auras_pink;
            foreach (var _auras_pink_Item in _auras_pink)
            {
                Destroy(_auras_pink_Item);
            }

            GameObject[] auras_magenta;
            auras_magenta = GameObject.FindGameObjectsWithTag("Aura_Magenta");
            var _auras_magenta = auras_magenta;
            foreach (var _auras_magenta_Item in _auras_magenta)
            {
                Destroy(_auras_magenta_Item);
            }

            GameObject[] auras_white;
            auras_white = GameObject.FindGameObjectsWithTag("Aura_White");
            var _auras_white = auras_white;
            foreach (var _auras_white_Item in _auras_white)
            {
                Destroy(_auras_white_Item);
            }

            GameObject[] auras_violet;
            auras_violet = GameObject.FindGameObjectsWithTag("Aura_Violet");
            var _auras_violet = auras_violet;
            foreach (var _auras_violet_Item in _auras_violet)
            {
                Destroy(_auras_violet_Item);
            }

            GameObject[] auras_indigo;
            auras_indigo = GameObject.FindGameObjectsWithTag("Aura_Indigo");
            var _auras_indigo = auras_indigo;
            foreach (var _auras_indigo_Item in _auras_indigo)
            {
                Destroy(_auras_indigo_Item);
            }

            GameObject[] auras_orange;
            auras_orange = GameObject.FindGameObjectsWithTag("Aura_Orange");
            var _auras_orange = auras_orange;
            foreach (var _auras_orange_Item in _auras_orange)
            {
                Destroy(_auras_orange_Item);
            }

            GameObject[] auras_red;
            auras_red = GameObject.FindGameObjectsWithTag("Aura_Red");
            var _auras_red = auras_red;
            foreach (var _auras_red_Item in _auras_red)
            {
                Destroy(_auras_red_Item);
            }

            GameObject[] auras_blue;
            auras_blue = GameObject.FindGameObjectsWithTag("Aura_Blue");
            var _auras_blue = auras_blue;
            foreach (var _auras_blue_Item in _auras_blue)
            {
                Destroy(_auras_blue_Item);
            }



            GameObject[] auras_yellow;
            auras_yellow = GameObject.FindGameObjectsWithTag("Aura_Yellow");
            var _auras_yellow = auras_yellow;
            foreach (var _auras_yellow_Item in _auras_yellow)
            {
                Destroy(_auras_yellow_Item);
            }

            // End particles are removed after the eleven aura colours, using the same pattern.
            GameObject[] particles_end;
            particles_end = GameObject.FindGameObjectsWithTag("Particle_End");
            var _particles_end = particles_end;
            foreach (var _particles_end_Item in _particles_end)
            {
                Destroy(_particles_end_Item);
            }
        }
}
/// <summary>
/// An empty method that Unity never calls by name.
/// </summary>
public virtual void Main()
{
}
}
