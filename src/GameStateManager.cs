/// <summary>
/// Holds selected and completed level numbers in one shared instance.
/// </summary>
public class GameStateManager
{
	public static GameStateManager instance = new();
	public int LevelSelected;
	public int LevelCompleted;
}
