/*
 * Plays the scene through the engine with chosen step sizes and checks the score, an object's
 * position and the object count as time passes, a copy is placed and a key is pressed.
 */
#:package xunit.v3@3.2.2
#:project ../Program.csproj
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void GamePlays()
    {
        Engine.scene = Program.Scene;
        Engine.Load();
        Engine.Step(2); Engine.Step(1);
        Assert.Equal(3, ((LogicScript)Engine.objects[2].components[0]).playerScore);
        Assert.Equal(10, Engine.objects[3].transform.position.x);
        Engine.Step(6);
        Assert.Equal(5, Engine.objects.Count);
        // The copy sits on the witch's position, so the two rigid bodies overlap at the next
        // step's collision check.
        GameObject.Instantiate(Engine.objects[3], Engine.objects[1].transform.position, default);
        Engine.Step(0);
        Assert.Equal(3, Engine.objects.Count);
        Input.key = KeyCode.UpArrow;
        Engine.Step(1); Engine.Step(1); Engine.Step(0);
        Assert.Equal(3, Engine.objects.Count);
    }
}
