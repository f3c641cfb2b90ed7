/*
 * Checks the enemy against the stub engine. It should punch a player inside its trigger and chase
 * one who left. After three hits it should show the level-up panel, but only when no other AI
 * remains, and it should save the completed level except on level 5.
 */
using UnityEngine;

[TestClass]
public class AICharacterControlTests
{
	[TestMethod]
	public void FightsInRangeAndChasesOutOfIt() {
		var (ai, player) = Level.Load(1);
		ai.SendMessage("OnTriggerStay", player);
		// Moves the player off the origin, so the destination check below cannot pass on the
		// agent's zero default.
		player.transform.position.X = 1;
		ai.SendMessage("FixedUpdate");
		Assert.AreEqual("Punch", ai.GetComponent<Animator>().trigger);
		ai.SendMessage("OnTriggerExit", player);
		ai.SendMessage("FixedUpdate");
		Assert.AreEqual(player.transform.position, ai.agent.destination);
	}

	[TestMethod]
	[DataRow(1, false, true, 1)]
	[DataRow(5, false, true, 0)]
	[DataRow(1, true, false, 0)]
	public void BlowsUpAndClearsTheLevel(int level, bool otherAI, bool shown, int saved) {
		// PlayerPrefs.values outlives each test, so this resets it and makes sure the key read
		// below exists.
		PlayerPrefs.values["LevelCompleted"] = 0;
		var (ai, _) = Level.Load(level);
		if (otherAI)
			new GameObject { tag = "AI" };
		for (int i = 0; i < 3; i++)
			ai.HitCounts();
		Assert.AreEqual(shown, ai.uimanager.LevelUp.activeSelf);
		Assert.AreEqual(saved, PlayerPrefs.values["LevelCompleted"]);
	}
}
