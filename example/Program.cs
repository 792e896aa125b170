using System;
using UnityEngine;

/// <summary>
/// The start: plays level 1 the way the engine would. Each argument is the tag of an orb
/// (Aura_Red, Aura_Blue ...) placed in the scene, which the player then touches, one a frame.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        NT_Aura_Collection_Manager manager = LevelScene.Build<NT_Aura_Collection_Manager, NT_Menu_Complete, NT_Menu_Escape>();
        Engine.Frame();
        Collider[] orbs = Array.ConvertAll(args, tag => LevelScene.Make(tag, tag).AddComponent<Collider>());
        foreach (Collider orb in orbs)
        {
            Engine.Trigger(manager.gameObject, orb);
            Engine.Frame();
        }
        Console.WriteLine("Total: " + NT_Aura_Collection_Manager.Total);
        Console.WriteLine("Wheel: " + GameObject.Find("G_ColorWheel").guiTexture.texture.name);
        Console.WriteLine("Complete menu showing: " + GameObject.FindWithTag("G_MenuContinue").guiTexture.enabled);
    }
}
