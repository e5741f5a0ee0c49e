// The start: does the engine's part (the scene, Start, Update and taps) and prints what each job did.
using System;
using UnityEngine;

Scene.Make();
var mission = new SavingMission { levelNum = 3 };
var fps = new FPSInputController();
var pause = new Pause();
// Every script's Start runs before the first tap. Show reads FPSInputController.pPage, which Start
// sets.
foreach (var script in new MonoBehaviour[] { mission, fps, pause }) script.SendMessage("Start");
void Show(string step) {
	Console.WriteLine($"{step}: Loading.levelName={Loading.levelName}, scene asked for={Application.loadedLevelName}, " +
		$"Gamepause={FPSInputController.Gamepause}, timeScale={Time.timeScale}, pause page shown={FPSInputController.pPage.gameObject.activeSelf}");
}
// The taps go to fps and then pause in one frame. On PauseBtn, 0.9×960=864 and 0.9×640=576 plus
// the 60×60 inset put the tap at (894, 606).
void Tap(string button) { Input.Tap(Scene.On(button), fps, pause); Show("tap " + button); }

// The point (10, 10) lies beside the mission button.
Input.Tap(new Vector2(10, 10), mission);
Show("1. mission screen, tap beside the button");
Input.Tap(Scene.On("SMissionBtn"), mission);
Show("   tap on the mission button");
// Start loads whatever name the mission tap left in Loading.levelName.
new Loading().SendMessage("Start");
Show("   Loading scene");

Console.WriteLine("2. pause page");
Tap("PauseBtn");
Tap("PMoreGameBtn");
Tap("PRestBtn");
Tap("PauseBtn");
Tap("PCloseBtn");
Tap("PauseBtn");
Tap("PHomeBtn");

// SendMessage finds the handler by reflection, public or not, and passes "player" as its only
// argument.
new GSConfig().SendMessage("authenticationSucceededEvent", "player");
Console.WriteLine("3. sign-in message: GSConfig.isSignG=" + GSConfig.isSignG);

PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, 2);
GSConfig.checkAchievments(55);
// The list keeps every unlock since the program began, in order.
Console.WriteLine("4. 55 kills, 2 levels unlocked: " + string.Join(", ", BribeviaAdsManager.Instance.unlockedAchievements));
