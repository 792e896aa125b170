/*
 * Sets up touch versions of the pause menu for levels 1 to 5 and of the main menu, then drives
 * them with Tap, which presses inside a button's texture and steps one frame. Buttons are laid
 * side by side so each press hits only one, and decorations sit at x = 200, out of reach. Tests
 * follow which GUI elements are shown, which menu scripts are on, whether FirstPersonControl is
 * enabled and which scene is loaded.
 */
using UnityEngine;
using Xunit;

/// <summary>The touch version's main menu and its pause menus.</summary>
public class TouchMenuTests : SceneTest
{
    /// <summary>
    /// A touch level: the player's FirstPersonControl and the pause menu buttons side by side. Level 1's
    /// menu scripts are switched off by NT_Deativate_MenuScripts; the other levels' start off.
    /// </summary>
    private static void PauseScene<TPause, TResume, TRestart, TReturnto, TContinue>(bool deactivator)
        where TPause : MonoBehaviour, new() where TResume : MonoBehaviour, new() where TRestart : MonoBehaviour, new()
        where TReturnto : MonoBehaviour, new() where TContinue : MonoBehaviour, new()
    {
        Obj("Control").AddComponent<FirstPersonControl>();
        // Buttons sit at x 0, 20, 40, 60 and 80, each 10 wide, so a tap one pixel inside a button
        // hits that button alone.
        Gui("G_MenuPause", 0).AddComponent<TPause>();
        // Each menu script starts enabled only in the level 1 case, so that test passes only if
        // the deactivator turns the scripts off.
        Gui("G_MenuResume", 20).AddComponent<TResume>().enabled = deactivator;
        Gui("G_MenuRestart", 40).AddComponent<TRestart>().enabled = deactivator;
        Gui("G_MenuMain", 60).AddComponent<TReturnto>().enabled = deactivator;
        Gui("G_MenuContinue", 80).AddComponent<TContinue>().enabled = deactivator;
        Gui("G_MenuTree_Pause", 100);
        foreach (string tag in new[] { "T_MenuRestart", "T_MenuResume", "T_MenuMain", "T_MenuContinue", "T_Completed" }) Text(tag);
        if (deactivator) Obj("Deactivator").AddComponent<NT_Deativate_MenuScripts>();
        Engine.Frame();
    }

    /// <summary>
    /// Picks each level's numbered script set; level 1's names have no number.
    /// </summary>
    private static void PauseLevel(int level)
    {
        switch (level)
        {
            case 1: PauseScene<NT_MenuPause, NT_MenuResume, NT_MenuRestart, NT_MenuReturnto, NT_MenuContinue>(true); break;
            case 2: PauseScene<NT_MenuPause2, NT_MenuResume2, NT_MenuRestart2, NT_MenuReturnto2, NT_MenuContinue2>(false); break;
            case 3: PauseScene<NT_MenuPause3, NT_MenuResume3, NT_MenuRestart3, NT_MenuReturnto3, NT_MenuContinue3>(false); break;
            case 4: PauseScene<NT_MenuPause4, NT_MenuResume4, NT_MenuRestart4, NT_MenuReturnto4, NT_MenuContinue4>(false); break;
            default: PauseScene<NT_MenuPause5, NT_MenuResume5, NT_MenuRestart5, NT_MenuReturnto5, NT_MenuContinue5>(false); break;
        }
    }

    private static bool Control()
    {
        return GameObject.FindWithTag("Control").GetComponent<FirstPersonControl>().enabled;
    }

    private static void TapOn(string tag)
    {
        Tap(GameObject.FindWithTag(tag));
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    public void PauseMenuPausesResumesRestartsReturnsAndContinues(int level)
    {
        PauseLevel(level);
        // Level 1 scripts carry no suffix, so n is empty there and is the level's digit otherwise.
        string n = level == 1 ? "" : level.ToString();
        // Tag and script name pairs, read two at a time by the loops below.
        string[] scripts = { "G_MenuResume", "NT_MenuResume" + n, "G_MenuRestart", "NT_MenuRestart" + n, "G_MenuMain", "NT_MenuReturnto" + n };
        for (int i = 0; i < 6; i += 2) Assert.False(ScriptOn(scripts[i], scripts[i + 1]));
        Assert.False(ScriptOn("G_MenuContinue", "NT_MenuContinue" + n));

        // Pause stops control and shows the resume, restart and main buttons, the pause tree and
        // the main label, with their scripts on.
        TapOn("G_MenuPause");
        Assert.False(Control());
        Assert.True(Shown("G_MenuResume") && Shown("G_MenuRestart") && Shown("G_MenuMain") && Shown("G_MenuTree_Pause") && Shown("T_MenuMain"));
        for (int i = 0; i < 6; i += 2) Assert.True(ScriptOn(scripts[i], scripts[i + 1]));

        // Resume undoes all of this.
        TapOn("G_MenuResume");
        Assert.True(Control());
        Assert.False(Shown("G_MenuResume") || Shown("G_MenuRestart") || Shown("G_MenuMain") || Shown("G_MenuTree_Pause") || Shown("T_MenuMain"));
        for (int i = 0; i < 6; i += 2) Assert.False(ScriptOn(scripts[i], scripts[i + 1]));

        // Restart hides the menu and reloads the current level's scene.
        TapOn("G_MenuPause");
        TapOn("G_MenuRestart");
        Assert.False(Shown("G_MenuResume") || Shown("T_MenuRestart"));
        Assert.Equal(level, Application.loadedLevel);
        // Loading scene 9 first makes the Main button's load of scene 0 visible.
        TapOn("G_MenuPause");
        Application.LoadLevel(9);
        TapOn("G_MenuMain");
        Assert.False(Shown("G_MenuMain"));
        Assert.Equal(0, Application.loadedLevel);

        ((Behaviour)GameObject.FindWithTag("G_MenuPause").GetComponent("NT_MenuPause" + n)).enabled = false;
        ((Behaviour)GameObject.FindWithTag("G_MenuContinue").GetComponent("NT_MenuContinue" + n)).enabled = true;
        // Pause is off and Continue is on, as after completion; these leftovers are for Continue
        // to destroy.
        Obj("Aura_Red");
        Obj("Aura_Turquoise");
        Obj("Particle_End");
        Engine.Frame();
        // Continue clears the leftovers, swaps Continue off and Pause on, and restores control.
        TapOn("G_MenuContinue");
        Assert.Null(GameObject.FindWithTag("Aura_Red"));
        Assert.Null(GameObject.FindWithTag("Aura_Turquoise"));
        Assert.Null(GameObject.FindWithTag("Particle_End"));
        Assert.False(ScriptOn("G_MenuContinue", "NT_MenuContinue" + n));
        Assert.True(ScriptOn("G_MenuPause", "NT_MenuPause" + n));
        Assert.True(Control());
    }

    /// <summary>The touch main menu: level buttons, Help and Return side by side, the logos, quotes and loading screen.</summary>
    private static void TouchMainMenu()
    {
        // Three level buttons, Help and Return sit at x 0 to 80; Return's NT_MenuReturn starts
        // off, next to NT_MainMenuReturn.
        Gui("G_MenuResume", 0).AddComponent<NT_MenuLoad_Lvl1>();
        Gui("G_MenuMain", 20).AddComponent<NT_MenuLoad_Lvl2>();
        Gui("G_MenuRestart", 40).AddComponent<NT_MenuLoad_Lvl3>();
        GameObject help = Gui("G_Help", 60);
        LevelScene.Filled(help.AddComponent<NT_MenuHelp>());
        help.AddComponent<AudioSource>();
        GameObject back = Gui("G_Return", 80);
        LevelScene.Filled(back.AddComponent<NT_MenuReturn>()).enabled = false;
        back.AddComponent<NT_MainMenuReturn>();
        back.AddComponent<AudioSource>();
        foreach (string tag in new[] { "G_MenuTree_Pause", "G_LogoNT", "G_LogoGG", "G_MusicCredit", "G_AlexMorrow" })
            Gui(tag, 200).guiTexture.enabled = true;
        foreach (string tag in new[] { "G_Instructions", "G_Quote01", "G_Quote02", "G_Quote03", "G_Loading" }) Gui(tag, 200);
        foreach (string tag in new[] { "T_MenuRestart", "T_MenuResume", "T_MenuMain", "T_Help", "T_LoadingText" }) Text(tag);
        // The level buttons and Help start visible; the instructions, quotes and loading screen
        // start hidden.
        foreach (string tag in new[] { "G_MenuResume", "G_MenuMain", "G_MenuRestart", "G_Help" }) GameObject.FindWithTag(tag).guiTexture.enabled = true;
        Engine.Frame();
    }

    [Theory]
    [InlineData("G_MenuResume", "G_Quote01", 1)]
    [InlineData("G_MenuMain", "G_Quote02", 2)]
    [InlineData("G_MenuRestart", "G_Quote03", 4)]
    public void LevelButtonShowsItsQuoteAndLoadingScreenAndLoads(string button, string quote, int level)
    {
        TouchMainMenu();
        // Loading scene 9 first makes a level load show as a change.
        Application.LoadLevel(9);
        TapOn(button);
        // A level button shows its quote and the loading screen, hides the menu and loads its
        // scene.
        Assert.True(Shown(quote) && Shown("G_Loading") && Shown("T_LoadingText"));
        Assert.False(Shown("G_MenuResume") || Shown("G_Help") || Shown("G_LogoGG"));
        Assert.Equal(level, Application.loadedLevel);
    }

    [Fact]
    public void HelpShowsTheInstructionsAndReturnBringsTheMenuBack()
    {
        TouchMainMenu();
        // Help hides the menu, logos and label, switches the level scripts off and turns
        // NT_MenuReturn on.
        TapOn("G_Help");
        Assert.True(Shown("G_Instructions") && Shown("G_Return"));
        Assert.False(Shown("G_MenuResume") || Shown("G_LogoNT") || Shown("T_Help") || Shown("G_AlexMorrow"));
        Assert.False(ScriptOn("G_MenuResume", "NT_MenuLoad_Lvl1") || ScriptOn("G_MenuMain", "NT_MenuLoad_Lvl2") || ScriptOn("G_MenuRestart", "NT_MenuLoad_Lvl3"));
        Assert.True(ScriptOn("G_Return", "NT_MenuReturn"));

        // A mouse-up on Return hides the help page and brings back the logos and credit.
        Engine.MouseUp(GameObject.FindWithTag("G_Return"));
        Assert.False(Shown("G_Instructions") || Shown("G_Return"));
        Assert.True(Shown("G_LogoNT") && Shown("G_LogoGG") && Shown("G_MusicCredit"));

        // A tap on Return restores the whole menu, turns the level scripts back on and
        // NT_MenuReturn off, and loads nothing.
        TapOn("G_Help");
        TapOn("G_Return");
        Assert.True(Shown("G_MenuResume") && Shown("G_Help") && Shown("G_MenuTree_Pause") && Shown("T_Help") && Shown("G_AlexMorrow"));
        Assert.False(Shown("G_Instructions") || Shown("G_Return"));
        Assert.True(ScriptOn("G_MenuResume", "NT_MenuLoad_Lvl1") && ScriptOn("G_MenuRestart", "NT_MenuLoad_Lvl3"));
        Assert.False(ScriptOn("G_Return", "NT_MenuReturn"));
        Assert.Equal(0, Application.loadedLevel);
    }
}
