/*
 * Drives the game only through Game.Play and checks the status strings it returns. Each test
 * reloads the scene in its constructor. Frames plays the given number of frames with empty input
 * and returns only the last status.
 */
using System.Linq;
using Xunit;
public class JobTests
{
    public JobTests() => Game.Load();
    static string Frames(int count) => Enumerable.Range(0, count).Select(i => Game.Play("")).ToList()[^1];
    [Fact]
    public void SpaceJumpsOnlyFromTheGround()
    {
        Assert.Equal("1 0", Game.Play("space"));
        Game.Play("Ground");
        Assert.Equal("3 8", Game.Play("space"));
        Assert.False(Game.logic.MovementScript.isGrounded);
    }
    [Fact]
    public void CactiSpawnEveryGapAndRunPastTheDeadZone()
    {
        Assert.Equal("20 0", Frames(20));
        // The text after the first slash is the first cactus's x scale.
        Assert.InRange(float.Parse(Frames(1).Split('/')[1]), 0.4f, 3f);
        Assert.StartsWith("66 0 -12.5/", Frames(45));
        Assert.StartsWith("67 0 -2.5/", Frames(1));
    }
    [Fact]
    public void TouchingACactusEndsTheGame()
    {
        Frames(25);
        var over = Game.Play("Enemy");
        Assert.StartsWith("You Scored: 25 0 8.0/", over);
        // Once the collision has switched to the game-over text, 30 more frames leave the status
        // unchanged.
        Assert.Equal(over, Frames(30));
        Assert.False(Game.logic.mainText.enabled);
    }
    [Fact]
    public void RestartReloadsOnlyOnceTheGameIsOver()
    {
        Frames(3);
        Assert.Equal("4 0", Game.Play("restart"));
        Game.Play("Enemy");
        Assert.Equal("1 0", Game.Play("restart"));
    }
}
