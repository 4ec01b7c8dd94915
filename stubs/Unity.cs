// Plain stand-ins: Unity and its Admob, StartApp and Unity Ads plug-ins.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour { public GameObject gameObject; }
	public class GameObject {
		public List<MonoBehaviour> scripts = new();
		public T GetComponent<T>() => (T)(object)scripts.Find(s => s is T);
		public void SendMessage(string methodName) {
			foreach (MonoBehaviour script in scripts) {
				// A script without the method is skipped silently, whereas Unity by default logs
				// an error when nothing receives the message.
				script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
			}
		}
	}

	public enum Color { white, gray }

	public static class PlayerPrefs {
		static Dictionary<string, string> prefs = new();
		public static bool HasKey(string key) => prefs.ContainsKey(key);
		/// <summary>
		/// A missing key throws KeyNotFoundException here, while Unity returns an empty string.
		/// </summary>
		public static string GetString(string key) => prefs[key];
		public static void SetString(string key, string value) => prefs[key] = value;
	}

	public static class Application {
		public static void LoadLevel(string name) => Console.WriteLine("LoadLevel " + name);
		public static void Quit() => Console.WriteLine("Quit");
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
	}

	public static class AudioListener { public static bool pause { set => Console.WriteLine("pause " + value); } }
	/// <summary>
	/// Stays at zero unless assigned, unlike Unity, where it advances.
	/// </summary>
	public static class Time { public static float realtimeSinceStartup; }
}

namespace UnityEngine.UI {
	public class Image : MonoBehaviour {
		public Color color { set => Console.WriteLine("color " + value); }
	}
}

namespace UnityEngine.EventSystems {
	public class EventSystem {
		public static EventSystem current = new();
		public GameObject currentSelectedGameObject;
	}
}

namespace NewAdmob {
	public static class Admob {
		public static void ShowBanner() => Console.WriteLine("Admob.ShowBanner");
		public static void HideBanner() => Console.WriteLine("Admob.HideBanner");
		public static void ShowExitInterstitial() => Console.WriteLine("Admob.ShowExitInterstitial");
		public static class Interstitial { public static bool IsLoaded() => false; }
	}
}

namespace StartApp {
	public static class StartAppWrapper {
		public static void init() => Console.WriteLine("StartAppWrapper.init");
		public static void loadAd() => Console.WriteLine("StartAppWrapper.loadAd");
		public static void showAd() => Console.WriteLine("StartAppWrapper.showAd");
	}
}

namespace UnityAdsPlug {
	public static class UADS {
		public static void StartAds(string gameId, bool testMode) => Console.WriteLine("UADS.StartAds");
		public static void ShowReward(UnityEngine.GameObject receiver) => Console.WriteLine("UADS.ShowReward");
	}
}
