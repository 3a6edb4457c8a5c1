// Stand-in for the Unity engine: only what the game's scripts call. No frames, rendering or sound.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		internal static List<GameObject> scene = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string name;
		public bool activeSelf = true;

		public GameObject(string name){
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name){
			return scene.Find(g => g.activeSelf && g.name == name);
		}

		public void SetActive(bool value){
			activeSelf = value;
		}

		/// <summary>
		/// Unity runs Awake inside AddComponent on an active object; this stub calls nothing, so
		/// LoadMenu sends Awake itself.
		/// </summary>
		public T AddComponent<T>() where T : Component, new(){
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>(){
			return components.OfType<T>().FirstOrDefault();
		}

		//There is no hierarchy here, so only the object itself is searched
		public T GetComponentInChildren<T>(){
			return GetComponent<T>();
		}

		/// <summary>
		/// A missing receiver is skipped silently here; Unity by default logs an error.
		/// </summary>
		public void SendMessage(string methodName){
			foreach(Component component in components){
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if(method != null) method.Invoke(component, null);
			}
		}
	}

	public class Component {
		public GameObject gameObject;

		public T GetComponent<T>(){
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
		public static void print(object message){
			Debug.Log(message);
		}

		//With no frames, a coroutine runs to its end at once
		public void StartCoroutine(IEnumerator routine){
			while(routine.MoveNext()){}
		}
	}

	public class AudioSource : Component {
		public bool isPlaying;

		public void Play(){
			isPlaying = true;
		}
	}

	public class WaitForSeconds {
		public WaitForSeconds(float seconds){}
	}

	public class HideInInspector : Attribute {}

	public static class Time {
		public static float timeScale = 1f;
	}

	public static class Debug {
		public static void Log(object message){
			Console.WriteLine(message);
		}
	}

	public static class Application {
		public static string loadedLevelName;

		public static void LoadLevel(string name){
			GameObject.scene.Clear();
			loadedLevelName = name;
		}
	}
}
