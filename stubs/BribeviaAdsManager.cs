// Stand-in for the ads and game-services manager (an ad and sign-in service, not rebuilt):
// it records and prints what the game asks of it.
using System;
using System.Collections.Generic;

public class BribeviaAdsManager {
	public static BribeviaAdsManager Instance = new BribeviaAdsManager();
	public List<string> unlockedAchievements = new List<string>();
	public int moreGamesShown;

	public void UnlockAchievement(string id) {
		unlockedAchievements.Add(id);
		Console.WriteLine("achievement unlocked: " + id);
	}

	public void ShowMoreGames() {
		moreGamesShown++;
		Console.WriteLine("more games shown");
	}
}
