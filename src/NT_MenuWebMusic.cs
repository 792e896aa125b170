/*
 * Opens a fixed web page when its GUI texture is left-clicked.
 */
using UnityEngine;

public class NT_MenuWebMusic : MonoBehaviour {

	void Update () {
	if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)) {
		Application.OpenURL("http://www.composer.example/");
}
	
}
}
