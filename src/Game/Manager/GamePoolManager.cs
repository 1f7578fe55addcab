/*
 * Keeps one pool per path, each with inactive free instances and active spawned ones.
 * InitPrefabPool registers a path once and can preload inactive copies. Spawn prefers a free
 * instance, reuses the oldest spawned one when the limit is reached, and otherwise instantiates a
 * new one. Despawn finds the owning pool, deactivates the instance and reparents it under the pool
 * root. ClearPerfabPool destroys everything and forgets all pools, so paths must be registered
 * again.
 */
using System.Collections.Generic;
using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 预制体对象池（特效等）
    /// </summary>
    public class GamePoolManager : Singleton<GamePoolManager>
    {
        /// <summary>
        /// An instance is listed in either free or spawned, not both; spawned is ordered oldest
        /// first.
        /// </summary>
        private class Pool
        {
            public Transform prefab;
            public int limit;
            public List<Transform> free = new List<Transform>();
            public List<Transform> spawned = new List<Transform>();
        }

        private Dictionary<string, Pool> pools = new Dictionary<string, Pool>();
        private Transform root;

        private Transform Root
        {
            get
            {
                if (root == null)
                {
                    root = new GameObject("GamePool").transform;
                }
                return root;
            }
        }

        public void InitPrefabPool(string path, Transform prefab, int preloadAmount, int limitAmount)
        {
            // A second registration of the same path is ignored, even with a different prefab or
            // different counts.
            if (pools.ContainsKey(path))
            {
                return;
            }
            Pool pool = new Pool();
            pool.prefab = prefab;
            pool.limit = limitAmount;
            pools.Add(path, pool);
            for (int i = 0; i < preloadAmount; i++)
            {
                Transform t = NewInstance(pool);
                t.gameObject.SetActive(false);
                pool.free.Add(t);
            }
        }

        private Transform NewInstance(Pool pool)
        {
            Transform t = Object.Instantiate(pool.prefab.gameObject).transform;
            t.SetParent(Root);
            return t;
        }

        //取出一个实例，超过上限时回收最早取出的那个
        public Transform Spawn(string path)
        {
            Pool pool;
            if (!pools.TryGetValue(path, out pool))
            {
                Debug.LogError("对象池不存在：" + path);
                return null;
            }
            // Drops entries whose objects were destroyed elsewhere, such as with a parent they
            // were attached to.
            pool.free.RemoveAll(t => t == null);
            pool.spawned.RemoveAll(t => t == null);
            Transform item;
            if (pool.free.Count > 0)
            {
                item = pool.free[0];
                pool.free.RemoveAt(0);
            }
            else if (pool.spawned.Count >= pool.limit)
            {
                item = pool.spawned[0];
                pool.spawned.RemoveAt(0);
            }
            else
            {
                item = NewInstance(pool);
            }
            item.gameObject.SetActive(true);
            pool.spawned.Add(item);
            return item;
        }

        public void Despawn(Transform item)
        {
            foreach (Pool pool in pools.Values)
            {
                // Remove succeeds only in the owning pool; an item in no spawned list is left
                // untouched.
                if (pool.spawned.Remove(item))
                {
                    item.gameObject.SetActive(false);
                    // Moving it back under the pool root keeps it from being destroyed along with
                    // whatever the caller attached it to.
                    item.SetParent(Root);
                    pool.free.Add(item);
                    return;
                }
            }
        }

        public void ClearPerfabPool()
        {
            foreach (Pool pool in pools.Values)
            {
                for (int i = 0; i < pool.free.Count; i++)
                {
                    if (pool.free[i] != null)
                    {
                        Object.Destroy(pool.free[i].gameObject);
                    }
                }
                for (int i = 0; i < pool.spawned.Count; i++)
                {
                    if (pool.spawned[i] != null)
                    {
                        Object.Destroy(pool.spawned[i].gameObject);
                    }
                }
            }
            // After this, Spawn logs "pool does not exist" for every path until InitPrefabPool
            // runs again.
            pools.Clear();
        }
    }
}
