// A plain stand-in for the Unity engine, which these machines lack: only what the scripts call and what a host needs to start them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Only a null test here; Unity also gives false for an object that has been destroyed.
		/// </summary>
		public static implicit operator bool(Object o) => o != null;
	}

	public class GameObject : Object
	{
		List<Component> components = new();
		public Transform transform;

		public GameObject()
		{
			transform = AddComponent<Transform>();
		}

		// Calls Awake and then Start, as the engine does for an object in a scene.
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			component.SendMessage("Awake");
			component.SendMessage("Start");
			return component;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string methodName, float time)
		{
			Task.Delay(TimeSpan.FromSeconds(time)).ContinueWith(t => SendMessage(methodName));
		}
	}

	public class Transform : Component, IEnumerable
	{
		List<Transform> children = new();
		public Vector3 localEulerAngles;
		public Vector3 localScale = new Vector3(1, 1, 1);

		/// <summary>
		/// Adds this transform to the new parent's list without removing it from the old one, and a
		/// null parent throws, whereas Unity moves the transform and detaches it on null.
		/// </summary>
		public void SetParent(Transform parent) => parent.children.Add(this);

		public IEnumerator GetEnumerator() => children.GetEnumerator();
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct JointAngleLimits2D
	{
		public float min, max;
	}

	public class HingeJoint2D : Behaviour
	{
		public JointAngleLimits2D limits;
	}

	public enum RigidbodyType2D
	{
		Dynamic,
		Kinematic
	}

	public class Rigidbody2D : Component
	{
		public RigidbodyType2D bodyType;
	}

	public class Animator : Behaviour
	{
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
	}

	// Scenes are not written: loading one only records its name.
	public static class SceneManager
	{
		static Scene active;

		public static void LoadScene(string sceneName) => active.name = sceneName;

		public static Scene GetActiveScene() => active;
	}
}
