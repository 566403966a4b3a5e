using System;
using System.IO;
using Xunit;

public class HomeTests
{
    static string Run()
    {
        var output = new StringWriter { NewLine = "\n" };
        Console.SetOut(output);
        Program.Main(new[] { "3" });
        return output.ToString();
    }

    [Fact]
    public void AwakePlacesTheBaseAtTheOrigin() => Assert.StartsWith("Base placed at (0, 0, 0)\n", Run());

    [Fact]
    public void StartShowsTheHubForTheSave() => Assert.Contains("\nCube1 hidden\nClock hidden\nCube2 hidden\nCube3 shown\n"
        + "Gate hidden\nLastGate shown\nNullFountain hidden\nWaterFountain shown\nGodLight shown\nEnemy enters\n", Run());

    [Fact]
    public void OnlyThePlayerReturnsToTheTitle() => Assert.EndsWith("Enemy enters\nPlayer enters\nScene Title loaded\n", Run());
}
