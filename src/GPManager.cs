using UnityEngine;

// Level 5's game play: the last level, so it records none.
public class GPManager : MonoBehaviour
{
	public UIManager uimanager;

	public void AIBlasts() {
		if (!GameObject.FindGameObjectWithTag("AI"))
			uimanager.LevelUpEnabled();
	}
}
