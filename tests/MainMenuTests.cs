/*
 * Builds the desktop main menu, with every button carrying NT_MenuMainDesktop. Checks the delayed
 * fade-in of the buttons, the hover labels, the help page, and the fade-out before each level load
 * or quit.
 */
using UnityEngine;
using Xunit;

/// <summary>The desktop main menu.</summary>
public class MainMenuTests : SceneTest
{
    private static void MainMenu()
    {
        LevelScene.MainCamera();
        // Every button carries the same script, so the tests tell the buttons apart by tag.
        foreach (string tag in new[] { "G_MenuResume", "G_MenuMain", "G_MenuRestart", "G_Help", "G_Load4", "G_Load5", "G_Quit", "G_MusicToggle" })
            LevelScene.Filled(LevelScene.Button(tag).AddComponent<NT_MenuMainDesktop>());
        foreach (string tag in new[] { "T_MenuResume", "T_MenuMain", "T_MenuRestart", "T_Help", "T_Load4", "T_Load5", "T_Quit", "T_MusicToggle" })
            Text(tag);
        foreach (string tag in new[] { "G_Instructions", "G_Return" }) Gui(tag);
        // Only the logos and the music credit start visible.
        foreach (string tag in new[] { "G_LogoNT", "G_LogoGG", "G_MusicCredit" }) Gui(tag).guiTexture.enabled = true;
        Engine.Frame();
    }

    [Fact]
    public void ButtonsFadeInAfterFourSecondsShowLabelsAndHelp()
    {
        MainMenu();
        GameObject help = GameObject.FindWithTag("G_Help");
        // The buttons appear between 3.9 and 4.05 s and are fully opaque about two seconds later.
        Engine.Run(3.9f);
        Assert.False(help.guiTexture.enabled);
        Engine.Run(0.15f);
        Assert.True(help.guiTexture.enabled);
        Engine.Run(2.05f);
        Assert.Equal(1f, help.guiTexture.color.a);

        Engine.MouseEnter(help);
        Assert.True(Shown("T_Help"));
        Engine.MouseExit(help);
        Assert.False(Shown("T_Help"));

        // Help shows the instructions and Return, hides the logos and credit, and loads nothing.
        Engine.MouseUp(help);
        Assert.True(Shown("G_Instructions") && Shown("G_Return"));
        Assert.False(Shown("G_LogoNT") || Shown("G_LogoGG") || Shown("G_MusicCredit"));
        Assert.Equal(0, Application.loadedLevel);
    }

    [Theory]
    [InlineData("G_MenuResume", 2)]
    [InlineData("G_MenuMain", 3)]
    [InlineData("G_MenuRestart", 4)]
    [InlineData("G_Load5", 5)]
    [InlineData("G_Load4", 6)]
    public void LevelButtonFadesOutThenLoadsItsLevel(string button, int level)
    {
        MainMenu();
        GameObject go = GameObject.FindWithTag(button);
        Engine.MouseUp(go);
        Assert.Equal("AudioOnclick", go.audio.played[0].name);
        Assert.True(Camera.main.guiTexture.enabled);
        // Each load waits about two seconds of fade after the click sound.
        Engine.Run(1.9f);
        Assert.Equal(0, Application.loadedLevel);
        Engine.Run(0.15f);
        Assert.Equal(level, Application.loadedLevel);
    }

    [Fact]
    public void QuitFadesOutThenQuits()
    {
        MainMenu();
        Engine.MouseUp(GameObject.FindWithTag("G_Quit"));
        Engine.Run(1.9f);
        Assert.False(Application.quitAsked);
        Engine.Run(0.15f);
        Assert.True(Application.quitAsked);
    }
}
