using UnityEngine;

namespace Game.Core
{
    /// <summary>
    /// 界面基类：加载预制体到父节点下，加载完成后调用 OnLoaded
    /// </summary>
    public class BaseView
    {
        public string viewName;
        public Transform transform;

        protected BaseView(string prefabPath, Transform parent)
        {
            GameObject prefab = Resources.Load<GameObject>(prefabPath);
            // When the prefab is missing, transform stays null and OnLoaded never runs. GetChild
            // then throws and Destroy does nothing.
            if (prefab == null)
            {
                Debug.LogError("界面资源不存在：" + prefabPath);
                return;
            }
            transform = Object.Instantiate(prefab).transform;
            transform.SetParent(parent, false);
            // OnLoaded is called from the base constructor, so a subclass's own constructor body
            // has not run yet when it executes.
            OnLoaded();
        }

        protected virtual void OnLoaded()
        {
        }

        public Transform GetChild(string path)
        {
            return transform.Find(path);
        }

        public virtual void Destroy()
        {
            if (transform != null)
            {
                Object.Destroy(transform.gameObject);
            }
        }
    }
}
