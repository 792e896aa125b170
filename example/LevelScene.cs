using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds a level's scene in code, as the engine would load it: the player with the collection
/// manager, the main camera with the camera fade, Fade, the orb total and colour wheel, the complete
/// menu and the escape menu. Clips, textures and prefabs are blank placeholders named after their fields.
/// </summary>
public static class LevelScene
{
    public static readonly string[] CompleteButtons = { "G_MenuContinue", "G_MenuMainComplete", "G_MenuTree_Complete" };
    public static readonly string[] EscapeButtons = { "G_MenuResume", "G_MenuMain", "G_MenuRestart", "G_MenuTree_Pause", "G_MenuQuit", "G_MenuColors" };

    public static TManager Build<TManager, TComplete, TEscape>()
        where TManager : MonoBehaviour, new() where TComplete : MonoBehaviour, new() where TEscape : MonoBehaviour, new()
    {
        TManager manager = Player<TManager>();
        MainCamera();

        Make("G_Orb_TOTAL_Text", "T_Colorpoints").AddComponent<GUIText>();
        Make("G_ColorWheel", "G_Colorwheel").AddComponent<GUITexture>();
        foreach (string tag in CompleteButtons)
            Filled(Button(tag).AddComponent<TComplete>()).enabled = false;
        foreach (string tag in EscapeButtons)
            Filled(Button(tag).AddComponent<TEscape>());
        foreach (string tag in new[] { "T_Completed", "T_MenuContinue", "T_MenuMainComplete", "T_MenuResume", "T_MenuMain", "T_MenuRestart", "T_MenuQuit", "T_MenuColors" })
            Hidden(Make(tag, tag).AddComponent<GUIText>());
        return manager;
    }

    /// <summary>The player with its collider, audio source, movement and look scripts and the collection manager.</summary>
    public static TManager Player<TManager>() where TManager : MonoBehaviour, new()
    {
        GameObject player = Make("Player", "Player");
        player.AddComponent<Collider>();
        player.AddComponent<AudioSource>();
        player.AddComponent<CharacterMotor>();
        player.AddComponent<MouseLook>();
        player.AddComponent<FPSInputController>();
        return Filled(player.AddComponent<TManager>());
    }

    /// <summary>The main camera with its mouse look, depth of field and camera fade (a clear full-screen texture), and Fade.</summary>
    public static GameObject MainCamera()
    {
        GameObject camera = Make("Main Camera", "MainCamera");
        camera.AddComponent<Camera>();
        Hidden(camera.AddComponent<GUITexture>()).color = new Color(0, 0, 0, 0);
        camera.AddComponent<MouseLook>();
        camera.AddComponent<DepthOfField>().enabled = false;
        camera.AddComponent<NT_CameraFade>();
        Make("Fade", "Untagged").AddComponent<Fade>();
        return camera;
    }

    public static GameObject Make(string name, string tag)
    {
        GameObject go = new GameObject(name);
        go.tag = tag;
        return go;
    }

    /// <summary>A menu button: a hidden GUITexture and an AudioSource for its click.</summary>
    public static GameObject Button(string tag)
    {
        GameObject button = Make(tag, tag);
        Hidden(button.AddComponent<GUITexture>());
        button.AddComponent<AudioSource>();
        return button;
    }

    /// <summary>Sets each empty clip, texture and prefab field of a script to a blank placeholder named after the field.</summary>
    public static T Filled<T>(T script) where T : MonoBehaviour
    {
        foreach (FieldInfo field in script.GetType().GetFields())
        {
            if (field.GetValue(script) != null) continue;
            if (field.FieldType == typeof(GameObject)) field.SetValue(script, Engine.Prefab(field.Name));
            else if (field.FieldType == typeof(AudioClip)) field.SetValue(script, new AudioClip { name = field.Name });
            else if (field.FieldType == typeof(Texture2D)) field.SetValue(script, new Texture2D { name = field.Name });
        }
        return script;
    }

    private static T Hidden<T>(T element) where T : Behaviour
    {
        element.enabled = false;
        return element;
    }
}
