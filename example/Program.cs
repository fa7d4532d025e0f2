// The start: does the Unity engine's part for the spawner (builds the scene's objects, sends Awake
// and Start, lets time run), then prints what was spawned and the leaderboard id.
using System;
using System.Reflection;
using System.Threading;
using Pribetor.CloudOnce;
using UnityEngine;

var spawner = new SpawnerManager { enemHolder1 = Holder(1), enemHolder2 = Holder(2), enemHolder3 = Holder(3), enemHolder4 = Holder(4) };
foreach (var message in new[] { "Awake", "Start" })
    typeof(SpawnerManager).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(spawner, null);
GameManager.gameOn = true;
Thread.Sleep(6500);

foreach (var holder in new[] { spawner.enemHolder1, spawner.enemHolder2, spawner.enemHolder3, spawner.enemHolder4 })
    foreach (var enemy in holder)
        Console.WriteLine($"{enemy.name}: {(enemy.activeSelf ? "shown" : "hidden")}");
Console.WriteLine($"lanes taken: {spawner.lane01} {spawner.lane02} {spawner.lane03} {spawner.lane04}");
Console.WriteLine($"leaderboard id: {CloudIDs.LeaderboardIDs.leaderBoards}");

static GameObject[] Holder(int lane)
{
    var enemies = new[] { new GameObject($"lane {lane} enemy A"), new GameObject($"lane {lane} enemy B") };
    foreach (var enemy in enemies)
        enemy.SetActive(false);
    return enemies;
}
