// Stand-in for the Unity engine (UnityEngine): Unity is a whole engine and is not here. Only the
// members that src/ uses, and the part of the engine that creates a component and starts it.
using System;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public bool destroyed { get; internal set; }
		public bool keptAcrossScenes { get; internal set; }

		// As the engine does: the component gets its gameObject, then its Awake and Start are called.
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			Call(component, "Awake");
			Call(component, "Start");
			return component;
		}

		static void Call(MonoBehaviour component, string message)
		{
			MethodInfo method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(component, null);
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject { get; internal set; }

		public static void Destroy(GameObject obj)
		{
			obj.destroyed = true;
		}

		public static void DontDestroyOnLoad(GameObject target)
		{
			target.keptAcrossScenes = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public enum RuntimePlatform
	{
		OSXPlayer,
		WindowsPlayer,
		IPhonePlayer,
		LinuxPlayer
	}

	public enum SystemLanguage
	{
		Vietnamese,
		Unknown
	}

	public static class Application
	{
		/// <summary>
		/// Settable here; read-only in Unity.
		/// </summary>
		public static RuntimePlatform platform { get; set; } = OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer
			: OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : RuntimePlatform.LinuxPlayer;

		public static SystemLanguage systemLanguage
		{
			get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "vi" ? SystemLanguage.Vietnamese : SystemLanguage.Unknown; }
		}
	}
}

// Namespaces that src/ imports and does not use: each holds one empty type so that it exists.
namespace UnityEngine.SceneManagement
{
	static class SceneManager
	{
	}
}

namespace UnityEngine.UI
{
	class Text
	{
	}
}
