// Stand-in for Unity: only what the scripts call, and a frame. It prints what would be seen or heard.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;

		/// <summary>
		/// Uses x alone, unlike Unity, which measures over x, y and z.
		/// </summary>
		public static float Distance(Vector3 a, Vector3 b) => Math.Abs(a.x - b.x);
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class GameObject
	{
		public string name;
		public Transform transform = new();

		public GameObject(string name) => this.name = name;

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var component = new T { gameObject = this };
			MonoBehaviour.all.Add(component);
			component.Call("Awake");
			return component;
		}

		public T GetComponent<T>() where T : MonoBehaviour => (T)MonoBehaviour.all.Find(c => c.gameObject == this && c is T);
	}

	public class MonoBehaviour
	{
		internal static List<MonoBehaviour> all = new();
		static decimal now;
		public GameObject gameObject;
		bool started;
		List<(decimal due, string method)> invokes = new();

		public Transform transform => gameObject.transform;

		public T GetComponent<T>() where T : MonoBehaviour => gameObject.GetComponent<T>();

		public void Invoke(string method, float delay) => invokes.Add((now + (decimal)delay, method));

		public static void Frame()
		{
			now += 0.02m;
			all.ForEach(component => component.Step());
		}

		void Step()
		{
			if (!started)
			{
				started = true;
				Call("Start");
			}
			Call("Update");
			var due = invokes.FindAll(i => i.due <= now);
			invokes.RemoveAll(due.Contains);
			due.ForEach(i => Call(i.method));
		}

		/// <summary>
		/// Finds only non-public methods, so a public Awake, Start or Update never runs here,
		/// unlike Unity.
		/// </summary>
		internal void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

		protected void Print(string text) => Console.WriteLine($"{now:0.00}s {gameObject.name} {text}");
	}

	public class Animation : MonoBehaviour
	{
		public bool isPlaying;
		string clip;
		decimal time;

		public void Play(string name)
		{
			clip = name;
			time = 0;
			isPlaying = true;
			Print("plays " + name);
		}

		public void CrossFade(string name) => Play(name);

		public void Rewind(string name)
		{
			if (clip == name && time > 0)
			{
				time = 0;
				Print("rewinds " + name);
			}
		}

		void Update()
		{
			if (isPlaying && (time += 0.02m) >= 1)
			{
				isPlaying = false;
			}
		}
	}

	public class AudioSource : MonoBehaviour
	{
		public void Play() => Print("plays");
	}
}
