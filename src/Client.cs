/*
 * Game entry component. Awake publishes the instance. Start parses six config tables from
 * Resources into the SceneModel singleton, loads the archive, and then opens the main view through
 * a SceneController. Each frame it forwards Update and LateUpdate to the Scene singleton, and on
 * quit it saves the map archive.
 */
using System.IO;
using Game.Core;
using Game.Main.Controller;
using Game.Main.Model;
using Game.Main.View;
using UnityEngine;

/// <summary>
/// 游戏入口：加载配置表和存档，打开地图界面，每帧驱动房屋场景，退出时保存
/// </summary>
public class Client : MonoBehaviour
{
    public static Client Instance;

    private SceneController clr;

    private void Awake()
    {
        Instance = this;
    }

    private void Start()
    {
        SceneModel model = Singleton<SceneModel>.Instance;
        model.ParseItemConfig(LoadConfig("config/item"));
        model.ParseComposeConfig(LoadConfig("config/compose"));
        model.ParseTopsConfig(LoadConfig("config/tops"));
        model.ParsePantsConfig(LoadConfig("config/pants"));
        model.ParseShoesConfig(LoadConfig("config/shoes"));
        model.ParseBodyConfig(LoadConfig("config/body"));
        model.LoadArchiveData();

        clr = new SceneController();
        clr.ChangeScene(SceneType.MAIN_VIEW);
    }

    private MemoryStream LoadConfig(string path)
    {
        // If no TextAsset exists at the path, Load returns null and reading bytes throws, so Start
        // stops before the archive loads.
        return new MemoryStream(Resources.Load<TextAsset>(path).bytes);
    }

    private void Update()
    {
        Singleton<Scene>.Instance.Update();
    }

    private void LateUpdate()
    {
        Singleton<Scene>.Instance.LateUpdate();
    }

    private void OnApplicationQuit()
    {
        Singleton<Scene>.Instance.SaveMapArchive();
    }
}
