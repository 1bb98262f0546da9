/*
 * Static delegates shared program-wide; invoking an unsubscribed one directly throws.
 */
using System;

public static class GameEvents
{
    public static Action OnGameStart, OnGameWon, OnGameOver;
    public static Action<bool> OnGamePause;
}
