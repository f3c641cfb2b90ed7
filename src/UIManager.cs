/*
 * Shows the level-up panel when asked, by activating its GameObject.
 */
using UnityEngine;

public class UIManager : MonoBehaviour
{
	public GameObject LevelUp;	// the level-up panel

	public void LevelUpEnabled() {
		LevelUp.SetActive(true);
	}
}
