/*
 * Holds static identifiers for one leaderboard and ten achievements. It turns a kill count and the
 * saved unlocked-level count into achievement unlocks sent through BribeviaAdsManager.Instance.
 * Because all of its data is static, checkAchievments can be called without an instance.
 */
using UnityEngine;
 

public class GSConfig : MonoBehaviour {
	
	
	/// <summary>
	/// Set to true by authenticationSucceededEvent; nothing shown resets it.
	/// </summary>
	public static bool isSignG=false;

	
	public static string LB_1 = "YOUR_LEADERBOARD_ID_1";
	
	public static string ACH_1 = "YOUR_ACHIEVEMENT_ID_1";
	
	public static string ACH_2 = "YOUR_ACHIEVEMENT_ID_2";

	
	public static string ACH_3 = "YOUR_ACHIEVEMENT_ID_3";
	
	public static string ACH_4 = "YOUR_ACHIEVEMENT_ID_4";
	public static string ACH_5 = "YOUR_ACHIEVEMENT_ID_5";
	
	public static string ACH_6 = "YOUR_ACHIEVEMENT_ID_6";
	
	public static string ACH_7 = "YOUR_ACHIEVEMENT_ID_7";

	
	public static string ACH_8 = "YOUR_ACHIEVEMENT_ID_8";
	
	public static string ACH_9 = "YOUR_ACHIEVEMENT_ID_9";
	
	public static string ACH_10 = "YOUR_ACHIEVEMENT_ID_10";

	// Use this for initialization
	void Start () {

	}


	void OnDisable() {
	}


	void authenticationSucceededEvent (string param) {
		isSignG = true;
	}
	/// <summary>
	/// The kill tiers form an else-if chain, so each call unlocks at most one kill achievement, the
	/// highest tier reached: 55 kills unlocks ACH_4 only, and 0 or less unlocks none.
	/// </summary>
	public static void checkAchievments (int zombieskilled)
	{
		if (zombieskilled >= 100){
			BribeviaAdsManager.Instance.UnlockAchievement(GSConfig.ACH_5);
		}
		else if (zombieskilled >= 50){
			
			BribeviaAdsManager.Instance.UnlockAchievement(GSConfig.ACH_4);
		}
		else if (zombieskilled >= 20){
			
			BribeviaAdsManager.Instance.UnlockAchievement(GSConfig.ACH_3);
		}
		else if (zombieskilled >= 10){
			
			BribeviaAdsManager.Instance.UnlockAchievement(GSConfig.ACH_2);
		}
		else if (zombieskilled >= 1){

			BribeviaAdsManager.Instance.UnlockAchievement(GSConfig.ACH_1);
		}
		
		// Reads the count saved under GameEnums.TotalUnlockedLevs, which is 0 when unset; only
		// exact counts 1, 2, 4, 6 or 8 unlock anything, so 3 or 5 unlock nothing.
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) ==2)
		{
			BribeviaAdsManager.Instance.UnlockAchievement(GSConfig.ACH_6);
		}
		
		else if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) == 1)
		{

			BribeviaAdsManager.Instance.UnlockAchievement(GSConfig.ACH_7);
		}
		else if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) == 4)
		{
			BribeviaAdsManager.Instance.UnlockAchievement(GSConfig.ACH_8);
		}
		
		else if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) == 6)
		{

			BribeviaAdsManager.Instance.UnlockAchievement(GSConfig.ACH_9);
		}
		
		else if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) == 8)
		{

			BribeviaAdsManager.Instance.UnlockAchievement(GSConfig.ACH_10);
		}
	}
}
