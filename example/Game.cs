// Does the Unity editor's part: builds the scenes, plays frames.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Game
{
    public static void Main(string[] args)
    {
        // Each argument is a frame number on which the mouse counts as clicked; an argument that
        // is not a number makes int.Parse throw.
        var clicks = args.Select(int.Parse).ToList();
        Load("SampleScene");
        // Appending 0 keeps Max from throwing when there are no arguments, and the run lasts 100
        // frames past the last click: args "30" gives frames 1 to 130.
        for (int frame = 1; frame <= clicks.Append(0).Max() + 100; frame++)
        {
            Engine.Frame(clicks.Contains(frame));
            Console.WriteLine(frame + ":" + string.Concat(Engine.scene.Select(o => $" {o.tag}({o.transform.position.x:0.0},{o.transform.position.y:0.0})"
                + (o.GetComponent<Text>() is Text t ? " score " + t.text : ""))));
        }
    }

    public static void Load(string scene)
    {
        Engine.scene.Clear();
        Console.WriteLine(scene);
        if (scene == "Game Over")
        {
            Add<restart>(null, 0, 0);
            return;
        }
        // The bullet is only a template for Instantiate to copy and is never added to the scene
        // itself.
        var bullet = new GameObject();
        bullet.AddComponent<Collider2D>();
        bullet.AddComponent<BulletSpeed>().bulletSpeed = 10;
        // The order of these calls fixes the scene indexes the tests rely on: 0 is the shooter, 1
        // Player, 2 Finish and 3 the score text, with bullets following from 4.
        var shoot = Add<Shoot>(null, 0, -5);
        shoot.ShootingPoint = shoot.transform;
        shoot.startbtwshots = 0.5f;
        shoot.Bullet = bullet;
        Add<Movementy>("Player", 3, 0, true).acceleration = 1;
        var orbit = Add<NewBehaviourScript>("Finish", -3, 0, true);
        orbit.speed = 5;
        orbit.acceleration = 5;
        orbit.maxspeed = 20;
        Add<Text>(null, 0, 0).gameObject.AddComponent<ScoreScript>();
    }

    static T Add<T>(string tag, float x, float y, bool collider = false) where T : Component, new()
    {
        var o = new GameObject { tag = tag };
        if (collider)
        {
            o.AddComponent<Collider2D>();
        }
        o.transform.position = new() { x = x, y = y };
        Engine.scene.Add(o);
        return o.AddComponent<T>();
    }
}
