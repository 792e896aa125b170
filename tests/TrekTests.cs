using System;
using UnityEngine;
using Xunit;

/// <summary>Jobs 3, 5 and 7: trek collection and completion, the trek completion menu and the trek escape menu.</summary>
public class TrekTests : SceneTest
{
    public static readonly string[] EscapeButtons = { "Button_Menu", "Button_Restart", "Button_Resume", "MenuTree_Escape", "Button_Quit", "Button_Settings" };
    public static readonly string[] CompletedButtons = { "Button_Continue", "Button_NextLevel", "MenuTree_Completed" };

    /// <summary>A trek's scene: level 1's player, camera and Fade, the collection bar and the trek menus.</summary>
    public static MonoBehaviour Trek(Type manager)
    {
        LevelScene.Build<NT_Aura_Collection_Manager, NT_Menu_Complete, NT_Menu_Escape>();
        GameObject player = GameObject.FindWithTag("Player");
        UnityEngine.Object.Destroy(player.GetComponent<NT_Aura_Collection_Manager>());
        MonoBehaviour collector = manager == typeof(Aura_Collection_Manager)
            ? player.AddComponent<Aura_Collection_Manager>() : player.AddComponent<Aura_Collection_Manager_Treks>();
        LevelScene.Filled(collector);
        LevelScene.Make("G_Collection_Bar", "Untagged").AddComponent<GUITexture>();
        foreach (string tag in EscapeButtons)
            LevelScene.Filled(LevelScene.Button(tag).AddComponent<Menu_Escape_Menu_Trek01>());
        foreach (string tag in CompletedButtons)
        {
            GameObject button = LevelScene.Button(tag);
            LevelScene.Filled(button.AddComponent<Menu_Completed_Trek01>()).enabled = false;
            button.guiTexture.enabled = false;
        }
        foreach (string tag in new[] { "Text_Completed_Words", "Text_Completed_Congrats", "Text_Resume_Escape", "Text_MainMenu_Escape", "Text_Restart_Escape", "Text_Quit", "Text_Settings" })
            LevelScene.Make(tag, tag).AddComponent<GUIText>().enabled = false;
        foreach (string tag in new[] { "MenuTree_Settings", "Button_Low", "Button_Medium", "Button_High", "Button_TrekBack" })
            LevelScene.Button(tag).guiTexture.enabled = false;
        Engine.Frame();
        return collector;
    }

    private static void Collect(MonoBehaviour manager, string tag)
    {
        Engine.Trigger(manager.gameObject, LevelScene.Make("Orb", tag).AddComponent<Collider>());
        Engine.Frame();
    }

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
        Application.LoadLevel(3);
        for (int i = 0; i < 10; i++) Collect(manager, "Aura_Red");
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
        Engine.Run(1.9f);
        Assert.Equal(3, Application.loadedLevel);
        Engine.Run(0.15f);
        Assert.Equal(4, Application.loadedLevel);
    }
}
