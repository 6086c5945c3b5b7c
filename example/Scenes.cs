/*
 * Builds the objects for a level in code. Level 0 gets only a loader object carrying GUIScript.
 * Any other level gets a snake head whose snake component is filled with tuning numbers, a camera,
 * templates for body segments and seven fruits, six walls, six blocks and the labels. The faces
 * and outward tables are read in step, so entry i of each describes the same side.
 */
using System;

public static class Scenes
{
    private static readonly string[] faces = { "-z", "+x", "+z", "-x", "+y", "-y" };
    private static readonly UnityEngine.Vector3[] outward = { new UnityEngine.Vector3(0, 0, -1), new UnityEngine.Vector3(1, 0, 0), new UnityEngine.Vector3(0, 0, 1), new UnityEngine.Vector3(-1, 0, 0), new UnityEngine.Vector3(0, 1, 0), new UnityEngine.Vector3(0, -1, 0) };

    public static void Build(int level)
    {
        // Level 0 builds nothing else and returns early.
        if (level == 0)
        {
            new UnityEngine.GameObject("Loader").AddComponent(typeof(GUIScript));
            return;
        }
        UnityEngine.GameObject head = new UnityEngine.GameObject("Snake");
        head.AddComponent(typeof(UnityEngine.AudioSource));
        head.AddComponent(typeof(UnityEngine.Collider));
        snake game = (snake)head.AddComponent(typeof(snake));
        game.fruitCount = 5;
        game.maxFruit = 10;
        game.maxSpeed = 2;
        game.wallDistance = 5;
        game.CenterSphere = new UnityEngine.GameObject("CenterSphere");
        game.MainCamera = new UnityEngine.GameObject("MainCamera");
        game.MainCamera.transform.position = new UnityEngine.Vector3(0, 0, -30);
        // Prefab removes each template from UnityEngine.Engine.scene right after creating it, so
        // the tag and collider set here belong to that removed template.
        game.SnakeBody = Scenes.Prefab("SnakeBody");
        game.SnakeBody.tag = "Snake Body";
        game.SnakeBody.AddComponent(typeof(UnityEngine.Collider));
        game.Fruits = new UnityEngine.GameObject[7];
        for (int i = 0; i < game.Fruits.Length; i++)
        {
            game.Fruits[i] = Scenes.Prefab("Fruit" + i);
        }
        game.walls = new UnityEngine.GameObject[Scenes.faces.Length];
        game.wallBlocks = new UnityEngine.GameObject[Scenes.faces.Length];
        for (int i = 0; i < Scenes.faces.Length; i++)
        {
            // Each side gets a 0.2-deep wall at distance 10.1 with a collider and alpha 0, plus a
            // 1-deep block at 11.5 tagged Wall0 to Wall5 by index.
            game.walls[i] = Scenes.Wall("Wall " + Scenes.faces[i], "Wall", Scenes.outward[i], 10.1f, 0.2f);
            game.walls[i].AddComponent(typeof(UnityEngine.Collider));
            game.walls[i].renderer.material.color = new UnityEngine.Color(1, 1, 1, 0);
            game.wallBlocks[i] = Scenes.Wall("Block " + Scenes.faces[i], "Wall" + i, Scenes.outward[i], 11.5f, 1);
        }
        game.timeLabel = Scenes.Label("TimeLabel");
        game.scoreLabel = Scenes.Label("ScoreLabel");
        game.highScoreLabel = Scenes.Label("HighScoreLabel");
        game.scoreAddLabel = Scenes.Label("ScoreAddLabel");
        game.gameTitle = new UnityEngine.GameObject("Title");
        ((UnityEngine.TextMesh)game.gameTitle.AddComponent(typeof(UnityEngine.TextMesh))).text = "3D Snake!";
        game.soundPanel = new UnityEngine.GameObject("SoundPanel");
        game.soundPanel.AddComponent(typeof(UnityEngine.Renderer));
        game.fruitEatSound = new UnityEngine.AudioClip();
        game.fruitEatSound.name = "eat";
        game.buttonStyle = new UnityEngine.GUIStyle();
    }

    private static UnityEngine.GameObject Prefab(string name)
    {
        UnityEngine.GameObject prefab = new UnityEngine.GameObject(name);
        UnityEngine.Engine.scene.Remove(prefab);
        return prefab;
    }

    /// <summary>
    /// Places a slab at outward * distance, sized 21 across outward and depth along it: each scale
    /// component is 21 - (21 - depth) * |outward component|. For outward (1, 0, 0) and depth 0.2
    /// that gives x = 0.2, y = 21, z = 21. This relies on outward being a unit axis vector, as
    /// every table entry is.
    /// </summary>
    private static UnityEngine.GameObject Wall(string name, string tag, UnityEngine.Vector3 outward, float distance, float depth)
    {
        UnityEngine.GameObject wall = new UnityEngine.GameObject(name);
        wall.tag = tag;
        wall.transform.position = outward * distance;
        wall.transform.localScale = new UnityEngine.Vector3(21 - (21 - depth) * Math.Abs(outward.x), 21 - (21 - depth) * Math.Abs(outward.y), 21 - (21 - depth) * Math.Abs(outward.z));
        wall.AddComponent(typeof(UnityEngine.Renderer));
        return wall;
    }

    private static UnityEngine.GUIText Label(string name)
    {
        return (UnityEngine.GUIText)new UnityEngine.GameObject(name).AddComponent(typeof(UnityEngine.GUIText));
    }
}
