// Plays the engine's part: a boat heads for its target, frame by frame, until stopped.
using UnityEngine;

var agent = new NavMeshAgent { remainingDistance = 5, stoppingDistance = 1 };
var boat = new Boat { component = agent, target = new Transform() };
GameEvents.OnGameOver += () => System.Console.WriteLine("Game over");
boat.SendMessage("Start");
GameEvents.OnGameStart();
while (!agent.isStopped) {
    agent.remainingDistance--;
    boat.SendMessage("Update");
}
