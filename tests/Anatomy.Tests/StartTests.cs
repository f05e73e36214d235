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
        int progress = GameObject.Find("Progress").GetComponent<TextMesh>().text.Length;
        Assert.InRange(progress, 10, 99);
        Assert.NotEqual(0f, GameObject.Find("cube1").transform.eulerAngles.y);

        StandInConsole.Frames(60);
        Assert.Equal("Brivirel", Engine.LoadedLevel);
        Assert.True(Player.Shows("Skeletal System"));
        Assert.True(Player.Shows("Muscular System"));
        Assert.True(Player.Shows("Select language"));
        Assert.NotNull(GameObject.Find("femur, L"));
        Assert.DoesNotContain("[exception]", Player.Output.ToString());
    }
}
