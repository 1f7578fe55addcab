/*
 * Holds one row of item configuration as plain public fields that scene items read. The class has
 * no logic, so arrays stay null and numbers stay zero until something assigns them.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Game.Main.Model
{
    /// <summary>
    /// 物件配置（item 配置表的一行）
    /// </summary>
    public class ItemData
    {
        /// <summary>
        /// Saved under key 1 by ItemArchiveData and passed to Scene.ChangeBrush when a brush is
        /// touched.
        /// </summary>
        public string id;
        public byte type;
        public byte layer;
        public string name;
        public string model;
        public float scale;
        public int scriptType;
        public bool canEat;
        public bool canSit;
        public byte sitType;
        public byte lieType;
        public int placeType;
        public int placeAttachType;
        public int placeSortType;
        public int[] canPlaceTypes;
        public int placeAmount;
        public byte placeAnimType;
        public byte checkDirType;
        public bool onlyAboveCanPlace;
        public bool canDrag;
        public float dragX;
        public float dragY;
        public int dragAngle;
        public string dragEfc;
        public string[] dragSound;
        public string effect;
        public string[] clickSound;
        public string[] quicklyClickSound;
        public bool canHold;
        public float holdX;
        public float holdY;
        public int holdAngle;
        public byte holdFlip;
        public int dirX;
        public bool canPutHead;
        public float putHeadX;
        public float putHeadY;
        public int putHeadAngle;
        public bool hideHair;
        public bool hideTops;
        public bool hidePants;
        public bool hideShoes;
        public bool canPutFace;
        public float putFaceX;
        public float putFaceY;
        public int putFaceAngle;
        public bool canPutBody;
        public float putBodyX;
        public float putBodyY;
        public int putBodyAngle;
        public bool canPutHand;
        public float putHandX;
        public float putHandY;
        public int putHandAngle;
        public bool putHandFlip;
        public bool canPutLeg;
        public float putLegX;
        public float putLegY;
        public int putLegAngle;
        public bool canDestroy;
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
        public int normalAngle;
        public int[] parentAngleTyes;
        public int[] parentAngles;
        public bool clrChildAngle;
        public int childAngle;
        /// <summary>
        /// ItemArchiveData has same-named appearance ids and colours, and those are the values that
        /// get saved.
        /// </summary>
        public Color32 hairColor;
        public Color32 bodyColor;
        public Color32 color;
        public string scriptParams;
        public string[] createIds;
        public int createAmount;
        public string[] changeIds;
        public string[] packIds;
        public byte tyreId;
        /// <summary>
        /// Scene items read and save archiveData.state rather than this value.
        /// </summary>
        public int state;
        public string[] parmsKey;
        /// <summary>
        /// Values are read by position. TransportItem splits parmsVal[0] on commas into scene
        /// numbers, and LampItem parses parmsVal[0] as a float brightness.
        /// </summary>
        public string[] parmsVal;
        public bool canFlip;
        public bool canBurn;
        public bool forceStand;
        public bool collForceFront;
        public byte floatType;
        public float floatWaterHeight;
        public float floatRange;
        public bool dontPutOtherScene;
        public bool canTouch;
        public bool lockCamera;
        public bool isPoison;
        public byte holdType;

        //合成数据（加载模型时设置）
        public List<ComposeData> composeData;
    }
}
