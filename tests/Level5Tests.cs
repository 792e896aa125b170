/*
 * Plays level 5 to completion, then through the complete menu's Continue, the escape menu and
 * Restart, which fades for about two seconds before loading scene 6.
 */
using UnityEngine;
using Xunit;

public class Level5Tests : SceneTest
{
    [Fact]
    public void LevelFiveCompletesContinuesAndRestartsIntoLevelSix()
    {
        NT_Aura_Collection_Manager5 manager = LevelScene.Build<NT_Aura_Collection_Manager5, NT_Menu_Complete5, NT_Menu_Escape5>();
        Engine.Frame();
        // Ten reds of 10 each: the tenth lifts the total to 100, which completes the level and
        // sets the total to 150.
        for (int i = 0; i < 10; i++) Touch(manager, "Aura_Red");
        Assert.Equal(150, NT_Aura_Collection_Manager5.Total);
        Assert.All(LevelScene.EscapeButtons, tag => Assert.False(ScriptOn(tag, "NT_Menu_Escape5")));

        // Continue switches the escape scripts back on.
        Engine.MouseUp(GameObject.FindWithTag("G_MenuContinue"));
        Assert.All(LevelScene.EscapeButtons, tag => Assert.True(ScriptOn(tag, "NT_Menu_Escape5")));

        Input.PressKey("escape");
        Engine.Frame();
        Assert.True(GameObject.FindWithTag("G_MenuRestart").guiTexture.enabled);
        Assert.True(Screen.showCursor);
        Assert.False(manager.GetComponent<CharacterMotor>().enabled);

        Engine.MouseUp(GameObject.FindWithTag("G_MenuRestart"));
        Assert.False(GameObject.FindWithTag("G_MenuMain").guiTexture.enabled);
        Engine.Run(1.9f);
        Assert.Equal(0, Application.loadedLevel);
        Engine.Run(0.15f);
        Assert.Equal(6, Application.loadedLevel);
    }
}
