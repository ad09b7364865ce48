// Plain stand-in for the Unity engine: only the members the script, the example and the tests use.
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour { }

	public class GameObject {
		readonly List<object> components = new();
		public bool activeSelf { get; private set; } = true;
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : new() { var component = new T(); components.Add(component); return component; }
		public T GetComponent<T>() => (T)components.Find(component => component is T);
	}

	public record struct Color(float r, float g, float b, float a) {
		public static Color white => new(1, 1, 1, 1);
		public static Color green => new(0, 1, 0, 1);
	}

	/// <summary>
	/// These are settable fields here, unlike Unity, where SystemInfo reports read-only memory
	/// sizes from the device.
	/// </summary>
	public static class SystemInfo {
		public static int graphicsMemorySize, systemMemorySize;
	}

	public static class QualitySettings {
		static int level;
		public static void SetQualityLevel(int index) => level = index;
		public static int GetQualityLevel() => level;
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager { }
}

namespace UnityEngine.UI {
	public class Image {
		public Color color;
	}
}
