/*
 * Runs the whole program in-process on scripted console input and checks the lines it prints. Run
 * redirects Console to a string reader and writer, calls Main, and splits the output into
 * non-empty lines. Each test therefore indexes the status lines, any other printed lines and the
 * final scene line together. The PlayerPrefs file on disk is shared by every run.
 */
using System;
using System.IO;
using Xunit;

public class LevelTests
{
    static string[] Run(string commands)
    {
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(commands));
        Console.SetOut(output);
        Program.Main();
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void MovePushesByAxisTimesSpeed()
    {
        Assert.Contains("velocity 0.1 0, runner 0.2 0,", Run("move 0.5 0")[0]);
    }

    [Fact]
    public void JumpsFromTheGroundOnly()
    {
        string[] lines = Run("jump\njump\nland\njump\nland\nleave\njump");
        Assert.Contains("velocity 0 2,", lines[1]);
        Assert.Contains("velocity 0 4,", lines[3]);
        Assert.Contains("velocity 0 4,", lines[6]);
    }

    [Fact]
    public void EachMetalAddsWoodAndMassOnce()
    {
        // Five commands give more than five lines, so the indexes count other printed lines too;
        // the fourth "hit Metal" finds no live Metal and prints the miss message.
        string[] lines = Run("hit Metal\nhit Metal\nhit Metal\nhit Metal\nhit Door");
        Assert.StartsWith("wood 3, mass 1.3,", lines[5]);
        Assert.Equal("no object named Metal", lines[6]);
        Assert.StartsWith("wood 3, mass 1.3,", lines[7]);
    }

    [Fact]
    public void BackToHomeLoadsMapView()
    {
        Assert.Equal("scene Map View", Run("hit Back to Home")[^1]);
    }

    [Fact]
    public void OreCountsOnceAndGoesBehind()
    {
        string[] lines = Run("hit Ore\nhit Ore");
        Assert.StartsWith("wood 1,", lines[4]);
        Assert.Contains("ore -2,", lines[4]);
    }

    [Fact]
    public void SignShowsFromThreeWood()
    {
        string[] lines = Run("hit Metal\nhit Metal\nhit Metal");
        Assert.Contains("sign 0,", lines[3]);
        Assert.Contains("sign 1,", lines[5]);
    }

    [Fact]
    public void DoorClickLoadsMapView()
    {
        Assert.Equal("scene Map View", Run("click Door")[^1]);
    }

    [Fact]
    public void CountsDownToGameOver()
    {
        string[] lines = Run("move 0 0\nwait 0.5\nwait 39.4\nwait 0.1");
        Assert.EndsWith("Time Left: 40", lines[0]);
        Assert.EndsWith("Time Left: 39.5", lines[1]);
        Assert.EndsWith("Time Left: 0.1", lines[2]);
        Assert.Equal("scene Game Over", lines[4]);
    }

    [Fact]
    public void SceneStartZeroesWood()
    {
        // Writing 5 first shows that starting the level resets wood, rather than the file simply
        // lacking the key.
        UnityEngine.PlayerPrefs.SetInt("wood", 5);
        Assert.StartsWith("wood 0,", Run("move 0 0")[0]);
    }
}
