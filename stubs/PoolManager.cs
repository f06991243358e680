// Stand-in for the PoolManager asset, which no registry serves.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames {
    public static class PoolManager { public static Dictionary<string, SpawnPool> Pools = new Dictionary<string, SpawnPool>(); }

    public class SpawnPool : MonoBehaviour {
        void Awake() { PoolManager.Pools[name] = this; }

        public Transform Spawn(string prefabName, Vector3 position, Quaternion rotation)
        {
            Transform fx = new GameObject(prefabName).transform;
            fx.position = position;
            fx.rotation = rotation;
            return fx;
        }

        public void Despawn(Transform fx, float seconds) { StartCoroutine(DespawnAfter(fx, seconds)); }

        IEnumerator DespawnAfter(Transform fx, float seconds)
        {
            yield return new WaitForSeconds(seconds);
            fx.gameObject.SetActive(false);
        }
    }
}
