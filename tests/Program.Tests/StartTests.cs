/*
 * Tests the game's startup flow: the map view, its animated scenery, and opening houses, including
 * a locked house and its purchase. Each test starts the game, then drives the UI through the
 * inherited pointer, drag and house-opening helpers, and checks scene objects, singleton state and
 * the captured log. Billing's test answer is shared static state, so it is set back to unpaid
 * after every test.
 */
using Game.Component;
using Game.Core;
using Game.Main.View;
using Game.Manager;
using Stores;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Program.Tests
{
    public class StartTests : GameTest
    {
        /// <summary>
        /// Resetting the store answer first keeps a paid answer from one test out of the next,
        /// since tests share static state and run one at a time.
        /// </summary>
        public override void Dispose()
        {
            Billing.AnswerPaidForTest(false);
            base.Dispose();
        }

        [Fact]
        public void StartOpensTheMapView()
        {
            StartGame();
            GameObject mapView = GameObject.Find("UILayer/mapview");
            Assert.NotNull(mapView);
            // The last argument compares only to three decimal places.
            Assert.Equal(0.388f, mapView.transform.Find("ScrollView").GetComponent<ScrollRect>().horizontalNormalizedPosition, 3);
            Assert.Equal(Singleton<SaveManager>.Instance.IsMapViewLampOpen, mapView.transform.Find("ScrollView/Area/Light").gameObject.activeSelf);
            // Log entries start with their log type, so this rejects any error or exception logged
            // during startup.
            Assert.DoesNotContain(logs, l => l.StartsWith("Error") || l.StartsWith("Exception"));
        }

        [Fact]
        public void TheMapViewsCloudsCharactersCarsAndCatMove()
        {
            StartGame();
            Transform area = GameObject.Find("UILayer/mapview/ScrollView/Area").transform;
            string[] names = { "Clound1", "Character1", "Cars/Car1", "Cat" };
            // Starting x positions are recorded before any frames run, so movement can be measured
            // against them.
            float[] xs = System.Array.ConvertAll(names, n => area.Find(n).localPosition.x);
            PlayerLoop.RunFrames(300);
            for (int i = 0; i < names.Length; i++)
            {
                Assert.NotEqual(xs[i], area.Find(names[i]).localPosition.x);
            }
            // A negative x scale means the character is drawn mirrored.
            Assert.True(area.Find("Character1").localScale.x < 0);
        }

        [Fact]
        public void AHouseButtonBuildsThatHouse()
        {
            StartGame();
            OpenHouse("BtnSceneC");
            Scene scene = Singleton<Scene>.Instance;
            Assert.Equal(1, scene.GetMapId());
            Assert.True(scene.IsGameStart());
            Assert.IsType<PaintBoardItem>(scene.GetItemByScriptType(2));
            BaseItem cup = scene.GetItemById("cup1");
            // The cup is placed on the table, not directly in the scene.
            Assert.Equal("table1", cup.parentItem.itemData.id);
            Assert.IsType<CharacterItem>(scene.GetItemById("character1"));
            Assert.Null(GameObject.Find("UILayer/mapview"));
            Assert.False(GameObject.Find("UILayer/sceneview").transform.Find("LockMask").gameObject.activeSelf);
            Assert.DoesNotContain(logs, l => l.StartsWith("Error") || l.StartsWith("Exception"));
        }

        [Fact]
        public void ALockedHouseStaysLockedUntilTheStoreAnswersPaid()
        {
            StartGame();
            Pointer("UILayer/mapview/BtnPurchase");
            Pointer("UILayer/purchaseview/BG/BtnBuy");
            // While the store answers unpaid, buying shows the tip and leaves the game locked.
            Assert.True(GameObject.Find("UILayer/purchaseview/BG/UnpaidTip").activeSelf);
            Assert.False(Singleton<SaveManager>.Instance.IsUnlock);
            Pointer("UILayer/purchaseview/BG/BtnClose");

            OpenHouse("BtnSceneB");
            Assert.Equal(2, Singleton<Scene>.Instance.GetMapId());
            Assert.True(GameObject.Find("UILayer/sceneview/LockMask").activeSelf);
            BaseItem cup = Singleton<Scene>.Instance.GetItemById("cup1");
            Vector3 cupAt = cup.transform.position;
            float cameraX = Singleton<CameraManager>.Instance.GetPosition().x;
            // In a locked house, dragging across the cup leaves it in place; the camera pans left
            // instead, by more than 2 units.
            Drag(cup.model.position, cup.model.position + new Vector3(3, 2));
            Assert.Equal(cupAt, cup.transform.position);
            Assert.True(Singleton<CameraManager>.Instance.GetPosition().x < cameraX - 2);

            Pointer("UILayer/sceneview/BtnBack");
            Billing.AnswerPaidForTest(true);
            Pointer("UILayer/mapview/BtnPurchase");
            Pointer("UILayer/purchaseview/BG/BtnBuy");
            Assert.True(Singleton<SaveManager>.Instance.IsUnlock);
            // A successful purchase closes the purchase view.
            Assert.Null(GameObject.Find("UILayer/purchaseview"));

            OpenHouse("BtnSceneB");
            Assert.False(GameObject.Find("UILayer/sceneview").transform.Find("LockMask").gameObject.activeSelf);
        }
    }
}
