// Stand-in for Unity's object model: Object, GameObject, Component, Transform, MonoBehaviour and the
// output components (Renderer, TextMesh, Light, AudioSource, particles, Rigidbody, Collider, Camera).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum Space { World, Self }
	public enum KeyCode { Escape }

	public class Object
	{
		string _name = "";
		/// <summary>
		/// Object has no overloaded ==, so a destroyed object here still compares unequal to null,
		/// unlike Unity, where it compares equal to null once destroyed.
		/// </summary>
		internal bool destroyed;
		public virtual string name { get => _name; set => _name = value; }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject clone = Engine.Clone(source, position, rotation);
			return original is Component c ? clone.GetComponent(c.GetType()) : clone;
		}

		/// <summary>
		/// Inactive objects are included here, and Unity's FindObjectsOfType skips them.
		/// </summary>
		public static T[] FindObjectsOfType<T>() where T : Component => Engine.objects.SelectMany(o => o.GetComponents<T>()).ToArray();
		public static void Destroy(Object obj) { if (obj != null) Engine.destroyQueue.Add(obj); }
		public override string ToString() => name;
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public int layer;
		public bool activeSelf { get; internal set; } = true;
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; }
		public GameObject gameObject => this;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.go = this;
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy => !destroyed && activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			if (activeSelf == value) return;
			bool was = activeInHierarchy;
			activeSelf = value;
			if (was != activeInHierarchy) Engine.Activated(this, !was);
		}

		public Component GetComponent(Type type) => components.FirstOrDefault(c => type.IsInstanceOfType(c));
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public T[] GetComponents<T>() where T : Component => components.OfType<T>().ToArray();
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			c.go = this;
			components.Add(c);
			if (c is MonoBehaviour mb && activeInHierarchy && !Engine.loading) { Engine.Awake(mb); Engine.Send(mb, "OnEnable"); }
			return c;
		}

		/// <summary>
		/// Asking for a missing Renderer, AudioSource or Light adds one here, where Unity's
		/// shortcut properties return null.
		/// </summary>
		internal T Need<T>() where T : Component => GetComponent<T>() ?? AddComponent<T>();
		public Renderer renderer => Need<Renderer>();
		public AudioSource audio => Need<AudioSource>();
		public Light light => Need<Light>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Collider collider => GetComponent<Collider>();

		public void SendMessage(string methodName, object value = null)
		{
			// A name that no script answers is silently ignored here, where Unity's default
			// SendMessage logs an error.
			foreach (var mb in components.OfType<MonoBehaviour>().ToList()) Engine.Send(mb, methodName, value);
		}

		public static GameObject FindWithTag(string tag) => Engine.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
	}

	public class Component : Object
	{
		internal GameObject go;
		public GameObject gameObject => go;
		public Transform transform => go.transform;
		public string tag => go.tag;
		public override string name { get => go.name; set => go.name = value; }
		public Renderer renderer => go.renderer;
		public AudioSource audio => go.audio;
		public Light light => go.light;
		public Rigidbody rigidbody => go.rigidbody;
		public Collider collider => go.collider;
		public Component GetComponent(Type type) => go.GetComponent(type);
		public T GetComponent<T>() where T : Component => go.GetComponent<T>();
	}

	public class Transform : Component
	{
		internal Vector3 lp;
		internal Quaternion lr = Quaternion.identity;
		public Vector3 localScale = Vector3.one;
		Transform _parent;
		internal readonly List<Transform> children = new List<Transform>();

		public Transform parent
		{
			get => _parent;
			set
			{
				Vector3 p = position; Quaternion r = rotation;
				_parent?.children.Remove(this);
				_parent = value;
				value?.children.Add(this);
				position = p; rotation = r;
			}
		}

		public Vector3 localPosition { get => lp; set => lp = value; }
		public Quaternion localRotation { get => lr; set => lr = value.Normalized(); }
		public Vector3 position
		{
			get => _parent == null ? lp : _parent.position + _parent.rotation * lp;
			set => lp = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * (value - _parent.position);
		}
		public Quaternion rotation
		{
			get => _parent == null ? lr : _parent.rotation * lr;
			set => lr = _parent == null ? value.Normalized() : (Quaternion.Inverse(_parent.rotation) * value.Normalized()).Normalized();
		}
		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
		public Vector3 localEulerAngles { get => lr.eulerAngles; set => lr = Quaternion.Euler(value); }
		public Vector3 forward => rotation * Vector3.forward;

		public void Translate(Vector3 v) => position += rotation * v;
		public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
		public void Rotate(float x, float y, float z, Space relativeTo = Space.Self)
		{
			Quaternion q = Quaternion.Euler(x, y, z);
			rotation = relativeTo == Space.Self ? rotation * q : q * rotation;
		}
		public void LookAt(Transform target)
		{
			Vector3 d = target.position - position;
			if (d.magnitude > 1e-6f) rotation = Quaternion.LookRotation(d);
		}
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Coroutine
	{
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal object waiting;
		internal float resumeAt;
		internal bool done;
	}

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
		public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);
		public void StopAllCoroutines() => Engine.StopCoroutines(this);
	}

	public class Material
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public readonly Dictionary<string, float> floats = new Dictionary<string, float>();
		public void SetFloat(string propertyName, float value) => floats[propertyName] = value;
		public float GetFloat(string propertyName) => floats.TryGetValue(propertyName, out float v) ? v : 0;
	}

	public class Renderer : Component { public Material material = new Material(); }
	public class TextMesh : Component { public string text = ""; }
	public class Light : Component { public float intensity = 1; }
	public class ParticleSystem : Component { public float duration = 1; }
	public class ParticleEmitter : Component { public float duration = 1; }
	public class AudioClip : Object { }
	public class Texture : Object { }
	public class Texture2D : Texture { }

	public class AudioSource : Component
	{
		/// <summary>Every clip played, in order, for the host to show; it clears it.</summary>
		public static readonly List<string> played = new List<string>();
		public AudioClip clip;
		/// <summary>
		/// Nothing is heard here; each call only appends a name to played.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale = 1) => played.Add(clip?.name ?? "(none)");
		public void Play() => played.Add(clip?.name ?? "(none)");
		public void Stop() => played.Add("stop");
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public float mass = 1;
		public bool useGravity = true, isKinematic;
		public void AddForce(Vector3 force) => velocity += force / mass * Engine.fixedDeltaTime;
		public void AddForce(float x, float y, float z) => AddForce(new Vector3(x, y, z));
		public void AddRelativeForce(float x, float y, float z) => AddForce(transform.rotation * new Vector3(x, y, z));
	}

	/// <summary>A box: center and size in the object's own axes, scaled by localScale.</summary>
	public class Collider : Component
	{
		public bool isTrigger;
		public Vector3 center = Vector3.zero, size = Vector3.one;
	}

	public class Collision
	{
		public Collider collider;
		public GameObject gameObject => collider.gameObject;
		public Transform transform => collider.transform;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			float h = p.z * (float)Math.Tan(fieldOfView / 2 * Mathf.Deg2Rad), w = h * Screen.width / Screen.height;
			var local = new Vector3((p.x / Screen.width * 2 - 1) * w, (p.y / Screen.height * 2 - 1) * h, p.z);
			return transform.position + transform.rotation * local;
		}
	}
}
