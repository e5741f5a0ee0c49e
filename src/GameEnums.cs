/*
 * Static PlayerPrefs key strings and a level array, shared across scripts without an instance.
 */
using UnityEngine;


public class GameEnums : MonoBehaviour {

	public static int[] unlocksLevels;
	public static string TotalUnlockedLevs = "LevelsUnlocked3";
	public static string NoAdsDone = "noadsdata";
	
	public static string LevelsUnlocked = "checklevlnumber";
	
}
