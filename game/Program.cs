// Plays the engine's part: the objects, a frame a line of keys, the screen.
using System;
using UnityEngine;

public static class Program
{
    static int frames;

    /// <summary>
    /// Rebuilds the scene from scratch so it can be reloaded between tests. The target, effect and
    /// bullet objects are templates held only in component fields and never added to live, so they
    /// neither update nor collide until cloned.
    /// </summary>
    public static void Load()
    {
        frames = 0;
        GameObject.live.Clear();
        var audio = new AudioSource();
        var target = new GameObject("target", new testScript { clip1 = audio, projectile = new GameObject("effect") }, audio);
        Live(new GameObject("player", new walkPlayer { projectile = new GameObject("bullet", new moveBullet()) }), 3);
        var game = Live(new GameObject("game", new gameScript { obj = target }));
        Live(new GameObject("score", new GUIText(), new displayText { go = game }));
        Live(new GameObject("gameover", new GUIText(), new gameOver()));
        // Plane2 is thin along z: a box of the default size 1 touches it while its centre is
        // within 0.6 of z 10, since 2 × 0.6 equals 1 + 0.2.
        Live(new GameObject("Plane2"), 3, 10).size = new Vector3(100, 100, 0.2f);
    }

    static GameObject Live(GameObject g, float y = 0, float z = 0)
    {
        g.transform.position = new(0, y, z);
        GameObject.live.Add(g);
        return g;
    }

    public static void Frame(string keys)
    {
        Input.keys = keys;
        Time.deltaTime = 1 / 30f;
        Time.time = ++frames / 30f;
        Send("Update");
        // Objects with no dies time stay, because comparing null with a number gives false.
        GameObject.live.RemoveAll(g => g.dies <= Time.time);
        var all = GameObject.live.ToArray();
        // Every ordered pair is tested, so both objects of an overlap are told, and again on each
        // frame they stay overlapped.
        foreach (var a in all)
            foreach (var b in all)
                if (a != b && Touch(a, b)) Send(a, "OnCollisionEnter", new Collision { gameObject = b });
        Send("OnGUI");
    }

    static bool Touch(GameObject a, GameObject b)
    {
        Vector3 p = a.transform.position, q = b.transform.position, s = a.size, t = b.size;
        return Math.Abs(p.x - q.x) * 2 < s.x + t.x && Math.Abs(p.y - q.y) * 2 < s.y + t.y && Math.Abs(p.z - q.z) * 2 < s.z + t.z;
    }

    /// <summary>
    /// Works on a snapshot, so handlers may add or remove objects; objects added here get the
    /// message only on the next frame.
    /// </summary>
    static void Send(string message) { foreach (var g in GameObject.live.ToArray()) Send(g, message); }

    static void Send(GameObject g, string message, params object[] args)
    {
        foreach (var c in g.components)
            c.GetType().GetMethod(message)?.Invoke(c, args);
    }

    static void Main()
    {
        Load();
        while (Console.ReadLine() is string keys)
        {
            Frame(keys);
            foreach (var g in GameObject.live)
            {
                var p = g.transform.position;
                Console.WriteLine($"{g.name} ({p.x:0.0}, {p.y:0.0}, {p.z:0.0}) heading {g.transform.rotation.y % 360:0} {(g.GetComponent(typeof(GUIText)) as GUIText)?.text}");
            }
            Console.WriteLine();
        }
    }
}
