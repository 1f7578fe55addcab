/*
 * Keeps the scene light value and pushes it to the global shader float _SceneLight, which every
 * shader reading that property sees at once.
 */
using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 场景灯光：光照强度交给 Lit 着色器的全局参数
    /// </summary>
    public class LightManager : Singleton<LightManager>
    {
        public float sceneLight;

        public void SetSceneLight(float val)
        {
            sceneLight = val;
            Shader.SetGlobalFloat("_SceneLight", val);
        }
    }
}
