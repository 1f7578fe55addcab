/*
 * Takes an effect instance from GamePoolManager, places it, restarts every child particle system
 * and starts a coroutine on Client.Instance that returns it to the pool after `time` seconds. Each
 * show gets a new number in showIds. A timer whose number no longer matches leaves the instance
 * alone.
 */
using System.Collections;
using System.Collections.Generic;
using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 特效：从对象池取出，播放一段时间后回收
    /// </summary>
    public class EffectManager : Singleton<EffectManager>
    {
        //每个实例最近一次显示的编号：实例被重新取出后，之前的计时不再回收它
        private Dictionary<Transform, int> showIds = new Dictionary<Transform, int>();
        private int lastShowId;

        public void ShowEffect(string path, Vector3 position, float time)
        {
            Transform efc = Singleton<GamePoolManager>.Instance.Spawn(path);
            if (efc == null)
            {
                return;
            }
            efc.position = position;
            ParticleSystem[] particles = efc.GetComponentsInChildren<ParticleSystem>();
            for (int i = 0; i < particles.Length; i++)
            {
                particles[i].Play();
            }
            // Example: shown as id 5 for 3 s, recycled by the pool at 1 s and shown as id 6; at 3
            // s the first timer sees 6 ≠ 5 and does not despawn it.
            showIds[efc] = ++lastShowId;
            Client.Instance.StartCoroutine(DespawnLater(efc, time, lastShowId));
        }

        private IEnumerator DespawnLater(Transform efc, float time, int showId)
        {
            yield return new WaitForSeconds(time);
            // The null check is Unity's, so an instance destroyed meanwhile is skipped.
            if (efc != null && showIds[efc] == showId)
            {
                Singleton<GamePoolManager>.Instance.Despawn(efc);
            }
        }
    }
}
