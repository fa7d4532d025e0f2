/*
 * Drives SpawnerManager by hand and checks which enemies its ticks show and which lane flags it
 * sets. Each test builds a fresh spawner and sets GameManager's static flags first; one goes
 * through Awake and Start and waits on the timer, the others call SpawnTheEnemies or ActualSpawn
 * directly.
 */
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

// Every test that touches GameManager's static flags is here, so that they run one after another.
public class SpawnerTests
{
    // Each holder has a third enemy, which the spawner never shows.
    private static SpawnerManager Spawner()
    {
        // Three enemies per holder, all hidden, so any shown enemy came from the spawner.
        GameObject[] Holder() => Enumerable.Range(0, 3).Select(i => Hidden()).ToArray();
        return new SpawnerManager { enemHolder1 = Holder(), enemHolder2 = Holder(), enemHolder3 = Holder(), enemHolder4 = Holder() };
    }

    private static GameObject Hidden()
    {
        var enemy = new GameObject("enemy");
        enemy.SetActive(false);
        return enemy;
    }

    private static GameObject[][] Holders(SpawnerManager spawner) =>
        new[] { spawner.enemHolder1, spawner.enemHolder2, spawner.enemHolder3, spawner.enemHolder4 };

    private static bool[] Lanes(SpawnerManager spawner) => new[] { spawner.lane01, spawner.lane02, spawner.lane03, spawner.lane04 };

    private static int Shown(GameObject[] holder) => holder.Count(enemy => enemy.activeSelf);

    [Fact]
    public void StartSpawnsOnTheTimerOnceTheGameIsOn()
    {
        var spawner = Spawner();
        // Awake runs first, as the next assert needs it to set the static instance.
        typeof(SpawnerManager).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(spawner, null);
        Assert.Same(spawner, SpawnerManager.instance);
        GameManager.dead = false;
        // Set before Start so the first timer tick finds the game on.
        GameManager.gameOn = true;
        typeof(SpawnerManager).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(spawner, null);
        var clock = Stopwatch.StartNew();
        // Spawns come from a timer thread, so this polls, giving up after 10 seconds.
        while (!Lanes(spawner).Any(taken => taken) && clock.Elapsed.TotalSeconds < 10)
            Thread.Sleep(50);
        int lane = System.Array.IndexOf(Lanes(spawner), true);
        Assert.True(lane >= 0);
        Assert.Equal(1, Shown(Holders(spawner)[lane]));
    }

    [Fact]
    public void TicksTakeEveryLaneWithOneOfItsFirstTwoEnemies()
    {
        var spawner = Spawner();
        GameManager.dead = false;
        GameManager.gameOn = true;
        // Capped at 1000 ticks so a lane that never fills ends the loop and the assert below
        // reports it.
        for (int tick = 0; tick < 1000 && !Lanes(spawner).All(taken => taken); tick++)
            spawner.SpawnTheEnemies();
        Assert.All(Lanes(spawner), Assert.True);
        foreach (var holder in Holders(spawner))
        {
            Assert.Equal(1, Shown(holder.Take(2).ToArray()));
            Assert.False(holder[2].activeSelf);
        }
    }

    [Fact]
    public void SpawnsNothingWhenTheGameIsOffThePlayerDeadOrTheLaneTaken()
    {
        var spawner = Spawner();
        // Game off, then game on with the player dead, on one spawner.
        foreach (var (dead, gameOn) in new[] { (false, false), (true, true) })
        {
            GameManager.dead = dead;
            GameManager.gameOn = gameOn;
            for (int tick = 0; tick < 100; tick++)
                spawner.SpawnTheEnemies();
        }
        Assert.DoesNotContain(true, Lanes(spawner));
        GameManager.dead = false;
        // gameOn is still true from the last case above, so only the taken lanes can stop spawning
        // here.
        spawner.lane01 = spawner.lane02 = spawner.lane03 = spawner.lane04 = true;
        for (int tick = 0; tick < 100; tick++)
            spawner.SpawnTheEnemies();
        Assert.All(Holders(spawner), holder => Assert.Equal(0, Shown(holder)));
    }

    [Fact]
    public void ActualSpawnFillsTheSlotThatNumberAliveNames()
    {
        // Twelve cases, four lanes by three counts, each on a fresh spawner.
        for (int lane = 1; lane <= 4; lane++)
            for (int alive = 0; alive <= 2; alive++)
            {
                var spawner = Spawner();
                var holder = Holders(spawner)[lane - 1];
                spawner.numberAlive = alive;
                spawner.ActualSpawn(lane);
                var slots = new[] { spawner.enemySpawn01, spawner.enemySpawn02 };
                // numberAlive 0 expects enemySpawn01, 1 expects enemySpawn02, 2 expects neither,
                // each filled with a shown enemy from the lane's first two.
                Assert.Equal(new[] { alive == 0, alive == 1 }, slots.Select(slot => slot != null && slot.activeSelf && holder.Take(2).Contains(slot)));
                Assert.Equal(alive < 2 ? 1 : 0, Shown(holder));
            }
    }
}
