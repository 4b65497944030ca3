/*
 * Runs the scenes through Game.Load, Game.Main and Engine.Frame and checks positions, score text
 * and scene changes, finding objects by the scene indexes that Load's order gives them.
 */
using System.Linq;
using static UnityEngine.Engine;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, and the static score would otherwise carry over
    /// between tests; the scene list needs no reset because Load clears it.
    /// </summary>
    public GameTests()
    {
        ScoreScript.scoreValue = 0;
    }

    [Fact]
    public void ClickFiresBulletUpAndCooldownDropsClick()
    {
        Game.Load("SampleScene");
        Frame(true);
        Frame(true);
        // Two clicked frames must leave exactly one object past the four that Load adds, sitting
        // 0.2 above the shooter's y of -5.
        Assert.Equal(-4.8f, Assert.Single(scene.Skip(4)).transform.position.y, 3);
    }

    [Fact]
    public void HitScoresAndShowsIt()
    {
        Game.Main(new[] { "30" });
        Assert.Equal("1", Assert.Single(scene.Skip(3)).GetComponent<Text>().text);
    }

    [Fact]
    public void BulletInFinishZeroesScoreAndEndsGame()
    {
        Game.Main(new[] { "30", "115" });
        Assert.Equal(0, ScoreScript.scoreValue);
        Assert.NotNull(Assert.Single(scene).GetComponent<restart>());
    }

    [Fact]
    public void ClickOnGameOverRestarts()
    {
        Game.Load("Game Over");
        Frame(true);
        Assert.NotNull(scene[0].GetComponent<Shoot>());
    }

    [Fact]
    public void TargetAndFinishOrbitClockwiseAndSpeedUp()
    {
        Game.Load("SampleScene");
        Frame(false);
        Assert.True(scene[1].transform.position.y < 0);
        Assert.True(scene[2].transform.position.y > 0);
        for (int frame = 1; frame < 300; frame++)
        {
            Frame(false);
        }
        Assert.Equal(16, scene[1].GetComponent<Movementy>().speed, 2);
        Assert.InRange(scene[2].GetComponent<NewBehaviourScript>().speed, 20f, 20.11f);
    }
}
