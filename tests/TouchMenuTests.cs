using UnityEngine;
using Xunit;

/// <summary>Jobs 9 and 10: the touch version's main menu and its pause menus.</summary>
public class TouchMenuTests : SceneTest
{
    /// <summary>A touch level: the player's FirstPersonControl and the pause menu buttons, side by side, their scripts off.</summary>
    private static void PauseScene<TPause, TResume, TRestart, TReturnto, TContinue>()
        where TPause : MonoBehaviour, new() where TResume : MonoBehaviour, new() where TRestart : MonoBehaviour, new()
        where TReturnto : MonoBehaviour, new() where TContinue : MonoBehaviour, new()
    {
        Obj("Control").AddComponent<FirstPersonControl>();
        Gui("G_MenuPause", 0).AddComponent<TPause>();
        Gui("G_MenuResume", 20).AddComponent<TResume>().enabled = false;
        Gui("G_MenuRestart", 40).AddComponent<TRestart>().enabled = false;
        Gui("G_MenuMain", 60).AddComponent<TReturnto>().enabled = false;
        Gui("G_MenuContinue", 80).AddComponent<TContinue>().enabled = false;
        Gui("G_MenuTree_Pause", 100);
        foreach (string tag in new[] { "T_MenuRestart", "T_MenuResume", "T_MenuMain", "T_MenuContinue", "T_Completed" }) Text(tag);
        Engine.Frame();
    }

    private static bool Shown(string tag)
    {
        return GameObject.FindWithTag(tag).guiTexture.enabled;
    }

    private static bool Control()
    {
        return GameObject.FindWithTag("Control").GetComponent<FirstPersonControl>().enabled;
    }

    [Fact]
    public void LevelFivePausesResumesAndContinuesAfterCompletion()
    {
        PauseScene<NT_MenuPause5, NT_MenuResume5, NT_MenuRestart5, NT_MenuReturnto5, NT_MenuContinue5>();
        Tap(GameObject.FindWithTag("G_MenuPause"));
        Assert.False(Control());
        Assert.True(Shown("G_MenuResume") && Shown("G_MenuRestart") && Shown("G_MenuMain") && Shown("G_MenuTree_Pause"));
        Assert.True(GameObject.FindWithTag("G_MenuResume").GetComponent<NT_MenuResume5>().enabled);
        Assert.True(GameObject.FindWithTag("G_MenuMain").GetComponent<NT_MenuReturnto5>().enabled);

        Tap(GameObject.FindWithTag("G_MenuResume"));
        Assert.True(Control());
        Assert.False(Shown("G_MenuResume") || Shown("G_MenuRestart") || Shown("G_MenuMain") || Shown("G_MenuTree_Pause"));
        Assert.False(GameObject.FindWithTag("G_MenuRestart").GetComponent<NT_MenuRestart5>().enabled);

        GameObject.FindWithTag("G_MenuPause").GetComponent<NT_MenuPause5>().enabled = false;
        GameObject.FindWithTag("G_MenuContinue").GetComponent<NT_MenuContinue5>().enabled = true;
        Obj("Aura_Red");
        Obj("Particle_End");
        Engine.Frame();
        Tap(GameObject.FindWithTag("G_MenuContinue"));
        Assert.Null(GameObject.FindWithTag("Aura_Red"));
        Assert.Null(GameObject.FindWithTag("Particle_End"));
        Assert.False(GameObject.FindWithTag("G_MenuContinue").GetComponent<NT_MenuContinue5>().enabled);
        Assert.True(GameObject.FindWithTag("G_MenuPause").GetComponent<NT_MenuPause5>().enabled);
    }
}
