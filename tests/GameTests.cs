using UnityEngine;
using Xunit;

// One class, since the stand-ins hold static state; the scene is the example's.
public class GameTests {
	static BribeviaAdsManager Ads = BribeviaAdsManager.Instance;

	static GameTests() { Scene.Make(); }

	[Fact]
	public void AchievementsUnlockTheHighestKillTierAndAnExactLevelsUnlockedCount() {
		// Each case gives kills, unlocked levels and the expected ids in order. For example, 50
		// kills with 2 levels expects ACH_4 then ACH_6, so the kill tier and the level count yield
		// separate ids.
		foreach (var (kills, levels, ids) in new[] {
			(100, 0, new[] { GSConfig.ACH_5 }),
			(50, 2, new[] { GSConfig.ACH_4, GSConfig.ACH_6 }),
			(1, 3, new[] { GSConfig.ACH_1 }),
			(0, 8, new[] { GSConfig.ACH_10 }) }) {
			// The shared Instance list grows with every unlock, so it is cleared for each case.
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
		// Both names are nulled so the miss can be shown to change nothing.
		Loading.levelName = Application.loadedLevelName = null;
		Input.Tap(new Vector2(10, 10), mission);
		Assert.Null(Loading.levelName);
		Assert.Null(Application.loadedLevelName);
		// Tapping the middle of the button turns levelNum 5 into "level5" and asks for the
		// "Loading" scene.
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

	[Fact]
	public void PauseMenu() {
		var fps = new FPSInputController();
		var pause = new Pause();
		var mission = new SavingMission { levelNum = 3 };
		// FPSInputController.Start must run so pPage is cached and hidden.
		foreach (var script in new MonoBehaviour[] { fps, pause, mission }) script.SendMessage("Start");
		Input.Tap(Scene.On("SMissionBtn"), mission);
		// This is cleared after the mission tap so later asserts see only loads from the pause
		// page.
		Application.loadedLevelName = null;
		void Tap(string button) { Input.Tap(Scene.On(button), fps, pause); }
		bool pageShown() { return FPSInputController.pPage.gameObject.activeSelf; }

		// Not paused: the page is hidden and its buttons do nothing.
		Tap("PRestBtn");
		Tap("PMoreGameBtn");
		Assert.False(pageShown());
		Assert.Null(Application.loadedLevelName);
		Assert.Equal(0, Ads.moreGamesShown);

		// The tap at (894, 606) lies inside PauseBtn's rect, which starts at (864, 576).
		Tap("PauseBtn");
		Assert.True(FPSInputController.Gamepause);
		Assert.Equal(0, Time.timeScale);
		Assert.True(pageShown());

		Tap("PMoreGameBtn");
		Assert.Equal(1, Ads.moreGamesShown);

		Tap("PRestBtn");
		Assert.Equal("level3", Loading.levelName);
		Assert.Equal("Loading", Application.loadedLevelName);

		// Each way of closing the page is checked after a fresh pause.
		Tap("PauseBtn");
		Tap("PCloseBtn");
		Assert.False(FPSInputController.Gamepause);
		Assert.Equal(1, Time.timeScale);
		Assert.False(pageShown());

		Tap("PauseBtn");
		Tap("PHomeBtn");
		Assert.False(FPSInputController.Gamepause);
		Assert.Equal(1, Time.timeScale);
		Assert.False(pageShown());
	}
}
