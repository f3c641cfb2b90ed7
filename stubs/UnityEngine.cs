// A plain stand-in for the Unity engine, only the members the scripts use. Invoke waits, then calls.
using System.Numerics;
using System.Reflection;

namespace UnityEngine {
	public class RequireComponentAttribute(Type type) : Attribute {}

	public class Transform {
		public Vector3 position;
		public void LookAt(Vector3 point) {}
	}

	public class GameObject {
		public static List<GameObject> all = new();
		public string tag;
		public bool activeSelf = true;
		List<MonoBehaviour> components = new();

		public GameObject() => all.Add(this);
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public static implicit operator bool(GameObject o) => o != null;
		public static GameObject FindGameObjectWithTag(string tag) => all.Find(o => o.activeSelf && o.tag == tag);
	}

	public class MonoBehaviour {
		public GameObject gameObject;
		/// <summary>
		/// Each component gets its own Transform here; in Unity a GameObject's components share
		/// one.
		/// </summary>
		public Transform transform = new();
		public bool enabled = true;
		public string tag => gameObject.tag;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		/// <summary>
		/// Unity reaches every component of the GameObject, public methods too; this stub reaches
		/// only this component's non-public methods.
		/// </summary>
		public void SendMessage(string name, params object[] args) =>
			GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, args);
		public void Invoke(string name, float seconds) { Thread.Sleep((int)(seconds * 1000)); SendMessage(name); }
	}

	public class Collider : MonoBehaviour {}

	public class Animator : MonoBehaviour {
		public string trigger;
		public void SetTrigger(string name) => trigger = name;
	}

	public class ParticleSystem : MonoBehaviour { public void Play() {} }

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

	public static class PlayerPrefs {
		public static Dictionary<string, int> values = new();
		public static void SetInt(string key, int value) => values[key] = value;
	}
}

namespace UnityEngine.AI {
	public class NavMeshAgent : MonoBehaviour {
		public Vector3 destination;
		public void SetDestination(Vector3 target) => destination = target;
	}
}
