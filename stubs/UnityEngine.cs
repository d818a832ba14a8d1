// Stand-in for the Unity engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;

namespace UnityEngine.UI { }

namespace UnityEngine {
	public class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }

	public class GameObject {
		List<MonoBehaviour> components = new List<MonoBehaviour>();
		/// <summary>
		/// Unity would also call Awake here; this stub does not.
		/// </summary>
		public MonoBehaviour AddComponent(Type type) {
			var component = (MonoBehaviour)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
		public void SendMessage(string methodName) {
			foreach (var component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject;
		/// <summary>
		/// Runs the routine through at once; Unity resumes it each frame.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
		public static void print(object message) { Console.WriteLine(message); }
	}

	public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }
	public static class Application { public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); } }
	public static class Screen { public static int width = 800; }
	public enum TextureFormat { RGB24 }
	public class Shader { }
	public class Texture { }
	public class Material { public Texture mainTexture; }
	public class Texture2D : Texture { public byte[] bytes; public Texture2D(int width, int height, TextureFormat format, bool mipmap) { } }

	public class WWW {
		byte[] bytes;
		/// <summary>
		/// Blocks until downloaded; Unity's WWW loads in the background.
		/// </summary>
		public WWW(string url) { bytes = new HttpClient().GetByteArrayAsync(url).Result; }
		public string text { get { return Encoding.UTF8.GetString(bytes); } }
		public void LoadImageIntoTexture(Texture2D texture) { texture.bytes = bytes; }
	}
}
