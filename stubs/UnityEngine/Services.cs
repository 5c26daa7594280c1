// Stand-in for Unity's static services: Time, PlayerPrefs (kept in a file the host names), Resources (blank
// placeholders), GUI/GUILayout (records what is drawn), Screen, Input, Application, and Social, a sign-in
// service with no user signed in: every report's callback gets false.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time, deltaTime, timeScale = 1;
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string file;

		/// <summary>For the host: where the prefs are kept (null: memory only); loads what is there.</summary>
		public static void UseFile(string path)
		{
			file = path;
			values.Clear();
			if (path == null || !File.Exists(path)) return;
			foreach (var parts in File.ReadAllLines(path).Select(l => l.Split('\t')).Where(p => p.Length == 3))
				values[parts[0]] = parts[1] == "i" ? int.Parse(parts[2]) : parts[1] == "f" ? float.Parse(parts[2], CultureInfo.InvariantCulture) : (object)parts[2];
		}

		static void Set(string key, object value)
		{
			values[key] = value;
			if (file != null)
				File.WriteAllLines(file, values.Select(kv => kv.Key + "\t" + (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + Convert.ToString(kv.Value, CultureInfo.InvariantCulture)));
		}

		public static bool HasKey(string key) => values.ContainsKey(key);
		public static void SetInt(string key, int value) => Set(key, value);
		public static void SetFloat(string key, float value) => Set(key, value);
		public static int GetInt(string key) => values.TryGetValue(key, out object v) && v is int i ? i : 0;
		public static float GetFloat(string key) => values.TryGetValue(key, out object v) && v is float f ? f : 0;
	}

	public static class Resources
	{
		public static Object Load(string path) => new Texture2D { name = path };
		public static void UnloadUnusedAssets() { }
	}

	public class GUISkin { }
	public class GUIStyleState { public Color textColor; }
	public class GUIStyle { public GUIStyleState normal = new GUIStyleState(); public int fontSize; }
	public class GUILayoutOption { }

	public static class GUI
	{
		public static GUISkin skin;
		/// <summary>For the host: the slider position the player drags to (null: untouched).</summary>
		public static float? sliderInput;
		public static readonly List<string> labels = new List<string>();
		public static Rect lastGroup;
		internal static void Reset() { sliderInput = null; labels.Clear(); lastGroup = default; skin = null; }

		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) =>
			sliderInput.HasValue ? Mathf.Clamp(sliderInput.Value, leftValue, rightValue) : value;
		public static void BeginGroup(Rect position) => lastGroup = position;
		public static void EndGroup() { }
	}

	public static class GUILayout
	{
		public static GUILayoutOption Width(float width) => new GUILayoutOption();
		public static GUILayoutOption Height(float height) => new GUILayoutOption();
		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) => scrollPosition;
		public static void EndScrollView() { }
		public static void Label(string text, GUIStyle style) => GUI.labels.Add(text);
	}

	public static class Screen
	{
		public static int width = 1280, height = 720;
	}

	public static class Input
	{
		/// <summary>For the host: keys pressed this frame.</summary>
		public static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
		public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
	}

	public static class Application
	{
		public static int targetFrameRate;
		public static readonly List<string> opened = new List<string>();
		public static bool quitRequested;
		public static void OpenURL(string url) => opened.Add(url);
		public static void Quit() => quitRequested = true;
	}

	public static class Social
	{
		/// <summary>What the game reported; none reaches a service, as no user is signed in.</summary>
		public static readonly List<string> reports = new List<string>();
		public static void ReportScore(long score, string board, Action<bool> callback) { reports.Add(board + "=" + score); callback(false); }
		public static void ReportProgress(string achievement, double progress, Action<bool> callback) { reports.Add(achievement + "=" + progress); callback(false); }
	}
}
