/*
 * Plain config and save records: map lighting and camera start, compose recipes, clothing and
 * body-part sprite layouts, and the child node pair that ItemArchiveData packs. Only MapData and
 * ChildNodeData have constructors; the other fields start null or zero until assigned.
 */
namespace Game.Main.Model
{
    /// <summary>
    /// 地图配置：灯光（基础光 + 太阳光）与镜头初始位置
    /// </summary>
    public class MapData
    {
        public int id;
        public float basicLight;
        public float sunLight;
        public float cameraX;

        public MapData(int id, float basicLight, float sunLight, float cameraX)
        {
            this.id = id;
            this.basicLight = basicLight;
            this.sunLight = sunLight;
            this.cameraX = cameraX;
        }
    }

    /// <summary>
    /// 合成配置：id1 与 id2 合成 id3
    /// </summary>
    public class ComposeData
    {
        public string id1;
        public string id2;
        public string id3;
    }

    /// <summary>
    /// Front and back sprites for a top, plus left and right upper and lower sprites, each with its
    /// own x and y offset.
    /// </summary>
    public class TopsData
    {
        public int id;
        public string topsSprite;
        public float topsX;
        public float topsY;
        public string topsBackSprite;
        public float topsBackX;
        public float topsBackY;
        public string leftUpperSprite;
        public float leftUpperX;
        public float leftUpperY;
        public string leftLowerSprite;
        public float leftLowerX;
        public float leftLowerY;
        public string rightUpperSprite;
        public float rightUpperX;
        public float rightUpperY;
        public string rightLowerSprite;
        public float rightLowerX;
        public float rightLowerY;
    }

    /// <summary>
    /// Same layout as TopsData, with the pants front and back sprites.
    /// </summary>
    public class PantsData
    {
        public int id;
        public string pantsSprite;
        public float pantsX;
        public float pantsY;
        public string pantsBackSprite;
        public float pantsBackX;
        public float pantsBackY;
        public string leftUpperSprite;
        public float leftUpperX;
        public float leftUpperY;
        public string leftLowerSprite;
        public float leftLowerX;
        public float leftLowerY;
        public string rightUpperSprite;
        public float rightUpperX;
        public float rightUpperY;
        public string rightLowerSprite;
        public float rightLowerX;
        public float rightLowerY;
    }

    /// <summary>
    /// Separate left and right shoe sprites, each with an offset.
    /// </summary>
    public class ShoesData
    {
        public int id;
        public string leftSprite;
        public float leftX;
        public float leftY;
        public string rightSprite;
        public float rightX;
        public float rightY;
    }

    /// <summary>
    /// 身体部件配置（头、头发、手脚、五官的图片与偏移）
    /// </summary>
    public class BodyData
    {
        /// <summary>
        /// Unlike the clothing records, id is a string and typeId is a separate int.
        /// </summary>
        public string id;
        public int typeId;
        public string sprite;
        public float spriteX;
        public float spriteY;
    }

    /// <summary>
    /// 子节点存档数据
    /// </summary>
    public class ChildNodeData
    {
        /// <summary>
        /// PackNodes writes each pair as "index,attachType".
        /// </summary>
        public uint index;
        public int attachType;

        public ChildNodeData(uint index, int attachType)
        {
            this.index = index;
            this.attachType = attachType;
        }
    }

    /// <summary>
    /// 冗余数据类型：CreateIndex 清除父物件记录的生成物件，CreateParentIndex（ParentIndex）清除生成它的父物件序号
    /// </summary>
    public class RedundantData
    {
        public enum DataType
        {
            CreateIndex,
            CreateParentIndex,
            /// <summary>
            /// ParentIndex is an alias with the same value as CreateParentIndex, 1, so the two
            /// compare equal and can't be told apart.
            /// </summary>
            ParentIndex = CreateParentIndex
        }
    }
}
