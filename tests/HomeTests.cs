/*
 * Each test points Console output at a string writer, runs Program.Main with the given world
 * numbers as saved clears, and checks the lines the stub engine printed in order.
 */
using System;
using System.IO;
using Xunit;

public class HomeTests
{
    static string Run(params string[] worlds)
    {
        // Using "\n" as the line end keeps the expected strings matching on Windows too.
        var output = new StringWriter { NewLine = "\n" };
        Console.SetOut(output);
        Program.Main(worlds);
        return output.ToString();
    }

    [Fact]
    public void AwakePlacesTheBaseAtTheOrigin() => Assert.StartsWith("Base placed at (0, 0, 0)\n", Run());

    [Fact]
    public void StartShowsTheHubForTheSave()
    {
        Assert.Contains("\nCube3 hidden\n", Run());
        // Run("3") makes Program store Clear_World_03 as 1 before Awake and Start run.
        Assert.Contains("\nCube1 hidden\nClock hidden\nCube2 hidden\nCube3 shown\n"
            + "Gate hidden\nLastGate shown\nNullFountain hidden\nWaterFountain shown\nGodLight shown\nEnemy enters\n", Run("3"));
    }

    [Fact]
    public void OnlyThePlayerReturnsToTheTitle() => Assert.EndsWith("Enemy enters\nPlayer enters\nScene Title loaded\n", Run());
}
