// A stand-in for the Unity engine, which is not rebuilt here: only the members that the scripts
// in src/ call, printing what reaches them so that a run can be read and a test can check it.
using System;

namespace UnityEngine {

	public class MonoBehaviour {}

	public static class Application {
		public static string loadedLevelName;
		public static bool hasQuit;

		public static void LoadLevel (string name) {
			loadedLevelName = name;
			Console.WriteLine("LoadLevel \"" + name + "\"");
		}

		public static void Quit () {
			hasQuit = true;
			Console.WriteLine("Quit");
		}
	}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Screen {
		public static int width = 1024;
		public static int height = 768;
	}

	public static class GUI {
		public static Color color;

		public static void DrawTexture (Rect position, Texture2D image) {
			Console.WriteLine("DrawTexture (" + position.x + ", " + position.y + ", " + position.width + ", " + position.height + ") alpha " + color.a);
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Color {
		public float a;
	}

	public class Texture2D {}
}
