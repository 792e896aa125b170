/*
 * Collects glowing orbs the player touches and tracks progress toward finishing the level. Each
 * tagged orb hit in OnTriggerEnter is destroyed, raises its color's count and adds 2, 5 or 10 to
 * the static Total, refreshes the on-screen total text, plays a sound and spawns that color's
 * firework and shockwave. Once Total first reaches the 100 to 139 window, player control is
 * frozen, the completion menu is shown and Total is pinned at 150 so the window never matches
 * again. Update turns Total into one of ten progress-bar textures every frame, and Start resets
 * Total to zero.
 */
using UnityEngine;

[System.Serializable]
public class Aura_Collection_Manager : MonoBehaviour {
	public Texture2D Skip_Button;
	
	public GameObject EndFirework;
	
	/// <summary>
	/// Per-color effect prefabs; each pickup spawns the matching firework and shockwave at this
	/// object's position and rotation.
	/// </summary>
	public GameObject GreenFirework;
	public GameObject YellowFirework;
	public GameObject BlueFirework;
	public GameObject RedFirework;
	public GameObject OrangeFirework;
	public GameObject IndigoFirework;
	public GameObject VioletFirework;
	public GameObject WhiteFirework;
	public GameObject MagentaFirework;
	public GameObject PinkFirework;
	public GameObject TurquoiseFirework;
	
	public GameObject GreenShockwave;
	public GameObject YellowShockwave;
	public GameObject BlueShockwave;
	public GameObject RedShockwave;
	public GameObject OrangeShockwave;
	public GameObject IndigoShockwave;
	public GameObject VioletShockwave;
	public GameObject WhiteShockwave;
	public GameObject MagentaShockwave;
	public GameObject PinkShockwave;
	public GameObject TurquoiseShockwave;
	
	/// <summary>
	/// Per-color pickup counts, used only to spot the first pickup of each color; they do not add
	/// into Total.
	/// </summary>
	public int Yellows;
	public int Greens;
	public int Blues;
	public int Reds;
	public int Oranges;
	public int Indigos;
	public int Violets;
	public int Whites;
	public int Magentas;
	public int Pinks;
	public int Turquoises;
	/// <summary>
	/// Static, so one running total is shared by every instance of this component, and any
	/// instance's Start clears it.
	/// </summary>
	public static int Total;
	
	/// <summary>
	/// Pickup sounds: yellow uses Collect_Large, blue Collect_Medium and green Collect_Small, while
	/// the other colors each have their own clip.
	/// </summary>
	public AudioClip Collect_Small;
	public AudioClip Collect_Medium;
	public AudioClip Collect_Large;
	public AudioClip Collect_Red;
	public AudioClip Collect_Orange;
	public AudioClip Collect_Indigo;
	public AudioClip Collect_Violet;
	public AudioClip Collect_White;
	public AudioClip Collect_Magenta;
	public AudioClip Collect_Pink;
	public AudioClip Collect_Turquoise;
	
	/// <summary>
	/// Extra clips played once, the first time a given color is collected.
	/// </summary>
	public AudioClip A_Yellow_First;
	public AudioClip A_Green_First;
	public AudioClip A_Blue_First;
	public AudioClip A_Red_First;
	public AudioClip A_Orange_First;
	public AudioClip A_Indigo_First;
	public AudioClip A_Violet_First;
	public AudioClip A_White_First;
	public AudioClip A_Magenta_First;
	public AudioClip A_Pink_First;
	public AudioClip A_Turquoise_First;
	
	public AudioClip Voice_Completed;
	
	/// <summary>
	/// Progress-bar textures, one per band of 10 points in Total, picked in Update.
	/// </summary>
	public Texture2D h00;
	public Texture2D h10;
	public Texture2D h20;
	public Texture2D h30;
	public Texture2D h40;
	public Texture2D h50;
	public Texture2D h60;
	public Texture2D h70;
	public Texture2D h80;
	public Texture2D h90;
	
	/// <summary>
	/// Points per color: green, blue, violet and pink add 2; yellow, orange, white and magenta add
	/// 5; red, indigo and turquoise add 10. A collider with no matching tag changes nothing here
	/// but still reaches the completion check below.
	/// </summary>
	public virtual void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "Aura_Yellow")
		{
			// The orb is destroyed first, so it is removed from the scene and cannot be counted
			// twice.
			Destroy (other.gameObject);
			Yellows++;
			Total += 5;
			print ("You Now Have " + Total + " Orbs in Total");
			// The total text object is looked up by name on every pickup, so a GUIText named
			// G_Orb_TOTAL_Text must exist in the scene.
			GameObject.Find ("G_Orb_TOTAL_Text").guiText.text = "" + Total;
			audio.PlayOneShot(Collect_Large);
			Instantiate (YellowFirework, transform.position, transform.rotation);
			Instantiate (YellowShockwave, transform.position, transform.rotation);
		}
		
		else if(other.gameObject.tag == "Aura_Green")
		{
			Destroy (other.gameObject);
			Greens++;
			print ("You Now Have " + Greens + " Green Orbs");
			
			Total += 2;
			print ("You Now Have " + Total + " Orbs in Total");
			GameObject.Find ("G_Orb_TOTAL_Text").guiText.text = "" + Total;
			
			audio.PlayOneShot(Collect_Small);
			
			Instantiate (GreenFirework, transform.position, transform.rotation);
			Instantiate (GreenShockwave, transform.position, transform.rotation);
		}
		
		else if(other.gameObject.tag == "Aura_Blue")
		{
			Destroy (other.gameObject);
			Blues++;
			print ("You Now Have " + Blues + " Blue Orbs");
			
			Total += 2;
			print ("You Now Have " + Total + " Orbs in Total");
			GameObject.Find ("G_Orb_TOTAL_Text").guiText.text = "" + Total;
			audio.PlayOneShot(Collect_Medium);
			
			Instantiate (BlueFirework, transform.position, transform.rotation);
			Instantiate (BlueShockwave, transform.position, transform.rotation);
		}
		
		else if(other.gameObject.tag == "Aura_Red")
		{
			Destroy (other.gameObject);
			Reds++;
			print ("You Now Have " + Reds + " Red Orbs");
			
			Total += 10;
			print ("You Now Have " + Total + " Orbs in Total");
			GameObject.Find ("G_Orb_TOTAL_Text").guiText.text = "" + Total;
			
			audio.PlayOneShot(Collect_Red);
			
			Instantiate (RedFirework, transform.position, transform.rotation);
			Instantiate (RedShockwave, transform.position, transform.rotation);
		}
		
		else if(other.gameObject.tag == "Aura_Orange")
		{
			Destroy (other.gameObject);
			Oranges++;
			print ("You Now Have " + Oranges + " Orange Orbs");
			
			Total += 5;
			print ("You Now Have " + Total + " Orbs in Total");
			GameObject.Find ("G_Orb_TOTAL_Text").guiText.text = "" + Total;
			audio.PlayOneShot(Collect_Orange);
			
			Instantiate (OrangeFirework, transform.position, transform.rotation);
			Instantiate (OrangeShockwave, transform.position, transform.rotation);
		}
		
		else if(other.gameObject.tag == "Aura_Indigo")
		{
			Destroy (other.gameObject);
			Indigos++;
			print ("You Now Have " + Indigos + " Indigo Orbs");
			
			Total += 10;
			print ("You Now Have " + Total + " Orbs in Total");
			GameObject.Find ("G_Orb_TOTAL_Text").guiText.text = "" + Total;
			audio.PlayOneShot(Collect_Indigo);
			
			Instantiate (IndigoFirework, transform.position, transform.rotation);
			Instantiate (IndigoShockwave, transform.position, transform.rotation);
		}
		
		else if(other.gameObject.tag == "Aura_Violet")
		{
			Destroy (other.gameObject);
			Violets++;
			print ("You Now Have " + Violets + " Violet Orbs");
			
			Total += 2;
			print ("You Now Have " + Total + " Orbs in Total");
			GameObject.Find ("G_Orb_TOTAL_Text").guiText.text = "" + Total;
			audio.PlayOneShot(Collect_Violet);
			
			Instantiate (VioletFirework, transform.position, transform.rotation);
			Instantiate (VioletShockwave, transform.position, transform.rotation);
		}
		
		else if(other.gameObject.tag == "Aura_White")
		{
			Destroy (other.gameObject);
			Whites++;
			print ("You Now Have " + Whites + " White Orbs");
			
			Total += 5;
			print ("You Now Have " + Total + " Orbs in Total");
			GameObject.Find ("G_Orb_TOTAL_Text").guiText.text = "" + Total;
			audio.PlayOneShot(Collect_White);
			
			Instantiate (WhiteFirework, transform.position, transform.rotation);
			Instantiate (WhiteShockwave, transform.position, transform.rotation);
		}
		
		else if(other.gameObject.tag == "Aura_Magenta")
		{
			Destroy (other.gameObject);
			Magentas++;
			print ("You Now Have " + Magentas + " Magenta Orbs");
			
			Total += 5;
			print ("You Now Have " + Total + " Orbs in Total");
			GameObject.Find ("G_Orb_TOTAL_Text").guiText.text = "" + Total;
			audio.PlayOneShot(Collect_Magenta);
			
			Instantiate (MagentaFirework, transform.position, transform.rotation);
			Instantiate (MagentaShockwave, transform.position, transform.rotation);
		}
		
		else if(other.gameObject.tag == "Aura_Pink")
		{
			Destroy (other.gameObject);
			Pinks++;
			print ("You Now Have " + Pinks + " Pink Orbs");
			
			Total += 2;
			print ("You Now Have " + Total + " Orbs in Total");
			GameObject.Find ("G_Orb_TOTAL_Text").guiText.text = "" + Total;
			audio.PlayOneShot(Collect_Pink);
			
			Instantiate (PinkFirework, transform.position, transform.rotation);
			Instantiate (PinkShockwave, transform.position, transform.rotation);
		}
		
		else if(other.gameObject.tag == "Aura_Turquoise")
		{
			Destroy (other.gameObject);
			Turquoises++;
			print ("You Now Have " + Turquoises + " Turquoise Orbs");
			
			Total += 10;
			print ("You Now Have " + Total + " Orbs in Total");
			GameObject.Find ("G_Orb_TOTAL_Text").guiText.text = "" + Total;
			audio.PlayOneShot(Collect_Turquoise);
			
			Instantiate (TurquoiseFirework, transform.position, transform.rotation);
			Instantiate (TurquoiseShockwave, transform.position, transform.rotation);
		}
		
		// Runs after the branch above has already incremented the count, so a count of exactly 1
		// means this pickup was the first of its color.
		if(other.gameObject.tag == "Aura_Yellow" && Yellows == 1)
			audio.PlayOneShot(A_Yellow_First);
		if(other.gameObject.tag == "Aura_Green" && Greens == 1)
			audio.PlayOneShot(A_Green_First);
		if(other.gameObject.tag == "Aura_Blue" && Blues == 1)
			audio.PlayOneShot(A_Blue_First);
		if(other.gameObject.tag == "Aura_Red" && Reds == 1)
			audio.PlayOneShot(A_Red_First);
		if(other.gameObject.tag == "Aura_Orange" && Oranges == 1)
			audio.PlayOneShot(A_Orange_First);
		if(other.gameObject.tag == "Aura_Indigo" && Indigos == 1)
			audio.PlayOneShot(A_Indigo_First);
		if(other.gameObject.tag == "Aura_Violet" && Violets == 1)
			audio.PlayOneShot(A_Violet_First);
		if(other.gameObject.tag == "Aura_White" && Whites == 1)
			audio.PlayOneShot(A_White_First);
		if(other.gameObject.tag == "Aura_Magenta" && Magentas == 1)
			audio.PlayOneShot(A_Magenta_First);
		if(other.gameObject.tag == "Aura_Pink" && Pinks == 1)
			audio.PlayOneShot(A_Pink_First);
		if(other.gameObject.tag == "Aura_Turquoise" && Turquoises == 1)
			audio.PlayOneShot(A_Turquoise_First);
		
		// No single pickup adds more than 10, so a Total of 99 or less can rise to at most 109 on
		// the crossing pickup and always lands inside this window. For example, 98 plus a red orb
		// gives 108, which triggers completion.
		if(Total > 99 && Total < 140)
		{
			// Frees the cursor and stops the player's motor, look and input scripts on this object
			// so the completion menu can be clicked.
			Screen.showCursor = true;
			Screen.lockCursor = false;
			((Behaviour)GetComponent("CharacterMotor")).enabled = false;
			((Behaviour)GetComponent("MouseLook")).enabled = false;
			((Behaviour)GetComponent("FPSInputController")).enabled = false;
			
			//Find Main Mouselook
			GameObject mainMouseLook = GameObject.FindWithTag("MainCamera");
			// The main camera carries its own MouseLook component, which has to be disabled
			// separately from the one on this object.
			Behaviour mainMouseLookScript = (Behaviour)mainMouseLook.GetComponent("MouseLook");
			mainMouseLookScript.enabled = false;
			
			//Menu
			GameObject Button_Continue = GameObject.FindWithTag("Button_Continue");
			// Turns on the completion menu behaviour on the continue and next-level buttons and on
			// the completed menu tree. Each tagged object must exist, or FindWithTag returns null
			// and the cast call fails.
			Behaviour Menu_Completed = (Behaviour)Button_Continue.GetComponent("Menu_Completed_Trek01");
			Menu_Completed.enabled = true;
			
			GameObject Button_NextLevel = GameObject.FindWithTag("Button_NextLevel");
			Menu_Completed = (Behaviour)Button_NextLevel.GetComponent("Menu_Completed_Trek01");
			Menu_Completed.enabled = true;
			
			GameObject tree = GameObject.FindWithTag("MenuTree_Completed");
			Menu_Completed = (Behaviour)tree.GetComponent("Menu_Completed_Trek01");
			Menu_Completed.enabled = true;
			
			GameObject Button_Menu = GameObject.FindWithTag("Button_Menu");
			// Turns off the escape menu behaviour on the menu, restart, resume, quit and settings
			// buttons and on the escape menu tree, so it cannot open over the completion screen.
			Behaviour Menu_Escape_Menu = (Behaviour)Button_Menu.GetComponent("Menu_Escape_Menu_Trek01");
			Menu_Escape_Menu.enabled = false;
			
			Button_Menu = GameObject.FindWithTag("Button_Restart");
			Menu_Escape_Menu = (Behaviour)Button_Menu.GetComponent("Menu_Escape_Menu_Trek01");
			Menu_Escape_Menu.enabled = false;
			
			Button_Menu = GameObject.FindWithTag("Button_Resume");
			Menu_Escape_Menu = (Behaviour)Button_Menu.GetComponent("Menu_Escape_Menu_Trek01");
			Menu_Escape_Menu.enabled = false;
			
			GameObject tree2 = GameObject.FindWithTag("MenuTree_Escape");
			Menu_Escape_Menu = (Behaviour)tree2.GetComponent("Menu_Escape_Menu_Trek01");
			Menu_Escape_Menu.enabled = false;
			
			Button_Menu = GameObject.FindWithTag("Button_Quit");
			Menu_Escape_Menu = (Behaviour)Button_Menu.GetComponent("Menu_Escape_Menu_Trek01");
			Menu_Escape_Menu.enabled = false;
			
			Button_Menu = GameObject.FindWithTag("Button_Settings");
			Menu_Escape_Menu = (Behaviour)Button_Menu.GetComponent("Menu_Escape_Menu_Trek01");
			Menu_Escape_Menu.enabled = false;
			
			GameObject gui = GameObject.FindWithTag("Text_Completed_Words");
			// Shows the two completion text lines, which are found by tag.
			GUIText c1 = gui.guiText;
			c1.enabled = true;
			
			GameObject gui_2 = GameObject.FindWithTag("Text_Completed_Congrats");
			GUIText c2 = gui_2.guiText;
			c2.enabled = true;
			
			// Spawns the finale firework 20 units in front of this object along its forward
			// direction.
			Instantiate (EndFirework, transform.position + transform.forward * 20, transform.rotation);
			audio.PlayOneShot(Voice_Completed);
			
			// Pinning Total at 150 puts it above the 139 limit, so later pickups cannot run the
			// completion block again. Update then shows the top bar texture, h90.
			Total = 150;
			
		}
	}
	
	public virtual void Update () {
		// The bar object is looked up by name on every frame, and the chain below picks the first
		// band whose upper limit Total is under. For example, a Total of 47 fails every test up to
		// 40 and then matches below 50, which gives h40.
		GameObject orb_bar = GameObject.Find ("G_Collection_Bar");
	// Any Total below 10, including zero right after Start, shows h00.
	if(Total < 10)
		orb_bar.guiTexture.texture = h00;
	else if(Total < 20)
		orb_bar.guiTexture.texture = h10;
	else if(Total < 30)
		orb_bar.guiTexture.texture = h20;
	else if(Total < 40)
		orb_bar.guiTexture.texture = h30;
	else if(Total < 50)
		orb_bar.guiTexture.texture = h40;
	else if(Total < 60)
		orb_bar.guiTexture.texture = h50;
	else if(Total < 70)
		orb_bar.guiTexture.texture = h60;
	else if(Total < 80)
		orb_bar.guiTexture.texture = h70;
	else if(Total < 90)
		orb_bar.guiTexture.texture = h80;
	else if(Total > 89)
		orb_bar.guiTexture.texture = h90;
	}
	
	/// <summary>
	/// Clears the shared static total when this component starts, so each scene load begins
	/// counting from zero.
	/// </summary>
	public virtual void Start () {
		Total = 0;
	}
	public virtual void Main () {}
}
