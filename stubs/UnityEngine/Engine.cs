// Stand-in for the Unity player loop: scene loading, lifecycle messages, coroutines, the plain box physics,
// Instantiate/Destroy. Engine.Clear and Engine.Step are for the host (the example and the tests) only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<(float at, Action action)> timers = new List<(float, Action)>();
		static readonly HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();
		static readonly HashSet<(int, int)> ignoredLayers = new HashSet<(int, int)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		internal const float fixedDeltaTime = 0.02f;
		internal static bool loading;
		/// <summary>Exceptions thrown by the game's scripts, as Unity would log them.</summary>
		public static readonly List<string> errors = new List<string>();

		/// <summary>For the host: an empty world, time at zero, every static of the engine reset.</summary>
		public static void Clear()
		{
			objects.Clear(); destroyQueue.Clear(); coroutines.Clear(); timers.Clear(); contacts.Clear(); ignoredLayers.Clear(); errors.Clear();
			Time.time = 0; Time.deltaTime = 0; Time.timeScale = 1;
			AudioSource.played.Clear(); Application.opened.Clear(); Application.quitRequested = false; Social.reports.Clear();
			GUI.Reset(); Input.pressed.Clear();
			PathologicalGames.PoolManager.Pools.Clear();
		}

		/// <summary>For the host: objects added until EndLoad get Awake/OnEnable there, in order, as a loaded scene does.</summary>
		public static void BeginLoad() => loading = true;
		public static void EndLoad()
		{
			loading = false;
			foreach (var go in objects.ToList())
				if (go.activeInHierarchy)
					foreach (var mb in go.components.OfType<MonoBehaviour>().ToList())
						if (!mb.awoken) { Awake(mb); Send(mb, "OnEnable"); }
		}

		public static void IgnoreLayerCollision(int a, int b) { ignoredLayers.Add((a, b)); ignoredLayers.Add((b, a)); }

		internal static void Awake(MonoBehaviour mb) { mb.awoken = true; Send(mb, "Awake"); }

		internal static void Activated(GameObject go, bool active)
		{
			if (!active) contacts.RemoveWhere(p => p.Item1.gameObject == go || p.Item2.gameObject == go);
			foreach (var mb in go.components.OfType<MonoBehaviour>().ToList())
			{
				if (loading) break;
				if (active) { if (!mb.awoken) Awake(mb); Send(mb, "OnEnable"); }
				else { StopCoroutines(mb); Send(mb, "OnDisable"); }
			}
			foreach (var child in go.transform.children.ToList())
				if (child.gameObject.activeSelf) Activated(child.gameObject, active);
		}

		/// <summary>Calls a message method if the script has one; one that returns IEnumerator runs as a coroutine.</summary>
		internal static object Send(MonoBehaviour mb, string name, object arg = null)
		{
			var key = (mb.GetType(), name);
			if (!methods.TryGetValue(key, out MethodInfo m))
				methods[key] = m = mb.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (m == null) return null;
			try
			{
				object result = m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { arg });
				if (result is IEnumerator e) StartCoroutine(mb, e);
				return result;
			}
			catch (TargetInvocationException ex) { Log(mb, name, ex.InnerException); return null; }
		}

		static void Log(MonoBehaviour mb, string where, Exception ex)
		{
			string line = $"{mb.GetType().Name}.{where} on {mb.name}: {ex.GetType().Name}: {ex.Message}";
			errors.Add(line);
			Console.Error.WriteLine(line);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine { routine = routine, owner = owner };
			coroutines.Add(co);
			Advance(co);
			return co;
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (var co in coroutines.Where(c => c.owner == owner)) co.done = true;
			coroutines.RemoveAll(c => c.owner == owner);
		}

		static void Advance(Coroutine co)
		{
			try
			{
				if (!co.routine.MoveNext()) { co.done = true; coroutines.Remove(co); return; }
			}
			catch (Exception ex) { Log(co.owner, "coroutine", ex); co.done = true; coroutines.Remove(co); return; }
			co.waiting = co.routine.Current;
			if (co.waiting is WaitForSeconds w) co.resumeAt = Time.time + w.seconds;
			else if (co.waiting is IEnumerator nested) co.waiting = StartCoroutine(co.owner, nested);
		}

		/// <summary>
		/// Any other yielded value, a WWW included, resumes on the next frame here, whereas Unity
		/// holds a coroutine that yields a WWW until the download finishes.
		/// </summary>
		static bool Ready(Coroutine co) => co.waiting switch
		{
			WaitForSeconds _ => Time.time >= co.resumeAt,
			Coroutine inner => inner.done,
			_ => true,
		};

		/// <summary>Runs later in game time (PoolManager's timed despawns).</summary>
		internal static void Later(float seconds, Action action) => timers.Add((Time.time + seconds, action));

		static List<MonoBehaviour> Live() => objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(m => m.enabled).ToList();

		static void Each(string message)
		{
			foreach (var mb in Live())
				if (mb.gameObject.activeInHierarchy && !mb.destroyed) Send(mb, message);
		}

		/// <summary>For the host: one frame of dt seconds (scaled by Time.timeScale).</summary>
		public static void Step(float dt = 1f / 60)
		{
			Time.deltaTime = dt * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (var mb in Live())
				if (!mb.started) { mb.started = true; Send(mb, "Main"); Send(mb, "Start"); }
			// Each frame here runs FixedUpdate exactly once and moves bodies by the frame's own
			// deltaTime, unlike Unity, which runs FixedUpdate zero or more times per frame at a
			// fixed timestep.
			if (Time.timeScale > 0) { Each("FixedUpdate"); Physics(); }
			Each("Update");
			foreach (var co in coroutines.ToList())
				if (!co.done && Ready(co)) Advance(co);
			foreach (var t in timers.Where(t => t.at <= Time.time).ToList()) { timers.Remove(t); t.action(); }
			Each("LateUpdate");
			GUI.labels.Clear();
			Each("OnGUI");
			Input.pressed.Clear();
			foreach (var obj in destroyQueue.ToList()) Remove(obj as GameObject ?? ((Component)obj).gameObject);
			destroyQueue.Clear();
		}

		/// <summary>
		/// Removing an object here sends none of its scripts OnDisable or OnDestroy, both of which
		/// Unity calls when it destroys an active object.
		/// </summary>
		static void Remove(GameObject go)
		{
			foreach (var child in go.transform.children.ToList()) Remove(child.gameObject);
			foreach (var mb in go.components.OfType<MonoBehaviour>()) StopCoroutines(mb);
			go.destroyed = true;
			go.transform.parent?.children.Remove(go.transform);
			objects.Remove(go);
		}

		static (Vector3 min, Vector3 max) Box(Collider c)
		{
			Transform t = c.transform;
			Quaternion r = t.rotation;
			Vector3 s = t.localScale;
			Vector3 center = t.position + r * new Vector3(c.center.x * s.x, c.center.y * s.y, c.center.z * s.z);
			Vector3 h = new Vector3(c.size.x * s.x, c.size.y * s.y, c.size.z * s.z) / 2;
			Vector3 ax = r * new Vector3(h.x, 0, 0), ay = r * new Vector3(0, h.y, 0), az = r * new Vector3(0, 0, h.z);
			Vector3 e = new Vector3(Math.Abs(ax.x) + Math.Abs(ay.x) + Math.Abs(az.x), Math.Abs(ax.y) + Math.Abs(ay.y) + Math.Abs(az.y), Math.Abs(ax.z) + Math.Abs(ay.z) + Math.Abs(az.z));
			return (center - e, center + e);
		}

		static bool Touch((Vector3 min, Vector3 max) a, (Vector3 min, Vector3 max) b, float eps) =>
			a.min.x <= b.max.x + eps && b.min.x <= a.max.x + eps && a.min.y <= b.max.y + eps && b.min.y <= a.max.y + eps && a.min.z <= b.max.z + eps && b.min.z <= a.max.z + eps;

		/// <summary>
		/// Every collider here is an axis-aligned box around its rotated shape, and angularVelocity
		/// is never applied, unlike Unity's exact collider shapes and rotating bodies.
		/// </summary>
		static void Physics()
		{
			float dt = Time.deltaTime;
			var colliders = objects.Where(o => o.activeInHierarchy).Select(o => o.collider).Where(c => c != null).ToList();
			var solids = colliders.Where(c => !c.isTrigger && (c.rigidbody == null || !c.rigidbody.isKinematic)).ToList();
			foreach (var body in colliders.Select(c => c.rigidbody).Where(b => b != null && !b.isKinematic).ToList())
			{
				if (body.useGravity) body.velocity += new Vector3(0, -9.81f, 0) * dt;
				body.transform.position += body.velocity * dt;
				// pushed out of what it can't pass through: colliders with no body or a moving one no lighter than it
				// (a lighter one is pushed out of it in its own turn)
				Collider me = body.collider;
				if (me.isTrigger) continue;
				foreach (var solid in solids)
				{
					if (solid == me || ignoredLayers.Contains((me.gameObject.layer, solid.gameObject.layer)) || solid.rigidbody?.mass < body.mass) continue;
					var a = Box(me); var b = Box(solid);
					if (!Touch(a, b, 0)) continue;
					float px = Math.Min(a.max.x - b.min.x, b.max.x - a.min.x), py = Math.Min(a.max.y - b.min.y, b.max.y - a.min.y), pz = Math.Min(a.max.z - b.min.z, b.max.z - a.min.z);
					Vector3 v = body.velocity, p = body.transform.position;
					float ca = (a.min.y + a.max.y) / 2, cb = (b.min.y + b.max.y) / 2;
					// it loses the speed that went into the solid; resting on it (pushed upward), friction also stops its slide
					if (py <= px && py <= pz && (ca >= cb || v.y > 0)) { if (ca >= cb) { p.y += py; v = new Vector3(0, Math.Max(v.y, 0), 0); } else { p.y -= py; v.y = Math.Min(v.y, 0); } }
					else if (px <= pz) { bool right = (a.min.x + a.max.x) / 2 >= (b.min.x + b.max.x) / 2; p.x += right ? px : -px; v.x = right ? Math.Max(v.x, 0) : Math.Min(v.x, 0); }
					else { bool front = (a.min.z + a.max.z) / 2 >= (b.min.z + b.max.z) / 2; p.z += front ? pz : -pz; v.z = front ? Math.Max(v.z, 0) : Math.Min(v.z, 0); }
					body.transform.position = p;
					body.velocity = v;
				}
			}
			var boxes = colliders.Select(Box).ToList();
			var now = new HashSet<(Collider, Collider)>();
			var fresh = new List<(Collider, Collider)>();
			// Any two touching colliders get an enter message here, with or without a Rigidbody,
			// and no Stay or Exit message is ever sent; Unity needs a Rigidbody on at least one of
			// the pair and also sends Stay and Exit.
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (a.isTrigger && b.isTrigger) continue;
					if (ignoredLayers.Contains((a.gameObject.layer, b.gameObject.layer)) || !Touch(boxes[i], boxes[j], 0.01f)) continue;
					now.Add((a, b));
					if (!contacts.Contains((a, b))) fresh.Add((a, b));
				}
			contacts.Clear();
			contacts.UnionWith(now);
			foreach (var (a, b) in fresh)
			{
				if (a.isTrigger || b.isTrigger) { Message(a.gameObject, "OnTriggerEnter", b); Message(b.gameObject, "OnTriggerEnter", a); }
				else { Message(a.gameObject, "OnCollisionEnter", new Collision { collider = b }); Message(b.gameObject, "OnCollisionEnter", new Collision { collider = a }); }
			}
		}

		// As Unity does, a collider's messages go to its own object and to the body it is attached to (a parent's Rigidbody).
		static void Message(GameObject go, string name, object arg)
		{
			foreach (var mb in go.components.OfType<MonoBehaviour>().ToList()) Send(mb, name, arg);
			Transform body = go.transform;
			while (body != null && body.rigidbody == null) body = body.parent;
			if (body != null && body != go.transform) Message(body.gameObject, name, arg);
		}

		/// <summary>Instantiate: the object, its components and children; fields copied, references to the original's own parts pointed at the copy's.</summary>
		internal static GameObject Clone(GameObject source, Vector3 position, Quaternion rotation)
		{
			var map = new Dictionary<object, object>();
			GameObject copy = Copy(source, null, map);
			foreach (var c in map.Values.OfType<Component>())
				for (Type t = c.GetType(); t != typeof(Component) && t != typeof(Transform); t = t.BaseType)
					foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
						if (f.GetValue(c) is object v && map.TryGetValue(v, out object mapped)) f.SetValue(c, mapped);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			if (copy.activeInHierarchy) Activated(copy, true);
			return copy;
		}

		static GameObject Copy(GameObject source, Transform parent, Dictionary<object, object> map)
		{
			var go = new GameObject(source.name + "(Clone)") { tag = source.tag, layer = source.layer };
			go.activeSelf = parent == null || source.activeSelf;
			map[source] = go;
			map[source.transform] = go.transform;
			if (parent != null) go.transform.parent = parent;
			go.transform.lp = source.transform.lp;
			go.transform.lr = source.transform.lr;
			go.transform.localScale = source.transform.localScale;
			foreach (var c in source.components.Where(c => !(c is Transform)))
			{
				var n = (Component)Activator.CreateInstance(c.GetType());
				n.go = go;
				for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
					foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
						if (f.Name != "awoken" && f.Name != "started") f.SetValue(n, f.GetValue(c));
				if (n is Renderer r) r.material = new Material { color = r.material.color, mainTexture = r.material.mainTexture };
				go.components.Add(n);
				map[c] = n;
			}
			foreach (var child in source.transform.children) Copy(child.gameObject, go.transform, map);
			return go;
		}
	}
}
