/*
 * Runs the game in a console loop: the engine builds the scene, then every 50 ms one step of 0.05
 * seconds runs with the key read that round.
 */
using System;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

Engine.scene = Scene;
Engine.Load();
while (true)
{
    // Keys not in KeyCode, or no key, leave the input null.
    Input.key = Console.KeyAvailable && Enum.TryParse(Console.ReadKey(true).Key.ToString(), out KeyCode key) ? key : null;
    Engine.Step(0.05f);
    Thread.Sleep(50);
}

public partial class Program
{
    public static GameObject[] Scene()
    {
        var body = new Rigidbody2D();
        var text = new Text();
        return [
            new GameObject(new CloudSpawnScript { spawnRate = 1, Cloud = new GameObject(new CloudScripts(), new Rigidbody2D()) }) { transform = { position = new(15, 0) } },
            new GameObject(new WitchScript { witchRigidBody = body }, body),
            new GameObject(new LogicScript { score = text }, text)];
    }
}
