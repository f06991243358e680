// Stand-in for the PoolManager asset.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames {
    public static class PoolManager { public static Dictionary<string, SpawnPool> Pools = new Dictionary<string, SpawnPool>(); }

    public class SpawnPool : MonoBehaviour {
        List<Transform> kept = new List<Transform>();
        void Awake() { PoolManager.Pools[name] = this; }

        public Transform Spawn(string prefabName, Vector3 position, Quaternion rotation)
        {
            // With no despawned match, this stub makes an empty GameObject, whereas PoolManager
            // instantiates a copy of the pool's prefab.
            Transform fx = kept.Find(t => t.gameObject.name == prefabName) ?? new GameObject(prefabName).transform;
            kept.Remove(fx);
            fx.gameObject.SetActive(true);
            fx.position = position;
            fx.rotation = rotation;
            return fx;
        }

        public void Despawn(Transform fx, float seconds) { StartCoroutine(DespawnAfter(fx, seconds)); }

        IEnumerator DespawnAfter(Transform fx, float seconds)
        {
            yield return new WaitForSeconds(seconds);
            fx.gameObject.SetActive(false);
            kept.Add(fx);
        }
    }
}
