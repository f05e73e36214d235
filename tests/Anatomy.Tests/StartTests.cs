/*
 * Starts the player and, after 40 frames, checks the splash level's scene listing. Sixty more
 * frames must load the main level with its system list, language prompt and parts, and log no
 * exception.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheSplashLeadsToTheMainLevelWithItsSystemsList()
    {
        Player.StartMain(frames: 40);
        Assert.Equal("Splash", Engine.LoadedLevel);
        string splash = Player.Run("scene");   // no ROOT yet: the top objects, their rotation and text
        // The Progress text must be a run of 10 to 99 "I" characters, and cube1's y rotation must
        // begin with a nonzero digit.
        Assert.Matches("Progress \\[Untagged\\] rotation .* text \"I{10,99}\"", splash);
        Assert.Matches("cube1 \\[Untagged\\] rotation \\(0\\.0, [1-9]", splash);

        StandInConsole.Frames(60);
        Assert.Equal("Brivirel", Engine.LoadedLevel);
        Assert.True(Player.Shows("Skeletal System"));
        Assert.True(Player.Shows("Muscular System"));
        Assert.True(Player.Shows("Select language"));
        Assert.NotNull(GameObject.Find("femur, L"));
        Assert.DoesNotContain("[exception]", Player.Output.ToString());
    }
}
