// Stand-in for the Unity engine's static services (not Unity): time, input, assets, application and
// saved preferences.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float time, timeScale = 1;
	}

	public enum KeyCode { None = 0, Escape = 27 }

	public static class Input
	{
		public static KeyCode keyDown; // set by the host for the next frame
		public static bool GetKeyDown (KeyCode key) { return keyDown == key; }
	}

	public static class Debug
	{
		public static void Log (object message) { System.Console.WriteLine (message); }
	}

	// Logs what it is asked to load, open or quit and keeps it readable; nothing is opened.
	public static class Application
	{
		public static string loadedLevelName, openedURL;
		public static bool hasQuit;
		public static void LoadLevel (string name) { loadedLevelName = name; Debug.Log ("LoadLevel " + name); }
		public static void OpenURL (string url) { openedURL = url; Debug.Log ("OpenURL " + url); }
		public static void Quit () { hasQuit = true; Debug.Log ("Quit"); }
	}

	// Loads from the Resources folder shipped beside the program: .mat as Material, others as TextAsset.
	public static class Resources
	{
		public static Object Load (string path, System.Type type = null)
		{
			string[] files = Directory.GetFiles (Path.Combine (System.AppContext.BaseDirectory, "Resources", Path.GetDirectoryName (path)), Path.GetFileName (path) + ".*");
			if (files.Length == 0) return null;
			Object asset = files[0].EndsWith (".mat") ? new Material () : new TextAsset { text = File.ReadAllText (files[0]) };
			asset.name = Path.GetFileName (path);
			return type == null || type.IsInstanceOfType (asset) ? asset : null;
		}
	}

	// Kept in a text file, a "key value" a line, read on first use and written by Save.
	public static class PlayerPrefs
	{
		public static string path = "PlayerPrefs.txt";
		static Dictionary<string, string> prefs;

		static Dictionary<string, string> all {
			get {
				if (prefs == null) {
					prefs = new Dictionary<string, string> ();
					if (File.Exists (path))
						foreach (string[] pref in System.Array.ConvertAll (File.ReadAllLines (path), line => line.Split (' ')))
							prefs[pref[0]] = pref[1];
				}
				return prefs;
			}
		}

		public static void Reload () { prefs = null; } // the next read comes from the file, as on a new run
		public static bool HasKey (string key) { return all.ContainsKey (key); }
		public static int GetInt (string key) { return HasKey (key) ? int.Parse (all[key]) : 0; }
		public static float GetFloat (string key) { return HasKey (key) ? float.Parse (all[key], CultureInfo.InvariantCulture) : 0; }
		public static void SetInt (string key, int value) { all[key] = value.ToString (); }
		public static void SetFloat (string key, float value) { all[key] = value.ToString (CultureInfo.InvariantCulture); }

		public static void Save ()
		{
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, string> pref in all)
				lines.Add (pref.Key + " " + pref.Value);
			File.WriteAllLines (path, lines);
		}
	}
}
