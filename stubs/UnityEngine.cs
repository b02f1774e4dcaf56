// Stands in for Unity's engine, which can't be had here: only the members that AudioScript uses.
// It mixes no sound and has no clock: a source prints what it plays and stops, and plays until it is stopped.
using System;

namespace UnityEngine {

	public class Object {
		public string name;
	}

	public class Component : Object {
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject : Object {
		/// <summary>
		/// Creates the component on this GameObject; unlike the engine it sends no Awake.
		/// </summary>
		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			return component;
		}
	}

	/// <summary>
	/// A blank placeholder clip: a name and no sound.
	/// </summary>
	public class AudioClip : Object {
	}

	public class AudioSource : Component {
		public AudioClip clip;
		public bool loop;
		public bool playOnAwake;
		public float volume = 1f;
		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
			Console.WriteLine ("play " + clip.name + " volume " + volume + (loop ? " loop" : ""));
		}

		public void Stop () {
			isPlaying = false;
			Console.WriteLine ("stop " + clip.name);
		}
	}
}
