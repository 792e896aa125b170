using System;
using UnityEngine;
using Xunit;

/// <summary>Trek collection and completion, the trek completion menu and the trek escape menu.</summary>
public class TrekTests : SceneTest
{
    /// <summary>
    /// Each tag becomes a button carrying an escape menu component, either the current or the old
    /// variant.
    /// </summary>
    public static readonly string[] EscapeButtons = { "Button_Menu", "Button_Restart", "Button_Resume", "MenuTree_Escape", "Button_Quit", "Button_Settings" };
    /// <summary>
    /// These buttons start hidden and disabled; the tests expect completing a trek to show them.
    /// </summary>
    public static readonly string[] CompletedButtons = { "Button_Continue", "Button_NextLevel", "MenuTree_Completed" };

    /// <summary>A trek's scene: the player with the given manager, the camera and Fade, the orb total, the collection bar and the trek menus.</summary>
    public static MonoBehaviour Trek(Type manager, bool oldEscape = false)
    {
        // Only Aura_Collection_Manager picks the first manager; any other type passed gets the
        // treks manager.
        MonoBehaviour collector = manager == typeof(Aura_Collection_Manager)
            ? LevelScene.Player<Aura_Collection_Manager>() : LevelScene.Player<Aura_Collection_Manager_Treks>();
        LevelScene.MainCamera();
        LevelScene.Make("G_Orb_TOTAL_Text", "Untagged").AddComponent<GUIText>();
        LevelScene.Make("G_Collection_Bar", "Untagged").AddComponent<GUITexture>();
        foreach (string tag in EscapeButtons)
        {
            GameObject button = LevelScene.Button(tag);
            if (oldEscape) LevelScene.Filled(button.AddComponent<NT_Menu_Escape_old>());
            else LevelScene.Filled(button.AddComponent<Menu_Escape_Menu_Trek01>());
        }
        foreach (string tag in CompletedButtons)
        {
            GameObject button = LevelScene.Button(tag);
            // Both the menu script and its texture are switched off so the completion state starts
            // from a hidden menu.
            LevelScene.Filled(button.AddComponent<Menu_Completed_Trek01>()).enabled = false;
            button.guiTexture.enabled = false;
        }
        foreach (string tag in new[] { "Text_Completed_Words", "Text_Completed_Congrats", "Text_Resume_Escape", "Text_MainMenu_Escape", "Text_Restart_Escape", "Text_Quit", "Text_Settings" })
            LevelScene.Make(tag, tag).AddComponent<GUIText>().enabled = false;
        foreach (string tag in new[] { "MenuTree_Settings", "Button_Low", "Button_Medium", "Button_High", "Button_TrekBack" })
            LevelScene.Button(tag).guiTexture.enabled = false;
        // One frame is advanced before returning, so each test starts after the scene's components
        // have run once.
        Engine.Frame();
        return collector;
    }

    /// <summary>
    /// Throws rather than failing cleanly if no object has the tag or it lacks a T component.
    /// </summary>
    private static bool On<T>(string tag) where T : Behaviour
    {
        return GameObject.FindWithTag(tag).GetComponent<T>().enabled;
    }

    [Theory]
    [InlineData(typeof(Aura_Collection_Manager))]
    [InlineData(typeof(Aura_Collection_Manager_Treks))]
    public void TrekCompletesThenContinuesAndGoesToTheNextLevel(Type managerType)
    {
        MonoBehaviour manager = Trek(managerType);
        // A known loaded level gives the next-level check a base: the test expects it to become 4.
        Application.LoadLevel(3);
        // Ten red orbs must reach 150, so each red orb is expected to score 15.
        for (int i = 0; i < 10; i++) Touch(manager, "Aura_Red");
        // Total is read from whichever manager class the theory row chose, since each keeps its
        // own static.
        Assert.Equal(150, managerType == typeof(Aura_Collection_Manager) ? Aura_Collection_Manager.Total : Aura_Collection_Manager_Treks.Total);
        Assert.All(CompletedButtons, tag => Assert.True(On<Menu_Completed_Trek01>(tag) && On<GUITexture>(tag)));
        Assert.All(EscapeButtons, tag => Assert.False(On<Menu_Escape_Menu_Trek01>(tag)));
        Assert.False(manager.GetComponent<FPSInputController>().enabled);
        Assert.True(Screen.showCursor);

        Engine.MouseUp(GameObject.FindWithTag("Button_Continue"));
        Assert.True(manager.GetComponent<FPSInputController>().enabled);
        Assert.True(Camera.main.GetComponent<MouseLook>().enabled);
        Assert.True(Screen.lockCursor);
        Assert.False(On<GUITexture>("Button_NextLevel"));
        Assert.All(EscapeButtons, tag => Assert.True(On<Menu_Escape_Menu_Trek01>(tag)));

        Engine.MouseUp(GameObject.FindWithTag("Button_NextLevel"));
        // The level change is expected to land between 1.9 and 2.05 seconds after the click.
        Engine.Run(1.9f);
        Assert.Equal(3, Application.loadedLevel);
        Engine.Run(0.15f);
        Assert.Equal(4, Application.loadedLevel);
    }

    [Theory]
    [InlineData(typeof(Aura_Collection_Manager), "Aura_Green", 2, "h00", new[] { "Collect_Small", "A_Green_First" })]
    [InlineData(typeof(Aura_Collection_Manager), "Aura_Indigo", 10, "h10", new[] { "Collect_Indigo", "A_Indigo_First" })]
    [InlineData(typeof(Aura_Collection_Manager_Treks), "Aura_White", 25, "h20", new[] { "Collect_White" })]
    public void TrekOrbScoresItsPointsOnTheCollectionBar(Type managerType, string tag, int points, string bar, string[] clips)
    {
        MonoBehaviour manager = Trek(managerType);
        GameObject orb = Touch(manager, tag);
        // A destroyed Unity object compares as false, so this checks the touched orb was removed.
        Assert.False(orb);
        // Reflection reads the static Total on either manager type without branching on it.
        Assert.Equal(points, (int)managerType.GetField("Total").GetValue(null));
        Assert.Equal(points.ToString(), GameObject.Find("G_Orb_TOTAL_Text").guiText.text);
        Assert.Equal(clips, manager.audio.played.ConvertAll(c => c.name));
        // Strips the five-character "Aura_" prefix, e.g. "Aura_Green" gives "Green" for the effect
        // names.
        string colour = tag.Substring(5);
        Assert.NotNull(GameObject.Find(colour + "Firework(Clone)"));
        Assert.NotNull(GameObject.Find(colour + "Shockwave(Clone)"));
        Assert.Equal(bar, GameObject.Find("G_Collection_Bar").guiTexture.texture.name);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void TrekEscapeMenuBlursPausesResumesShowsSettingsAndLeaves(bool oldEscape)
    {
        MonoBehaviour manager = Trek(typeof(Aura_Collection_Manager_Treks), oldEscape);
        DepthOfField blur = Camera.main.GetComponent<DepthOfField>();
        Input.PressKey("escape");
        // The key press is only seen once a frame runs.
        Engine.Frame();
        Assert.True(blur.enabled);
        Assert.All(EscapeButtons, tag => Assert.True(Shown(tag)));
        Assert.True(Screen.showCursor);
        Assert.False(manager.GetComponent<CharacterMotor>().enabled || Camera.main.GetComponent<MouseLook>().enabled);

        GameObject resume = GameObject.FindWithTag("Button_Resume");
        // Rollover textures, sound and hint text are only checked for the current menu variant.
        if (!oldEscape)
        {
            Menu_Escape_Menu_Trek01 menu = resume.GetComponent<Menu_Escape_Menu_Trek01>();
            Engine.MouseEnter(resume);
            Assert.Same(menu.Resume_Rollover, resume.guiTexture.texture);
            Assert.Equal(new[] { menu.AudioRollover }, resume.audio.played);
            Assert.True(Shown("Text_Resume_Escape"));
            Engine.MouseExit(resume);
            Assert.Same(menu.Resume, resume.guiTexture.texture);
            Assert.False(Shown("Text_Resume_Escape"));
        }

        Engine.MouseUp(resume);
        Assert.False(blur.enabled);
        Assert.True(manager.GetComponent<CharacterMotor>().enabled && Camera.main.GetComponent<MouseLook>().enabled);
        Assert.All(EscapeButtons, tag => Assert.False(Shown(tag)));

        Input.PressKey("escape");
        Engine.Frame();
        Engine.MouseUp(GameObject.FindWithTag("Button_Settings"));
        Assert.True(Camera.main.guiTexture.enabled);
        Assert.All(EscapeButtons, tag => Assert.False(Shown(tag)));
        Engine.Run(1.9f);
        // The settings tree is expected to appear between 1.9 and 2.05 seconds after the click.
        Assert.False(Shown("MenuTree_Settings"));
        Engine.Run(0.15f);
        Assert.All(new[] { "MenuTree_Settings", "Button_Low", "Button_Medium", "Button_High", "Button_TrekBack" }, tag => Assert.True(Shown(tag)));
        Engine.Run(2.05f);
        // After a further 2.05 seconds the camera's fade texture should be fully transparent.
        Assert.Equal(0f, Camera.main.guiTexture.color.a);

        // Starting from level 7 makes it visible that Restart loads level 2.
        Application.LoadLevel(7);
        Engine.MouseUp(GameObject.FindWithTag("Button_Restart"));
        Engine.Run(2.05f);
        Assert.Equal(2, Application.loadedLevel);
        Engine.MouseUp(GameObject.FindWithTag("Button_Menu"));
        Engine.Run(2.05f);
        Assert.Equal(0, Application.loadedLevel);
        Engine.MouseUp(GameObject.FindWithTag("Button_Quit"));
        Engine.Run(2.05f);
        // quitAsked records the quit request, since the test cannot actually exit.
        Assert.True(Application.quitAsked);
    }
}
