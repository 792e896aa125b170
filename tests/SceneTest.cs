using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty scene of the engine stand-in; the scene is shared, so tests run one at a time.</summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Engine.Reset();
    }

    /// <summary>A prefab, kept out of the scene, whose copies carry its tag.</summary>
    protected static GameObject Prefab(string tag)
    {
        GameObject go = Engine.Prefab(tag);
        go.tag = tag;
        return go;
    }

    protected static GameObject Obj(string tag)
    {
        GameObject go = new GameObject(tag);
        go.tag = tag;
        return go;
    }

    /// <summary>An object with a hidden GUITexture covering the given screen rectangle.</summary>
    protected static GameObject Gui(string tag, float x = 0, float y = 0)
    {
        GameObject go = Obj(tag);
        go.AddComponent<GUITexture>().enabled = false;
        go.guiTexture.pixelInset = new Rect(x, y, 10, 10);
        return go;
    }

    /// <summary>An object with a hidden GUIText.</summary>
    protected static GameObject Text(string tag)
    {
        GameObject go = Obj(tag);
        go.AddComponent<GUIText>().enabled = false;
        return go;
    }

    /// <summary>Clicks the GUITexture of a touch menu button: a press inside it, seen by the next frame.</summary>
    protected static void Tap(GameObject button)
    {
        Rect r = button.guiTexture.pixelInset;
        Input.Press(new Vector3(r.x + 1, r.y + 1, 0));
        Engine.Frame();
    }
}
