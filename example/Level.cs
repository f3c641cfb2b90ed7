/*
 * Builds a level by hand: a tagged player, and an AI enemy with an agent, an animator, hidden
 * explosives and UI managers, then sends it Start. Main loads the level given as its first
 * argument, drives one step and one contact, then three hits.
 */
using UnityEngine;

// Does the engine's part: lays out a level and sends the script its messages.
public static class Level
{
	public static (AICharacterControl, Collider) Load(int level) {
		// GameObject.all is static, so clearing it keeps tag lookups from finding objects left by
		// an earlier load.
		GameObject.all.Clear();
		GameStateManager.instance.LevelSelected = level;
		var player = new GameObject { tag = "Player" }.AddComponent<Collider>();
		var enemy = new GameObject { tag = "AI" };
		enemy.AddComponent<UnityEngine.AI.NavMeshAgent>();
		enemy.AddComponent<Animator>();
		var ai = enemy.AddComponent<AICharacterControl>();
		ai.target = player.transform;
		ai.Explosives = new GameObject { activeSelf = false };
		ai.Explosives.AddComponent<ParticleSystem>();
		var ui = new GameObject();
		ai.uimanager = ui.AddComponent<UIManager>();
		ai.uimanager.LevelUp = new GameObject { activeSelf = false };
		ai.GamePlayManager = ui.AddComponent<GPManager>();
		ai.GamePlayManager.uimanager = ai.uimanager;
		ai.SendMessage("Start");
		return (ai, player);
	}

	public static void Main(string[] args) {
		var (ai, player) = Load(int.Parse(args[0]));
		ai.SendMessage("FixedUpdate");
		ai.SendMessage("OnTriggerStay", player);
		Console.WriteLine(ai.GetComponent<Animator>().trigger);
		for (int i = 0; i < 3; i++)
			ai.HitCounts();
		Console.WriteLine("Level-up panel shown: " + ai.uimanager.LevelUp.activeSelf);
	}
}
