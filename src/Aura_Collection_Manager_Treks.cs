/*
 * Counts glowing orbs that the player's trigger collider touches. Each orb's tag picks its colour
 * counter, a point value added to the static Total, a sound, and a firework and shockwave prefab
 * spawned where the player stands. When Total first passes 99, collisions lock player control,
 * turn on the completion menu components, turn off the escape menu ones and set Total to 150.
 * Update reads Total every frame and shows a collection bar texture for each band of ten points.
 * Total is static, so every instance shares one score, and Start sets it back to zero each time an
 * instance starts.
 */
using Boo.Lang.Runtime;
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Aura_Collection_Manager_Treks : MonoBehaviour
{
	public Texture2D Skip_Button;

	/// <summary>
	/// Spawned once, 20 units ahead of the player along its forward axis, when the score enters the
	/// completion window.
	/// </summary>
	public GameObject EndFirework;

	/// <summary>
	/// Colour firework prefabs, each created at this object's position and rotation when an orb of
	/// the matching tag is collected; not parented, so they stay where the pickup happened.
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

	/// <summary>
	/// Shockwave prefabs, spawned right after the firework of the same colour and at the same pose.
	/// </summary>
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
	/// Per-instance counts, one added per orb of that tag; unlike Total they are not reset in
	/// Start, so they begin from whatever the inspector holds.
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
	/// Shared score, not an orb count: each tag adds its own weight (green 2; blue, orange, violet,
	/// pink 5; yellow, red, indigo, magenta, turquoise 10; white 25).
	/// </summary>
	public static int Total;

	/// <summary>
	/// Green orbs use the small clip, blue the medium and yellow the large; every other colour has
	/// its own clip below.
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
	/// Collection bar textures; Update picks one by the tens digit of Total, h00 below 10 up to h90
	/// at 90 and above.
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
	/// Tags are tested in order and only the first match runs, so an orb adds to at most one
	/// counter. A collider with none of these tags changes nothing, but the completion check below
	/// still runs for it.
	/// </summary>
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Aura_Yellow")
		{
			// The orb is destroyed first so it stops triggering, and Unity defers the actual
			// removal to the end of the frame. The orb's position is not used afterwards; effects
			// spawn at the player's transform.
			UnityEngine.Object.Destroy(other.gameObject);
			Yellows = checked(Yellows + 1);
			// A checked add throws OverflowException instead of wrapping to a negative score.
			Total = checked(Total + 10);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Total), " Orbs in Total"));
			// The scene must contain an object with this exact name and a GUIText, or the lookup
			// yields null and this line throws. Concatenating with an empty string turns the int
			// into its text.
			GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
			audio.PlayOneShot(Collect_Large);
			UnityEngine.Object.Instantiate(YellowFirework, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(YellowShockwave, transform.position, transform.rotation);
		}
		else if (other.gameObject.tag == "Aura_Green")
		{
			UnityEngine.Object.Destroy(other.gameObject);
			Greens = checked(Greens + 1);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Greens), " Green Orbs"));
			Total = checked(Total + 2);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Total), " Orbs in Total"));
			GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
			// The clip plays through this object's AudioSource as a one-shot, so rapid pickups
			// overlap instead of cutting each other off.
			audio.PlayOneShot(Collect_Small);
			UnityEngine.Object.Instantiate(GreenFirework, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(GreenShockwave, transform.position, transform.rotation);
		}
		else if (other.gameObject.tag == "Aura_Blue")
		{
			UnityEngine.Object.Destroy(other.gameObject);
			Blues = checked(Blues + 1);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Blues), " Blue Orbs"));
			Total = checked(Total + 5);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Total), " Orbs in Total"));
			GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
			audio.PlayOneShot(Collect_Medium);
			UnityEngine.Object.Instantiate(BlueFirework, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(BlueShockwave, transform.position, transform.rotation);
		}
		else if (other.gameObject.tag == "Aura_Red")
		{
			UnityEngine.Object.Destroy(other.gameObject);
			Reds = checked(Reds + 1);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Reds), " Red Orbs"));
			Total = checked(Total + 10);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Total), " Orbs in Total"));
			GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
			audio.PlayOneShot(Collect_Red);
			UnityEngine.Object.Instantiate(RedFirework, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(RedShockwave, transform.position, transform.rotation);
		}
		else if (other.gameObject.tag == "Aura_Orange")
		{
			UnityEngine.Object.Destroy(other.gameObject);
			Oranges = checked(Oranges + 1);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Oranges), " Orange Orbs"));
			Total = checked(Total + 5);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Total), " Orbs in Total"));
			GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
			audio.PlayOneShot(Collect_Orange);
			UnityEngine.Object.Instantiate(OrangeFirework, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(OrangeShockwave, transform.position, transform.rotation);
		}
		else if (other.gameObject.tag == "Aura_Indigo")
		{
			UnityEngine.Object.Destroy(other.gameObject);
			Indigos = checked(Indigos + 1);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Indigos), " Indigo Orbs"));
			Total = checked(Total + 10);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Total), " Orbs in Total"));
			GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
			audio.PlayOneShot(Collect_Indigo);
			UnityEngine.Object.Instantiate(IndigoFirework, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(IndigoShockwave, transform.position, transform.rotation);
		}
		else if (other.gameObject.tag == "Aura_Violet")
		{
			UnityEngine.Object.Destroy(other.gameObject);
			Violets = checked(Violets + 1);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Violets), " Violet Orbs"));
			Total = checked(Total + 5);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Total), " Orbs in Total"));
			GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
			audio.PlayOneShot(Collect_Violet);
			UnityEngine.Object.Instantiate(VioletFirework, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(VioletShockwave, transform.position, transform.rotation);
		}
		else if (other.gameObject.tag == "Aura_White")
		{
			UnityEngine.Object.Destroy(other.gameObject);
			Whites = checked(Whites + 1);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Whites), " White Orbs"));
			// White is the heaviest orb; from 95, one white orb reaches 120 and triggers
			// completion.
			Total = checked(Total + 25);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Total), " Orbs in Total"));
			GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
			audio.PlayOneShot(Collect_White);
			UnityEngine.Object.Instantiate(WhiteFirework, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(WhiteShockwave, transform.position, transform.rotation);
		}
		else if (other.gameObject.tag == "Aura_Magenta")
		{
			UnityEngine.Object.Destroy(other.gameObject);
			Magentas = checked(Magentas + 1);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Magentas), " Magenta Orbs"));
			Total = checked(Total + 10);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Total), " Orbs in Total"));
			GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
			audio.PlayOneShot(Collect_Magenta);
			UnityEngine.Object.Instantiate(MagentaFirework, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(MagentaShockwave, transform.position, transform.rotation);
		}
		else if (other.gameObject.tag == "Aura_Pink")
		{
			UnityEngine.Object.Destroy(other.gameObject);
			Pinks = checked(Pinks + 1);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Pinks), " Pink Orbs"));
			Total = checked(Total + 5);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Total), " Orbs in Total"));
			GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
			audio.PlayOneShot(Collect_Pink);
			UnityEngine.Object.Instantiate(PinkFirework, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(PinkShockwave, transform.position, transform.rotation);
		}
		else if (other.gameObject.tag == "Aura_Turquoise")
		{
			UnityEngine.Object.Destroy(other.gameObject);
			Turquoises = checked(Turquoises + 1);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Turquoises), " Turquoise Orbs"));
			Total = checked(Total + 10);
			print(RuntimeServices.op_Addition(RuntimeServices.op_Addition("You Now Have ", Total), " Orbs in Total"));
			GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
			audio.PlayOneShot(Collect_Turquoise);
			UnityEngine.Object.Instantiate(TurquoiseFirework, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(TurquoiseShockwave, transform.position, transform.rotation);
		}
		// The largest single gain is 25, so crossing 99 from 99 or less always lands between 100
		// and 124, inside this window. Setting Total to 150 at the end pushes it past 139, so the
		// block runs only once. Every later pickup only adds to it.
		if (Total > 99 && Total < 140)
		{
			// The cursor is shown and released so the completion menu can be clicked.
			Screen.showCursor = true;
			Screen.lockCursor = false;
			// Components are found by type name and switched off through late-bound property
			// setting, which stops movement and both look scripts, on the player and on the
			// camera.
			RuntimeServices.SetProperty(GetComponent("CharacterMotor"), "enabled", false);
			RuntimeServices.SetProperty(GetComponent("MouseLook"), "enabled", false);
			RuntimeServices.SetProperty(GetComponent("FPSInputController"), "enabled", false);
			// Mouse look is also a component on the main camera, so it must be turned off there as
			// well as on the player.
			RuntimeServices.SetProperty(GameObject.FindWithTag("MainCamera").GetComponent("MouseLook"), "enabled", false);
			// Three tagged objects carry the completion menu script, and each copy is enabled. Any
			// missing tag or component here makes the lookup return null before the property is
			// set.
			RuntimeServices.SetProperty(GameObject.FindWithTag("Button_Continue").GetComponent("Menu_Completed_Trek01"), "enabled", true);
			RuntimeServices.SetProperty(GameObject.FindWithTag("Button_NextLevel").GetComponent("Menu_Completed_Trek01"), "enabled", true);
			RuntimeServices.SetProperty(GameObject.FindWithTag("MenuTree_Completed").GetComponent("Menu_Completed_Trek01"), "enabled", true);
			// The escape menu script is disabled on all six of its tagged objects so it cannot
			// open over the completion menu.
			RuntimeServices.SetProperty(GameObject.FindWithTag("Button_Menu").GetComponent("Menu_Escape_Menu_Trek01"), "enabled", false);
			RuntimeServices.SetProperty(GameObject.FindWithTag("Button_Restart").GetComponent("Menu_Escape_Menu_Trek01"), "enabled", false);
			RuntimeServices.SetProperty(GameObject.FindWithTag("Button_Resume").GetComponent("Menu_Escape_Menu_Trek01"), "enabled", false);
			RuntimeServices.SetProperty(GameObject.FindWithTag("MenuTree_Escape").GetComponent("Menu_Escape_Menu_Trek01"), "enabled", false);
			RuntimeServices.SetProperty(GameObject.FindWithTag("Button_Quit").GetComponent("Menu_Escape_Menu_Trek01"), "enabled", false);
			RuntimeServices.SetProperty(GameObject.FindWithTag("Button_Settings").GetComponent("Menu_Escape_Menu_Trek01"), "enabled", false);
			UnityEngine.Object.Instantiate(EndFirework, transform.position + transform.forward * 20f, transform.rotation);
			// 150 keeps the bar at h90 and takes the score out of the completion window.
			Total = 150;
		}
	}

	/// <summary>
	/// The bar is looked up by name every frame, so renaming or removing it breaks this method. The
	/// chain is tested from the bottom band up; for example, Total 47 fails every test through 40,
	/// passes less than 50 and shows h40.
	/// </summary>
	public virtual void Update()
	{
		GameObject collectionBar = GameObject.Find("G_Collection_Bar");
		if (Total < 10)
		{
			collectionBar.guiTexture.texture = h00;
		}
		else if (Total < 20)
		{
			collectionBar.guiTexture.texture = h10;
		}
		else if (Total < 30)
		{
			collectionBar.guiTexture.texture = h20;
		}
		else if (Total < 40)
		{
			collectionBar.guiTexture.texture = h30;
		}
		else if (Total < 50)
		{
			collectionBar.guiTexture.texture = h40;
		}
		else if (Total < 60)
		{
			collectionBar.guiTexture.texture = h50;
		}
		else if (Total < 70)
		{
			collectionBar.guiTexture.texture = h60;
		}
		else if (Total < 80)
		{
			collectionBar.guiTexture.texture = h70;
		}
		else if (Total < 90)
		{
			collectionBar.guiTexture.texture = h80;
		}
		else if (Total > 89)
		{
			collectionBar.guiTexture.texture = h90;
		}
	}

	/// <summary>
	/// Because Total is static, a reloaded scene would otherwise keep the old score. This reset
	/// sets it back to zero while the per-colour counts keep their serialized values.
	/// </summary>
	public virtual void Start()
	{
		Total = 0;
	}

	public virtual void Main()
	{
	}

	/// <summary>
	/// The type initializer runs once, before the class is first used; the later resets come from
	/// Start.
	/// </summary>
	static Aura_Collection_Manager_Treks()
	{
		Total = 0;
	}
}
