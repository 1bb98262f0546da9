/*
 * Drives a Boat through SendMessage and checks four things: its steering, a single game over on
 * landing, no game over after all soldiers die, and pausing until destroyed. GameEvents is static,
 * so handlers outlive each test's fresh instance.
 */
using UnityEngine;
using Xunit;

public class BoatTests
{
    NavMeshAgent agent = new() { remainingDistance = 5, stoppingDistance = 1 };
    Boat boat = new() { target = new Transform { position = new(3, 0, 2) } };

    public BoatTests() {
        boat.component = agent;
        boat.SendMessage("Start");
    }

    /// <summary>
    /// Starts the game, marks arrival by zeroing remainingDistance, and updates twice so that a
    /// repeated landing would count twice. Returns only this call's game-over count.
    /// </summary>
    int Land() {
        int overs = 0;
        GameEvents.OnGameOver += () => overs++;
        GameEvents.OnGameStart();
        agent.remainingDistance = 0;
        boat.SendMessage("Update");
        boat.SendMessage("Update");
        return overs;
    }

    [Fact]
    public void HeadsForTargetAndEndsGameOnceOnLanding() {
        Assert.Equal(1, Land());
        Assert.Equal(boat.target.position, agent.destination);
        Assert.True(agent.isStopped);
    }

    [Fact]
    public void LandsWithoutGameOverWhenAllSoldiersAreKilled() {
        for (int i = 0; i < boat.soldiers; i++) boat.SoldierKilled();
        Assert.Equal(0, Land());
    }

    [Fact]
    public void FollowsPauseUntilDestroyed() {
        GameEvents.OnGamePause(true);
        Assert.True(agent.isStopped);
        GameEvents.OnGamePause(false);
        Assert.False(agent.isStopped);
        boat.SendMessage("OnDestroy");
        GameEvents.OnGamePause(true);
        Assert.False(agent.isStopped);
    }
}
