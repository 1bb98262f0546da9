/// <summary>
/// Raises the shared game-over event, and does nothing when no handler is subscribed.
/// </summary>
public class GameController
{
    public void GameOver() {
        GameEvents.OnGameOver?.Invoke();
    }
}
