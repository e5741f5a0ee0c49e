// The host's scene: the objects the scripts look up by name, each button at its own place on a 960 x 640 screen.
using UnityEngine;

public static class Scene {
	public static void Make() {
		Screen.width = 960;
		Screen.height = 640;
		foreach (var (name, x, y) in new[] { ("AMissionBg", 0f, 0f), ("SMissionBtn", .4f, .1f), ("PausePage", 0f, 0f), ("PauseBtn", .9f, .9f),
			("PHomeBtn", .1f, .5f), ("PMoreGameBtn", .3f, .5f), ("PSoundBtn", .5f, .5f), ("PRestBtn", .7f, .5f), ("PCloseBtn", .85f, .6f) })
			new GameObject(name) { position = new Vector2(x, y) };
		GameObject.Find("PauseBtn").guiTexture.pixelInset = new Rect(0, 0, 60, 60);
	}

	// The middle of a button on the screen, where a tap on it lands.
	public static Vector2 On(string name) {
		Rect rect = GameObject.Find(name).guiTexture.GetScreenRect();
		return new Vector2(rect.x + rect.width / 2, rect.y + rect.height / 2);
	}
}
