/*
 * Builds each level's scene through Level, then drives it with touches, clicks and key presses.
 * The manager's static Total and Greens are read through reflection, because every level has its
 * own manager class. Completed prepares the finished state shared by the completion and
 * complete-menu tests. The asserts treat scene 1 as the main menu and scene n + 1 as level n.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Orb collection, level completion, the complete menu and the escape menu of levels 1 to 5.</summary>
public class LevelTests : SceneTest
{
    /// <summary>
    /// Index 0 is unused, so a level number picks its script name directly.
    /// </summary>
    private static readonly string[] Escapes = { "", "NT_Menu_Escape", "NT_Menu_Escape2", "NT_Menu_Escape3", "NT_Menu_Escape4", "NT_Menu_Escape5" };
    private static readonly string[] Completes = { "", "NT_Menu_Complete", "NT_Menu_Complete2", "NT_Menu_Complete3", "NT_Menu_Complete4", "NT_Menu_Complete5" };

    /// <summary>
    /// Names of the clips played on the manager's AudioSource, in order.
    /// </summary>
    private static string[] Played(MonoBehaviour manager)
    {
        return manager.audio.played.Select(c => c.name).ToArray();
    }

    /// <summary>
    /// True only if the player's motor, look and input scripts and the camera's MouseLook are all
    /// on.
    /// </summary>
    private static bool PlayerControl(MonoBehaviour manager)
    {
        return manager.GetComponent<CharacterMotor>().enabled && manager.GetComponent<MouseLook>().enabled
            && manager.GetComponent<FPSInputController>().enabled && Camera.main.GetComponent<MouseLook>().enabled;
    }

    /// <summary>
    /// A total of 90 plus a red orb's 10 lands on 100, which completes the level.
    /// </summary>
    private static MonoBehaviour Completed(int level)
    {
        MonoBehaviour manager = Level(level);
        Engine.Frame();
        SetTotal(manager, 90);
        Touch(manager, "Aura_Red");
        return manager;
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    public void OrbIsCollectedCountedScoredAndCelebrated(int level)
    {
        MonoBehaviour manager = Level(level);
        SetTotal(manager, 40);
        Engine.Frame();
        // The wheel texture is named h plus the total: h00 at 0, h10 at 10, and h100 at completion
        // even though the total is then 150.
        Assert.Equal(0, Total(manager));
        Assert.Equal("h00", GameObject.Find("G_ColorWheel").guiTexture.texture.name);

        GameObject orb = Touch(manager, "Aura_Green");
        // A destroyed GameObject converts to false, so this checks that the orb was removed.
        Assert.False(orb);
        Assert.Null(GameObject.FindWithTag("Aura_Green"));
        Assert.Equal(1, (int)manager.GetType().GetField("Greens").GetValue(manager));
        Assert.Equal(10, Total(manager));
        Assert.Equal("10", GameObject.Find("G_Orb_TOTAL_Text").guiText.text);
        // The collect clip plays first, then the first-of-colour clip.
        Assert.Equal(new[] { "Collect_Green", "A_Green_First" }, Played(manager));
        // Instantiated copies carry the (Clone) suffix in their names.
        Assert.NotNull(GameObject.Find("GreenFirework(Clone)"));
        Assert.NotNull(GameObject.Find("GreenShockwave(Clone)"));
        Assert.Equal("h10", GameObject.Find("G_ColorWheel").guiTexture.texture.name);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    public void PassingNinetyNineCompletesTheLevel(int level)
    {
        MonoBehaviour manager = Completed(level);
        // Completion lifts the total from 100 to 150, shows and frees the cursor, and stops all
        // player control. It also shows the complete menu with its scripts on and switches the
        // escape scripts off.
        Assert.Equal(150, Total(manager));
        Assert.True(Screen.showCursor);
        Assert.False(Screen.lockCursor);
        Assert.False(manager.GetComponent<CharacterMotor>().enabled || manager.GetComponent<MouseLook>().enabled
            || manager.GetComponent<FPSInputController>().enabled || Camera.main.GetComponent<MouseLook>().enabled);
        Assert.All(LevelScene.CompleteButtons, tag => Assert.True(ScriptOn(tag, Completes[level]) && Shown(tag)));
        Assert.True(Shown("T_Completed"));
        Assert.All(LevelScene.EscapeButtons, tag => Assert.False(ScriptOn(tag, Escapes[level])));
        Assert.NotNull(GameObject.Find("EndFirework(Clone)"));
        Assert.Equal("h100", GameObject.Find("G_ColorWheel").guiTexture.texture.name);
    }

    [Fact]
    public void FirstOfColourClipOnlyOnTheFirstOrbOfThatColour()
    {
        MonoBehaviour manager = Level(1);
        Engine.Frame();
        Touch(manager, "Aura_Blue");
        Touch(manager, "Aura_Blue");
        Touch(manager, "Aura_Pink");
        // The first-of-colour clip follows only the first blue and the first pink.
        Assert.Equal(new[] { "Collect_Blue", "A_Blue_First", "Collect_Blue", "Collect_Pink", "A_Pink_First" }, Played(manager));
    }

    [Theory]
    [InlineData(1, 80, 90)]
    [InlineData(1, 130, 140)]
    [InlineData(4, 80, 90)]
    [InlineData(4, 130, 140)]
    public void NoCompletionOutsideOneHundredToOneThirtyNine(int level, int before, int after)
    {
        MonoBehaviour manager = Level(level);
        Engine.Frame();
        SetTotal(manager, before);
        Touch(manager, "Aura_Red");
        Assert.Equal(after, Total(manager));
        Assert.False(Shown("G_MenuContinue"));
        Assert.True(PlayerControl(manager));
    }

    [Fact]
    public void AnObjectThatIsNoOrbChangesNothing()
    {
        MonoBehaviour manager = Level(1);
        Engine.Frame();
        SetTotal(manager, 95);
        // For a tag that is no orb, the object survives, the total stays 95, nothing plays and the
        // total text is never written.
        GameObject rock = Touch(manager, "Rock");
        Assert.True(rock);
        Assert.Equal(95, Total(manager));
        Assert.Empty(manager.audio.played);
        Assert.Equal("", GameObject.Find("G_Orb_TOTAL_Text").guiText.text);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    public void CompleteMenuHoversContinuesAndReturnsToTheMainMenu(int level)
    {
        MonoBehaviour manager = Completed(level);
        // A leftover orb and end particle for Continue to clear.
        Obj("Aura_Yellow");
        Obj("Particle_End");
        GameObject proceed = GameObject.FindWithTag("G_MenuContinue");
        Engine.MouseEnter(proceed);
        Assert.True(Shown("T_MenuContinue"));
        Engine.MouseExit(proceed);
        Assert.False(Shown("T_MenuContinue"));

        // Continue gives control back, hides and locks the cursor, hides the complete menu,
        // destroys the leftovers and turns the escape scripts on.
        Engine.MouseUp(proceed);
        Assert.True(PlayerControl(manager));
        Assert.False(Screen.showCursor);
        Assert.True(Screen.lockCursor);
        Assert.False(Shown("G_MenuContinue") || Shown("G_MenuMainComplete") || Shown("G_MenuTree_Complete") || Shown("T_Completed"));
        Assert.Null(GameObject.FindWithTag("Aura_Yellow"));
        Assert.Null(GameObject.FindWithTag("Particle_End"));
        Assert.All(LevelScene.EscapeButtons, tag => Assert.True(ScriptOn(tag, Escapes[level])));
        // Only level 4 shows the eye after Continue; the eye hides about two seconds later and the
        // gate is destroyed.
        if (level == 4)
        {
            Assert.True(Shown("G_Eye"));
            Engine.Run(2.05f);
            Assert.False(Shown("G_Eye"));
            Assert.Null(GameObject.FindWithTag("Gate"));
        }

        // Main menu gives a click sound and the camera fade, and loads scene 1 only after about
        // two seconds.
        Engine.MouseUp(GameObject.FindWithTag("G_MenuMainComplete"));
        Assert.Equal(new[] { "AudioOnclick" }, GameObject.FindWithTag("G_MenuMainComplete").audio.played.Select(c => c.name));
        Assert.True(Camera.main.guiTexture.enabled);
        Engine.Run(1.9f);
        Assert.Equal(0, Application.loadedLevel);
        Engine.Run(0.15f);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    public void EscapeMenuPausesResumesClearsOrbsAndLeaves(int level)
    {
        MonoBehaviour manager = Level(level);
        Engine.Frame();
        // Escape shows every escape button, frees the cursor and stops the motor and camera look.
        Input.PressKey("escape");
        Engine.Frame();
        Assert.All(LevelScene.EscapeButtons, tag => Assert.True(Shown(tag)));
        Assert.True(Screen.showCursor);
        Assert.False(manager.GetComponent<CharacterMotor>().enabled || Camera.main.GetComponent<MouseLook>().enabled);

        GameObject quit = GameObject.FindWithTag("G_MenuQuit");
        Engine.MouseEnter(quit);
        Assert.True(Shown("T_MenuQuit"));
        Engine.MouseExit(quit);
        Assert.False(Shown("T_MenuQuit"));

        Engine.MouseUp(GameObject.FindWithTag("G_MenuResume"));
        Assert.True(PlayerControl(manager));
        Assert.True(Screen.lockCursor);
        Assert.All(LevelScene.EscapeButtons, tag => Assert.False(Shown(tag)));

        // The menu is reopened with an orb present; Colors removes the orb and resumes play.
        Input.PressKey("escape");
        Engine.Frame();
        Obj("Aura_Violet");
        Engine.MouseUp(GameObject.FindWithTag("G_MenuColors"));
        Assert.Null(GameObject.FindWithTag("Aura_Violet"));
        Assert.True(PlayerControl(manager));
        Assert.All(LevelScene.EscapeButtons, tag => Assert.False(Shown(tag)));

        // Restart reloads this level's scene and Main loads scene 1; Quit asks to quit only after
        // the same two-second fade.
        Engine.MouseUp(GameObject.FindWithTag("G_MenuRestart"));
        Engine.Run(2.05f);
        Assert.Equal(level + 1, Application.loadedLevel);
        Engine.MouseUp(GameObject.FindWithTag("G_MenuMain"));
        Engine.Run(2.05f);
        Assert.Equal(1, Application.loadedLevel);
        Engine.MouseUp(quit);
        Engine.Run(1.9f);
        Assert.False(Application.quitAsked);
        Engine.Run(0.15f);
        Assert.True(Application.quitAsked);
    }
}
