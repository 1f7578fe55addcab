using System.Collections;
using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 特效：从对象池取出，播放一段时间后回收
    /// </summary>
    public class EffectManager : Singleton<EffectManager>
    {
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
            Client.Instance.StartCoroutine(DespawnLater(efc, time));
        }

        private IEnumerator DespawnLater(Transform efc, float time)
        {
            yield return new WaitForSeconds(time);
            if (efc != null)
            {
                Singleton<GamePoolManager>.Instance.Despawn(efc);
            }
        }
    }
}
