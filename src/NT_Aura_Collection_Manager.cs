/*
 * Counts coloured aura pickups touched by the object this script sits on, and drives the score
 * text, sounds, effects and end-of-game menus from those counts. OnTriggerEnter matches the
 * touched object's tag against eleven colour tags, destroys that object, raises the colour's count
 * and the shared static Total by 10, refreshes the total text, plays the colour's clip and spawns
 * its firework and shockwave. It then plays a one-off clip on a colour's first pickup and, once
 * Total lands in the 100 to 139 band, runs a completion sequence that frees the cursor, turns off
 * player control and the pause menu, shows the completion menu and moves Total to 150. Update
 * picks one of eleven colour-wheel textures from Total every frame, and Start resets Total to 0.
 */
using UnityEngine;

[System.Serializable]
public class NT_Aura_Collection_Manager : MonoBehaviour {

	//effects
	public GameObject EndFirework;
	/// <summary>
	/// Each colour's firework and shockwave prefab is spawned at this object's own position and
	/// rotation when an aura of that colour is collected; EndFirework is spawned only by the
	/// completion sequence.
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
	/// Per-colour pickup counts belong to this instance; the achievement checks compare them
	/// against 1.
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
	/// Static, so one value is shared by every instance and survives scene loads until Start sets
	/// it back to 0; each pickup adds 10, whatever its colour.
	/// </summary>
	public static int Total;
	
	/// <summary>
	/// Played once on every pickup of the matching colour.
	/// </summary>
	public AudioClip Collect_Yellow;
	public AudioClip Collect_Green;
	public AudioClip Collect_Blue;
	public AudioClip Collect_Red;
	public AudioClip Collect_Orange;
	public AudioClip Collect_Indigo;
	public AudioClip Collect_Violet;
	public AudioClip Collect_White;
	public AudioClip Collect_Magenta;
	public AudioClip Collect_Pink;
	public AudioClip Collect_Turquoise;
	
	/// <summary>
	/// Played only on the first pickup of the matching colour, in addition to the normal collect
	/// clip.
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
	
	
	
	//textures
	        public Texture2D h00;
        /// <summary>
        /// Colour-wheel stages chosen by Update from Total in steps of 10, from h00 below 10 up to
        /// h100 at 100 and above.
        /// </summary>
        public Texture2D h10;
        public Texture2D h20;
        public Texture2D h30;
        public Texture2D h40;
        public Texture2D h50;
        public Texture2D h60;
        public Texture2D h70;
        public Texture2D h80;
        public Texture2D h90;
        public Texture2D h100;
        
        
/// <summary>
/// Unity calls this when another collider enters this object's trigger. The else-if chain handles
/// at most one colour per call; a collider whose tag matches none of them changes nothing but still
/// passes through the checks below.
/// </summary>
public virtual void OnTriggerEnter (Collider other) {
	if (other.gameObject.tag == "Aura_Yellow") {
    	// Destroy is deferred to the end of the frame, so other.gameObject.tag can still be read
    	// by the achievement checks further down.
    	Destroy(other.gameObject);
    	Yellows = Yellows + 1;
    	Total = Total + 10;
    	// The text object is looked up by name on every pickup, and its text is rebuilt from
    	// Total, so ten pickups show "100".
    	GameObject.Find("G_Orb_TOTAL_Text").guiText.text = "" + Total;
    	audio.PlayOneShot (Collect_Yellow);
    	Instantiate(YellowFirework, transform.position, transform.rotation);
    	Instantiate(YellowShockwave, transform.position, transform.rotation);
    	}
    else if (other.gameObject.tag == "Aura_Green") {
    	Destroy(other.gameObject);
    	Greens = Greens + 1;
    	Total = Total + 10;
    	GameObject.Find("G_Orb_TOTAL_Text").guiText.text = "" + Total;
    	audio.PlayOneShot (Collect_Green);
    	Instantiate(GreenFirework, transform.position, transform.rotation);
    	Instantiate(GreenShockwave, transform.position, transform.rotation);
    	}
    else if (other.gameObject.tag == "Aura_Blue") {
    	Destroy(other.gameObject);
    	Blues = Blues + 1;
    	Total = Total + 10;
    	GameObject.Find("G_Orb_TOTAL_Text").guiText.text = "" + Total;
    	audio.PlayOneShot (Collect_Blue);
    	Instantiate(BlueFirework, transform.position, transform.rotation);
    	Instantiate(BlueShockwave, transform.position, transform.rotation);
    	}
    else if (other.gameObject.tag == "Aura_Red") {
    	Destroy(other.gameObject);
    	Reds = Reds + 1;
    	Total = Total + 10;
    	GameObject.Find("G_Orb_TOTAL_Text").guiText.text = "" + Total;
    	audio.PlayOneShot (Collect_Red);
    	Instantiate(RedFirework, transform.position, transform.rotation);
    	Instantiate(RedShockwave, transform.position, transform.rotation);
    	}
    else if (other.gameObject.tag == "Aura_Orange") {
    	Destroy(other.gameObject);
    	Oranges = Oranges + 1;
    	Total = Total + 10;
    	GameObject.Find("G_Orb_TOTAL_Text").guiText.text = "" + Total;
    	audio.PlayOneShot (Collect_Orange);
    	Instantiate(OrangeFirework, transform.position, transform.rotation);
    	Instantiate(OrangeShockwave, transform.position, transform.rotation);
    	}
    else if (other.gameObject.tag == "Aura_Indigo") {
    	Destroy(other.gameObject);
    	Indigos = Indigos + 1;
    	Total = Total + 10;
    	GameObject.Find("G_Orb_TOTAL_Text").guiText.text = "" + Total;
    	audio.PlayOneShot (Collect_Indigo);
    	Instantiate(IndigoFirework, transform.position, transform.rotation);
    	Instantiate(IndigoShockwave, transform.position, transform.rotation);
    	}
    else if (other.gameObject.tag == "Aura_Violet") {
    	Destroy(other.gameObject);
    	Violets = Violets + 1;
    	Total = Total + 10;
    	GameObject.Find("G_Orb_TOTAL_Text").guiText.text = "" + Total;
    	audio.PlayOneShot (Collect_Violet);
    	Instantiate(VioletFirework, transform.position, transform.rotation);
    	Instantiate(VioletShockwave, transform.position, transform.rotation);
    	}
    else if (other.gameObject.tag == "Aura_White") {
    	Destroy(other.gameObject);
    	Whites = Whites + 1;
    	Total = Total + 10;
    	GameObject.Find("G_Orb_TOTAL_Text").guiText.text = "" + Total;
    	audio.PlayOneShot (Collect_White);
    	Instantiate(WhiteFirework, transform.position, transform.rotation);
    	Instantiate(WhiteShockwave, transform.position, transform.rotation);
    	}
    else if (other.gameObject.tag == "Aura_Magenta") {
    	Destroy(other.gameObject);
    	Magentas = Magentas + 1;
    	Total = Total + 10;
    	GameObject.Find("G_Orb_TOTAL_Text").guiText.text = "" + Total;
    	audio.PlayOneShot (Collect_Magenta);
    	Instantiate(MagentaFirework, transform.position, transform.rotation);
    	Instantiate(MagentaShockwave, transform.position, transform.rotation);
    	}
    else if (other.gameObject.tag == "Aura_Pink") {
    	Destroy(other.gameObject);
    	Pinks = Pinks + 1;
    	Total = Total + 10;
    	GameObject.Find("G_Orb_TOTAL_Text").guiText.text = "" + Total;
    	audio.PlayOneShot (Collect_Pink);
    	Instantiate(PinkFirework, transform.position, transform.rotation);
    	Instantiate(PinkShockwave, transform.position, transform.rotation);
    	}
    else if (other.gameObject.tag == "Aura_Turquoise") {
    	Destroy(other.gameObject);
    	Turquoises = Turquoises + 1;
    	Total = Total + 10;
    	GameObject.Find("G_Orb_TOTAL_Text").guiText.text = "" + Total;
    	audio.PlayOneShot (Collect_Turquoise);
    	Instantiate(TurquoiseFirework, transform.position, transform.rotation);
    	Instantiate(TurquoiseShockwave, transform.position, transform.rotation);
    	}
    
    //ACHIEVEMENTS
    
    if (other.gameObject.tag == "Aura_Yellow" && Yellows == 1)
    	audio.PlayOneShot (A_Yellow_First);
    // Like the yellow check above, these run after the chain has already counted this pickup, so a
    // count equals 1 only on that colour's first pickup; nothing in this class lowers the counts,
    // so each first-pickup clip plays at most once per instance unless a count is changed from
    // outside.
    if (other.gameObject.tag == "Aura_Green" && Greens == 1)
    	audio.PlayOneShot (A_Green_First);
    if (other.gameObject.tag == "Aura_Blue" && Blues == 1)
    	audio.PlayOneShot (A_Blue_First);
    if (other.gameObject.tag == "Aura_Red" && Reds == 1)
    	audio.PlayOneShot (A_Red_First);
    if (other.gameObject.tag == "Aura_Orange" && Oranges == 1)
    	audio.PlayOneShot (A_Orange_First);
    if (other.gameObject.tag == "Aura_Indigo" && Indigos == 1)
    	audio.PlayOneShot (A_Indigo_First);
    if (other.gameObject.tag == "Aura_Violet" && Violets == 1)
    	audio.PlayOneShot (A_Violet_First);
    if (other.gameObject.tag == "Aura_White" && Whites == 1)
    	audio.PlayOneShot (A_White_First);
    if (other.gameObject.tag == "Aura_Magenta" && Magentas == 1)
    	audio.PlayOneShot (A_Magenta_First);
    if (other.gameObject.tag == "Aura_Pink" && Pinks == 1)
    	audio.PlayOneShot (A_Pink_First);
    if (other.gameObject.tag == "Aura_Turquoise" && Turquoises == 1)
    	audio.PlayOneShot (A_Turquoise_First);
    	
        	
    //if Game Completed...
    if (Total > 99 && Total < 140)
    	{
    	
    	//End Firework
    	Instantiate(EndFirework, transform.position + transform.forward *20, transform.rotation);

		//stop input
    	Screen.showCursor = true;
    	// The block is entered when the tenth pickup lifts Total from 90 to 100. Setting Total to
    	// 150 at its end keeps later pickups, which give 160, 170 and so on, outside the 100 to
    	// 139 band, so the sequence runs once.
    	Screen.lockCursor = false;	
    				
    	//stop movement
    	((Behaviour)GetComponent("CharacterMotor")).enabled = false;
    	((Behaviour)GetComponent("MouseLook")).enabled = false;
    	((Behaviour)GetComponent("FPSInputController")).enabled = false;	
    				
    	//FPS mouselook
    	GameObject camera = GameObject.FindWithTag("MainCamera");
    	// The main camera has its own MouseLook component, which has to be disabled separately
    	// from the one on this object.
    	Behaviour FPSMouse = (Behaviour)camera.GetComponent("MouseLook");
    		FPSMouse.enabled = false;
    				
    	//Completed Core Menu
    	GameObject ccmcontinue = GameObject.FindWithTag("G_MenuContinue");
    	// The three completion-menu objects are found by tag, and the NT_Menu_Complete component
    	// on each is switched on.
    	Behaviour cmc = (Behaviour)ccmcontinue.GetComponent("NT_Menu_Complete");
    		cmc.enabled = true;
    				
    	GameObject ccmmain = GameObject.FindWithTag("G_MenuMainComplete");
    	Behaviour M_mc = (Behaviour)ccmmain.GetComponent("NT_Menu_Complete");
    		M_mc.enabled = true;
    				
    	GameObject ccmtree = GameObject.FindWithTag("G_MenuTree_Complete");
    	Behaviour M_wc = (Behaviour)ccmtree.GetComponent("NT_Menu_Complete");
    		M_wc.enabled = true;
    						
    	//enable Core Menu
    	GameObject mainco = GameObject.FindWithTag("G_MenuMainComplete");
    	// The GUITexture of each completion-menu item is made visible; until this point it stays
    	// hidden.
    	mainco.guiTexture.enabled = true;
    				
    	GameObject treeco = GameObject.FindWithTag("G_MenuTree_Complete");
    	treeco.guiTexture.enabled = true;
    				
    	GameObject contco = GameObject.FindWithTag("G_MenuContinue");
    	contco.guiTexture.enabled = true;
    				
    	GameObject fincom = GameObject.FindWithTag("T_Completed");
    	// Shows the completion caption text on the object tagged T_Completed.
    	fincom.guiText.enabled = true;										
    			
    	//disable Pause Menu
    	GameObject mainpa = GameObject.FindWithTag("G_MenuMain");
    	// The NT_Menu_Escape component is switched off on six pause-menu objects, reusing the same
    	// two locals for each one.
    	Behaviour pmain = (Behaviour)mainpa.GetComponent("NT_Menu_Escape");
    	pmain.enabled = false;
    				
    	mainpa = GameObject.FindWithTag("G_MenuRestart");
    	pmain = (Behaviour)mainpa.GetComponent("NT_Menu_Escape");
    	pmain.enabled = false;
    				
    	mainpa = GameObject.FindWithTag("G_MenuResume");
    	pmain = (Behaviour)mainpa.GetComponent("NT_Menu_Escape");
    	pmain.enabled = false;
    				
    	mainpa = GameObject.FindWithTag("G_MenuTree_Pause");
    	pmain = (Behaviour)mainpa.GetComponent("NT_Menu_Escape");
    	pmain.enabled = false;
    				
    	GameObject Quit = GameObject.FindWithTag("G_MenuQuit");
    	pmain = (Behaviour)Quit.GetComponent("NT_Menu_Escape");
    	pmain.enabled = false;
    				
    	mainpa = GameObject.FindWithTag("G_MenuColors");
    	pmain = (Behaviour)mainpa.GetComponent("NT_Menu_Escape");
    	pmain.enabled = false;
    	
    	// Jumping to 150 moves Total past the completion band, and Update then keeps showing h100.
    	Total = 150;
    	
    	}
    
}	
	

/// <summary>
/// Runs every frame and keeps the colour-wheel image in step with Total, whichever instance last
/// changed it.
/// </summary>
public virtual void Update ()
    {

	
	// Looked up by name each frame, so the wheel object must exist under exactly this name while
	// the scene runs.
	GameObject colorWheel = GameObject.Find("G_ColorWheel");
	
	
    	// The first matching upper bound wins: Total 35 fails the tests below 10, 20 and 30 and
    	// passes the test below 40, giving h30; 95 gives h90; 100 and the post-completion 150 give
    	// h100.
    	if (Total < 10)
    	colorWheel.guiTexture.texture = h00;
    	else if (Total < 20)
    	colorWheel.guiTexture.texture = h10;
    	else if (Total < 30)
    	colorWheel.guiTexture.texture = h20;
    	else if (Total < 40)
    	colorWheel.guiTexture.texture = h30;
    	else if (Total < 50)
    	colorWheel.guiTexture.texture = h40;
    	else if (Total < 60)
    	colorWheel.guiTexture.texture = h50;
    	else if (Total < 70)
    	colorWheel.guiTexture.texture = h60;
    	else if (Total < 80)
    	colorWheel.guiTexture.texture = h70;
    	else if (Total < 90)
    	colorWheel.guiTexture.texture = h80;
    	else if (Total < 90)
    	colorWheel.guiTexture.texture = h90;
		else if (Total < 100)
    	colorWheel.guiTexture.texture = h90;
    	else if (Total > 99)
    	colorWheel.guiTexture.texture = h100;
    	else if (Total > 150)
    	colorWheel.guiTexture.texture = h100;    	     
   
    }
    
public virtual void Start () {

    // Total is static and would otherwise carry its value from an earlier scene load, so each run
    // of the level starts the count at zero here.
    Total = 0;
}

}
