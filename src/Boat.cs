/*
 * Steers the boat along the NavMesh to target once the game starts, and halts or resumes the agent
 * on win, game-over and pause events. Update then checks for arrival, and arriving with any
 * soldiers left calls game over. Event handlers are subscribed in Start and removed in OnDestroy.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Boat : MonoBehaviour
{
    NavMeshAgent agent;

    public Transform target;

    bool reached;

    public int soldiers = 4;
    int currentSoldiers;

    bool running;

    void Start() {
        reached = false;
        agent = GetComponent<NavMeshAgent>();

        currentSoldiers = soldiers;

        GameEvents.OnGameStart += StartGame;
        GameEvents.OnGameWon += Stop;
        GameEvents.OnGameOver += Stop;
        GameEvents.OnGamePause += Pause;
    }

    private void OnDestroy() {
        GameEvents.OnGameStart -= StartGame;
        GameEvents.OnGameWon -= Stop;
        GameEvents.OnGameOver -= Stop;
        GameEvents.OnGamePause -= Pause;
    }

    void Pause(bool pause) {
        if (pause) {
            agent.Stop();
        } else {
            agent.Resume();
        }
    }

    void Stop() {
        agent.Stop();
    }
    void Resume() {
        agent.Resume();
    }

    void StartGame() {
        agent.SetDestination(target.position);
        StartCoroutine(Run());
    }

    /// <summary>
    /// The short delay keeps Update from checking remainingDistance before the newly set path
    /// exists.
    /// </summary>
    IEnumerator Run() {
        yield return new WaitForSeconds(0.1f);
        running = true;
    }

    void Update()
    {
        // Setting reached means ReachGoal runs once.
        if (running && agent.remainingDistance < agent.stoppingDistance && !reached) {
            ReachGoal();
        }
    }

    void ReachGoal() {

        reached = true;

        // With soldiers at 4, three SoldierKilled calls leave 1, so arrival ends the game. Four
        // calls leave 0, so it does not.
        if(currentSoldiers > 0) {
            // Gameover
            Bigfoot.Singleton<GameController>.Instance.GameOver();
        }
    }

    public void SoldierKilled() {
        currentSoldiers--;
    }
}
