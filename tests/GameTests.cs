using UnityEngine;
using Xunit;

// One class, since the stand-ins hold static state; the scene is the example's.
public class GameTests {
	static BribeviaAdsManager Ads = BribeviaAdsManager.Instance;

	static GameTests() { Scene.Make(); }

	[Fact]
	public void AchievementsUnlockTheHighestKillTierAndAnExactLevelsUnlockedCount() {
		foreach (var (kills, levels, ids) in new[] {
			(100, 0, new[] { GSConfig.ACH_5 }),
			(50, 2, new[] { GSConfig.ACH_4, GSConfig.ACH_6 }),
			(1, 3, new[] { GSConfig.ACH_1 }),
			(0, 8, new[] { GSConfig.ACH_10 }) }) {
			Ads.unlockedAchievements.Clear();
			PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, levels);
			GSConfig.checkAchievments(kills);
			Assert.Equal(ids, Ads.unlockedAchievements);
		}
	}

	[Fact]
	public void SignInMessageSetsIsSignG() {
		new GSConfig().SendMessage("authenticationSucceededEvent", "player");
		Assert.True(GSConfig.isSignG);
	}

	[Fact]
	public void MissionButtonChoosesTheLevelAndLoadsLoading() {
		var mission = new SavingMission { levelNum = 5 };
		mission.SendMessage("Start");
		Loading.levelName = Application.loadedLevelName = null;
		Input.Tap(new Vector2(10, 10), mission);
		Assert.Null(Loading.levelName);
		Assert.Null(Application.loadedLevelName);
		Input.Tap(Scene.On("SMissionBtn"), mission);
		Assert.Equal("level5", Loading.levelName);
		Assert.Equal("Loading", Application.loadedLevelName);
	}

	[Fact]
	public void LoadingSceneLoadsTheChosenLevel() {
		Loading.levelName = "level2";
		new Loading().SendMessage("Start");
		Assert.Equal("level2", Application.loadedLevelName);
	}
}
