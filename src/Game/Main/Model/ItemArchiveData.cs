/*
 * Holds one item's saved state and writes it into a SimpleJSON object under numeric string keys.
 * PackData writes map, position, layer and links to created, child and parent items, then calls
 * PackParams for state, appearance ids, colours and extra parameters; item classes may call
 * PackParams on its own. Many optional values are written only when set, so an absent key means
 * the value was zero, false or empty.
 */
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace Game.Main.Model
{
    /// <summary>
    /// 物件存档数据（键与 BaseItem.UnpackData 读取的一致）
    /// </summary>
    public class ItemArchiveData
    {
        /// <summary>
        /// PackData reads itemData.id, so this must be set before packing.
        /// </summary>
        public ItemData itemData;
        public uint index;
        public int mapId;
        public int layer;
        public float x;
        public float y;
        public float localX;
        public float localY;
        public float placeX;
        public float placeY;
        public bool resetPlace;
        public int dirX;
        public bool forceStand;
        public int state;
        public uint createParentIndex;
        /// <summary>
        /// Starts as an empty list, unlike the node lists, which may be null.
        /// </summary>
        public List<uint> createIndexs = new List<uint>();
        public List<ChildNodeData> frontNodes;
        public List<ChildNodeData> aheadNodes;
        public List<ChildNodeData> behindNodes;
        public List<ChildNodeData> backNodes;
        public float floatValue;
        public float floatY;
        public float floatRange;
        public float waterHeight;
        public float waterY;
        public uint putParentItemIndex;
        public int putParentItemAttachType;
        public int putParentItemDepthType;
        public int headId;
        public int hairId;
        public int bodyId;
        public int topsId;
        public int topsIconId;
        public int pantsId;
        public int shoesId;
        public int browId;
        public int eyeId;
        public int noseId;
        public int mouthId;
        public int featureId;
        public Color32 hairColor;
        public Color32 bodyColor;
        public Color32 color;
        public float mapX;
        public float mapY;
        public float modelX;
        public float modelY;
        public int intParam1;
        public int intParam2;
        public float floatParam1;
        public float floatParam2;
        public List<int> intList;
        public string pixels;
        public string stringParam;

        //打包不在当前场景中的物件数据
        public void PackData(JSONObject obj)
        {
            obj["0"] = (float)index;
            obj["54"] = mapId;
            obj["1"] = itemData.id;
            // Key 66 flags that the place coordinates in keys 67 and 68 are present.
            if (resetPlace)
            {
                obj["66"] = 1;
                obj["67"] = placeX.ToString("F5");
                obj["68"] = placeY.ToString("F5");
            }
            obj["4"] = layer;
            obj["5"] = dirX;
            // Positions are written as strings with five decimals, so 1.5 becomes "1.50000"; the
            // float fields below use two decimals.
            obj["2"] = x.ToString("F5");
            obj["3"] = y.ToString("F5");
            if (floatValue != 0)
            {
                obj["49"] = floatValue.ToString("F2");
            }
            if (floatY != 0)
            {
                obj["50"] = floatY.ToString("F2");
            }
            if (floatRange != 0)
            {
                obj["51"] = floatRange.ToString("F2");
            }
            if (waterHeight != 0)
            {
                obj["52"] = waterHeight.ToString("F5");
            }
            // Zero means no creating parent, so only positive indexes are written;
            // putParentItemIndex below follows the same rule.
            if (createParentIndex > 0)
            {
                obj["6"] = (float)createParentIndex;
            }
            if (createIndexs.Count > 0)
            {
                // Indexes are joined with commas, so [4, 9] becomes "4,9".
                obj["7"] = string.Join(",", createIndexs);
            }
            if (forceStand)
            {
                obj["8"] = forceStand;
            }
            PackNodes(obj, "9", frontNodes);
            PackNodes(obj, "10", aheadNodes);
            PackNodes(obj, "11", behindNodes);
            PackNodes(obj, "12", backNodes);
            // Local coordinates are saved only for the shared transport maps 101 to 103, the ids
            // the TransportItem subclasses use for the items they carry.
            if (mapId == 101 || mapId == 102 || mapId == 103)
            {
                obj["57"] = localX;
                obj["58"] = localY;
            }
            if (putParentItemIndex > 0)
            {
                obj["69"] = (float)putParentItemIndex;
                obj["70"] = putParentItemAttachType;
                obj["71"] = putParentItemDepthType;
            }
            PackParams(obj);
        }

        //打包各类物件脚本的参数（状态、人物外观、颜色等）
        public void PackParams(JSONObject obj)
        {
            // Every field here is written unconditionally except intList, pixels and stringParam,
            // so zero ids and black colours are saved too.
            obj["33"] = state;
            obj["13"] = headId;
            obj["14"] = hairId;
            obj["15"] = bodyId;
            obj["16"] = topsId;
            obj["17"] = topsIconId;
            obj["18"] = pantsId;
            obj["19"] = shoesId;
            obj["20"] = browId;
            obj["21"] = eyeId;
            obj["22"] = noseId;
            obj["23"] = mouthId;
            obj["55"] = featureId;
            // Each colour takes three keys: hair 24 to 26, body 27 to 29, color 30 to 32. Alpha is
            // not saved.
            PackColor(obj, 24, hairColor);
            PackColor(obj, 27, bodyColor);
            PackColor(obj, 30, color);
            obj["34"] = modelX;
            obj["39"] = modelY;
            if (intList != null && intList.Count > 0)
            {
                obj["48"] = string.Join(",", intList);
            }
            obj["59"] = intParam1;
            obj["60"] = intParam2;
            if (pixels != null)
            {
                obj["61"] = pixels;
            }
            obj["62"] = floatParam1;
            obj["63"] = floatParam2;
            obj["64"] = mapX;
            obj["65"] = mapY;
            if (stringParam != null)
            {
                obj["73"] = stringParam;
            }
        }

        private static void PackColor(JSONObject obj, int key, Color32 c)
        {
            // Writes r, g and b under key, key+1 and key+2, so key 24 gives "24", "25" and "26".
            obj[key.ToString()] = c.r;
            obj[(key + 1).ToString()] = c.g;
            obj[(key + 2).ToString()] = c.b;
        }

        private static void PackNodes(JSONObject obj, string key, List<ChildNodeData> nodes)
        {
            // A null or empty list writes no key at all.
            if (nodes == null || nodes.Count == 0)
            {
                return;
            }
            string[] parts = new string[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                // Each node becomes "index,attachType", and nodes are joined by a pipe, so (3,1)
                // and (7,0) give "3,1|7,0".
                parts[i] = nodes[i].index + "," + nodes[i].attachType;
            }
            obj[key] = string.Join("|", parts);
        }
    }
}
