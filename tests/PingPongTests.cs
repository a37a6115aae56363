/*
 * Runs the program in the assembly that holds HitBall, with the console redirected, and checks its
 * printed frames. Each test feeds input lines, so frame i is printed after the i-th line, and
 * compares frames with each other or with expected positions.
 */
using System;
using System.IO;
using Xunit;

public class PingPongTests
{
    // What each frame prints for this input
    static string[] Play(string input)
    {
        StringWriter output = new();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // Console.ReadLine returns null once the input runs out, which ends the loop, so Invoke
        // returns.
        typeof(HitBall).Assembly.EntryPoint.Invoke(null, [new string[0]]);
        return output.ToString().Split("\n\n");
    }

    [Fact]
    public void StartLoadsAFreshTable() => Assert.EndsWith("Goal1 <0, 0>\nGoal2 <0, 0>", Play("click Start")[0]);

    [Fact]
    public void SlidersMoveTheRackets() =>
        Assert.Contains("Player1 <4, 3.05>\nPlayer2 <-3, 3.05>", Play("click Start\nslide Slider1 0.5\nslide Slider2 0.25")[2]);

    [Fact]
    public void OnlyRacketsPushTheBall()
    {
        string[] frames = Play("click Start\ntouch Ball Goal1\ntouch Ball Player1\ntouch Ball Player2");
        // Touching Goal1 changes nothing printed, so the frames before and after it are equal.
        Assert.Equal(frames[0], frames[1]);
        Assert.StartsWith("Ball <0, 0> force <0, 200>", frames[3]);
    }

    [Theory]
    [InlineData("1", "Reset1 <0, 0>\nPlayer1Loses <0, 0>\nPlayer2Wins <0, 0>")]
    [InlineData("2", "Reset2 <0, 0>\nPlayer2Loses <0, 0>\nPlayer1Wins <0, 0>")]
    public void BallInAGoalShowsWhoWonUntilReset(string goal, string shown)
    {
        string[] frames = Play($"click Start\ntouch Ball Player1\ntouch Goal{goal} Player1\ntouch Goal{goal} Ball\nclick Reset{goal}");
        Assert.Equal(frames[1], frames[2]);
        Assert.Equal(goal == "2", frames[3].StartsWith("P2 Lose\n"));
        Assert.Contains(shown, frames[3]);
        // After the reset, the printed frame matches the fresh table again.
        Assert.Equal(frames[0], frames[4]);
    }
}
