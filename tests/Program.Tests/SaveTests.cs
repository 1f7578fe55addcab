/*
 * Checks what the game keeps between runs. Each test starts a game, changes it through the
 * GameTest helpers, then restarts or reads the saved archive. The archive is archive.dat in the
 * test's own save folder, compressed JSON that the tests uncompress and parse directly. The last
 * test works on SceneModel's data in memory and starts no game.
 */
using System.Collections.Generic;
using System.IO;
using Game.Component;
using Game.Component.Character;
using Game.Core;
using Game.Main.Model;
using Game.Main.View;
using Game.Manager;
using Game.Utils;
using SimpleJSON;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

namespace Program.Tests
{
    public class SaveTests : GameTest
    {
        private string ArchiveFile
        {
            get { return Path.Combine(saveDir, "archive.dat"); }
        }

        private Scene OpenHouse1()
        {
            OpenHouse("BtnSceneC");
            return Singleton<Scene>.Instance;
        }

        [Fact]
        public void QuittingSavesTheHouseAndTheNextStartRestoresIt()
        {
            StartGame();
            Scene scene = OpenHouse1();
            DragItem(scene.GetItemById("cup1"), new Vector3(66, 0));
            CharacterItem character = (CharacterItem)scene.GetItemById("character1");
            DragItem(character, new Vector3(67.2f, -1.5f));
            // Positions and the camera x are taken after both drags have settled, to compare them
            // with the restored house.
            Vector3 cupAt = scene.GetItemById("cup1").transform.position;
            Vector3 characterAt = character.transform.position;
            float cameraX = Singleton<CameraManager>.Instance.GetPosition().x;

            Restart();
            scene = OpenHouse1();
            Assert.Equal(cameraX, Singleton<CameraManager>.Instance.GetPosition().x, 2);
            BaseItem cup = scene.GetItemById("cup1");
            Assert.Null(cup.parentItem);
            Assert.Equal(cupAt.x, cup.transform.position.x, 2);
            Assert.Equal(cupAt.y, cup.transform.position.y, 2);
            character = (CharacterItem)scene.GetItemById("character1");
            Assert.Equal("bed1", character.parentItem.itemData.id);
            Assert.Equal(CharacterAnimator.AnimName.LieLeft, character.animator.animName);
            Assert.Equal(characterAt.x, character.transform.position.x, 2);
            // The apple was never moved, so it must come back on table1, as the house began.
            Assert.Equal("apple1", scene.GetItemById("apple1").itemData.id);
            Assert.Equal("table1", scene.GetItemById("apple1").parentItem.itemData.id);
            Assert.DoesNotContain(logs, l => l.StartsWith("Error") || l.StartsWith("Exception"));
        }

        [Fact]
        public void TheArchiveHoldsTheCurrentHouseFirstAndCharactersInTheBoxList()
        {
            StartGame();
            OpenHouse("BtnSceneA");
            // House A is opened and left before house 1, so the archive holds two houses.
            Pointer("UILayer/sceneview/BtnBack");
            Scene scene = OpenHouse1();
            BaseItem cup = scene.GetItemById("cup1");
            BaseItem character = scene.GetItemById("character2");
            Drag(cup.model.position, character.model.Find("RightHand/UpperArm/LowerArm").position);
            Assert.Same(character, cup.parentItem);
            scene.SaveMapArchive();

            JSONObject archive = JSON.Parse(Compressor.UnCompress(File.ReadAllBytes(ArchiveFile))).AsObject;
            JSONArray maps = archive["mapsData"].AsArray;
            Assert.Equal(2, maps.Count);
            // The house open at save time, key 1, comes first, and the house left earlier, key 3,
            // comes second.
            Assert.Equal("1", (string)maps[0]["key"]);
            Assert.Equal("3", (string)maps[1]["key"]);
            List<string> boxIds = new List<string>();
            JSONArray box = archive["sbData"].AsArray;
            for (int i = 0; i < box.Count; i++)
            {
                // The "1" field of each entry holds the item id that the checks below compare.
                boxIds.Add(box[i]["1"]);
            }
            Assert.Contains("character1", boxIds);
            Assert.Contains("character2", boxIds);
            // The cup goes into the box list together with the character that holds it.
            Assert.Contains("cup1", boxIds);
            JSONArray house = maps[0]["data"].AsArray;
            for (int i = 0; i < house.Count; i++)
            {
                // No item may be saved both in the house and in the box list.
                Assert.DoesNotContain((string)house[i]["1"], boxIds);
            }
        }

        [Fact]
        public void HoldingResetClearsEverySavedHouseAndAShortPressDoesNot()
        {
            StartGame();
            OpenHouse1();
            Pointer("UILayer/sceneview/BtnBack");
            Assert.True(File.Exists(ArchiveFile));

            // A press held for 20 frames and then released is short: the archive and the saved
            // houses stay.
            Pointer("UILayer/mapview/BtnReset", EventTriggerType.PointerDown);
            PlayerLoop.RunFrames(20);
            Pointer("UILayer/mapview/BtnReset", EventTriggerType.PointerUp);
            PlayerLoop.RunFrames(120);
            Assert.True(File.Exists(ArchiveFile));
            Assert.NotEmpty(Singleton<SceneModel>.Instance.mapsData);

            Pointer("UILayer/mapview/BtnReset", EventTriggerType.PointerDown);
            // Held for 90 frames with no release, the reset deletes the file and empties both the
            // map data and the box data.
            PlayerLoop.RunFrames(90);
            Assert.False(File.Exists(ArchiveFile));
            Assert.Empty(Singleton<SceneModel>.Instance.mapsData);
            Assert.Empty(Singleton<SceneModel>.Instance.storageboxData);
        }

        [Fact]
        public void AFailedSaveOpensTheMessageViewAndConfirmClosesIt()
        {
            StartGame();
            OpenHouse1();
            // The folder has to exist before a file can be written inside it. The save path then
            // names that file, so saving there fails.
            Directory.CreateDirectory(saveDir);
            Application.persistentDataPath = Path.Combine(saveDir, "blocked");
            File.WriteAllText(Application.persistentDataPath, "a file where the save folder should be");
            Pointer("UILayer/sceneview/BtnBack");
            // The message view opens over the map view that the back button brought up.
            Assert.NotNull(GameObject.Find("UILayer/messageview"));
            Assert.NotNull(GameObject.Find("UILayer/mapview"));

            Pointer("UILayer/messageview/BG/BtnConfirm");
            Assert.Null(GameObject.Find("UILayer/messageview"));
        }

        [Fact]
        public void RedundantRelationsAreClearedInTheHouseThatHoldsThem()
        {
            SceneModel model = Singleton<SceneModel>.Instance;
            ItemArchiveData creator = new ItemArchiveData { index = 2000 };
            creator.createIndexs.Add(3000);
            ItemArchiveData created = new ItemArchiveData { index = 3000, createParentIndex = 2000 };
            model.mapsData[2] = new List<ItemArchiveData> { creator, created };

            // Relations stored under house 2 are cleared by calls that pass 1 as the first
            // argument: the creator loses index 3000 and the created item's parent index drops to
            // 0.
            model.CheckRedundantData(1, 2000, RedundantData.DataType.CreateIndex, 3000, false, false, false);
            Assert.Empty(creator.createIndexs);
            model.CheckRedundantData(1, 3000, RedundantData.DataType.CreateParentIndex, 2000, false, false, false);
            Assert.Equal(0u, created.createParentIndex);

            creator.createIndexs.Add(3000);
            // The same call with 2 as the first argument leaves the re-added index in place.
            model.CheckRedundantData(2, 2000, RedundantData.DataType.CreateIndex, 3000, false, false, false);
            Assert.Single(creator.createIndexs);
        }
    }
}
