/*
 * Holds the scene's configuration tables and the save data for each map. Binary config streams are
 * read by the Parse*Config methods into private arrays that the Get* lookups scan linearly. The
 * item table must be loaded before any archive is parsed, because every archived item is resolved
 * against it. LoadArchiveData() fills mapsData and the storage box and vehicle lists from the
 * compressed archive, and LoadArchiveData(int) then picks one map's items, camera position and
 * empty-scene flag. SaveArchiveData serializes the live scene items plus every other stored map
 * into one JSON archive and, once the write succeeds, re-parses that JSON so the in-memory lists
 * match what was written.
 */
using System.Collections.Generic;
using System.IO;
using Game.Component;
using Game.Core;
using Game.Manager;
using Game.Utils;
using SimpleJSON;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game.Main.Model
{
    /// <summary>
    /// 游戏场景数据管理器
    /// </summary>
    public class SceneModel : Singleton<SceneModel>
    {
        //地图配置数据
        public MapData[] mapConfig;
        /// <summary>
        /// Filled by ParseComposeConfig; each entry holds three id strings, and GetComposeData
        /// matches on id1 or id2 only.
        /// </summary>
        private ComposeData[] composeConfig;
        /// <summary>
        /// Main item table from ParseItemConfig; every archive parse resolves the JSON field "1"
        /// through it, so it has to be loaded before LoadArchiveData runs or each parse fails and
        /// is only logged.
        /// </summary>
        private ItemData[] itemConfig;
        private TopsData[] topsConfig;
        private PantsData[] pantsConfig;
        private ShoesData[] shoesConfig;
        private BodyData[] bodyConfig;

        /// <summary>
        /// JSON keys of the mapBasicDataJson section, written by SaveArchiveData and read back by
        /// LoadOtherArchiveData; renaming one stops existing archives from loading that section.
        /// </summary>
        private const string MAP_ID = "mapId";
        private const string MAP_BASIC_DATA = "mapBasicData";
        private const string CAMERA_X = "cameraX";
        private const string MAX_ITEM_INDEX = "maxItemIndex";
        /// <summary>
        /// Floor of the item index range; GenerateItemIndex never returns less than 1000, and both
        /// reset paths restart the counter here.
        /// </summary>
        private const uint MIN_INDEX = 1000;

        //场景数据
        public bool isEmptyScene = false; //是否为全空的存档数据（true：创建新地图；false：读已有存档数据）
        public bool isSBArchiveExist = false; //是否有拆分收纳盒
        /// <summary>
        /// Last index handed out by GenerateItemIndex, loaded from the archive or reset to
        /// MIN_INDEX; SaveArchiveData writes its own parameter of the same name and does not change
        /// this field.
        /// </summary>
        public uint maxItemIndex;
        public Dictionary<int, float> mapBasicData = new Dictionary<int, float>(); //<key:mapId,value:cameraX>
        public float cameraX; //相机位置
        /// <summary>
        /// Keyed by map id; LoadArchiveData() rebuilds it, and SaveArchiveData replaces only the
        /// saved map's list, and only after a successful write.
        /// </summary>
        public Dictionary<int, List<ItemArchiveData>> mapsData = new Dictionary<int, List<ItemArchiveData>>(); //当前存档中所有的地图存档数据
        /// <summary>
        /// Not a copy: LoadArchiveData(int) assigns the very list stored in mapsData, so clearing
        /// either one empties both.
        /// </summary>
        public List<ItemArchiveData> itemArchiveData = new List<ItemArchiveData>(); //当前场景的存档数据，与mapsData中对应地图数据相同
        public List<ItemArchiveData> storageboxData = new List<ItemArchiveData>(); //当前场景的拆分收纳盒数据，与mapsData中对应地图数据相同
        /// <summary>
        /// These three lists hold items whose archived mapId is 101, 102 or 103, kept outside
        /// mapsData; SaveArchiveData fills each from the scene when an item of scriptType 73, 153
        /// or 185 is present and otherwise carries the stored list over.
        /// </summary>
        public List<ItemArchiveData> elevatorData = new List<ItemArchiveData>();
        public List<ItemArchiveData> estateCarData = new List<ItemArchiveData>();
        public List<ItemArchiveData> cableCarData = new List<ItemArchiveData>();

        public bool isElevatorTransfer = false; //用于判断是否为电梯第二次传送 用于创建时的混乱处理
        public bool isEstateCarTransfer = false; //用于判断是否为豪华车第二次传送 用于创建时的混乱处理
        public bool isCableCarTransfer = false; //用于判断是否为缆车第二次传送 用于创建时的混乱处理

        //摄像机X偏移
        public float mapViewScrollX = int.MinValue;

        public string promoTxt;

        /// <summary>
        /// Map defaults are built on construction, so LoadArchiveData(int) can fall back to them
        /// without any other setup call.
        /// </summary>
        public SceneModel()
        {
            InitMapConfig();
        }

        /// <summary>
        /// Prepares a fresh scene state; because itemArchiveData may be the list held in mapsData,
        /// this Clear can also empty that map's stored items in memory.
        /// </summary>
        public void InitData()
        {
            isEmptyScene = true;
            isSBArchiveExist = false;
            itemArchiveData.Clear();
        }

        /// <summary>
        /// Fixed table of six maps with ids 1 to 6; LoadArchiveData(int) reads each entry's id and
        /// cameraX when a map has no saved camera position.
        /// </summary>
        public void InitMapConfig()
        {
            mapConfig = new MapData[6];
            mapConfig[0] = new MapData(1, 0, 0, 64.32f);
            mapConfig[1] = new MapData(2, 0, 0, 52.17f);
            mapConfig[2] = new MapData(3, 0, 0, 41.04f);
            mapConfig[3] = new MapData(4, 0, 0, 25.61f);
            mapConfig[4] = new MapData(5, 0, 0, 83.64f);
            mapConfig[5] = new MapData(6, 0, 0, 60.54f);
        }

        /// <summary>
        /// Reads an Int32 count, then three strings per record; reads are positional, so this order
        /// must match the stream's layout, and each call replaces the previous table.
        /// </summary>
        public void ParseComposeConfig(MemoryStream ms)
        {
            int count = ParseUtil.ReadInt32(ms);
            composeConfig = new ComposeData[count];
            for (int i = 0; i < count; i++)
            {
                ComposeData data = new ComposeData();
                data.id1 = ParseUtil.ReadString(ms);
                data.id2 = ParseUtil.ReadString(ms);
                data.id3 = ParseUtil.ReadString(ms);

                composeConfig[i] = data;
            }
        }

        /// <summary>
        /// Record layout is an Int32 id, then six groups of a sprite string followed by X and Y
        /// floats; a field added or moved in the data must be mirrored here, or every later field
        /// and record is read misaligned.
        /// </summary>
        public void ParseTopsConfig(MemoryStream ms)
        {
            int count = ParseUtil.ReadInt32(ms);
            topsConfig = new TopsData[count];
            for (int i = 0; i < count; i++)
            {
                TopsData data = new TopsData();
                data.id = ParseUtil.ReadInt32(ms);
                data.topsSprite = ParseUtil.ReadString(ms);
                data.topsX = ParseUtil.ReadFloat32(ms);
                data.topsY = ParseUtil.ReadFloat32(ms);
                data.topsBackSprite = ParseUtil.ReadString(ms);
                data.topsBackX = ParseUtil.ReadFloat32(ms);
                data.topsBackY = ParseUtil.ReadFloat32(ms);
                data.leftUpperSprite = ParseUtil.ReadString(ms);
                data.leftUpperX = ParseUtil.ReadFloat32(ms);
                data.leftUpperY = ParseUtil.ReadFloat32(ms);
                data.leftLowerSprite = ParseUtil.ReadString(ms);
                data.leftLowerX = ParseUtil.ReadFloat32(ms);
                data.leftLowerY = ParseUtil.ReadFloat32(ms);
                data.rightUpperSprite = ParseUtil.ReadString(ms);
                data.rightUpperX = ParseUtil.ReadFloat32(ms);
                data.rightUpperY = ParseUtil.ReadFloat32(ms);
                data.rightLowerSprite = ParseUtil.ReadString(ms);
                data.rightLowerX = ParseUtil.ReadFloat32(ms);
                data.rightLowerY = ParseUtil.ReadFloat32(ms);

                topsConfig[i] = data;
            }
        }

        /// <summary>
        /// Same positional layout as the tops table: Int32 id followed by six sprite and X/Y float
        /// groups, read in exactly this order.
        /// </summary>
        public void ParsePantsConfig(MemoryStream ms)
        {
            int count = ParseUtil.ReadInt32(ms);
            pantsConfig = new PantsData[count];
            for (int i = 0; i < count; i++)
            {
                PantsData data = new PantsData();
                data.id = ParseUtil.ReadInt32(ms);
                data.pantsSprite = ParseUtil.ReadString(ms);
                data.pantsX = ParseUtil.ReadFloat32(ms);
                data.pantsY = ParseUtil.ReadFloat32(ms);
                data.pantsBackSprite = ParseUtil.ReadString(ms);
                data.pantsBackX = ParseUtil.ReadFloat32(ms);
                data.pantsBackY = ParseUtil.ReadFloat32(ms);
                data.leftUpperSprite = ParseUtil.ReadString(ms);
                data.leftUpperX = ParseUtil.ReadFloat32(ms);
                data.leftUpperY = ParseUtil.ReadFloat32(ms);
                data.leftLowerSprite = ParseUtil.ReadString(ms);
                data.leftLowerX = ParseUtil.ReadFloat32(ms);
                data.leftLowerY = ParseUtil.ReadFloat32(ms);
                data.rightUpperSprite = ParseUtil.ReadString(ms);
                data.rightUpperX = ParseUtil.ReadFloat32(ms);
                data.rightUpperY = ParseUtil.ReadFloat32(ms);
                data.rightLowerSprite = ParseUtil.ReadString(ms);
                data.rightLowerX = ParseUtil.ReadFloat32(ms);
                data.rightLowerY = ParseUtil.ReadFloat32(ms);

                pantsConfig[i] = data;
            }
        }

        /// <summary>
        /// Int32 id, then a left and a right group, each a sprite string with X and Y floats.
        /// </summary>
        public void ParseShoesConfig(MemoryStream ms)
        {
            int count = ParseUtil.ReadInt32(ms);
            shoesConfig = new ShoesData[count];
            for (int i = 0; i < count; i++)
            {
                ShoesData data = new ShoesData();
                data.id = ParseUtil.ReadInt32(ms);
                data.leftSprite = ParseUtil.ReadString(ms);
                data.leftX = ParseUtil.ReadFloat32(ms);
                data.leftY = ParseUtil.ReadFloat32(ms);
                data.rightSprite = ParseUtil.ReadString(ms);
                data.rightX = ParseUtil.ReadFloat32(ms);
                data.rightY = ParseUtil.ReadFloat32(ms);

                shoesConfig[i] = data;
            }
        }

        /// <summary>
        /// Unlike the other clothing tables the id is a string, followed by an Int32 typeId and one
        /// sprite with its X/Y offset; GetBodyData matches on that string.
        /// </summary>
        public void ParseBodyConfig(MemoryStream ms)
        {
            int count = ParseUtil.ReadInt32(ms);
            bodyConfig = new BodyData[count];
            for (int i = 0; i < count; i++)
            {
                BodyData data = new BodyData();
                data.id = ParseUtil.ReadString(ms);
                data.typeId = ParseUtil.ReadInt32(ms);
                data.sprite = ParseUtil.ReadString(ms);
                data.spriteX = ParseUtil.ReadFloat32(ms);
                data.spriteY = ParseUtil.ReadFloat32(ms);

                bodyConfig[i] = data;
            }
        }

        /// <summary>
        /// Collects every entry whose id1 or id2 equals id, in table order; id3 is never compared.
        /// Returns null rather than an empty list when nothing matches, so callers must null-check.
        /// Example: with entries (A,B,C) and (D,A,E), asking for A returns both, while asking for C
        /// returns null.
        /// </summary>
        public List<ComposeData> GetComposeData(string id)
        {
            List<ComposeData> result = null;
            for (int i = 0; i < composeConfig.Length; i++)
            {
                if (composeConfig[i].id1.Equals(id) || composeConfig[i].id2.Equals(id))
                {
                    if (result == null)
                    {
                        result = new List<ComposeData>();
                    }

                    result.Add(composeConfig[i]);
                }
            }

            return result;
        }

        /// <summary>
        /// Reads one item record per loop in a long fixed positional order; any change to the data
        /// layout must be mirrored field for field here, since every read advances the same stream.
        /// </summary>
        public void ParseItemConfig(MemoryStream ms)
        {
            int count = ParseUtil.ReadInt32(ms);
            itemConfig = new ItemData[count];
            for (int i = 0; i < count; i++)
            {
                ItemData data = new ItemData();
                data.id = ParseUtil.ReadString(ms);
                data.type = ParseUtil.ReadByte(ms);
                data.layer = ParseUtil.ReadByte(ms);
                data.name = ParseUtil.ReadString(ms);
                data.model = ParseUtil.ReadString(ms);
                data.scale = ParseUtil.ReadFloat32(ms);
                data.scriptType = ParseUtil.ReadInt32(ms);
                data.canEat = ParseUtil.ReadBool(ms);
                data.canSit = ParseUtil.ReadBool(ms);
                data.sitType = ParseUtil.ReadByte(ms);
                data.lieType = ParseUtil.ReadByte(ms);
                data.placeType = ParseUtil.ReadInt32(ms);
                data.placeAttachType = ParseUtil.ReadInt32(ms);
                data.placeSortType = ParseUtil.ReadInt32(ms);
                data.canPlaceTypes = ParseUtil.ReadInt32Array(ms);
                data.placeAmount = ParseUtil.ReadInt32(ms);
                data.placeAnimType = ParseUtil.ReadByte(ms);
                data.checkDirType = ParseUtil.ReadByte(ms);
                data.onlyAboveCanPlace = ParseUtil.ReadBool(ms);
                data.canDrag = ParseUtil.ReadBool(ms);
                data.dragX = ParseUtil.ReadFloat32(ms);
                data.dragY = ParseUtil.ReadFloat32(ms);
                data.dragAngle = ParseUtil.ReadInt32(ms);
                data.dragEfc = ParseUtil.ReadString(ms);
                data.dragSound = ParseUtil.ReadStringArray(ms);
                data.effect = ParseUtil.ReadString(ms);
                data.clickSound = ParseUtil.ReadStringArray(ms);
                data.quicklyClickSound = ParseUtil.ReadStringArray(ms);
                data.canHold = ParseUtil.ReadBool(ms);
                data.holdX = ParseUtil.ReadFloat32(ms);
                data.holdY = ParseUtil.ReadFloat32(ms);
                data.holdAngle = ParseUtil.ReadInt32(ms);
                data.holdFlip = ParseUtil.ReadByte(ms);
                data.dirX = ParseUtil.ReadInt32(ms);
                data.canPutHead = ParseUtil.ReadBool(ms);
                data.putHeadX = ParseUtil.ReadFloat32(ms);
                data.putHeadY = ParseUtil.ReadFloat32(ms);
                data.putHeadAngle = ParseUtil.ReadInt32(ms);
                data.hideHair = ParseUtil.ReadBool(ms);
                data.hideTops = ParseUtil.ReadBool(ms);
                data.hidePants = ParseUtil.ReadBool(ms);
                data.hideShoes = ParseUtil.ReadBool(ms);
                data.canPutFace = ParseUtil.ReadBool(ms);
                data.putFaceX = ParseUtil.ReadFloat32(ms);
                data.putFaceY = ParseUtil.ReadFloat32(ms);
                data.putFaceAngle = ParseUtil.ReadInt32(ms);
                data.canPutBody = ParseUtil.ReadBool(ms);
                data.putBodyX = ParseUtil.ReadFloat32(ms);
                data.putBodyY = ParseUtil.ReadFloat32(ms);
                data.putBodyAngle = ParseUtil.ReadInt32(ms);
                data.canPutHand = ParseUtil.ReadBool(ms);
                data.putHandX = ParseUtil.ReadFloat32(ms);
                data.putHandY = ParseUtil.ReadFloat32(ms);
                data.putHandAngle = ParseUtil.ReadInt32(ms);
                data.putHandFlip = ParseUtil.ReadBool(ms);
                data.canPutLeg = ParseUtil.ReadBool(ms);
                data.putLegX = ParseUtil.ReadFloat32(ms);
                data.putLegY = ParseUtil.ReadFloat32(ms);
                data.putLegAngle = ParseUtil.ReadInt32(ms);
                data.canDestroy = ParseUtil.ReadBool(ms);
                data.headId = ParseUtil.ReadInt32(ms);
                data.hairId = ParseUtil.ReadInt32(ms);
                data.bodyId = ParseUtil.ReadInt32(ms);
                data.topsId = ParseUtil.ReadInt32(ms);
                data.topsIconId = ParseUtil.ReadInt32(ms);
                data.pantsId = ParseUtil.ReadInt32(ms);
                data.shoesId = ParseUtil.ReadInt32(ms);
                data.browId = ParseUtil.ReadInt32(ms);
                data.eyeId = ParseUtil.ReadInt32(ms);
                data.noseId = ParseUtil.ReadInt32(ms);
                data.mouthId = ParseUtil.ReadInt32(ms);
                data.featureId = ParseUtil.ReadInt32(ms);
                data.normalAngle = ParseUtil.ReadInt32(ms);
                data.parentAngleTyes = ParseUtil.ReadInt32Array(ms);
                data.parentAngles = ParseUtil.ReadInt32Array(ms);


                data.clrChildAngle = ParseUtil.ReadBool(ms);
                data.childAngle = ParseUtil.ReadInt32(ms);
                // C# evaluates arguments left to right, so the three bytes are taken as red, green
                // and blue in stream order; alpha is not stored and is fixed at 255.
                data.hairColor = new Color32(ParseUtil.ReadByte(ms), ParseUtil.ReadByte(ms), ParseUtil.ReadByte(ms), 255);
                data.bodyColor = new Color32(ParseUtil.ReadByte(ms), ParseUtil.ReadByte(ms), ParseUtil.ReadByte(ms), 255);
                data.color = new Color32(ParseUtil.ReadByte(ms), ParseUtil.ReadByte(ms), ParseUtil.ReadByte(ms), 255);
                data.scriptParams = ParseUtil.ReadString(ms);
                data.createIds = ParseUtil.ReadStringArray(ms);
                data.createAmount = ParseUtil.ReadInt32(ms);
                data.changeIds = ParseUtil.ReadStringArray(ms);
                data.packIds = ParseUtil.ReadStringArray(ms);
                data.tyreId = ParseUtil.ReadByte(ms);
                data.state = ParseUtil.ReadInt32(ms);
                data.parmsKey = ParseUtil.ReadStringArray(ms);
                data.parmsVal = ParseUtil.ReadStringArray(ms);
                data.canFlip = ParseUtil.ReadBool(ms);
                data.canBurn = ParseUtil.ReadBool(ms);
                data.forceStand = ParseUtil.ReadBool(ms);
                data.collForceFront = ParseUtil.ReadBool(ms);
                data.floatType = ParseUtil.ReadByte(ms);
                data.floatWaterHeight = ParseUtil.ReadFloat32(ms);
                data.floatRange = ParseUtil.ReadFloat32(ms);
                data.dontPutOtherScene = ParseUtil.ReadBool(ms);
                data.canTouch = ParseUtil.ReadBool(ms);
                data.lockCamera = ParseUtil.ReadBool(ms);
                data.isPoison = ParseUtil.ReadBool(ms);
                data.holdType = ParseUtil.ReadByte(ms);

                itemConfig[i] = data;
            }
        }

        /// <summary>
        /// Linear scan returning the first item whose id equals the given string, or null; every
        /// archived item parse calls it once, so load time grows with archive size times table
        /// size.
        /// </summary>
        public ItemData GetItemData(string id)
        {
            for (int i = 0; i < itemConfig.Length; i++)
            {
                ItemData data = itemConfig[i];
                if (data.id.Equals(id))
                {
                    return data;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first scriptType 25 item whose tyreId equals id; tyreId is read as a single
        /// byte, so an id outside 0 to 255 never matches.
        /// </summary>
        public ItemData GetItemDataByTyreId(int id)
        {
            for (int i = 0; i < itemConfig.Length; i++)
            {
                ItemData data = itemConfig[i];
                if (data.scriptType == 25 && data.tyreId == id)
                {
                    return data;
                }
            }

            return null;
        }

        public ItemData GetClothingDataByTopsId(int id)
        {
            // A zero id returns null at once, so a zero topsId never maps to an item; otherwise
            // the first scriptType 14 item with that topsId wins.
            if (id == 0)
            {
                return null;
            }

            for (int i = 0; i < itemConfig.Length; i++)
            {
                ItemData data = itemConfig[i];
                if (data.scriptType == 14 && data.topsId == id)
                {
                    return data;
                }
            }

            return null;
        }
        /// <summary>
        /// 根据衣服ID获取婴儿服装数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ItemData GetBabyClothingDataByTopsId(int id)
        {
            // Same zero guard and first-match rule as GetClothingDataByTopsId, but only scriptType
            // 163 items are considered, so the two lookups never return the same entry.
            if (id == 0)
            {
                return null;
            }

            for (int i = 0; i < itemConfig.Length; i++)
            {
                ItemData data = itemConfig[i];
                if ((data.scriptType == 163) && data.topsId == id)
                {
                    return data;
                }
            }

            return null;
        }

        public ItemData GetItemDataByPantsId(int id)
        {
            // Searches the same scriptType 14 items as the tops lookup but by pantsId, with the
            // same zero guard.
            if (id == 0)
            {
                return null;
            }

            for (int i = 0; i < itemConfig.Length; i++)
            {
                ItemData data = itemConfig[i];
                if (data.scriptType == 14 && data.pantsId == id)
                {
                    return data;
                }
            }

            return null;
        }

        public ItemData GetItemDataByShoesId(int id)
        {
            // Unlike the tops and pants lookups there is no zero guard, so id 0 returns the first
            // scriptType 15 item whose shoesId is 0, if any.
            for (int i = 0; i < itemConfig.Length; i++)
            {
                ItemData data = itemConfig[i];
                if (data.scriptType == 15 && data.shoesId == id)
                {
                    return data;
                }
            }

            return null;
        }

        public TopsData GetTopsData(int id)
        {
            // First-match lookup by id over the table filled by ParseTopsConfig, returning null
            // when the id is absent; the pants and shoes lookups below follow the same rule.
            for (int i = 0; i < topsConfig.Length; i++)
            {
                if (topsConfig[i].id == id)
                {
                    return topsConfig[i];
                }
            }

            return null;
        }

        public PantsData GetPantsData(int id)
        {
            for (int i = 0; i < pantsConfig.Length; i++)
            {
                if (pantsConfig[i].id == id)
                {
                    return pantsConfig[i];
                }
            }

            return null;
        }

        public ShoesData GetShoesData(int id)
        {
            for (int i = 0; i < shoesConfig.Length; i++)
            {
                if (shoesConfig[i].id == id)
                {
                    return shoesConfig[i];
                }
            }

            return null;
        }

        public BodyData GetBodyData(string id)
        {
            // Compares with string Equals, so the match is exact and case-sensitive.
            for (int i = 0; i < bodyConfig.Length; i++)
            {
                if (bodyConfig[i].id.Equals(id))
                {
                    return bodyConfig[i];
                }
            }

            return null;
        }

        /// <summary>
        /// 检测移除冗余数据,即当子物件在其他对象中，但是父对象又指向这个子物件，造成子物件布置回原地图后还有OAO出现
        /// </summary>
        public void CheckRedundantData(int mapId, uint index, RedundantData.DataType type, uint relateIndex, bool isElevatorExist, bool isEstateCarExist, bool isCableCarExist)
        {
            // Searches every stored map except mapId and stops at the first list holding an item
            // with this index, so at most one archived entry is edited per call.
            foreach (KeyValuePair<int, List<ItemArchiveData>> kvp in mapsData)
            {
                if (mapId != kvp.Key && kvp.Value != null)
                {
                    if (CheckRedundantDataInList(index, type, relateIndex, kvp.Value))
                    {
                        return;
                    }
                }
            }
            // A stored vehicle list is checked only when its flag is false; SaveArchiveData
            // likewise reuses a stored vehicle list only when the matching vehicle item is missing
            // from the scene.
            if (!isElevatorExist && CheckRedundantDataInList(index, type, relateIndex, elevatorData))
            {
                return;
            }
            if (!isEstateCarExist && CheckRedundantDataInList(index, type, relateIndex, estateCarData))
            {
                return;
            }
            if (!isCableCarExist && CheckRedundantDataInList(index, type, relateIndex, cableCarData))
            {
                return;
            }
        }

        /// <summary>
        /// 在 list 中 检测移除冗余数据
        /// </summary>
        /// <returns>
        /// true  : 已经删除相关数据
        /// false : 不需要删除
        /// </returns>
        bool CheckRedundantDataInList(uint index, RedundantData.DataType type, uint relateIndex, List<ItemArchiveData> dataList)
        {
            // Only the first entry with a matching index is touched. For CreateIndex the related
            // index is removed from createIndexs, for ParentIndex the parent link is reset to 0,
            // and any other type changes nothing but still reports true, ending the caller's
            // search. Example: entry 1005 with createIndexs 1010 and 1011 and relateIndex 1010
            // keeps only 1011.
            for (int i = 0; i < dataList.Count; i++)
            {
                ItemArchiveData data = dataList[i];
                if (data.index == index)
                {
                    if (type == RedundantData.DataType.CreateIndex)
                    {
                        data.createIndexs.Remove(relateIndex);
                    }
                    else if (type == RedundantData.DataType.ParentIndex)
                    {
                        data.createParentIndex = 0;
                    }
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// 将地图、位置信息等数据保存到存档文件中
        /// </summary>
        public void SaveArchiveData(int mapId, List<BaseItem> items, float cameraX, uint maxItemIndex)
        {
            //检查scriptType是否重复的物件
            bool isElevatorExist = false;
            bool isEstateCarExist = false;
            bool isCableCarExist = false;
            // First pass validates before anything is written: a null entry or an item without a
            // transform aborts the save and reloads the stored archive, discarding unsaved
            // in-memory changes; the flags record whether a scriptType 73, 153 or 185 item is in
            // the scene.
            for (int i = 0; i < items.Count; i++)
            {
                BaseItem obj = items[i];
                if (obj != null)
                {
                    if (obj.transform == null)
                    {
                        Debug.LogError(obj.itemData.id + " 对象丢失");
                        LoadArchiveData();
                        return;
                    }
                    if (!isElevatorExist && obj.itemData.scriptType == 73)
                    {
                        isElevatorExist = true;
                    }

                    if (!isEstateCarExist && obj.itemData.scriptType == 153)
                    {
                        isEstateCarExist = true;
                    }

                    if (!isCableCarExist && obj.itemData.scriptType == 185)
                    {
                        isCableCarExist = true;
                    }
                    obj.CheckCanPutOtherScene();
                }
                else
                {
                    Debug.LogError("地图" + mapId + "对象丢失，前一个物件序号为：" + (i - 1));
                    LoadArchiveData();
                    return;
                }
            }


            JSONArray jsonArr = new JSONArray();
            JSONArray sbJsonArr = new JSONArray();
            JSONArray elevatorJsonArr = new JSONArray();
            JSONArray estateCarJsonArr = new JSONArray();
            JSONArray cableCarJsonArr = new JSONArray();
            // Each item is packed once and routed to exactly one bucket. Layer 9, scriptType 1 or
            // a character parent sends it to the storage box array; otherwise mapId 101, 102 or
            // 103 sends it to the matching vehicle array only when that vehicle's flag is set, and
            // everything else goes to the current map. Example: an item with mapId 101 in a scene
            // without a scriptType 73 item lands in jsonArr.
            for (int i = 0; i < items.Count; i++)
            {
                BaseItem item = items[i];
                JSONObject jsonObj = new JSONObject();
                item.PackData(jsonObj);

                if (item.archiveData.layer == 9 || item.itemData.scriptType == 1 || item.ParentIsCharacter())
                {
                    sbJsonArr.Add(jsonObj);
                }
                else
                {
                    if (isElevatorExist && item.archiveData.mapId == 101)
                    {
                        elevatorJsonArr.Add(jsonObj);
                    }
                    else if (isEstateCarExist && item.archiveData.mapId == 102)
                    {
                        estateCarJsonArr.Add(jsonObj);
                    }
                    else if (isCableCarExist && item.archiveData.mapId == 103)
                    {
                        cableCarJsonArr.Add(jsonObj);
                    }
                    else
                    {
                        jsonArr.Add(jsonObj);
                    }
                }
            }

            // An empty current-map bucket is treated as an error: nothing is written and the
            // stored archive is reloaded, so this method never writes an empty item list for the
            // map being saved.
            if (jsonArr.Count < 1)
            {
                Debug.LogError("ArchiveData is Error");
                LoadArchiveData();
                return;
            }

            JSONObject jsonObjMapBasicData = new JSONObject();
            // Stores the maxItemIndex parameter, which shadows the field of the same name.
            jsonObjMapBasicData[MAX_ITEM_INDEX] = (float)maxItemIndex;
            JSONArray mapBasicDataArr = new JSONArray();
            jsonObjMapBasicData[MAP_BASIC_DATA] = mapBasicDataArr;
            // The cameraX parameter, not the field, is recorded for mapId; other maps keep their
            // last saved positions, and all of them are written out.
            if (!mapBasicData.ContainsKey(mapId))
            {
                mapBasicData.Add(mapId, cameraX);
            }
            else
            {
                mapBasicData[mapId] = cameraX;
            }

            foreach (KeyValuePair<int, float> kvp in mapBasicData)
            {
                JSONObject jsonObjTmp = new JSONObject();
                jsonObjTmp[MAP_ID] = kvp.Key;
                jsonObjTmp[CAMERA_X] = kvp.Value;
                mapBasicDataArr.Add(jsonObjTmp);
            }

            //存储场景档
            JSONArray mapsArr = new JSONArray();
            // The current map comes first, built from the live scene; every other map in mapsData
            // is re-packed from its stored ItemArchiveData, and the stored entry for mapId is
            // skipped so it is not written twice.
            mapsArr.Add(GenerateMapJson(mapId.ToString(), jsonArr));
            foreach (KeyValuePair<int, List<ItemArchiveData>> kvp in mapsData)
            {
                if (kvp.Key != mapId)
                {
                    List<ItemArchiveData> value = kvp.Value;
                    JSONArray tmpJsonArr = new JSONArray();
                    for (int j = 0; j < value.Count; j++)
                    {
                        JSONObject jsonObj = new JSONObject();
                        value[j].PackData(jsonObj);
                        tmpJsonArr.Add(jsonObj);
                    }

                    mapsArr.Add(GenerateMapJson(kvp.Key.ToString(), tmpJsonArr));
                }
            }

            // When no vehicle item of this kind is in the scene, its stored list is appended so
            // those items survive the save; when one is present, the scene items routed above take
            // its place.
            if (!isElevatorExist)
            {
                for (int j = 0; j < elevatorData.Count; j++)
                {
                    JSONObject jsonObj = new JSONObject();
                    elevatorData[j].PackData(jsonObj);
                    elevatorJsonArr.Add(jsonObj);
                }
            }

            if (!isEstateCarExist)
            {
                for (int j = 0; j < estateCarData.Count; j++)
                {
                    JSONObject jsonObj = new JSONObject();
                    estateCarData[j].PackData(jsonObj);
                    estateCarJsonArr.Add(jsonObj);
                }
            }

            if (!isCableCarExist)
            {
                for (int j = 0; j < cableCarData.Count; j++)
                {
                    JSONObject jsonObj = new JSONObject();
                    cableCarData[j].PackData(jsonObj);
                    cableCarJsonArr.Add(jsonObj);
                }
            }
            // These top-level keys must match the ones LoadArchiveData and LoadOtherArchiveData
            // read.
            JSONObject archiveObj = new JSONObject();
            archiveObj.Add("mapsData", mapsArr);
            archiveObj.Add("sbData", sbJsonArr);
            archiveObj.Add("elevatorData", elevatorJsonArr);
            archiveObj.Add("estateCarData", estateCarJsonArr);
            archiveObj.Add("cableCarData", cableCarJsonArr);
            archiveObj.Add("mapBasicDataJson", jsonObjMapBasicData);


            // In-memory lists are refreshed only after the write succeeds, by re-parsing the JSON
            // just produced, so memory mirrors what was saved and any item whose id no longer
            // resolves is dropped. On failure the stored archive is reloaded and
            // game.save_data_failed is fired.
            if (SaveManager.Instance.SaveArchive(archiveObj.ToString()))
            {
                List<ItemArchiveData> tmp = new List<ItemArchiveData>();
                ParseItemArchiveData(jsonArr.ToString(), tmp);
                if (mapsData.ContainsKey(mapId))
                {
                    // Clear runs on the old list object before it is replaced; if itemArchiveData
                    // still refers to that list, it is emptied as well.
                    mapsData[mapId].Clear();
                    mapsData[mapId] = tmp;
                }
                else
                {
                    mapsData.Add(mapId, tmp);
                }

                // These lists are cleared and refilled in place, so references to them held
                // elsewhere see the new contents, unlike LoadOtherArchiveData, which assigns new
                // lists.
                storageboxData.Clear();
                ParseItemArchiveData(sbJsonArr.ToString(), storageboxData);

                elevatorData.Clear();
                ParseItemArchiveData(elevatorJsonArr.ToString(), elevatorData);

                estateCarData.Clear();
                ParseItemArchiveData(estateCarJsonArr.ToString(), estateCarData);

                cableCarData.Clear();
                ParseItemArchiveData(cableCarJsonArr.ToString(), cableCarData);
            }
            else
            {
                LoadArchiveData();
                GlobalEventSystem.Fire(new BaseEvent("game.save_data_failed"));
            }
        }

        /// <summary>
        /// Wraps one map's item array under "key" (the map id as text) and "data"; LoadArchiveData
        /// turns the key back into a number with int.Parse.
        /// </summary>
        private JSONObject GenerateMapJson(string key, JSONArray data)
        {
            JSONObject mapDataTmpJsonObj = new JSONObject();
            mapDataTmpJsonObj["key"] = key;
            mapDataTmpJsonObj["data"] = data;
            return mapDataTmpJsonObj;
        }

        /// <summary>
        /// 加载读档数据
        /// </summary>
        public void LoadArchiveData()
        {
            byte[] bytes = SaveManager.Instance.LoadArchive();
            // mapsData is cleared even when no archive exists, yet the other lists are left as
            // they are in that case; they are cleared only when parsing yields null.
            mapsData.Clear();
            if (bytes != null)
            {
                JSONNode rootNode = JSONNode.Parse(Compressor.UnCompress(bytes));
                if (rootNode != null)
                {
                    JSONObject archiveJson = rootNode.AsObject;

                    JSONNode mapsNode = archiveJson["mapsData"];
                    if (mapsNode != null)
                    {
                        JSONArray mapsArrJson = mapsNode.AsArray;
                        for (int i = 0; i < mapsArrJson.Count; i++)
                        {
                            JSONObject mapsDataJson = mapsArrJson[i].AsObject;
                            // int.Parse throws on a non-numeric key, and a repeated key makes
                            // Dictionary.Add throw; neither is caught in this method.
                            mapsData.Add(int.Parse((string)mapsDataJson["key"]), ParseItemArchiveData(mapsDataJson["data"].AsArray));
                        }
                    }
                    // Storage box, vehicle and map basic data are loaded apart from mapsData.
                    LoadOtherArchiveData(archiveJson);
                }
                else
                {
                    storageboxData.Clear();
                    elevatorData.Clear();
                    estateCarData.Clear();
                    cableCarData.Clear();
                    mapBasicData.Clear();
                }
            }
        }

        /// <summary>
        /// 加载除 mapsData 外的数据（防止一次性创建后续场景）
        /// </summary>
        void LoadOtherArchiveData(JSONObject archiveJson)
        {
            // Each section is cleared and then replaced by a freshly parsed list, so a missing key
            // leaves that list empty rather than stale, and the field afterwards refers to a new
            // list object.
            JSONNode node = archiveJson["sbData"];
            storageboxData.Clear();
            if (node != null)
            {
                storageboxData = ParseItemArchiveData(node.AsArray);
            }
            node = archiveJson["elevatorData"];
            elevatorData.Clear();
            if (node != null)
            {
                elevatorData = ParseItemArchiveData(node.AsArray);
            }
            node = archiveJson["estateCarData"];
            estateCarData.Clear();
            if (node != null)
            {
                estateCarData = ParseItemArchiveData(node.AsArray);
            }
            node = archiveJson["cableCarData"];
            cableCarData.Clear();
            if (node != null)
            {
                cableCarData = ParseItemArchiveData(node.AsArray);
            }
            node = archiveJson["mapBasicDataJson"];
            mapBasicData.Clear();
            // Without a mapBasicDataJson section the index counter restarts at MIN_INDEX and no
            // map has a saved camera position.
            maxItemIndex = MIN_INDEX;
            if (node != null)
            {
                JSONObject mapBasicDataJson = node.AsObject;
                // The counter is read through its string form with uint.Parse, and a parse failure
                // here is not caught.
                maxItemIndex = uint.Parse((string)mapBasicDataJson[MAX_ITEM_INDEX]);
                JSONArray mapBasicDataArr = mapBasicDataJson[MAP_BASIC_DATA] as JSONArray;
                for (int i = 0; i < mapBasicDataArr.Count; i++)
                {
                    JSONObject obj = mapBasicDataArr[i] as JSONObject;
                    // Entries go back in with Add, so a repeated map id in the archive throws.
                    mapBasicData.Add((int)obj[MAP_ID], (float)obj[CAMERA_X]);
                }
            }
        }

        /// <summary>
        /// 解析二进制数据里的json并转成存档物件信息列表
        /// </summary>
        private List<ItemArchiveData> ParseItemArchiveData(byte[] bytes)
        {
            // Decompresses the bytes to JSON text and parses it into a new list through the string
            // overload, so malformed data is logged rather than thrown.
            string json = Compressor.UnCompress(bytes);
            List<ItemArchiveData> itemArchiveList = new List<ItemArchiveData>();
            ParseItemArchiveData(json, itemArchiveList);
            return itemArchiveList;
        }

        private List<ItemArchiveData> ParseItemArchiveData(JSONArray jsonArr)
        {
            // Returns a new list on each call, which LoadOtherArchiveData assigns straight to its
            // fields.
            List<ItemArchiveData> itemArchiveList = new List<ItemArchiveData>();
            ParseItemArchiveData(jsonArr, itemArchiveList);
            return itemArchiveList;
        }

        /// <summary>
        /// 重置存档数据
        /// </summary>
        public void ResetArchiveData()
        {
            // Returns all archive state to that of a new game, including the index counter at
            // MIN_INDEX, then asks SaveManager to clear the stored archive; isEmptyScene and the
            // transfer flags are not touched.
            itemArchiveData.Clear();
            mapsData.Clear();
            storageboxData.Clear();
            estateCarData.Clear();
            cableCarData.Clear();
            elevatorData.Clear();
            maxItemIndex = MIN_INDEX;
            mapBasicData.Clear();
            //清除对应的存档数据
            SaveManager.Instance.ClearArchive();
        }

        public void LoadArchiveData(int mapId)
        {
            // Selects one map from the data LoadArchiveData() loaded; when the map has no stored
            // items, isEmptyScene becomes true and itemArchiveData keeps whatever it held before.
            if (mapsData.ContainsKey(mapId))
            {
                itemArchiveData = mapsData[mapId];
                isEmptyScene = false;
            }
            else
            {
                isEmptyScene = true;
            }

            // The storage box list is not keyed by map, so this flag depends only on whether it
            // has entries.
            if (storageboxData.Count > 0)
            {
                isSBArchiveExist = true;
            }
            else
            {
                isSBArchiveExist = false;
            }

            // Camera position comes from the saved value, then from the mapConfig entry with this
            // id, then 0; for example map 7, absent from both tables, gets 0.
            if (mapBasicData.ContainsKey(mapId))
            {
                cameraX = mapBasicData[mapId];
            }
            else
            {
                cameraX = 0;
                for (int i = 0; i < mapConfig.Length; i++)
                {
                    MapData tmpMapData = mapConfig[i];
                    if (tmpMapData.id == mapId)
                    {
                        cameraX = tmpMapData.cameraX;
                        break;
                    }
                }
            }
        }

        private void ParseItemArchiveData(JSONArray jsonArr, List<ItemArchiveData> list)
        {
            try
            {

                // An item whose field "1" names an unknown config id is logged and skipped. An
                // exception stops the loop but is caught and logged, so the list keeps the items
                // added before it and the caller gets no error.
                for (int i = 0; i < jsonArr.Count; i++)
                {
                    JSONObject jsonObj = jsonArr[i].AsObject;
                    ItemData itemData = GetItemData(jsonObj["1"]);
                    if (itemData != null)
                    {
                        list.Add(BaseItem.UnpackData(jsonObj, itemData));
                    }
                    else
                    {
                        Debug.LogError("ID：" + jsonObj["1"] + "的物件不存在！");
                    }
                }
            }
            catch (System.Exception e)
            {
                Debug.LogError("存档数据异常：" + e + "  ->  " + jsonArr.ToString());
            }
        }

        private void ParseItemArchiveData(string data, List<ItemArchiveData> list)
        {
            try
            {
                // Same per-item handling as the JSONArray overload, after parsing the text first;
                // malformed text is caught and logged the same way.
                JSONArray jsonArr = JSON.Parse(data).AsArray;
                for (int i = 0; i < jsonArr.Count; i++)
                {
                    JSONObject jsonObj = jsonArr[i].AsObject;
                    ItemData itemData = GetItemData(jsonObj["1"]);
                    if (itemData != null)
                    {
                        list.Add(BaseItem.UnpackData(jsonObj, itemData));
                    }
                    else
                    {
                        Debug.LogError("ID：" + jsonObj["1"] + "的物件不存在！");
                    }
                }
            }
            catch (System.Exception e)
            {
                Debug.LogError("存档数据异常：" + e + "  ->  " + data);
            }
        }

        /// <summary>
        /// 返回指定id的当前场景物件存档信息
        /// </summary>
        public ItemArchiveData GetItemArchiveData(string id)
        {
            // Searches the current scene's items, then the storage box items, returning the first
            // whose config id matches; the vehicle lists and other maps are not searched.
            for (int i = 0; i < itemArchiveData.Count; i++)
            {
                ItemArchiveData data = itemArchiveData[i];
                if (data.itemData.id.Equals(id))
                {
                    return data;
                }
            }

            for (int i = 0; i < storageboxData.Count; i++)
            {
                ItemArchiveData data = storageboxData[i];
                if (data.itemData.id.Equals(id))
                {
                    return data;
                }
            }
            return null;
        }

        //生成一个全局唯一的物件唯一标识
        public uint GenerateItemIndex()
        {
            // Increments and returns the counter, wrapping to MIN_INDEX when it is at
            // uint.MaxValue or below MIN_INDEX; for example 0 gives 1000, 1000 gives 1001 and
            // uint.MaxValue gives 1000. The new value is only in memory until it is passed to
            // SaveArchiveData.
            if (maxItemIndex == uint.MaxValue || maxItemIndex < MIN_INDEX)
            {
                maxItemIndex = MIN_INDEX;
            }
            else
            {
                maxItemIndex++;
            }

            return maxItemIndex;
        }
    }
}
