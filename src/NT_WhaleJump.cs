/*
 * Makes a whale breach nine times from a single Start coroutine. After an initial 10-second wait,
 * each breach plays the splash and blow clips, starts the "Jump" animation and spawns a
 * WhaleSplash, then spawns a second splash 2 seconds later. The object needs an AudioSource and an
 * Animation component, because the legacy audio and animation shortcuts reach them. Breaches begin
 * at 10, 42, 74 … 266 seconds, and the run ends with the last splash at 268 seconds.
 */
using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class NT_WhaleJump : MonoBehaviour {
	public GameObject WhaleSplash;
	public AnimationClip Jump;
	public AudioClip a_splash;
	public AudioClip a_blow;
	public AudioClip a_song;

	
	public IEnumerator  Start (){
		yield return new WaitForSeconds(10);
		// PlayOneShot calls layer their clips on the one AudioSource, so the splash and the blow
		// start together and neither cuts off the other.
		audio.PlayOneShot(a_splash);
		audio.PlayOneShot(a_blow);
		// The animation is selected by the state name "Jump", so the Animation component must hold
		// a clip under exactly that name.
		animation.Play("Jump");
		GameObject splash1 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		// The second splash uses the transform's pose 2 seconds later, which differs from the
		// first only if something has moved the object in between.
		yield return new WaitForSeconds(2);
		GameObject splash_1 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		
		// This 30-second wait counts from the second splash, so consecutive breaches start 2 + 30
		// = 32 seconds apart.
		yield return new WaitForSeconds(30);
		audio.PlayOneShot(a_splash);
		audio.PlayOneShot(a_blow);
		animation.Play("Jump");
		GameObject splash2 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		yield return new WaitForSeconds(2);
		GameObject splash_2 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		
		yield return new WaitForSeconds(30);
		audio.PlayOneShot(a_splash);
		audio.PlayOneShot(a_blow);
		animation.Play("Jump");
		GameObject splash3 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		yield return new WaitForSeconds(2);
		GameObject splash_3 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		
		yield return new WaitForSeconds(30);
		audio.PlayOneShot(a_splash);
		audio.PlayOneShot(a_blow);
		animation.Play("Jump");
		GameObject splash4 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		yield return new WaitForSeconds(2);
		GameObject splash_4 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		
		yield return new WaitForSeconds(30);
		audio.PlayOneShot(a_splash);
		audio.PlayOneShot(a_blow);
		animation.Play("Jump");
		GameObject splash5 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		yield return new WaitForSeconds(2);
		GameObject splash_5 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		
		yield return new WaitForSeconds(30);
		audio.PlayOneShot(a_splash);
		audio.PlayOneShot(a_blow);
		animation.Play("Jump");
		GameObject splash6 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		yield return new WaitForSeconds(2);
		GameObject splash_6 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		
		yield return new WaitForSeconds(30);
		audio.PlayOneShot(a_splash);
		audio.PlayOneShot(a_blow);
		animation.Play("Jump");
		GameObject splash7 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		yield return new WaitForSeconds(2);
		GameObject splash_7 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		
		yield return new WaitForSeconds(30);
		audio.PlayOneShot(a_splash);
		audio.PlayOneShot(a_blow);
		animation.Play("Jump");
		GameObject splash8 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		yield return new WaitForSeconds(2);
		GameObject splash_8 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		
		yield return new WaitForSeconds(30);
		audio.PlayOneShot(a_splash);
		audio.PlayOneShot(a_blow);
		animation.Play("Jump");
		GameObject splash9 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
		yield return new WaitForSeconds(2);
		// The ninth breach has no trailing wait, so the coroutine ends here at 268 seconds and
		// never repeats.
		GameObject splash_9 = (GameObject)Instantiate (WhaleSplash, transform.position,transform.rotation);
	}
}
