/*
 * Builds one playable scene and then runs it. It loads the map, a storage box and every item
 * model. It creates the item objects from saved archive data or, when there is none, from the
 * child layout of the loaded prefabs. After that it routes touch and mouse input to items, the
 * camera and the storage box, and it updates the scene light. Loading is a chain of completion
 * callbacks: InitMap, map, character resources, archive, storage box, MapLoadComplete, LoadModel,
 * optional vehicle prefabs, model loaders, effect preloads, then InitItems. The last step sets
 * isGameStart, and Update, LateUpdate and SaveMapArchive do nothing until it is set. Touch state
 * is kept per finger in touchEvtDatas, and clrCameraTouchId and clrStorageBoxTouchId give camera
 * dragging and box scrolling to one finger each.
 */
using UnityEngine;
using System.Collections.Generic;
using Game.Main.Model;
using Game.Main.Controller;
using Game.Component;
using Game.Core.Loader;
using Game.Main.Event;
using Game.Core;
using Game.Const;
using Game.Manager;
using BasicScript;

namespace Game.Main.View
{
	public class Scene : Singleton<Scene>
	{
		/// <summary>
		/// Receives OnSceneInitComplete, SetLockMaskActive and OCPurchaseView calls. It must be set
		/// through SetController before the load chain ends, because OnResLoadComplete calls it
		/// without a null check.
		/// </summary>
		private SceneController clr;

		private Map map;
		private StorageBox storageBox;
		private SceneModel model;
		private MapData mapData;

		private AudioManager audioManager;
		private CameraManager cameraManager;
		private UIManager uiManager;
		private DepthManager depthManager;
		private AssetBundleManager assetManager;

		/// <summary>
		/// Every live item built by InitItem. All lookups below scan this list in order, so the
		/// first match wins when several items share an id or scriptType.
		/// </summary>
		private List<BaseItem> items = new List<BaseItem>();
		/// <summary>
		/// Item ids already queued by AddModelLoader. The id is added before any recursion, which
		/// stops repeat work and endless loops between items whose create, change, pack or compose
		/// ids point at each other.
		/// </summary>
		private List<string> needLoadItemIds = new List<string>();
		/// <summary>
		/// One loader per model name, shared by every item id using that model. A key being present
		/// is what InitItem and CreateItem treat as "model available", so an item can only be
		/// instantiated if its model went through AddModelLoader.
		/// </summary>
		private Dictionary<string, ResourceLoader> modelLoaderDic = new Dictionary<string, ResourceLoader>();
		/// <summary>
		/// Effect prefab paths to preload after models finish, kept free of duplicates by
		/// AddPreLoadResource.
		/// </summary>
		private List<string> preLoadRess = new List<string>();

		/// <summary>
		/// Update polls input only while this is true. It is switched from outside through
		/// CanTouch.
		/// </summary>
		private bool canTouch;
		/// <summary>
		/// When false, touches can still drag the camera but cannot reach storage box buttons or
		/// select items on touch down.
		/// </summary>
		private bool canPlay;
		/// <summary>
		/// Locks storage box items: TouchDownItemCheck refuses to select layer-9 items while this
		/// is set.
		/// </summary>
		private bool isLock;
		/// <summary>
		/// Set at the very end of OnResLoadComplete. It gates the per-frame methods and saving, so
		/// nothing runs against half-built items.
		/// </summary>
		private bool isGameStart;

		private SunItem sun;
		private StarItem star;

		/// <summary>
		/// Set by the scan in LoadModel. They decide which vehicle data gets loaded and are also
		/// passed to model.CheckRedundantData when items are removed.
		/// </summary>
		public bool isElevatorExist;
		public bool isEstateCarExist;
		public bool isCableCarExist;

		private LightManager light;
		/// <summary>
		/// Scene light is basicLight + sunLight * sunPercent + lampLight (see ResetLight).
		/// sunPercent is 0..1 as used by InitItems.
		/// </summary>
		private float sunPercent;
		private float lampLight;
		/// <summary>
		/// Light added by each lit lamp, keyed by lamp index. lampLight holds the running sum of
		/// these values.
		/// </summary>
		private Dictionary<uint, float> openLamps = new Dictionary<uint, float>();

		/// <summary>
		/// Outstanding load counter, reused for two phases: model loaders first, then effect
		/// preloads once it reaches zero.
		/// </summary>
		private int needLoadResNum;

		/// <summary>
		/// Finger that owns storage box scrolling; -1 means no owner. The two bools are scratch
		/// flags for TouchDown's stale-owner check.
		/// </summary>
		private int clrStorageBoxTouchId = -1;
		private bool isClrStorageBoxTouchExist;
		private bool isClrCameraTouchExist;

		/// <summary>
		/// Set by the box's Open/Close buttons. While open, dragging an item to the right screen
		/// edge does not scroll the camera.
		/// </summary>
		private bool isSBOpen;
		/// <summary>
		/// One reusable event record per finger id 0..11. Every touch handler returns early for
		/// fingerId above 11, so indexing stays in range.
		/// </summary>
		private TouchEventData[] touchEvtDatas = new TouchEventData[12]
		{
			new TouchEventData(0),
			new TouchEventData(1),
			new TouchEventData(2),
			new TouchEventData(3),
			new TouchEventData(4),
			new TouchEventData(5),
			new TouchEventData(6),
			new TouchEventData(7),
			new TouchEventData(8),
			new TouchEventData(9),
			new TouchEventData(10),
			new TouchEventData(11),
		};

		/// <summary>
		/// Finger that owns camera movement, either drag or edge scroll; -1 means none.
		/// </summary>
		private int clrCameraTouchId = -1;
		/// <summary>
		/// Goal x for Follow mode. It is reset to the current camera x whenever a finger claims the
		/// camera, so following starts without a jump.
		/// </summary>
		private float targetCameraX = float.MaxValue;
		private float lastX;
		/// <summary>
		/// Reused holder for the touch being processed in Update and ReleaseAllTouch.
		/// </summary>
		private Touch touch;

		/// <summary>
		/// Current horizontal camera behaviour, advanced each frame by LateUpdateCameraMove.
		/// </summary>
		private CameraMoveType cameraMoveType;
		/// <summary>
		/// Cap on Follow speed, in world units per second.
		/// </summary>
		private const float MAX_CAMERA_MOVE_V = 80;
		private float cameraMoveV;
		/// <summary>
		/// Follow eases toward targetCameraX, Interia lets a flick decay, Uniform moves at a
		/// constant speed for edge scrolling while dragging an item.
		/// </summary>
		public enum CameraMoveType
		{
			Static,
			Interia,
			Uniform,
			Follow
		}

		/// <summary>
		/// Screen-pixel thresholds at 20% and 80% of width. With a width of 1000 they are 200 and
		/// 800, and a dragged item beyond either one scrolls the camera.
		/// </summary>
		private float cameraMoveMinArea;
		private float cameraMoveMaxArea;

		/// <summary>
		/// Drives the storage box open/close slide by changing storageBox.difValX.
		/// </summary>
		private StorageBoxCameraMoveType sbCameraMoveType;
		/// <summary>
		/// MoveLeft raises difValX toward sbOpenX (opening); MoveRight lowers it toward sbCloseX
		/// (closing).
		/// </summary>
		public enum StorageBoxCameraMoveType
		{
			Static,
			MoveRight,
			MoveLeft,
		}

		private StorageBoxMoveType sbMoveType;
		/// <summary>
		/// Vertical box scrolling: Follow tracks the finger, Elastic eases to the resting position
		/// chosen on release.
		/// </summary>
		public enum StorageBoxMoveType
		{
			Static,
			Follow,
			Elastic
		}

		/// <summary>
		/// difValX changes by 4 per second, so a full slide between 0 and 2 takes about half a
		/// second.
		/// </summary>
		private const float sbMoveSpeed = 4f;
		private const float sbOpenX = 2;
		private const float sbCloseX = 0;
		private float sbMoveV;
		/// <summary>
		/// Vertical goal for the storage box contents, updated by finger moves and by CalBoxStaticY
		/// on release.
		/// </summary>
		private float targetSBY;

		/// <summary>
		/// Scratch raycast results shared by the touch methods.
		/// </summary>
		private RaycastHit2D hit;
		private RaycastHit2D[] hits;

		/// <summary>
		/// Caches the manager singletons. The edge-scroll thresholds are computed once here from
		/// Screen.width, so a later resolution change is not picked up.
		/// </summary>
		public Scene()
		{
			model = SceneModel.Instance;
			audioManager = AudioManager.Instance;
			cameraManager = CameraManager.Instance;
			uiManager = UIManager.Instance;
			depthManager = DepthManager.Instance;
			assetManager = AssetBundleManager.Instance;
			light = LightManager.Instance;

			cameraMoveMinArea = Screen.width * 0.2f;
			cameraMoveMaxArea = Screen.width * 0.8f;
		}

		public void SetController(SceneController controller)
		{
			clr = controller;
		}

		/// <summary>
		/// Starts the load chain. The Map object is kept across scenes unless ClearScene dropped
		/// it. InitData runs before the new id is stored, so no state from the previous scene
		/// survives.
		/// </summary>
		public void InitMap(MapData data)
		{
			if (map == null)
			{
				map = new Map();
			}
			InitData();

			mapData = data;
			map.mapId = mapData.id;
			// The handler is unbound later in MapLoadComplete, not in OnMapLoadComplete itself.
			map.Bind(LoadEvent.LOAD_COMPLETE, OnMapLoadComplete);
			map.Init();
		}

		//切换场景时初始化部分数据
		private void InitData()
		{
			canTouch = false;
			isGameStart = false;
			canPlay = false;
			isLock = false;

			isSBOpen = false;

			sunPercent = 0;
			lampLight = 0;

			needLoadResNum = 0;

			clrCameraTouchId = -1;
			clrStorageBoxTouchId = -1;

			cameraMoveType = CameraMoveType.Static;
			sbCameraMoveType = StorageBoxCameraMoveType.Static;

			foreach (KeyValuePair<string, ResourceLoader> kv in modelLoaderDic)
			{
				kv.Value.Destroy();
			}
			depthManager.Clear();
			needLoadItemIds.Clear();
			modelLoaderDic.Clear();
			model.InitData();
			preLoadRess.Clear();
			items.Clear();
			openLamps.Clear();
		}

		private void OnMapLoadComplete(BaseEvent evt)
		{
			// Second step: character resources load before the archive is read.
			assetManager.Bind(LoadEvent.LOAD_COMPLETE, OnCharacterResLoadComplete);
			assetManager.LoadCharacterResources();
		}

		private void OnCharacterResLoadComplete(BaseEvent evt)
		{
			// Unbinds first so that later LOAD_COMPLETE events from the shared asset manager do
			// not restart the chain.
			assetManager.UnBind(LoadEvent.LOAD_COMPLETE, OnCharacterResLoadComplete);

			// The archive for this map must be loaded before LoadModel, which decides between
			// archive data and prefab layout.
			model.LoadArchiveData(map.mapId);

			// The storage box is built only once and reused. On later scenes, while it still
			// exists, the chain skips straight to MapLoadComplete.
			if (storageBox == null)
			{
				storageBox = new StorageBox();
				storageBox.Bind(LoadEvent.LOAD_COMPLETE, OnStorageBoxLoadComplete);
				storageBox.Init();
			}
			else
			{
				MapLoadComplete();
			}
		}

		private void OnStorageBoxLoadComplete(BaseEvent evt)
		{
			storageBox.UnBind(LoadEvent.LOAD_COMPLETE, OnStorageBoxLoadComplete);
			MapLoadComplete();
		}

		private void MapLoadComplete()
		{
			cameraManager.SetBorder(map.sceneLayerBorder);
			cameraManager.ResetPosition();
			depthManager.Init(new DepthSystem(map.sceneLayer), new DepthSystem(map.distLayer), new DepthSystem(storageBox.storageBox));
			map.UnBind(LoadEvent.LOAD_COMPLETE, OnMapLoadComplete);
			storageBox.SetScreenWidth(cameraManager.wSize);

			LoadModel();
		}

		private void LoadModel()
		{
			if (model.itemArchiveData.Count != 0)
			{
				ClearItem(map.sceneLayerItem);
				ClearItem(map.distLayerItem);

				for (int i = 0; i < model.itemArchiveData.Count; i++)
				{
					ItemArchiveData itemData = model.itemArchiveData[i];
					AddModelLoader(itemData.itemData, itemData);
				}
			}
			else
			{
				AddItemModelLoader(map.sceneLayerItem, 0);
				AddItemModelLoader(map.distLayerItem, 1);
			}

			if (model.isSBArchiveExist)
			{
				ClearItem(storageBox.itemTrans);
				for (int i = 0; i < model.storageboxData.Count; i++)
				{
					ItemArchiveData itemData = model.storageboxData[i];
					AddModelLoader(itemData.itemData, itemData);
				}
			}
			else
			{
				AddItemModelLoader(storageBox.itemTrans, 9);
			}

			//检测电梯与地产车物件
			isElevatorExist = false;
			isEstateCarExist = false;
			isCableCarExist = false;

			for (int i = 0; i < model.itemArchiveData.Count; i++)
			{
				if (!isElevatorExist && model.itemArchiveData[i].itemData.scriptType == 73)
				{
					isElevatorExist = true;
				}
				else if (!isEstateCarExist && model.itemArchiveData[i].itemData.scriptType == 153)
				{
					isEstateCarExist = true;
				}
				else if (!isCableCarExist && model.itemArchiveData[i].itemData.scriptType == 185)
				{
					isCableCarExist = true;
				}
			}
			// Walks backwards because matching entries are removed in place. Example with
			// mapData.id 5: an entry with mapId 5 moves into the scene list with layer 0; mapId
			// 102 also moves, but only if an estate car exists; mapId 7 stays in the box with
			// layer 9.
			for (int i = model.storageboxData.Count - 1; i >= 0; i--)
			{
				ItemArchiveData itemData = model.storageboxData[i];
				if (itemData.mapId == mapData.id || (isElevatorExist && itemData.mapId == 101) || (isEstateCarExist && itemData.mapId == 102) || (isCableCarExist && itemData.mapId == 103))//显示在当前场景里
				{
					itemData.layer = 0;
					model.storageboxData.RemoveAt(i);
					model.itemArchiveData.Add(itemData);
				}
				else //显示在收集箱中
				{
					itemData.layer = 9;
				}
			}

			// Saved elevator riders are only loaded when an elevator is present in this scene.
			if (isElevatorExist) //电梯
			{
				for (int i = 0; i < model.elevatorData.Count; i++)
				{
					ItemArchiveData itemData = model.elevatorData[i];
					AddModelLoader(itemData.itemData, itemData);
				}
			}
			AddEstateCarModelLoader();
		}

		private void AddEstateCarModelLoader()
		{
			if (isEstateCarExist) //地产车
			{
				if (model.estateCarData.Count > 0)
				{
					for (int i = 0; i < model.estateCarData.Count; i++)
					{
						ItemArchiveData itemData = model.estateCarData[i];
						AddModelLoader(itemData.itemData, itemData);
					}
				}
				else
				{
					ResourceLoader loader = new ResourceLoader("prefabs/map/estatecar", "estatecar.prefab", false);
					loader.Bind(LoadEvent.LOAD_COMPLETE, OnEstateCarLoadComplete);
					loader.Load();
					return;
				}
			}
			AddCableCarModelLoader();
		}

		private void OnEstateCarLoadComplete(BaseEvent evt)
		{
			ResourceLoader loader = evt.sender as ResourceLoader;
			Transform estateTrans = ((GameObject)Object.Instantiate(loader.resource)).transform;
			AddItemModelLoader(estateTrans, 10);
			Object.Destroy(estateTrans.gameObject);
			loader.Destroy();
			AddCableCarModelLoader();
		}

		private void AddCableCarModelLoader()
		{
			if (isCableCarExist) //缆车
			{
				if (model.cableCarData.Count > 0)
				{
					for (int i = 0; i < model.cableCarData.Count; i++)
					{
						ItemArchiveData itemData = model.cableCarData[i];
						AddModelLoader(itemData.itemData, itemData);
					}
				}
				else
				{
					ResourceLoader loader = new ResourceLoader("prefabs/map/cablecar", "cablecar.prefab", false);
					loader.Bind(LoadEvent.LOAD_COMPLETE, OnCableCarLoadComplete);
					loader.Load();
					return;
				}
			}
			StartLoadResources();
		}

		private void OnCableCarLoadComplete(BaseEvent evt)
		{
			ResourceLoader loader = evt.sender as ResourceLoader;
			Transform cableCarTrans = ((GameObject)Object.Instantiate(loader.resource)).transform;
			AddItemModelLoader(cableCarTrans, 11);
			Object.Destroy(cableCarTrans.gameObject);
			loader.Destroy();
			StartLoadResources();
		}

		private void StartLoadResources()
		{
			foreach (KeyValuePair<string, ResourceLoader> kv in modelLoaderDic)
			{
				kv.Value.Load();
				needLoadResNum++;
			}
		}

		#region 初始化物件模型
		private void AddItemModelLoader(Transform trans, int layer)
		{
			for (int i = trans.childCount - 1; i >= 0; i--)
			{
				Transform item = trans.GetChild(i);
				ItemData itemData = null;
				ItemArchiveData archiveData = null;
				int mapId = 0;
				if (layer == 9)
				{
					string[] str = item.name.Split(',');
					itemData = model.GetItemData(str[0]);
					if (itemData != null)
					{
						mapId = int.Parse(str[1]);
						archiveData = BaseItem.CreateBasicData(itemData, layer, float.Parse(str[2]), float.Parse(str[3]), true);
						model.storageboxData.Add(archiveData);
						archiveData.index = uint.Parse(itemData.id.Replace("character", string.Empty));
						archiveData.mapId = mapId;
					}
				}
				else
				{
					// Vehicle layout items are stored as scene-layer items with mapId 102 or 103.
					// They also keep their local position so InitItems can place them on the
					// vehicle later.
					if (layer == 10)//地产车
					{
						itemData = model.GetItemData(item.name);
						if (itemData != null)
						{
							mapId = mapData.id;
							archiveData = BaseItem.CreateBasicData(itemData, 0, item.position.x, item.position.y, true);
							archiveData.index = model.GenerateItemIndex();
							archiveData.localX = item.localPosition.x;
							archiveData.localY = item.localPosition.y;
							archiveData.mapId = 102;
							model.estateCarData.Add(archiveData);
						}
					}
					else if (layer == 11)//缆车
					{
						itemData = model.GetItemData(item.name);
						if (itemData != null)
						{
							mapId = mapData.id;
							archiveData = BaseItem.CreateBasicData(itemData, 0, item.position.x, item.position.y, true);
							archiveData.index = model.GenerateItemIndex();
							archiveData.localX = item.localPosition.x;
							archiveData.localY = item.localPosition.y;
							archiveData.mapId = 103;
							model.cableCarData.Add(archiveData);
						}
					}
					else
					{
						itemData = model.GetItemData(item.name);
						if (itemData != null)
						{
							mapId = mapData.id;
							archiveData = BaseItem.CreateBasicData(itemData, layer, item.position.x, item.position.y, true);
							archiveData.index = model.GenerateItemIndex();
							archiveData.mapId = mapId;
							model.itemArchiveData.Add(archiveData);
						}
					}
				}

				// Unknown ids are logged and still destroyed below, so they never appear in the
				// scene.
				if (itemData == null)
				{
					Debug.LogError("ID为" + item.name + "的物件不存在");
				}
				else
				{
					AddModelLoader(itemData, archiveData);
					// The local mapId passed on is the current map id even for vehicle layers; the
					// child method sets 102 or 103 itself in those cases.
					AddChildItemModelLoader(archiveData, item, layer, mapId);
				}
				Object.Destroy(item.gameObject);
			}
		}

		private void AddChildItemModelLoader(ItemArchiveData parentItem, Transform parentTrans, int layer, int mapId)
		{
			int l = parentTrans.childCount;
			string[] str;
			for (int i = 0; i < l; i++)
			{
				Transform item = parentTrans.GetChild(i);
				str = item.name.Split(',');
				bool isOnlyOne = false;
				ItemData itemData = null;
				if (str[0].StartsWith("C"))
				{
					isOnlyOne = true;
					itemData = model.GetItemData(str[0].Substring(1));
				}
				else
				{
					itemData = model.GetItemData(str[0]);
				}

				// Names without exactly three comma-separated parts are reported as missing items,
				// as are unknown ids.
				if (str.Length == 3 && itemData != null)
				{
					ItemArchiveData archiveData = null;
					if (layer == 10)//地产车
					{
						// For vehicles, a unique child reuses an existing archive entry with that
						// id. That entry is only moved onto the vehicle if its mapId is still 0.
						if (isOnlyOne)
						{
							archiveData = model.GetItemArchiveData(itemData.id);
						}
						if (archiveData == null)
						{
							archiveData = BaseItem.CreateBasicData(itemData, 0, item.position.x, item.position.y, true);
							archiveData.localX = item.localPosition.x;
							archiveData.localY = item.localPosition.y;
							archiveData.mapId = 102;
							archiveData.layer = 0;
						}
						else if (archiveData.mapId == 0)
						{
							archiveData.localX = item.localPosition.x;
							archiveData.localY = item.localPosition.y;
							archiveData.mapId = 102;
							archiveData.layer = 0;
						}
					}
					else if (layer == 11)//缆车
					{
						if (isOnlyOne)
						{
							archiveData = model.GetItemArchiveData(itemData.id);
						}
						if (archiveData == null)
						{
							archiveData = BaseItem.CreateBasicData(itemData, 0, item.position.x, item.position.y, true);
							archiveData.localX = item.localPosition.x;
							archiveData.localY = item.localPosition.y;
							archiveData.mapId = 103;
							archiveData.layer = 0;
						}
						else if (archiveData.mapId == 0)
						{
							archiveData.localX = item.localPosition.x;
							archiveData.localY = item.localPosition.y;
							archiveData.mapId = 103;
							archiveData.layer = 0;
						}
					}
					else
					{
						// Non-vehicle children, including layer 9, always get a new archive entry
						// at their world position.
						archiveData = BaseItem.CreateBasicData(itemData, layer, item.position.x, item.position.y, true);
						archiveData.mapId = mapId;
					}
					if (isOnlyOne)
					{
						archiveData.index = uint.Parse(itemData.id.Replace("character", string.Empty));
					}
					else
					{
						archiveData.index = model.GenerateItemIndex();
						if (layer == 9)
						{
							model.storageboxData.Add(archiveData);
						}
						else if (layer == 10)
						{
							model.estateCarData.Add(archiveData);
						}
						else if (layer == 11)
						{
							model.cableCarData.Add(archiveData);
						}
						else
						{
							model.itemArchiveData.Add(archiveData);
						}
					}
					//将子节点数据加入父容器数据
					if (str[1].Equals("front"))
					{
						if (parentItem.frontNodes == null)
						{
							parentItem.frontNodes = new List<ChildNodeData>();
						}
						parentItem.frontNodes.Add(new ChildNodeData(archiveData.index, int.Parse(str[2])));
					}
					else if (str[1].Equals("ahead"))
					{
						if (parentItem.aheadNodes == null)
						{
							parentItem.aheadNodes = new List<ChildNodeData>();
						}
						parentItem.aheadNodes.Add(new ChildNodeData(archiveData.index, int.Parse(str[2])));
					}
					else if (str[1].Equals("behind"))
					{
						if (parentItem.behindNodes == null)
						{
							parentItem.behindNodes = new List<ChildNodeData>();
						}
						parentItem.behindNodes.Add(new ChildNodeData(archiveData.index, int.Parse(str[2])));
					}
					else if (str[1].Equals("back"))
					{
						if (parentItem.backNodes == null)
						{
							parentItem.backNodes = new List<ChildNodeData>();
						}
						parentItem.backNodes.Add(new ChildNodeData(archiveData.index, int.Parse(str[2])));
					}
				
					// The child's own children are processed before its model is queued.
					if (!isOnlyOne)
					{
						AddChildItemModelLoader(archiveData, item, layer, mapId);
						AddModelLoader(itemData, archiveData);
					}
				}
				else
				{
					Debug.LogError("ID为" + item.name + "的物件不存在");
				}
			}
		}

		private void ClearItem(Transform trans)
		{
			for (int i = trans.childCount - 1; i >= 0; i--)
			{
				Object.DestroyImmediate(trans.GetChild(i).gameObject);
			}
		}

		private void AddModelLoader(ItemData data, ItemArchiveData archiveData, string id = "")
		{
			if (data == null)
			{
				if (needLoadItemIds.Contains(id))
				{
					return;
				}
				data = model.GetItemData(id);
				if (data == null)
				{
					Trace.LogError("物件ID为" + id + "的物件不存在");
					return;
				}
			}

			if (archiveData != null && data.scriptType == 250 && !string.IsNullOrEmpty(archiveData.stringParam))//复制按钮
			{
				AddModelLoader(null, null, archiveData.stringParam);
			}

			// The id is recorded before the recursion below, so cycles between related ids end
			// here.
			if (needLoadItemIds.Contains(data.id))
			{
				return;
			}
			needLoadItemIds.Add(data.id);
			// Several item ids may share one model, so only the first one creates a loader.
			if (!modelLoaderDic.ContainsKey(data.model))
			{
				ResourceLoader loader = new ResourceLoader(PathConst.MODEL + data.model, data.model + ".prefab", true);
				loader.Bind(LoadEvent.LOAD_COMPLETE, OnModelLoadComplete);
				modelLoaderDic.Add(data.model, loader);
			}
			if (data.createIds != null)
			{
				for (int i = 0; i < data.createIds.Length; i++)
				{
					AddModelLoader(null, null, data.createIds[i]);
				}
			}
			if (data.changeIds != null)
			{
				for (int i = 0; i < data.changeIds.Length; i++)
				{
					AddModelLoader(null, null, data.changeIds[i]);
				}
			}
			if (data.packIds != null)
			{
				for (int i = 0; i < data.packIds.Length; i++)
				{
					AddModelLoader(null, null, data.packIds[i]);
				}
			}
			if(!string.IsNullOrEmpty(data.effect))
			{
				AddPreLoadResource(PathConst.EFFECT + data.effect);
			}
			if(!string.IsNullOrEmpty(data.dragEfc))
			{
				AddPreLoadResource(PathConst.EFFECT + data.dragEfc);
			}

			var composeData = model.GetComposeData(data.id);
			if (composeData != null)
			{
				data.composeData = composeData;
				for (int i = 0; i < composeData.Count; i++)
				{
					AddModelLoader(null, null, composeData[i].id3);
				}
			}
		}

		private void AddPreLoadResource(string path)
		{
			if (!preLoadRess.Contains(path))
			{
				preLoadRess.Add(path);
			}
		}

		private void OnModelLoadComplete(BaseEvent evt)
		{
			needLoadResNum--;

			//当模型资源全部加载完成后，加载必要的预加载资源
			if (needLoadResNum <= 0)
			{
				needLoadItemIds.Clear();
				LoadResources();
			}
		}

		//预加载资源
		private void LoadResources()
		{
			//预加载邮局的两个特效
			AddPreLoadResource(PathConst.EFFECT + "efc_water_wave");
			AddPreLoadResource(PathConst.EFFECT + "efc_water_fall");

			//烟花爆炸
			AddPreLoadResource(PathConst.EFFECT + "efc_explode_1");
			//点击闪亮效果
			AddPreLoadResource(PathConst.EFFECT + "efc_blink_1");

			needLoadResNum = preLoadRess.Count;

			for (int i = 0; i < preLoadRess.Count; i++)
			{
				var path = preLoadRess[i];
				ResourceLoader loader = new ResourceLoader(path, path.Substring(path.LastIndexOf("/") + 1) + ".prefab", true);
				loader.Bind(LoadEvent.LOAD_COMPLETE, OnResLoadComplete);
				loader.Load();
			}
		}

		private void OnResLoadComplete(BaseEvent evt)
		{
			needLoadResNum--;
			ResourceLoader loader = evt.sender as ResourceLoader;
			GamePoolManager.Instance.InitPrefabPool(loader.path, ((GameObject)loader.resource).transform, 1, 50);
			loader.Destroy();
			if (needLoadResNum <= 0)
			{
				// The camera x is restored from the archive before items are built, so InitItems
				// can override it when a vehicle transfer is pending.
				cameraManager.SetPositionX(model.cameraX);
				InitItems();

				AssetBundleManager.Instance.ClearAssets();
				clr.OnSceneInitComplete();
				isGameStart = true;

				//根据解锁状态锁场景
				if(map.mapId == 1)
				{
					canPlay = true;
				}
				else
				{
					canPlay = SaveManager.Instance.IsUnlock;
				}
				clr.SetLockMaskActive(!canPlay);
				isLock = !SaveManager.Instance.IsUnlock;
				storageBox.IsLock(isLock);
			}
		}

		public void UnlockScene()
		{
			canPlay = true;
			isLock = false;
			if (storageBox != null)
			{
				storageBox.IsLock(false);
			}
		}

		private void InitItems()
		{
			bool isElevatorLoaded = false;
			bool isEstateCarLoaded = false;
			for (int i = 0; i < model.itemArchiveData.Count; i++)
			{
				ItemArchiveData itemData = model.itemArchiveData[i];
				if (!isElevatorLoaded && itemData.itemData.scriptType == 73)
				{
					isElevatorLoaded = true;
				}
				else if (!isEstateCarLoaded && itemData.itemData.scriptType == 153)
				{
					isEstateCarLoaded = true;
				}

				InitItem(itemData, false, true);
			}
			for (int i = 0; i < model.storageboxData.Count; i++)
			{
				InitItem(model.storageboxData[i], false, true);
			}
			if (isElevatorLoaded)
			{
				for (int i = 0; i < model.elevatorData.Count; i++)
				{
					InitItem(model.elevatorData[i], false, true);
				}
			}
			if (isEstateCarLoaded)
			{
				for (int i = 0; i < model.estateCarData.Count; i++)
				{
					InitItem(model.estateCarData[i], false, true);
				}
			}
			if (isCableCarExist)
			{
				for (int i = 0; i < model.cableCarData.Count; i++)
				{
					InitItem(model.cableCarData[i], false, true);
				}
			}

			//设置父子物件关系
			for (int i = 0; i < items.Count; i++)
			{
				BaseItem item = items[i];
				AttachChildNode(item, item.archiveData.frontNodes, DepthType.Front);
				AttachChildNode(item, item.archiveData.aheadNodes, DepthType.Ahead);
				AttachChildNode(item, item.archiveData.behindNodes, DepthType.Behind);
				AttachChildNode(item, item.archiveData.backNodes, DepthType.Back);
			}

			// In an empty scene, every placeable item without a parent is put back onto its
			// platform.
			if (model.isEmptyScene)//将场景中唯一的主角放到指定容器内
			{
				for (int i = 0; i < items.Count; i++)
				{
					BaseItem item = items[i];
					if (item.parentItem == null && item.itemData.placeType != BaseItem.PlaceType.NoPlace)
					{
						item.PutBackPlatform();
					}
				}
			}

			for (int i = 0; i < items.Count; i++)
			{
				BaseItem item = items[i];
				if (item != null)
				{
					item.ResetState();
				}
			}

			// With no sun item the scene gets full daylight.
			if (sun == null || sun.state == SunItem.State.Sun)//太阳
			{
				ChangeSunLight(1f);
			}
			else//月亮
			{
				ChangeSunLight(0f);
				SetSunMoonEnviroment(false);
			}

			//还原交通工具
			BaseItem elevator = GetItemByScriptType(73);
			BaseItem estateCar = GetItemByScriptType(153);
			BaseItem cableCar = GetItemByScriptType(185);

			// Items saved with mapId 101, 102 or 103 and no parent are attached behind the
			// matching vehicle and placed at their saved local position.
			if (elevator != null || estateCar != null || cableCar != null)
			{
				for (int i = 0; i < items.Count; i++)
				{
					BaseItem item = items[i];
					if (item != null)
					{
						if (elevator != null && item.archiveData.mapId == 101)//在电梯上的物件
						{
							if (item.parentItem == null)
							{
								elevator.AttachItem(item, DepthType.Behind, BaseItem.AttachType.Place, false);
								item.SetLocalPosition(item.archiveData.localX, item.archiveData.localY);
							}
						}
						else if (estateCar != null && item.archiveData.mapId == 102)
						{
							if (item.parentItem == null)
							{
								estateCar.AttachItem(item, DepthType.Behind, BaseItem.AttachType.Place, false);
								item.SetLocalPosition(item.archiveData.localX, item.archiveData.localY);
							}
						}
						else if (cableCar != null && item.archiveData.mapId == 103)
						{
							if (item.parentItem == null)
							{
								cableCar.AttachItem(item, DepthType.Behind, BaseItem.AttachType.Place, false);
								item.SetLocalPosition(item.archiveData.localX, item.archiveData.localY);
							}
						}
					}
				}
				storageBox.UpdateStorageBoxItemPosition(true);
				// A pending transfer centres the camera on the vehicle, opens the elevator or
				// starts the car's move animation, and clears the flag so it happens only once.
				if (model.isElevatorTransfer)
				{
					if (elevator != null)
					{
						cameraManager.SetPositionX(elevator.transform.position.x);
						((ElevatorItem)elevator).SetState(ElevatorItem.State.Open);
					}
					model.isElevatorTransfer = false;
				}
				if (elevator != null)
				{
					elevator.ResetAllArchiveDataPosition();
				}
				if (model.isEstateCarTransfer)
				{
					if (estateCar != null)
					{
						cameraManager.SetPositionX(estateCar.transform.position.x);
						((EstateCarItem)estateCar).PlayMoveAnim(true);
					}
					model.isEstateCarTransfer = false;
				}
				if (estateCar != null)
				{
					estateCar.ResetAllArchiveDataPosition();
				}
				if (model.isCableCarTransfer)
				{
					if (cableCar != null)
					{
						cameraManager.SetPositionX(cableCar.transform.position.x);
						((CableCarItem)cableCar).PlayMoveAnim(true);
					}
					model.isCableCarTransfer = false;
				}
				if (cableCar != null)
				{
					cableCar.ResetAllArchiveDataPosition();
				}
			}
			// The depth layers are sorted only after every item is placed.
			storageBox.InitStorageBoxItems();
			depthManager.SortSceneLayer(true);
			depthManager.SortDistLayer(true);
			depthManager.SortStorageBoxLayer(true);
		}

		public void AttachChildNode(BaseItem item, List<ChildNodeData> childNodes, DepthType depthType)
		{
			if (childNodes == null)
			{
				return;
			}
			for (int i = 0; i < childNodes.Count; i++)
			{
				BaseItem node = GetItem(childNodes[i].index);
				if (node != null)
				{
					if (node.archiveData.layer == item.archiveData.layer && node.archiveData.mapId == item.archiveData.mapId)
					{
						item.AttachItem(node, depthType, (BaseItem.AttachType)childNodes[i].attachType);
					}
				}
				else
				{
					Debug.LogWarning(item.itemData.id + "物件的子节点丢失：" + childNodes[i].index);
				}
			}
		}

		public BaseItem ChangeItem(BaseItem item, string id)
		{
			if (item.childItems.Count > 0)
			{
				Trace.LogError(item.archiveData.index + "含有子节点数据，无法改变物件");
				return null;
			}
			ItemData data = model.GetItemData(id);
			if (data != null)
			{
				item.SetArchiveDataPosition(item.transform.position);
				ItemArchiveData archiveData = item.archiveData;
				archiveData.itemData = data;
				return InitItem(archiveData, true);
			}
			return null;
		}

		public BaseItem CreateItem(string id, Vector2 pos, int layer)
		{
			ItemData data = model.GetItemData(id);
			if (data != null)
			{
				if (modelLoaderDic.ContainsKey(data.model))
				{
					return InitItem(BaseItem.CreateBasicData(data, layer, pos.x, pos.y), false);
				}
				else
				{
					Trace.LogError("模型" + data.model + "未预加载");
				}
			}
			return null;
		}

		private BaseItem InitItem(ItemArchiveData archiveData, bool isChange, bool isGameInit = false)
		{
			ItemData itemData = archiveData.itemData;
			if (!modelLoaderDic.ContainsKey(itemData.model))
			{
				Trace.LogError("不存在该模型 " + itemData.id + " " + itemData.model);
				return null;
			}
			if (archiveData.index <= 0)
			{
				archiveData.index = model.GenerateItemIndex();
			}
			BaseItem script = null;
			Transform child = ((GameObject)Object.Instantiate(modelLoaderDic[itemData.model].resource)).transform;
			child.name = archiveData.index + "." + itemData.id + "." + itemData.model;

			// Draggable items need a Rigidbody2D, added as kinematic if the prefab has none.
			// Non-draggable items lose any body the prefab carries.
			Rigidbody2D body = child.gameObject.GetComponent<Rigidbody2D>();
			if (itemData.canDrag)
			{
				if (body == null)
				{
					body = child.gameObject.AddComponent<Rigidbody2D>();
					body.bodyType = RigidbodyType2D.Kinematic;
				}
			}
			else
			{
				if (body != null)
				{
					Object.Destroy(body);
				}
			}

			//添加脚本组件
			if (itemData.scriptType == 1)//人形物件脚本
			{
				script = child.gameObject.AddComponent<CharacterItem>();
			}
			else if (itemData.scriptType == 225)//困具类物件脚本
			{
				script = child.gameObject.AddComponent<ClickSwingItem>();
			}
			else if (itemData.scriptType == 7)//容器类物件脚本
			{
				script = child.gameObject.AddComponent<ContainerItem>();
			}
			else if (itemData.scriptType == 49)//黑洞类物件脚本
			{
				script = child.gameObject.AddComponent<TrashcanItem>();
			}
			else if (itemData.scriptType == 32)//包装类物件脚本
			{
				script = child.gameObject.AddComponent<PackingBoxItem>();
			}
			else if (itemData.scriptType == 103)//产出机类物件脚本
			{
				script = child.gameObject.AddComponent<ItemCreatorItem>();
			}
			else if (itemData.scriptType == 105)//水壶类脚本
			{
				script = child.gameObject.AddComponent<WaterPotItem>();
			}
			else if (itemData.scriptType == 214)//播放乐器类脚本
			{
				script = child.gameObject.AddComponent<MusicPlayerBItem>();
			}
			else if (itemData.scriptType == 79) //点击转图片类脚本
			{
				script = child.gameObject.AddComponent<ClickShowItem>();
			}
			else if (itemData.scriptType == 77) //点击切换图片类脚本
			{
				script = child.gameObject.AddComponent<ClickChangerItem>();
			}
			else if (itemData.scriptType == 89) //装水瓶子类物件脚本
			{
				script = child.gameObject.AddComponent<WaterBottleItem>();
			}
			else if (itemData.scriptType == 91) //烧烤类物件脚本
			{
				script = child.gameObject.AddComponent<BurnItem>();
			}
			else if (itemData.scriptType == 88) //吹风类物件脚本
			{
				script = child.gameObject.AddComponent<HairDryerItem>();
			}
			else if (itemData.scriptType == 36) //杯子容器类物件脚本
			{
				script = child.gameObject.AddComponent<CupItem>();
			}
			else if (itemData.scriptType == 51) //拖拽模型类物件脚本
			{
				script = child.gameObject.AddComponent<DragModelItem>();
			}
			else if (itemData.scriptType == 256) //盘子类物件脚本
			{
				script = child.gameObject.AddComponent<DishItem>();
			}
			else if (itemData.scriptType == 213) //播放乐器类脚本
			{
				script = child.gameObject.AddComponent<MusicPlayerAItem>();
			}
			else if (itemData.scriptType == 58) //水龙头类脚本
			{
				script = child.gameObject.AddComponent<FaucetItem>();
			}
			else if (itemData.scriptType == 55) //马桶类物件脚本
			{
				script = child.gameObject.AddComponent<ClosestoolItem>();
			}
			else if (itemData.scriptType == 162) //抽取纸巾类脚本
			{
				script = child.gameObject.AddComponent<TissueBoxBItem>();
			}
			else if (itemData.scriptType == 64) //喷头类脚本
			{
				script = child.gameObject.AddComponent<ShowerNozzleItem>();
			}
			else if (itemData.scriptType == 193) //毛巾类脚本
			{
				script = child.gameObject.AddComponent<TowelItem>();
			}
			else if (itemData.scriptType == 102) //洗衣机类脚本
			{
				script = child.gameObject.AddComponent<WashingMachineItem>();
			}
			else if (itemData.scriptType == 80) //牙刷类物件脚本
			{
				script = child.gameObject.AddComponent<ToothBrushItem>();
			}
			else if (itemData.scriptType == 221) //梳子类物件脚本
			{
				script = child.gameObject.AddComponent<CombItem>();
			}
			else if (itemData.scriptType == 257) //拖拽水平运动物件脚本
			{
				script = child.gameObject.AddComponent<DragHorizontalMoveItem>();
			}
			else if (itemData.scriptType == 75) //时钟类物件脚本
			{
				script = child.gameObject.AddComponent<ClockAItem>();
			}
			else if (itemData.scriptType == 130) //时钟类脚本
			{
				script = child.gameObject.AddComponent<ClockBItem>();
			}
			else if (itemData.scriptType == 95) //红绳类脚本
			{
				script = child.gameObject.AddComponent<RopeItem>();
			}
			else if (itemData.scriptType == 137) //红绳连接脚本
			{
				script = child.gameObject.AddComponent<LinkRopeItem>();
			}
			else if (itemData.scriptType == 258) //塑料球脚本
			{
				script = child.gameObject.AddComponent<SwingBallItem>();
			}
			else if (itemData.scriptType == 107) //旋转产出物件脚本
			{
				script = child.gameObject.AddComponent<RotateItem>();
			}
			else if (itemData.scriptType == 56) //烤箱物件类脚本
			{				
				script = child.gameObject.AddComponent<OvenItem>();
			}
			else if (itemData.scriptType == 82) //燃气灶物件类脚本
			{
				script = child.gameObject.AddComponent<GasStoveItem>();
			}
			else if (itemData.scriptType == 259) //抽屉
			{
				script = child.gameObject.AddComponent<DrawerItem>();
			}
			else if (itemData.scriptType == 260) //推拉种物件脚本
			{				
				script = child.gameObject.AddComponent<GrowPlantBItem>();
			}
			else if (itemData.scriptType == 30) //食物物件类脚本
			{
				script = child.gameObject.AddComponent<FoodItem>();
			}
			else if (itemData.scriptType == 250) //产出机物件类脚本
			{
				script = child.gameObject.AddComponent<ItemCreatorCItem>();
			}
			else if (itemData.scriptType == 59) //制造工具物件类脚本
			{
				script = child.gameObject.AddComponent<BreakMakerItem>();
			}
			else if (itemData.scriptType == 261) //口红
			{
				script = child.gameObject.AddComponent<LipstickItem>();
			}
			else if (itemData.scriptType == 76) //台灯
			{
				script = child.gameObject.AddComponent<LampItem>();
			}
			else if (itemData.scriptType == 262) //点击关灯
			{
				script = child.gameObject.AddComponent<LampBItem>();
			}
			else if (itemData.scriptType == 255) //拖拽切换模型
			{
				script = child.gameObject.AddComponent<HadWheelItem>();
			}
			else if (itemData.scriptType == 85) //点击切换动画类物件脚本
			{
				script = child.gameObject.AddComponent<ClickAnimChangerItem>();
			}
			else if (itemData.scriptType == 45) //滑板类物件脚本
			{
				script = child.gameObject.AddComponent<SurfboardItem>();
			}
			else if (itemData.scriptType == 31) //包装机类物件脚本
			{
				script = child.gameObject.AddComponent<PackerItem>();
			}
			else if (itemData.scriptType == 182) //床类物件脚本
			{
				script = child.gameObject.AddComponent<SleepingBedItem>();
			}
			else if (itemData.scriptType == 157) //电梯乘骑类物件脚本
			{
				script = child.gameObject.AddComponent<RideItem>();
			}
			else if (itemData.scriptType == 15) //鞋物件类物件脚本
			{
				script = child.gameObject.AddComponent<ShoesItem>();
			}
			else if (itemData.scriptType == 53) //首饰架物件类物件脚本
			{
				script = child.gameObject.AddComponent<JewelryHolderItem>();
			}
			else if (itemData.scriptType == 263) //抓娃娃机
			{
				script = child.gameObject.AddComponent<EggMachineBItem>();
			}

			else if (itemData.scriptType == 14) //衣服物件类物件脚本
			{
				script = child.gameObject.AddComponent<ClothingItem>();
			}
			else if (itemData.scriptType == 144) //无色物件类物件脚本
			{
				script = child.gameObject.AddComponent<ColourlessCupItem>();
			}
			else if (itemData.scriptType == 16) //冰激凌物件类物件脚本
			{
				script = child.gameObject.AddComponent<IceCreamItem>();
			}
			else if (itemData.scriptType == 38) //创建物件盒类物件脚本
			{
				script = child.gameObject.AddComponent<CreateItemBoxItem>();
			}
			else if (itemData.scriptType == 37) //饮水机物件类物件脚本
			{
				script = child.gameObject.AddComponent<WaterDispenserItem>();
			}
			else if (itemData.scriptType == 145) //水壶物件类物件脚本
			{
				script = child.gameObject.AddComponent<KettleItem>();
			}
			else if (itemData.scriptType == 93) //水瓶类的物件脚本
			{
				script = child.gameObject.AddComponent<BeverageItem>();
			}
			else if (itemData.scriptType == 20)//点击推拉物件脚本
			{
				script = child.gameObject.AddComponent<PushPullCabinetItem>();
			}
			else if (itemData.scriptType == 264)//拉环铝罐脚本
			{
				script = child.gameObject.AddComponent<BeverageBItem>();
			}
			else if (itemData.scriptType == 226) //水桶物件类物件脚本
			{
				script = child.gameObject.AddComponent<WaterVatItem>();
			}
			else if (itemData.scriptType == 52) //钞票类物件脚本
			{
				script = child.gameObject.AddComponent<ATMItem>();
			}
			else if (itemData.scriptType == 62) //行李箱类物件脚本
			{
				script = child.gameObject.AddComponent<SuitcaseItem>();
			}
			else if (itemData.scriptType == 265) //拍照机物件类物件脚本
			{
				script = child.gameObject.AddComponent<CameraEItem>();
			}
			else if (itemData.scriptType == 198) //照片物件类物件脚本
			{
				script = child.gameObject.AddComponent<ImageDataItem>();
			}
			else if (itemData.scriptType == 40) //水物件类物件脚本
			{
				script = child.gameObject.AddComponent<WaterItem>();
			}
			else if (itemData.scriptType == 268) //美容仪物件脚本
			{
				script = child.gameObject.AddComponent<FaceLiftMachineBItem>();
			}
			else if (itemData.scriptType == 68) //美容仪物件脚本
			{
				script = child.gameObject.AddComponent<FaceLiftMachineBedItem>();
			}
			else if (itemData.scriptType == 10) //头发搅拌机
			{
				script = child.gameObject.AddComponent<HairMachineItem>();
			}
			else if (itemData.scriptType == 266) //natural
			{
				script = child.gameObject.AddComponent<HairMachineBAItem>();
			}
			else if (itemData.scriptType == 267) //protoeffect
			{
				script = child.gameObject.AddComponent<HairMachineBBItem>();
			}
			else if (itemData.scriptType == 269) //椅子
			{
				script = child.gameObject.AddComponent<HairMachineChairItem>();
			}
			else if (itemData.scriptType == 84) //电视物件类物件脚本
			{
				script = child.gameObject.AddComponent<TVItem>();
			}
			else if (itemData.scriptType == 270) //拨号机
			{
				script = child.gameObject.AddComponent<DialTelephoneItem>();
			}
			else if (itemData.scriptType == 141) //银行卡类物件脚本
			{
				script = child.gameObject.AddComponent<CreditCardItem>();
			}
			else if (itemData.scriptType == 139) //刷卡机物件类物件脚本
			{
				script = child.gameObject.AddComponent<POSItem>();
			}
			else if (itemData.scriptType == 9) //染发膏
			{
				script = child.gameObject.AddComponent<HairDyeItem>();
			}
			else if (itemData.scriptType == 11) //剃刀
			{
				script = child.gameObject.AddComponent<RazorItem>();
			}
			else if (itemData.scriptType == 46) //剪刀
			{
				script = child.gameObject.AddComponent<ScissorItem>();
			}
			else if (itemData.scriptType == 271) //换发型
			{
				script = child.gameObject.AddComponent<HairToolItem>();
			}
			else if (itemData.scriptType == 272) //吹风机
			{
				script = child.gameObject.AddComponent<RopeHairDryerItem>();
			}
			else if (itemData.scriptType == 273) //剃刀
			{
				script = child.gameObject.AddComponent<RopeRazorItem>();
			}
			else if (itemData.scriptType == 274) //收银机
			{
				script = child.gameObject.AddComponent<CashRegisterItem>();
			}
			else if (itemData.scriptType == 275) //滑板
			{
				script = child.gameObject.AddComponent<SurfboardBItem>();
			}
			else if (itemData.scriptType == 42) //钥匙
			{
				script = child.gameObject.AddComponent<TreasureKeyItem>();
			}
			else if (itemData.scriptType == 229) //宝箱
			{
				script = child.gameObject.AddComponent<TreasureBItem>();
			}
			else if (itemData.scriptType == 276) //宝箱
			{
				script = child.gameObject.AddComponent<TreasureBContainerItem>();
			}
			else if (itemData.scriptType == 220) //动物物件脚本
			{
				script = child.gameObject.AddComponent<AnimalBItem>();
			}
			else if (itemData.scriptType == 277) //彩泥
			{
				script = child.gameObject.AddComponent<PlasticineItem>();
			}
			else if (itemData.scriptType == 278) //产出机物件类物件脚本
			{
				script = child.gameObject.AddComponent<ItemCreatorDItem>();
			}
			else if (itemData.scriptType == 86) //扩音器
			{
				script = child.gameObject.AddComponent<SpeakerItem>();
			}
			else if (itemData.scriptType == 279) //物品扫描机
			{
				script = child.gameObject.AddComponent<ItemScannerItem>();
			}
			else if (itemData.scriptType == 280) //推拉装置
			{
				script = child.gameObject.AddComponent<SwingBItem>();
			}
			else if (itemData.scriptType == 2) //画板
			{
				script = child.gameObject.AddComponent<PaintBoardItem>();
			}
			else if (itemData.scriptType == 3) //画笔
			{
				script = child.gameObject.AddComponent<BrushItem>();
			}
			else if (itemData.scriptType == 73) //电梯
			{
				script = child.gameObject.AddComponent<ElevatorItem>();
			}
			else if (itemData.scriptType == 153) //地产车
			{
				script = child.gameObject.AddComponent<EstateCarItem>();
			}
			else if (itemData.scriptType == 185) //缆车
			{
				script = child.gameObject.AddComponent<CableCarItem>();
			}
			else if (itemData.scriptType == 123) //婴儿
			{
				script = child.gameObject.AddComponent<BabyItem>();
			}
			else
			{
				// scriptType 0 silently gets the base component; any other unmatched value is
				// logged and falls back to it as well.
				if (itemData.scriptType != 0)
				{
					Trace.LogError("无法找到的脚本类型：" + itemData.scriptType + " 物件ID：" + itemData.id);
				}
				script = child.gameObject.AddComponent<BaseItem>();
			}
			// Init runs first because SetItemParent reads the layer from the archive data.
			script.Init(archiveData);
			SetItemParent(script);
			script.SetLocalScale(new Vector3(itemData.scale, itemData.scale, 1));
			script.SetPosition(archiveData.x, archiveData.y);

			// Checked before AddItem, so only an older item with the same index can match. For a
			// change that is expected; otherwise it is logged, and the old item is removed
			// together with its relationships.
			BaseItem repeatItem = GetItem(archiveData.index);
			if (repeatItem != null)
			{
				if (!isChange)
				{
					Debug.LogError("场景出现了重复的物件" + script.archiveData.index + " " + script.itemData.id + " " + repeatItem.itemData.id);
				}
				RemoveItem(repeatItem, !isChange);
			}
			AddItem(script);
			return script;
		}

		public void AttachItemToLayer(BaseItem item, int layer)
		{
			if (layer == 9)//收集箱
			{
				item.SetLayer(layer, 0);
				SetItemParent(item);
				storageBox.AddItem(item);
			}
			else
			{
				item.SetLayer(layer, mapData.id);
				SetItemParent(item);
			}
		}

		public void SetItemParent(BaseItem item)
		{
			if (item.archiveData.layer == 1)//滚动层
			{
				item.transform.SetParent(map.distLayerItem);
				//如果是星球滚动层的阴阳丝带，将放到感应层之前；如果是地上的其他静态物件将放到感应层之后
				if (item.itemData.scriptType == 5)
				{
					depthManager.AddToDistLayer(item.depthSystem, DepthType.Front);
				}
				else
				{
					depthManager.AddToDistLayer(item.depthSystem, DepthType.Ahead);
				}
			}
			else if (item.archiveData.layer == 9)//收集箱
			{

				item.transform.SetParent(storageBox.itemTrans);
				depthManager.AddToStorageBoxLayer(item.depthSystem, DepthType.Front);
			}
			else//场景层
			{
				item.transform.SetParent(map.sceneLayerItem);
				depthManager.AddToSceneLayer(item.depthSystem, DepthType.Behind);
			}
		}

		#endregion

		#region 生命周期函数
		public void Update()
		{
			if (!isGameStart)
			{
				return;
			}

			if (canTouch)
			{
				if (ClientConfig.PLATFORM == PlatformType.Win)
				{
					if (Input.GetMouseButtonDown(0))
					{
						SimulateTouch(0, Input.mousePosition);
					}
					else if (Input.GetMouseButton(0))
					{
						SimulateTouch(1, Input.mousePosition);
					}
					else if (Input.GetMouseButtonUp(0))
					{
						SimulateTouch(2, Input.mousePosition);
					}
				}
				else
				{
					if (Input.touchCount > 0 && Input.touchCount < 12)
					{
						for (int i = 0; i < Input.touchCount; i++)
						{
							touch = Input.GetTouch(i);
							// Only Began, Moved/Stationary and Ended phases are routed.
							if (touch.phase == TouchPhase.Began)
							{
								TouchDown(touch);
							}
							else if (touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Stationary)
							{
								TouchMove(touch);
							}
							else if (touch.phase == TouchPhase.Ended)
							{
								TouchUp(touch);
							}
						}
					}
				}
			}
			audioManager.UpdateAudioPlayers(cameraManager.GetPosition().x);
		}

		public void LateUpdate()
		{
			if (!isGameStart)
			{
				return;
			}
			if (storageBox != null)
			{
				storageBox.LatedUpdate();
			}

			//收集箱X移动
			LateUpdateStorageBoxMove();

			//收集箱镜头X移动
			LateUpdateStorageBoxCameraMove();

			//场景镜头X移动
			LateUpdateCameraMove();
		}

		private void LateUpdateStorageBoxMove()
		{
			if (sbMoveType != StorageBoxMoveType.Static)
			{
				if (sbMoveType == StorageBoxMoveType.Follow)//手指跟随
				{
					if (storageBox.GetBoxY() > targetSBY)
					{
						sbMoveV = -Mathf.Abs(storageBox.GetBoxY() - targetSBY) / 0.03f;
					}
					else if (storageBox.GetBoxY() < targetSBY)
					{
						sbMoveV = Mathf.Abs(storageBox.GetBoxY() - targetSBY) / 0.03f;
					}
					else
					{
						sbMoveV = 0;
					}

					storageBox.SetBoxY(storageBox.GetBoxY() + sbMoveV * Time.deltaTime);

					if (sbMoveV > 0)
					{
						if (storageBox.GetBoxY() > targetSBY)
						{
							storageBox.SetBoxY(targetSBY);
							sbMoveType = StorageBoxMoveType.Static;
						}
					}
					else if (sbMoveV < 0)
					{
						if (storageBox.GetBoxY() < targetSBY)
						{
							storageBox.SetBoxY(targetSBY);
							sbMoveType = StorageBoxMoveType.Static;
						}
					}
					if (sbMoveV == 0 || storageBox.GetBoxY() == targetSBY)
					{
						sbMoveType = StorageBoxMoveType.Static;
					}
				}
				else if (sbMoveType == StorageBoxMoveType.Elastic)//松手弹性
				{
					if (Mathf.Abs(storageBox.GetBoxY() - targetSBY) > 0.005f)
					{
						storageBox.SetBoxY(Mathf.Lerp(storageBox.GetBoxY(), targetSBY, Time.deltaTime * 5f));
					}
					else
					{
						storageBox.SetBoxY(targetSBY);
						sbMoveType = StorageBoxMoveType.Static;
					}
				}
			}
		}

		private void LateUpdateStorageBoxCameraMove()
		{
			if (sbCameraMoveType != StorageBoxCameraMoveType.Static)
			{
				if (sbCameraMoveType == StorageBoxCameraMoveType.MoveLeft)
				{
					storageBox.difValX += sbMoveSpeed * Time.deltaTime;
					if (storageBox.difValX >= sbOpenX)
					{
						storageBox.difValX = sbOpenX;
						sbCameraMoveType = StorageBoxCameraMoveType.Static;
						storageBox.SetFloorColliderEnabled(true);
					}
				}
				else if (sbCameraMoveType == StorageBoxCameraMoveType.MoveRight)
				{
					storageBox.difValX -= sbMoveSpeed * Time.deltaTime;
					if (storageBox.difValX <= sbCloseX)
					{
						storageBox.difValX = sbCloseX;
						sbCameraMoveType = StorageBoxCameraMoveType.Static;
						storageBox.SetFloorVisible(false);
					}
				}
				storageBox.SetPositionX(cameraManager.cameraTrans.position.x);
			}
		}

		private void LateUpdateCameraMove()
		{
			if(cameraMoveType != CameraMoveType.Static)
			{
				if(cameraMoveType == CameraMoveType.Follow)//手指跟随
				{
					if(cameraManager.GetPosition().x > targetCameraX)
					{
						cameraMoveV = -Mathf.Clamp(Mathf.Abs(cameraManager.GetPosition().x - targetCameraX) / 0.03f, 0, MAX_CAMERA_MOVE_V);
					}
					else if(cameraManager.GetPosition().x < targetCameraX)
					{
						cameraMoveV = Mathf.Clamp(Mathf.Abs(cameraManager.GetPosition().x - targetCameraX) / 0.03f, 0, MAX_CAMERA_MOVE_V);
					}
					else
					{
						cameraMoveV = 0;
					}

					cameraManager.SetPositionX(cameraManager.GetPosition().x + cameraMoveV * Time.deltaTime);

					if(cameraMoveV > 0)
					{
						if(cameraManager.GetPosition().x > targetCameraX)
						{
							cameraManager.SetPositionX(targetCameraX);
							cameraMoveType = CameraMoveType.Static;
						}
					}
					else if(cameraMoveV < 0)
					{
						if(cameraManager.GetPosition().x < targetCameraX)
						{
							cameraManager.SetPositionX(targetCameraX);
							cameraMoveType = CameraMoveType.Static;
						}
					}
					else if(cameraMoveV == 0 || cameraManager.GetPosition().x == targetCameraX)
					{
						cameraMoveType = CameraMoveType.Static;
					}
				}
				else if(cameraMoveType == CameraMoveType.Interia)//横向甩动惯性
				{
					cameraMoveV = cameraMoveV - cameraMoveV * Time.deltaTime * 2;

					if (Mathf.Abs(cameraMoveV) < 20)
					{
						if (Mathf.Abs(cameraMoveV) < 2)
						{
							cameraMoveV = 0;
							cameraMoveType = CameraMoveType.Static;
							return;
						}
						cameraMoveV -= cameraMoveV > 0 ? 1 : -1;
					}
					cameraManager.SetPositionX(cameraManager.GetPosition().x + cameraMoveV * Time.deltaTime);
				}
				else if(cameraMoveType == CameraMoveType.Uniform)//匀速移动
				{
					cameraManager.SetPositionX(cameraManager.GetPosition().x + cameraMoveV * Time.deltaTime);
				}
			}
		}
		#endregion

		#region 触控
		public void SimulateTouch(int type, Vector2 position)
		{
			if (type == 0)
			{
				TouchDown(NewTouch(TouchPhase.Began, position));
			}
			else if (type == 1)
			{
				TouchMove(NewTouch(TouchPhase.Moved, position));
			}
			else if (type == 2)
			{
				TouchUp(NewTouch(TouchPhase.Ended, position));
			}
		}

		private Touch NewTouch(TouchPhase phase, Vector3 pos)
		{
			return new Touch()
			{
				fingerId = 0,
				phase = phase,
				position = pos,
			};
		}

		public void TouchDown(Touch touch)
		{
			if (touch.fingerId > 11)
			{
				return;
			}

			//排除抬起时触发的清除动作
			if (clrCameraTouchId >= 0 || clrStorageBoxTouchId >= 0)
			{
				isClrCameraTouchExist = false;
				isClrStorageBoxTouchExist = false;
				for (int i = 0; i < Input.touches.Length; i++)
				{
					if(Input.touches[i].fingerId != touch.fingerId)
					{
						if (Input.touches[i].fingerId == clrCameraTouchId)
						{
							isClrCameraTouchExist = true;
						}
						if (Input.touches[i].fingerId == clrStorageBoxTouchId)
						{
							isClrStorageBoxTouchExist = true;
						}
					}
				}
				if(!isClrCameraTouchExist)
				{
					clrCameraTouchId = -1;
				}
				if(!isClrStorageBoxTouchExist)
				{
					clrStorageBoxTouchId = -1;
				}
			}
			TouchEventData touchEvtData = touchEvtDatas[touch.fingerId];
			touchEvtData.Init(uiManager.IsPointerOverUI(touch.position));
			touchEvtData.curPos = cameraManager.camera.ScreenToWorldPoint(touch.position);
			touchEvtData.lastTouchPos = touch.position;

			if (canPlay)
			{
				if (touchEvtData.isClickUI)
				{
					return;
				}

				//判断当前是否点击到收集箱
				if (TouchDownStorageBoxCheck(touch, touchEvtData))
				{
					return;
				}

				//判断当前是否点击到物件
				TouchDownItemCheck(touch, touchEvtData);
			}
			else
			{
				CheckTouchClrCamera(touchEvtData);
			}
		}

		private bool TouchDownStorageBoxCheck(Touch touch, TouchEventData touchEvtData)
		{
			hit = Physics2D.Raycast(touchEvtData.curPos, Vector2.zero, 15, 1 << 14);
			//点击到了按钮
			if (hit.collider != null)
			{
				if (hit.collider.gameObject.name.Equals("Close"))//关闭按钮
				{
					touchEvtData.isClickSBBtn = true;
					sbCameraMoveType = StorageBoxCameraMoveType.MoveRight;
					storageBox.SetFloorColliderEnabled(false);
					storageBox.IsOpen(false);
					isSBOpen = false;
					AudioManager.Instance.PlaySound("sound_btn_1");
					return true;
				}
				if (hit.collider.gameObject.name.Equals("Open"))//打开按钮
				{
					touchEvtData.isClickSBBtn = true;
					sbCameraMoveType = StorageBoxCameraMoveType.MoveLeft;
					storageBox.SetFloorVisible(true);
					storageBox.IsOpen(true);
					isSBOpen = true;
					AudioManager.Instance.PlaySound("sound_btn_1");
					return true;
				}
				if (hit.collider.gameObject.name.Equals("BtnLock"))//锁按钮
				{
					touchEvtData.isClickSBBtn = true;
					AudioManager.Instance.PlaySound("sound_btn_1");
					clr.OCPurchaseView(true);
					return true;
				}
			}

			hit = Physics2D.Raycast(touchEvtData.curPos, Vector2.zero, 15, 1 << 13);
			if (hit.collider != null)
			{
				touchEvtData.inSBArea = true;
			}
			return false;
		}

		private void TouchDownItemCheck(Touch touch, TouchEventData touchEvtData)
		{
			hits = Physics2D.RaycastAll(touchEvtData.curPos, Vector2.zero, 15, 1 << 9);
			BaseItem item = null;
			List<BaseItem> deepItems = new List<BaseItem>();
			for (int i = 0; i < hits.Length; i++)
			{
				hit = hits[i];
				if (hit.collider != null)
				{
					item = hit.collider.transform.parent.GetComponent<BaseItem>();

					//判断物件是否被遮挡
					if (!item.CanTouch())
					{
						deepItems.Add(item);
						item = null;
						continue;
					}

					//当点击收集箱的非人形物件，不该被选中
					if (item.archiveData.layer == 9 && item.itemData.scriptType != 1)
					{
						item = null;
						continue;
					}

					break;
				}
			}

			if (item == null)
			{
				for (int i = 0; i < deepItems.Count; i++)
				{
					if (deepItems[i] != null)
					{
						item = deepItems[i];
						break;
					}
				}
			}

			deepItems.Clear();
			if (item != null)
			{
				if (item.archiveData.layer == 9 && item.itemData.scriptType != 1 || (touchEvtData.inSBArea && item.archiveData.layer != 9))
				{
					item = null;
				}

				if (item != null)
				{
					if (isLock && item.archiveData.layer == 9)
					{
						item = null;
					}
					else
					{
						touchEvtData.selectItem = item;
						item.TouchDown(touchEvtData);
					}
				}
			}

			// A touch in the box area claims box scrolling if it is free, starting from the box's
			// current y; other touches try to claim the camera.
			if (touchEvtData.inSBArea)//滑动控制收集箱滑动
			{
				if (clrStorageBoxTouchId < 0 || clrStorageBoxTouchId == touchEvtData.fingerId)
				{
					clrStorageBoxTouchId = touch.fingerId;
					targetSBY = storageBox.GetBoxY();
				}
			}
			else//滑动控制镜头移动
			{
				CheckTouchClrCamera(touchEvtData);
			}
		}

		private void CheckTouchClrCamera(TouchEventData touchEvtData)
		{
			if (CheckTouchCanClrCamera(touchEvtData))
			{
				if (clrCameraTouchId < 0 || clrCameraTouchId == touchEvtData.fingerId)
				{
					touchEvtData.canClrCameraMove = true;
					clrCameraTouchId = touch.fingerId;
					targetCameraX = cameraManager.GetPosition().x;
					cameraMoveType = CameraMoveType.Follow;
				}
			}
			else
			{
				touchEvtData.canClrCameraMove = false;
			}
		}
		
		private void TouchMove(Touch touch)
		{
			if (touch.fingerId > 11)
			{
				return;
			}

			TouchEventData touchEvtData = touchEvtDatas[touch.fingerId];
			touchEvtData.curPos = cameraManager.camera.ScreenToWorldPoint(touch.position);

			if (canPlay)
			{
				if (touchEvtData.isClickUI)
				{
					return;
				}

				//收集箱滑动控制
				TouchMoveStorageBoxCheck(touch, touchEvtData);

				//物件移动
				TouchMoveItemCheck(touch, touchEvtData);
			}
			else
			{
				//物件移动
				TouchMoveItemCheck(touch, touchEvtData);
			}
		}

		private void TouchMoveStorageBoxCheck(Touch touch, TouchEventData touchEventData)
		{
			//锁定收集箱滑动变量
			if (clrStorageBoxTouchId == touch.fingerId)
			{
				targetSBY = storageBox.CalBoxMoveY(targetSBY + (touch.position.y - touchEventData.lastTouchPos.y) * cameraManager.pixelWSize);
				sbMoveType = StorageBoxMoveType.Follow;
				touchEventData.lastTouchPos = touch.position;
			}
		}

		private void TouchMoveItemCheck(Touch touch, TouchEventData touchEvtData)
		{
			if (touchEvtData.selectItem != null)
			{
				if (touchEvtData.inSBArea)//在收集箱内，应该将物件拉出
				{
					hit = Physics2D.Raycast(touchEvtData.curPos, Vector2.zero, 15, 1 << 13);
					if (hit.collider == null || hit.collider.transform.name.Equals("Floor"))
					{
						touchEvtData.inSBArea = false;
						AttachItemToLayer(touchEvtData.selectItem, 0);
						storageBox.RemoveItem(touchEvtData.selectItem, true);

						ReleaseClrStorageBoxTouch(touch.fingerId);
					}
				}
				else
				{
					touchEvtData.selectItem.TouchMove(touchEvtData);
					if (touchEvtData.selectItem.itemData.canDrag)//为可拖拽物件
					{
						if (clrCameraTouchId < 0 || clrCameraTouchId == touch.fingerId)
						{
							if (touch.position.x <= cameraMoveMinArea)
							{
								cameraMoveV = (touch.position.x - cameraMoveMinArea) / 25;
								UniformMoveCamera(touch.fingerId);
							}
							else if (!isSBOpen && touch.position.x >= cameraMoveMaxArea)
							{
								cameraMoveV = (cameraMoveMinArea - (Screen.width - touch.position.x)) / 25;
								UniformMoveCamera(touch.fingerId);
							}
							else
							{
								clrCameraTouchId = -1;
								cameraMoveType = CameraMoveType.Static;
							}
						}
					}
				}
			}

			if (touchEvtData.canClrCameraMove)
			{
				// Dragging right lowers the target, so the scene follows the finger. CalculateX
				// receives every new target.
				targetCameraX = cameraManager.CalculateX(targetCameraX - (touch.position.x - touchEvtData.lastTouchPos.x) * cameraManager.pixelWSize);
				cameraMoveType = CameraMoveType.Follow;
				touchEvtData.lastTouchPos = touch.position;
			}
		}

		//匀速移动镜头
		private void UniformMoveCamera(int fingerId)
		{
			clrCameraTouchId = fingerId;
			cameraMoveType = CameraMoveType.Uniform;
		}

		//是否能被镜头滑动清除的情况
		private bool CheckTouchCanClrCamera(TouchEventData touchEventData)
		{
			if (!touchEventData.inSBArea && !touchEventData.isClickSBBtn)
			{
				//没选中物件，镜头必清除
				if (touchEventData.selectItem == null)
				{
					return true;
				}
				//按住物件，无拖拽或无自定义的镜头滑动条件
				ItemData itemData = touchEventData.selectItem.itemData;
				if (!itemData.canDrag && !itemData.lockCamera)
				{
					return true;
				}
			}
			return false;
		}

		public void TouchUp(Touch touch)
		{
			if (touch.fingerId > 11)
			{
				return;
			}

			TouchEventData touchEvtData = touchEvtDatas[touch.fingerId];
			touchEvtData.curPos = cameraManager.camera.ScreenToWorldPoint(touch.position);
			if (canPlay)
			{
				if (touchEvtData.isClickUI)
				{
					return;
				}

				//收集箱滑动控制
				TouchUpStorageBoxCheck(touch, touchEvtData);

				//物件松手
				TouchUpItemCheck(touch, touchEvtData);
			}
			else
			{
				//物件松手
				TouchUpItemCheck(touch, touchEvtData);
			}
		}

		private void TouchUpStorageBoxCheck(Touch touch, TouchEventData touchEventData)
		{
			ReleaseClrStorageBoxTouch(touch.fingerId);
		}

		private void ReleaseClrStorageBoxTouch(int fingerId)
		{
			//松开锁定收集箱滑动变量
			if (clrStorageBoxTouchId == fingerId)
			{
				clrStorageBoxTouchId = -1;
				targetSBY = storageBox.CalBoxStaticY(targetSBY);
				sbMoveType = StorageBoxMoveType.Elastic;
			}
		}

		private void TouchUpItemCheck(Touch touch, TouchEventData touchEvtData)
		{
			if (clrCameraTouchId == touchEvtData.fingerId)
			{
				clrCameraTouchId = -1;
				if (touchEvtData.canClrCameraMove)
				{
					if (Mathf.Abs(cameraMoveV) > 15)//惯性
					{
						cameraMoveType = CameraMoveType.Interia;
					}
					else
					{
						targetCameraX = cameraManager.CalculateX(targetCameraX - (touch.position.x - touchEvtData.lastTouchPos.x) * cameraManager.pixelWSize);
						cameraMoveType = CameraMoveType.Follow;
					}
				}
				else
				{
					cameraMoveType = CameraMoveType.Static;
				}
			}

			if (touchEvtData.selectItem != null)
			{
				//当松手时，选中非拖拽的物件，射线检测下面的物件
				if (!touchEvtData.selectItem.itemData.canDrag)
				{
					hit = Physics2D.Raycast(touchEvtData.curPos, Vector2.zero, 15, 1 << 9);

					if (hit.collider != null)
					{
						BaseItem item = hit.collider.transform.parent.GetComponent<BaseItem>();
						if (item == touchEvtData.selectItem)
						{
							item.TouchUpOnSameItem(touchEvtData);
						}
					}
				}
				touchEvtData.selectItem.TouchUp(touchEvtData);

				if (touchEvtData.inSBArea && touchEvtData.selectItem.archiveData.layer != 9)
				{
					storageBox.RemoveItem(touchEvtData.selectItem, true);
				}
				touchEvtData.selectItem = null;
			}
		}
		#endregion

		#region 组件方法
		public void ChangeBrush(string id)
		{
			List<BaseItem> brushs = GetItemsByScriptType(3);
			Color32 color = new Color32();
			for (int i = 0; i < brushs.Count; i++)
			{
				BrushItem brush = (BrushItem)brushs[i];
				if (brush.archiveData.itemData.id.Equals(id))
				{
					brush.SetState(BrushItem.State.Up);
					color = brush.paintColor;
				}
				else
				{
					brush.SetState(BrushItem.State.Default);
				}
			}

			BaseItem paintBoard = GetItemByScriptType(2);
			if (paintBoard != null)
			{
				((PaintBoardItem)paintBoard).paintColor = color;
			}
		}

		public void ChangeSunLight(float percent)
		{
			sunPercent = percent;
			ResetLight();

			if (percent >= 1 && star != null)
			{
				star.SetStarVisible(false);
			}
		}

		public void OpenLamp(uint index, float val)
		{
			if (!openLamps.ContainsKey(index))
			{
				openLamps.Add(index, val);
			}
			else
			{
				openLamps[index] = val;
			}
			UpdateLight();
		}

		public void CloseLamp(uint index)
		{
			if (openLamps.ContainsKey(index))
			{
				openLamps.Remove(index);
				UpdateLight();
			}
		}

		/// <summary>
		/// 计算灯光
		/// </summary>
		public void UpdateLight()
		{
			lampLight = 0;
			foreach (KeyValuePair<uint, float> kv in openLamps)
			{
				lampLight += kv.Value;
			}
			ResetLight();
		}

		public void ResetLight()
		{
			light.SetSceneLight(mapData.basicLight + mapData.sunLight * sunPercent + lampLight);
		}

		public void ChangeSunState(bool isSun)
		{
			SetSunMoonEnviroment(isSun);
		}

		private void SetSunMoonEnviroment(bool isSun)
		{
			if (!isSun)
			{
				if (star != null)//夜晚的星星
				{
					star.InitStars();
					star.SetStarVisible(true);
				}
			}
		}

		public void OnCameraChange(float percent)
		{
			if (storageBox != null)
			{
				storageBox.SetPositionX(cameraManager.cameraTrans.position.x);
			}
			if (map != null)
			{
				map.UpdateLayerPosition(percent);
			}
		}
		#endregion

		#region 其他方法
		public void StopGame()
		{
			isGameStart = false;
		}

		public bool IsGameStart()
		{
			return isGameStart;
		}

		public int GetMapId()
		{
			if (map != null)
			{
				return map.mapId;
			}
			return 0;
		}

		public float GetMapBorder()
		{
			if (map != null)
			{
				return map.sceneLayerBorder;
			}
			return 0;
		}

		public void ReleaseAllTouch()
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				touch = Input.GetTouch(i);
				TouchUp(touch);
			}
			for (int i = 0; i < touchEvtDatas.Length; i++)
			{
				if (touchEvtDatas[i] != null)
				{
					touchEvtDatas[i].Init(false);
				}
			}
		}

		public void SaveMapArchive()
		{
			if (isGameStart)
			{
				if (items.Count > 0)
				{
					model.SaveArchiveData(map.mapId, items, cameraManager.GetPosition().x, model.maxItemIndex);
				}
			}
		}
		#endregion

		#region 物件的增删改查
		public BaseItem GetItem(uint index)
		{
			for (int i = 0; i < items.Count; i++)
			{
				BaseItem item = items[i];
				if (item.archiveData.index == index)
				{
					return item;
				}
			}
			return null;
		}

		public BaseItem GetItemById(string itemId)
		{
			if (!string.IsNullOrEmpty(itemId))
			{
				for (int i = 0; i < items.Count; i++)
				{
					BaseItem item = items[i];
					if (item.itemData.id.Equals(itemId))
					{
						return item;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Compares the layer from the item definition, not the archive layer the item currently
		/// sits in.
		/// </summary>
		public BaseItem GetItemByIdAndLayer(string itemId, int layer)
		{
			for (int i = 0; i < items.Count; i++)
			{
				var item = items[i];
				if (item.itemData.id.Equals(itemId) && item.itemData.layer == layer)
				{
					return item;
				}
			}
			return null;
		}

		public List<BaseItem> GetItemsByType(int type)
		{
			List<BaseItem> list = new List<BaseItem>();
			for (int i = 0; i < items.Count; i++)
			{
				BaseItem item = items[i];
				if (item.itemData.type == type)
				{
					list.Add(item);
				}
			}
			return list;
		}

		//当某个类型只有一个物件时，可以用该方法取得
		public BaseItem GetItemByScriptType(int type)
		{
			for (int i = 0; i < items.Count; i++)
			{
				BaseItem item = items[i];
				if (item.itemData.scriptType == type)
				{
					return item;
				}
			}
			return null;
		}

		public List<BaseItem> GetItemsByScriptType(int type)
		{
			List<BaseItem> list = new List<BaseItem>();
			for (int i = 0; i < items.Count; i++)
			{
				BaseItem item = items[i];
				if (item.itemData.scriptType == type)
				{
					list.Add(item);
				}
			}
			return list;
		}

		public void AddItem(BaseItem item)
		{
			items.Add(item);
		}

		public bool RemoveItemByIndex(uint index, bool removeRelationship)
		{
			return RemoveItem(GetItem(index), removeRelationship);
		}
		public bool RemoveItem(BaseItem item, bool removeRelationship)
		{
			if (item != null)
			{
				//如果还存在子节点，先移除
				if (removeRelationship)
				{
					for (int i = item.childItems.Count - 1; i >= 0; i--)
					{
						RemoveItem(item.childItems[i], removeRelationship);
					}
					//移除生成的物件
					if (item.archiveData.createParentIndex > 0)
					{
						BaseItem parentItem = GetItem(item.archiveData.createParentIndex);
						if (parentItem != null)
						{
							parentItem.RemoveCreateItem(item);
						}
						else
						{
							model.CheckRedundantData(map.mapId, item.archiveData.createParentIndex, RedundantData.DataType.CreateIndex, 
								item.archiveData.index, isElevatorExist, isEstateCarExist, isCableCarExist);
						}
					}
					for (int i = item.archiveData.createIndexs.Count - 1; i >= 0; i--)
					{
						BaseItem createItem = GetItem(item.archiveData.createIndexs[i]);
						if (createItem != null)
						{
							item.RemoveCreateItem(createItem);
						}
						else
						{
							model.CheckRedundantData(map.mapId, item.archiveData.createIndexs[i], RedundantData.DataType.CreateParentIndex, 
								item.archiveData.index, isElevatorExist, isEstateCarExist, isCableCarExist);
						}
					}
				}
				//当清理选中物件时，取消选中
				for (int i = 0; i < touchEvtDatas.Length; i++)
				{
					TouchEventData evtData = touchEvtDatas[i];
					if (evtData != null && evtData.selectItem == item)
					{
						evtData.selectItem = null;
					}
				}

				items.Remove(item);
				item.DestroySelf();
				return true;
			}
			return false;
		}
		#endregion

		public void CanTouch(bool val)
		{
			canTouch = val;
		}

		#region 清理场景方法
		public void ClearScene()
		{
			audioManager.Clear();
			for (int i = 0; i < items.Count; i++)
			{
				if (items[i] != null)
				{
					Object.Destroy(items[i].gameObject);
				}
			}
			items.Clear();
			if (map != null)
			{
				map.ClearMap();
				map = null;
			}
			if(storageBox != null)
			{
				storageBox.Clear();
				storageBox = null;
			}
			InitData();

			GamePoolManager.Instance.ClearPerfabPool();
		}		
		#endregion
	}
}
