// Does the engine's part for one script, so that each job runs from the command line:
// dotnet run -- SCRIPT [FIELD=VALUE ...] [click]
using System;
using System.Collections;
using System.Globalization;
using UnityEngine;

public static class Engine {

	public static void Main (string[] args) {
		Type type = Type.GetType(args[0]);
		object script = Activator.CreateInstance(type);
		object Call (string name) => type.GetMethod(name)?.Invoke(script, null);

		// A coroutine Start runs up to its first yield at once, at t=0, then once each wait has passed.
		float t = 0, wake = 0;
		IEnumerator coroutine = Call("Start") as IEnumerator;
		void Resume () {
			if (coroutine.MoveNext()) {
				wake = t + ((coroutine.Current as WaitForSeconds)?.seconds ?? 0);
			} else {
				coroutine = null;
			}
		}
		if (coroutine != null) {
			Resume();
		}

		// The scene's settings: the fields given, and the fade texture, whose art is missing.
		foreach (string arg in args[1..]) {
			string[] pair = arg.Split('=', 2);
			if (pair.Length == 2) {
				var field = type.GetField(pair[0]);
				field.SetValue(script, Convert.ChangeType(pair[1], field.FieldType, CultureInfo.InvariantCulture));
			}
		}
		if (script is Fades fades) {
			fades.TexturaFade = new Texture2D();
		}
		if (Array.IndexOf(args, "click") > 0) {
			Call("OnMouseDown");
		}

		while (Application.loadedLevelName == null && !Application.hasQuit && t < 10) {
			t += 0.25f;
			Console.WriteLine("t=" + t.ToString(CultureInfo.InvariantCulture));
			Time.deltaTime = 0.25f;
			Call("Update");
			if (coroutine != null && t >= wake) {
				Resume();
			}
			Call("OnGUI");
		}
	}
}
