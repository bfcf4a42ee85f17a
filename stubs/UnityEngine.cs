// Stand-in for the Unity engine: only the members the scripts use.
using System.Globalization;

namespace UnityEngine {
	public class GameObject {
		/// <summary>
		/// Does nothing in this stub, unlike Unity, which keeps the object across scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(GameObject target) {}
	}

	public class MonoBehaviour {
		public GameObject gameObject = new GameObject();
		public bool enabled = true;
	}

	public class SpriteRenderer : MonoBehaviour {
		public Color color;
	}

	public record struct Color(float r, float g, float b) {
		public static Color white => new(1, 1, 1);
		public static Color grey => new(0.5f, 0.5f, 0.5f);
	}

	public static class Debug {
		public static void Log(object message) { System.Console.WriteLine(message); }
	}

	public enum SystemLanguage { English, Chinese }

	public static class Application {
		public static SystemLanguage systemLanguage => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh" ? SystemLanguage.Chinese : SystemLanguage.English;
	}
}
