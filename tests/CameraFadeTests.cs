/*
 * Clicking the main-menu button in a level 1 scene shows the camera's GUITexture, fades it to
 * opaque over about two seconds, then loads scene 1.
 */
using UnityEngine;
using Xunit;

public class CameraFadeTests : SceneTest
{
    [Fact]
    public void MainMenuButtonFadesTheCameraOutThenLoadsLevelOne()
    {
        LevelScene.Build<NT_Aura_Collection_Manager, NT_Menu_Complete, NT_Menu_Escape>();
        GUITexture screen = Camera.main.guiTexture;
        Engine.Frame();
        Engine.MouseUp(GameObject.FindWithTag("G_MenuMain"));
        Assert.True(screen.enabled);
        Engine.Run(1);
        // Halfway through, alpha is near 0.5 and nothing has loaded yet.
        Assert.InRange(screen.color.a, 0.4f, 0.6f);
        Assert.Equal(0, Application.loadedLevel);
        Engine.Run(1.05f);
        Assert.Equal(1f, screen.color.a);
        Assert.Equal(1, Application.loadedLevel);
    }
}
