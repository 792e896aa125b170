/*
 * Tracks how many colored aura pickups the player has touched and ends the level once enough are
 * collected. Each trigger contact with a tagged aura destroys it, adds 10 to a shared score,
 * updates the on-screen total, plays a sound and spawns color-matched effects. A later block in
 * the same handler plays a one-time clip the first time each color is taken. When the score first
 * reaches 100, movement and look scripts are switched off, the cursor is freed and the completion
 * menu replaces the pause menu. Every frame, Update picks one of eleven color-wheel textures by
 * the score's tens bracket.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class NT_Aura_Collection_Manager3 : MonoBehaviour
{
    /// <summary>
    /// Spawned once, 20 units ahead of the player along its forward axis, when the score first
    /// reaches the completion window.
    /// </summary>
    public GameObject EndFirework;

    /// <summary>
    /// Per-color prefabs spawned at this object's position and rotation on each pickup of the
    /// matching aura tag.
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
    /// Spawned together with the same color's firework in the same place, so each pickup creates
    /// two objects.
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
    /// Per-color pickup counts, raised by one per collected aura and compared with 1 to detect the
    /// first pickup of each color. Start resets only Total, so these keep whatever value they start
    /// the scene with.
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
    /// Static, so one score is shared by every instance and survives scene reloads until Start sets
    /// it back to 0. It rises by 10 per aura of any color and is set to 150 on completion.
    /// </summary>
    public static int Total;

    /// <summary>
    /// Played through PlayOneShot on every pickup of the matching color, so rapid pickups can
    /// overlap.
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
    /// Played only on the pickup that brings the matching counter to exactly 1, in addition to the
    /// regular collect clip.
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

    /// <summary>
    /// Color-wheel stages chosen in Update by score bracket: h00 below 10, h10 for 10 to 19, and so
    /// on in steps of 10 up to h90, with h100 at 100 and above.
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

    public Texture2D h100;

    /// <summary>
    /// Works out the color from the other collider's tag; a tag that matches none of the eleven
    /// aura tags falls through every branch and changes nothing. One collider can match at most one
    /// branch because the tests are chained with else.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Aura_Yellow")
        {
            // Destroy is deferred by Unity to the end of the frame, so the tag is still readable
            // in the first-pickup checks further down.
            UnityEngine.Object.Destroy(other.gameObject);
            Yellows++;
            // Every color gives the same 10 points, so the score alone cannot tell colors apart;
            // the per-color counters do that.
            Total += 10;
            // Concatenating with an empty string turns the integer into its text form, e.g. a
            // score of 30 shows as "30". The HUD object is found by name on every pickup.
            GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
            // Needs an AudioSource on this same GameObject.
            GetComponent<AudioSource>().PlayOneShot(Collect_Yellow);
            // Effects spawn at the collector's transform rather than at the aura's position.
            UnityEngine.Object.Instantiate(YellowFirework, transform.position, transform.rotation);
            UnityEngine.Object.Instantiate(YellowShockwave, transform.position, transform.rotation);
        }
        else
        {
            if (other.gameObject.tag == "Aura_Green")
            {
                UnityEngine.Object.Destroy(other.gameObject);
                Greens++;
                Total += 10;
                GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
                GetComponent<AudioSource>().PlayOneShot(Collect_Green);
                UnityEngine.Object.Instantiate(GreenFirework, transform.position, transform.rotation);
                UnityEngine.Object.Instantiate(GreenShockwave, transform.position, transform.rotation);
            }
            else
            {
                if (other.gameObject.tag == "Aura_Blue")
                {
                    UnityEngine.Object.Destroy(other.gameObject);
                    Blues++;
                    Total += 10;
                    GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
                    GetComponent<AudioSource>().PlayOneShot(Collect_Blue);
                    UnityEngine.Object.Instantiate(BlueFirework, transform.position, transform.rotation);
                    UnityEngine.Object.Instantiate(BlueShockwave, transform.position, transform.rotation);
                }
                else
                {
                    if (other.gameObject.tag == "Aura_Red")
                    {
                        UnityEngine.Object.Destroy(other.gameObject);
                        Reds++;
                        Total += 10;
                        GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
                        GetComponent<AudioSource>().PlayOneShot(Collect_Red);
                        UnityEngine.Object.Instantiate(RedFirework, transform.position, transform.rotation);
                        UnityEngine.Object.Instantiate(RedShockwave, transform.position, transform.rotation);
                    }
                    else
                    {
                        if (other.gameObject.tag == "Aura_Orange")
                        {
                            UnityEngine.Object.Destroy(other.gameObject);
                            Oranges++;
                            Total += 10;
                            GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
                            GetComponent<AudioSource>().PlayOneShot(Collect_Orange);
                            UnityEngine.Object.Instantiate(OrangeFirework, transform.position, transform.rotation);
                            UnityEngine.Object.Instantiate(OrangeShockwave, transform.position, transform.rotation);
                        }
                        else
                        {
                            if (other.gameObject.tag == "Aura_Indigo")
                            {
                                UnityEngine.Object.Destroy(other.gameObject);
                                Indigos++;
                                Total += 10;
                                GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
                                GetComponent<AudioSource>().PlayOneShot(Collect_Indigo);
                                UnityEngine.Object.Instantiate(IndigoFirework, transform.position, transform.rotation);
                                UnityEngine.Object.Instantiate(IndigoShockwave, transform.position, transform.rotation);
                            }
                            else
                            {
                                if (other.gameObject.tag == "Aura_Violet")
                                {
                                    UnityEngine.Object.Destroy(other.gameObject);
                                    Violets++;
                                    Total += 10;
                                    GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
                                    GetComponent<AudioSource>().PlayOneShot(Collect_Violet);
                                    UnityEngine.Object.Instantiate(VioletFirework, transform.position, transform.rotation);
                                    UnityEngine.Object.Instantiate(VioletShockwave, transform.position, transform.rotation);
                                }
                                else
                                {
                                    if (other.gameObject.tag == "Aura_White")
                                    {
                                        UnityEngine.Object.Destroy(other.gameObject);
                                        Whites++;
                                        Total += 10;
                                        GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
                                        GetComponent<AudioSource>().PlayOneShot(Collect_White);
                                        UnityEngine.Object.Instantiate(WhiteFirework, transform.position, transform.rotation);
                                        UnityEngine.Object.Instantiate(WhiteShockwave, transform.position, transform.rotation);
                                    }
                                    else
                                    {
                                        if (other.gameObject.tag == "Aura_Magenta")
                                        {
                                            UnityEngine.Object.Destroy(other.gameObject);
                                            Magentas++;
                                            Total += 10;
                                            GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
                                            GetComponent<AudioSource>().PlayOneShot(Collect_Magenta);
                                            UnityEngine.Object.Instantiate(MagentaFirework, transform.position, transform.rotation);
                                            UnityEngine.Object.Instantiate(MagentaShockwave, transform.position, transform.rotation);
                                        }
                                        else
                                        {
                                            if (other.gameObject.tag == "Aura_Pink")
                                            {
                                                UnityEngine.Object.Destroy(other.gameObject);
                                                Pinks++;
                                                Total += 10;
                                                GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
                                                GetComponent<AudioSource>().PlayOneShot(Collect_Pink);
                                                UnityEngine.Object.Instantiate(PinkFirework, transform.position, transform.rotation);
                                                UnityEngine.Object.Instantiate(PinkShockwave, transform.position, transform.rotation);
                                            }
                                            else
                                            {
                                                if (other.gameObject.tag == "Aura_Turquoise")
                                                {
                                                    UnityEngine.Object.Destroy(other.gameObject);
                                                    Turquoises++;
                                                    Total += 10;
                                                    GameObject.Find("G_Orb_TOTAL_Text").guiText.text = RuntimeServices.op_Addition(string.Empty, Total);
                                                    GetComponent<AudioSource>().PlayOneShot(Collect_Turquoise);
                                                    UnityEngine.Object.Instantiate(TurquoiseFirework, transform.position, transform.rotation);
                                                    UnityEngine.Object.Instantiate(TurquoiseShockwave, transform.position, transform.rotation);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Runs after the chain above has already raised the counter, so a counter of exactly 1
        // marks the first pickup of that color. With counters starting at 0, the first yellow aura
        // makes Yellows 1 and plays both Collect_Yellow and A_Yellow_First; the second makes it 2
        // and plays only the collect clip.
        if (other.gameObject.tag == "Aura_Yellow" && Yellows == 1)
            GetComponent<AudioSource>().PlayOneShot(A_Yellow_First);
        if (other.gameObject.tag == "Aura_Green" && Greens == 1)
            GetComponent<AudioSource>().PlayOneShot(A_Green_First);
        if (other.gameObject.tag == "Aura_Blue" && Blues == 1)
            GetComponent<AudioSource>().PlayOneShot(A_Blue_First);
        if (other.gameObject.tag == "Aura_Red" && Reds == 1)
            GetComponent<AudioSource>().PlayOneShot(A_Red_First);
        if (other.gameObject.tag == "Aura_Orange" && Oranges == 1)
            GetComponent<AudioSource>().PlayOneShot(A_Orange_First);
        if (other.gameObject.tag == "Aura_Indigo" && Indigos == 1)
            GetComponent<AudioSource>().PlayOneShot(A_Indigo_First);
        if (other.gameObject.tag == "Aura_Violet" && Violets == 1)
            GetComponent<AudioSource>().PlayOneShot(A_Violet_First);
        if (other.gameObject.tag == "Aura_White" && Whites == 1)
            GetComponent<AudioSource>().PlayOneShot(A_White_First);
        if (other.gameObject.tag == "Aura_Magenta" && Magentas == 1)
            GetComponent<AudioSource>().PlayOneShot(A_Magenta_First);
        if (other.gameObject.tag == "Aura_Pink" && Pinks == 1)
            GetComponent<AudioSource>().PlayOneShot(A_Pink_First);
        if (other.gameObject.tag == "Aura_Turquoise" && Turquoises == 1)
            GetComponent<AudioSource>().PlayOneShot(A_Turquoise_First);
        // Accepts scores from 100 through 139. Because each pickup adds 10 from a start of 0, the
        // tenth aura moves the score from 90 to 100 and enters this block; the score is then set
        // to 150, so later pickups give 160, 170 and so on and never satisfy the test again.
        if (Total > 99 && Total < 140)
        {
            // Placed 20 units in front of the collector so it is in view.
            UnityEngine.Object.Instantiate(EndFirework, transform.position + transform.forward * 20f, transform.rotation);
            // Shows and unlocks the cursor so the menu can be clicked after mouse-look has been
            // switched off.
            Screen.showCursor = true;
            Screen.lockCursor = false;
            // Components are reached by type name and switched off through a late-bound property
            // set, which stops movement and look input on the player object.
            RuntimeServices.SetProperty(GetComponent("CharacterMotor"), "enabled", false);
            RuntimeServices.SetProperty(GetComponent("MouseLook"), "enabled", false);
            RuntimeServices.SetProperty(GetComponent("FPSInputController"), "enabled", false);
            // The camera has its own MouseLook that must also be switched off, or looking around
            // would still work.
            RuntimeServices.SetProperty(GameObject.FindWithTag("MainCamera").GetComponent("MouseLook"), "enabled", false);
            // Turns on the completion-menu scripts on three tagged objects.
            RuntimeServices.SetProperty(GameObject.FindWithTag("G_MenuContinue").GetComponent("NT_Menu_Complete3"), "enabled", true);
            RuntimeServices.SetProperty(GameObject.FindWithTag("G_MenuMainComplete").GetComponent("NT_Menu_Complete3"), "enabled", true);
            RuntimeServices.SetProperty(GameObject.FindWithTag("G_MenuTree_Complete").GetComponent("NT_Menu_Complete3"), "enabled", true);
            // Makes the completion-menu images and the completed text visible.
            GameObject.FindWithTag("G_MenuMainComplete").guiTexture.enabled = true;
            GameObject.FindWithTag("G_MenuTree_Complete").guiTexture.enabled = true;
            GameObject.FindWithTag("G_MenuContinue").guiTexture.enabled = true;
            GameObject.FindWithTag("T_Completed").guiText.enabled = true;
            // Turns off the NT_Menu_Escape3 scripts on six tagged objects so they stop running
            // while the completion menu is up.
            RuntimeServices.SetProperty(GameObject.FindWithTag("G_MenuMain").GetComponent("NT_Menu_Escape3"), "enabled", false);
            RuntimeServices.SetProperty(GameObject.FindWithTag("G_MenuRestart").GetComponent("NT_Menu_Escape3"), "enabled", false);
            RuntimeServices.SetProperty(GameObject.FindWithTag("G_MenuResume").GetComponent("NT_Menu_Escape3"), "enabled", false);
            RuntimeServices.SetProperty(GameObject.FindWithTag("G_MenuTree_Pause").GetComponent("NT_Menu_Escape3"), "enabled", false);
            RuntimeServices.SetProperty(GameObject.FindWithTag("G_MenuQuit").GetComponent("NT_Menu_Escape3"), "enabled", false);
            RuntimeServices.SetProperty(GameObject.FindWithTag("G_MenuColors").GetComponent("NT_Menu_Escape3"), "enabled", false);
            // Moves the score out of the 100 to 139 window so the completion steps run once only.
            Total = 150;
        }
    }

    /// <summary>
    /// Runs every frame and looks the color wheel up by name each time before setting its texture.
    /// </summary>
    public virtual void Update()
    {
        GameObject colorWheel = GameObject.Find("G_ColorWheel");
        // The tests go up in steps of 10 and the first one that holds picks the texture. For
        // example, a score of 47 fails the tests below 10 through below 40, passes Total < 50 and
        // shows h40.
        if (Total < 10)
            colorWheel.guiTexture.texture = h00;
        else
        {
            if (Total < 20)
                colorWheel.guiTexture.texture = h10;
            else
            {
                if (Total < 30)
                    colorWheel.guiTexture.texture = h20;
                else
                {
                    if (Total < 40)
                        colorWheel.guiTexture.texture = h30;
                    else
                    {
                        if (Total < 50)
                            colorWheel.guiTexture.texture = h40;
                        else
                        {
                            if (Total < 60)
                                colorWheel.guiTexture.texture = h50;
                            else
                            {
                                if (Total < 70)
                                    colorWheel.guiTexture.texture = h60;
                                else
                                {
                                    if (Total < 80)
                                        colorWheel.guiTexture.texture = h70;
                                    else
                                    {
                                        if (Total < 90)
                                            colorWheel.guiTexture.texture = h80;
                                        else
                                        {
                                            // Scores from 90 through 99 reach the Total < 100 test
                                            // and show h90.
                                            if (Total < 90)
                                                colorWheel.guiTexture.texture = h90;
                                            else
                                            {
                                                if (Total < 100)
                                                    colorWheel.guiTexture.texture = h90;
                                                else
                                                {
                                                    // Any score of 100 or more, including the 150 set on
                                                    // completion, shows h100 here.
                                                    if (Total > 99)
                                                        colorWheel.guiTexture.texture = h100;
                                                    else
                                                    {
                                                        if (Total > 150)
                                                            colorWheel.guiTexture.texture = h100;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Resets the shared score when this component starts; the per-color counters are left
    /// unchanged.
    /// </summary>
    public virtual void Start()
    {
        Total = 0;
    }

    /// <summary>
    /// Has an empty body, so calling it has no effect.
    /// </summary>
    public virtual void Main()
    {

    }
}
