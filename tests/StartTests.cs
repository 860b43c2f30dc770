/*
 * Plays a whole match through the Startup component under the test host: a first step creates the
 * match with two bot-driven summoners, then the test steps frame by frame until the match ends or
 * the frame budget runs out.
 */
using System.Linq;
using Spelldust;
using Spelldust.Game;
using Spelldust.Interfaces;
using UnityEngine;
using Xunit;

[Collection("Match")]
public class StartTests
{
    [Fact]
    public void StartPlaysTheShippedMatchToItsEnd()
    {
        Host.Reset();
        var start = new GameObject("Start").AddComponent<Startup>();
        start.MatchLength = 20;
        // One step is needed before Match holds its units.
        Host.Step(TimeManager.TargetFrameTime);
        var summoners = start.Match.AllUnits.Values.OfType<Summoner>().ToList();
        Assert.Equal(2, summoners.Count);
        Assert.All(summoners, s => Assert.NotNull(s.gameObject.GetComponent<Spelldust.Bot.Opponent>()));

        // The budget is 25 × TargetFrameRate frames and stops early once IsOver.
        for (int frame = 0; frame < 25 * TimeManager.TargetFrameRate && !start.IsOver; frame++)
            Host.Step(TimeManager.TargetFrameTime);

        Assert.True(start.IsOver);
        // A match ends with a winner or by its clock timing out.
        Assert.True(start.Match.Winner != null || start.Match.MatchClock.TimedOut);
        Assert.All(summoners, s => Assert.True(s.Statistics.SpawnedMinion > 0));
    }
}
