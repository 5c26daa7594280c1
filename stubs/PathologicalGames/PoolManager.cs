// Stand-in for the PoolManager asset (PathologicalGames): named pools that reuse despawned instances of a prefab.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace PathologicalGames
{
	public static class PoolManager
	{
		public static readonly SpawnPools Pools = new SpawnPools();
	}

	public class SpawnPools
	{
		readonly Dictionary<string, SpawnPool> pools = new Dictionary<string, SpawnPool>();
		/// <summary>
		/// An unknown pool name gets a new empty pool here, where PoolManager throws
		/// KeyNotFoundException.
		/// </summary>
		public SpawnPool this[string name] => pools.TryGetValue(name, out SpawnPool p) ? p : pools[name] = new SpawnPool();
		internal void Clear() { pools.Clear(); SpawnPool.Clear(); }
	}

	public class SpawnPool
	{
		// Despawned instances of each prefab, shared by every pool, so any pool may take back what another gave out.
		internal static readonly Dictionary<GameObject, List<GameObject>> despawned = new Dictionary<GameObject, List<GameObject>>();
		static readonly Dictionary<GameObject, GameObject> prefabOf = new Dictionary<GameObject, GameObject>();
		static readonly Dictionary<GameObject, int> spawns = new Dictionary<GameObject, int>();

		internal static void Clear() { despawned.Clear(); prefabOf.Clear(); spawns.Clear(); }

		GameObject SpawnObject(GameObject prefab, Vector3 position, Quaternion rotation)
		{
			List<GameObject> free = despawned.TryGetValue(prefab, out var list) ? list : despawned[prefab] = new List<GameObject>();
			free.RemoveAll(g => g.activeSelf || g.destroyed);
			GameObject go = free.FirstOrDefault();
			if (go != null)
			{
				free.Remove(go);
				go.transform.position = position;
				go.transform.rotation = rotation;
				go.SetActive(true);
			}
			else
			{
				go = ((Transform)Object.Instantiate(prefab.transform, position, rotation)).gameObject;
				prefabOf[go] = prefab;
			}
			spawns[go] = spawns.TryGetValue(go, out int n) ? n + 1 : 1;
			go.SendMessage("OnSpawned");
			return go;
		}

		public Transform Spawn(Transform prefab, Vector3 position, Quaternion rotation) => SpawnObject(prefab.gameObject, position, rotation).transform;

		public ParticleSystem Spawn(ParticleSystem prefab, Vector3 position, Quaternion rotation) => SpawnEffect(prefab, prefab.duration, position, rotation);
		public ParticleEmitter Spawn(ParticleEmitter prefab, Vector3 position, Quaternion rotation) => SpawnEffect(prefab, prefab.duration, position, rotation);

		// A particle instance goes back to the pool when its duration ends.
		T SpawnEffect<T>(T prefab, float duration, Vector3 position, Quaternion rotation) where T : Component
		{
			GameObject go = SpawnObject(prefab.gameObject, position, rotation);
			Despawn(go.transform, duration);
			return go.GetComponent<T>();
		}

		public void Despawn(Transform instance)
		{
			GameObject go = instance.gameObject;
			if (!go.activeSelf) return;
			go.SetActive(false);
			if (prefabOf.TryGetValue(go, out GameObject prefab) && despawned.TryGetValue(prefab, out var free)) free.Add(go);
		}

		public void Despawn(Transform instance, float seconds)
		{
			spawns.TryGetValue(instance.gameObject, out int spawn);
			Engine.Later(seconds, () => { if (spawns.TryGetValue(instance.gameObject, out int now) && now == spawn) Despawn(instance); });
		}
	}
}
