/*
 * Spawns thirty copies of the WhaleSpray prefab from a Start coroutine that Unity runs once when
 * the component starts. The first copy appears right away and each later one follows 25 seconds
 * after the one before. Each copy takes the transform's position and rotation at the moment it is
 * spawned, so if the object moves, the sprays appear along its path. The references that
 * Instantiate returns are kept only in locals and never read again, so nothing here tracks or
 * destroys the sprays. The sequence runs once and does not loop.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NT_WhaleBlow_Effect : MonoBehaviour {

	/// <summary>
	/// Prefab to copy for every spray, assigned in the Inspector. If it is left empty, the first
	/// Instantiate throws and the coroutine stops before any spray appears.
	/// </summary>
	public GameObject WhaleSpray;

	/// <summary>
	/// Because Start returns IEnumerator, Unity runs it as a coroutine, and each yield pauses only
	/// this method, not the frame. Timeline: spray 1 at 0 s, spray 2 at 25 s, and spray 30 at 29 ×
	/// 25 = 725 s. WaitForSeconds counts scaled time, so a Time.timeScale of 0 freezes the
	/// sequence. Deactivating the GameObject stops the coroutine, and Start does not run again when
	/// the object is re-enabled.
	/// </summary>
	public IEnumerator  Start (){
		GameObject spray1 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray2 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray3 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray4 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray5 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray6 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray7 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray8 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray9 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray10 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray11 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray12 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray13 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray14 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray15 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray16 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray17 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray18 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray19 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray20 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray21 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray22 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray23 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray24 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray25 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray26 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray27 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray28 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray29 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		yield return new WaitForSeconds (25);
		GameObject spray30 = (GameObject)Instantiate (WhaleSpray, transform.position, transform.rotation);
		// After this last wait the coroutine ends 750 s after Start, and no further sprays are
		// made.
		yield return new WaitForSeconds (25);
	}
	
}
