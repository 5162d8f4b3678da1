// Stand-in for the Unity engine (UnityEngine): only what the game's scripts and the example program
// call. Nothing is rendered and no scene file is loaded; the example program plays the engine's part.
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {
		public virtual string name { get; set; }
	}

	public class Sprite : Object {
	}

	public class GameObject : Object {
		List<Component> components = new List<Component>();
		bool active = true;
		public Transform transform;

		public GameObject(string nome){
			name = nome;
			transform = AddComponent<Transform>();
		}

		public bool activeSelf { get { return active; } }

		/// <summary>
		/// Shown only when it and every parent are shown.
		/// </summary>
		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool valor){
			active = valor;
		}

		public T AddComponent<T>() where T : Component {
			return (T) AddComponent(typeof(T));
		}

		public Component AddComponent(System.Type tipo){
			Component c = (Component) System.Activator.CreateInstance(tipo);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : class {
			foreach(Component c in components){
				if(c is T){
					return c as T;
				}
			}
			return null;
		}

		/// <summary>
		/// The object's own components first, then each child's, in the order they were added.
		/// </summary>
		public T[] GetComponentsInChildren<T>() where T : class {
			List<T> lista = new List<T>();
			junta(lista);
			return lista.ToArray();
		}

		void junta<T>(List<T> lista) where T : class {
			foreach(Component c in components){
				if(c is T){
					lista.Add(c as T);
				}
			}
			foreach(Transform filho in transform.children){
				filho.gameObject.junta(lista);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : class {
			return gameObject.GetComponent<T>();
		}

		public T[] GetComponentsInChildren<T>() where T : class {
			return gameObject.GetComponentsInChildren<T>();
		}
	}

	public class Transform : Component {
		public Transform parent;
		public List<Transform> children = new List<Transform>();

		public void SetParent(Transform pai){
			parent = pai;
			pai.children.Add(this);
		}
	}

	public class MonoBehaviour : Component {
		/// <summary>
		/// Runs the named method of this script at once: no time passes here while an animation plays.
		/// </summary>
		public void Invoke(string metodo, float tempo){
			GetType().GetMethod(metodo, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class Animator : Component {
		/// <summary>
		/// Nothing is animated here.
		/// </summary>
		public void Play(string estado){
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b) : this(r, g, b, 1f) {
		}

		public Color(float r, float g, float b, float a){
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Random {
		static System.Random gerador = new System.Random();

		/// <summary>
		/// max is excluded; returns min when max is not above it.
		/// </summary>
		public static int Range(int min, int max){
			return max <= min ? min : gerador.Next(min, max);
		}
	}

	public static class Time {
		/// <summary>
		/// Seconds of game time; the host advances it frame by frame.
		/// </summary>
		public static float time;
	}

	public static class Application {
		public static string persistentDataPath;
		/// <summary>
		/// The level that LoadLevel asked for, -1 when none; the host loads it and clears it.
		/// </summary>
		public static int levelToLoad = -1;

		public static void LoadLevel(int nivel){
			levelToLoad = nivel;
		}

		public static void OpenURL(string url){
			System.Console.WriteLine(url);
		}
	}

	public static class Debug {
		public static void Log(object mensagem){
			System.Console.WriteLine(mensagem);
		}
	}
}
