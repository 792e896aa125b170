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

    /// <summary>Level n's scene (1 to 5) with its own manager, complete and escape menus; returns the manager.</summary>
    protected static MonoBehaviour Level(int n)
    {
        switch (n)
        {
            case 1: return LevelScene.Build<NT_Aura_Collection_Manager, NT_Menu_Complete, NT_Menu_Escape>();
            case 2: return LevelScene.Build<NT_Aura_Collection_Manager2, NT_Menu_Complete2, NT_Menu_Escape2>();
            case 3: return LevelScene.Build<NT_Aura_Collection_Manager3, NT_Menu_Complete3, NT_Menu_Escape3>();
            case 4:
                Gui("G_Eye");
                Obj("Gate");
                return LevelScene.Build<NT_Aura_Collection_Manager4, NT_Menu_Complete4, NT_Menu_Escape4>();
            default: return LevelScene.Build<NT_Aura_Collection_Manager5, NT_Menu_Complete5, NT_Menu_Escape5>();
        }
    }

    /// <summary>The static Total of a collection manager's class.</summary>
    protected static int Total(MonoBehaviour manager)
    {
        return (int)manager.GetType().GetField("Total").GetValue(null);
    }

    protected static void SetTotal(MonoBehaviour manager, int total)
    {
        manager.GetType().GetField("Total").SetValue(null, total);
    }

    /// <summary>An orb (or any object) with the given tag, touched by the player; one frame follows.</summary>
    protected static GameObject Touch(MonoBehaviour manager, string tag)
    {
        GameObject orb = Obj(tag);
        Engine.Trigger(manager.gameObject, orb.AddComponent<Collider>());
        Engine.Frame();
        return orb;
    }

    protected static bool Shown(string tag)
    {
        GameObject go = GameObject.FindWithTag(tag);
        return go.guiTexture ? go.guiTexture.enabled : go.guiText.enabled;
    }

    protected static bool ScriptOn(string tag, string script)
    {
        return ((Behaviour)GameObject.FindWithTag(tag).GetComponent(script)).enabled;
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
