// Plain stand-in for the Unity engine and Unity Ads.
using System.Collections;
using System.Net.NetworkInformation;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
		public IEnumerator coroutine;
		public static void print (object message) => Debug.Log (message);
		/// <summary>
		/// Runs only to the first yield; unlike Unity, it resumes only when coroutine.MoveNext is
		/// called.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			coroutine = routine;
			routine.MoveNext ();
		}
		public void SendMessage (string methodName) => GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke (this, null);
	}
	public class GameObject (string name) {
		public string name = name;
		public bool activeSelf = true;
		public void SetActive (bool value) => activeSelf = value;
	}
	public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }
	public static class Application {
		public static NetworkReachability internetReachability = NetworkInterface.GetIsNetworkAvailable () ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
		public static string loadedLevelName;
		public static void LoadLevel (string name) => loadedLevelName = name;
	}
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new ();
		public static void SetInt (string key, int value) => ints[key] = value;
		public static int GetInt (string key) => ints.GetValueOrDefault (key);
	}
	public static class Debug { public static void Log (object message) => Console.WriteLine (message); }
	public class WaitForSeconds { public WaitForSeconds (float seconds) {} }
}

namespace UnityEngine.UI {
	public class Text { public string text; public bool enabled = true; }
}

namespace UnityEngine.Advertisements {
	public enum ShowResult { Finished, Skipped, Failed }
	public class ShowOptions { public Action<ShowResult> resultCallback; }
	public static class Advertisement {
		public static ShowResult result;
		public static bool IsReady (string placementId = null) => Application.internetReachability != NetworkReachability.NotReachable;
		/// <summary>
		/// Unlike Unity Ads, calls back at once with the preset result.
		/// </summary>
		public static void Show (string placementId = null, ShowOptions options = null) {
			Debug.Log ("ad shown " + placementId);
			options?.resultCallback?.Invoke (result);
		}
	}
}
