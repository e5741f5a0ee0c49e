// Stand-in for the Unity engine (not rebuilt): the members the game's scripts call, and the
// engine's part of running them (Start, Update, messages and taps) for the example and the tests.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public static void print(object message) { Console.WriteLine(message); }

		// Calls a script's Start, Update or a plug-in's message by name, private or not.
		public void SendMessage(string methodName, params object[] args) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, args);
		}
	}

	public struct Vector2 {
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
	}

	public static class Screen { public static int width, height; }

	public static class Time { public static float timeScale = 1; }

	public static class Input {
		public static Vector2 mousePosition;
		static bool buttonDown;
		public static bool GetMouseButtonDown(int button) { return button == 0 && buttonDown; }

		// The host's tap: the left button goes down at a point for one frame, in which each script runs its Update.
		public static void Tap(Vector2 point, params MonoBehaviour[] scripts) {
			mousePosition = point;
			buttonDown = true;
			foreach (MonoBehaviour script in scripts) script.SendMessage("Update");
			buttonDown = false;
		}
	}

	public class GameObject {
		static List<GameObject> scene = new List<GameObject>();
		public string name;
		public bool activeSelf = true;
		// Its place in the scene, as a fraction of the screen from the lower left corner.
		public Vector2 position;
		public GUITexture guiTexture;

		public GameObject(string name) {
			this.name = name;
			guiTexture = new GUITexture { gameObject = this };
			scene.Add(this);
		}

		public static GameObject Find(string name) { return scene.Find(o => o.activeSelf && o.name == name); }

		public void SetActive(bool value) { activeSelf = value; }
	}

	public class GUITexture {
		public GameObject gameObject;
		public Rect pixelInset;

		public Rect GetScreenRect() {
			return new Rect(gameObject.position.x * Screen.width + pixelInset.x, gameObject.position.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}
	}

	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel(string name) { loadedLevelName = name; }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) { int value; ints.TryGetValue(key, out value); return value; }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}
}
