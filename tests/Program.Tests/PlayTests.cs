/*
 * Each test gets a new game with house 1 open, then acts only through GameTest's drag, tap and
 * pointer helpers and checks the result: where dropped items land and attach, character poses,
 * blinking and looks, camera panning, the paid storage box, travel between houses, lamps, brushes
 * and Scene's item calls. Some tests call Restart, which quits and so saves, to check that a
 * change lasts. After a restart the cached scene field belongs to the old game, so those tests
 * read Singleton<Scene>.Instance again.
 */
using Game.Component;
using Game.Component.Character;
using Game.Core;
using Game.Main.Model;
using Game.Main.View;
using Game.Manager;
using Stores;
using UnityEngine;
using Xunit;

namespace Program.Tests
{
    // House 1 played through touches, as a player plays it (see src/Assets/Resources/prefabs/map/map1.prefab).
    public class PlayTests : GameTest
    {
        /// <summary>
        /// Height at which an item dropped over no platform settles; the tests compare against it
        /// to two decimal places.
        /// </summary>
        private const float FLOOR_Y = -3.5f;
        private readonly Scene scene;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts its own game with house
        /// 1 already open.
        /// </summary>
        public PlayTests()
        {
            StartGame();
            OpenHouse("BtnSceneC");
            scene = Singleton<Scene>.Instance;
        }

        public override void Dispose()
        {
            // Puts the billing answer back to unpaid, because the storage box test sets it to
            // paid.
            Billing.AnswerPaidForTest(false);
            base.Dispose();
        }

        private static string SpriteName(BaseItem item, string path)
        {
            // The renderer at the path must have a sprite; where none is expected, the test reads
            // the sprite directly instead.
            return item.model.Find(path).GetComponent<SpriteRenderer>().sprite.name;
        }

        [Fact]
        public void ADraggedItemLandsOnTheFloorOrOnAPlatformThatTakesIt()
        {
            BaseItem cup = scene.GetItemById("cup1");
            // No platform lies under (66, 0), so the cup falls straight down: x stays at 66 and y
            // ends at FLOOR_Y.
            DragItem(cup, new Vector3(66, 0));
            Assert.Null(cup.parentItem);
            Assert.Equal(FLOOR_Y, cup.transform.position.y, 2);
            Assert.Equal(66, cup.transform.position.x, 1);

            // Over table1 the cup rests on the table's top at y -2.3 and becomes the table's child
            // item.
            DragItem(cup, new Vector3(62.5f, -1.5f));
            Assert.Equal("table1", cup.parentItem.itemData.id);
            Assert.Equal(-2.3f, cup.transform.position.y, 2);
            Assert.Equal(BaseItem.AttachType.Place, cup.attachType);
        }

        [Fact]
        public void APlatformThatRefusesAnItemLetsItFallToTheFloor()
        {
            BaseItem character = scene.GetItemById("character2");
            // The platform at (63, -1) refuses a character, so the character drops through to the
            // floor with no parent.
            DragItem(character, new Vector3(63, -1));
            Assert.Null(character.parentItem);
            Assert.Equal(FLOOR_Y, character.transform.position.y, 2);
        }

        [Fact]
        public void ACharacterSitsOnAChairAndLiesOnABed()
        {
            CharacterItem seated = (CharacterItem)scene.GetItemById("character1");
            Assert.Equal(CharacterAnimator.AnimName.Sit, seated.animator.animName);

            // Dropped on bed1, the seated character lies down facing left and its eye sprite turns
            // to eyeClose.
            DragItem(seated, new Vector3(67.2f, -1.5f));
            Assert.Equal("bed1", seated.parentItem.itemData.id);
            Assert.Equal(CharacterAnimator.AnimName.LieLeft, seated.animator.animName);
            Assert.Equal("eyeClose", SpriteName(seated, "Head/Face/Eye/Sprite"));

            CharacterItem standing = (CharacterItem)scene.GetItemById("character2");
            Camera camera = Singleton<CameraManager>.Instance.camera;
            // The touch stays held: hovering over the chair at (59.5, -1.5) for 30 frames sets
            // both legs to ReadyToSit, and moving on to open space at (65, 0) sets them back to
            // Default.
            Input.BeginTouch(0, camera.WorldToScreenPoint(standing.model.position));
            foreach ((Vector3 at, Leg.State legs) in new[] { (new Vector3(59.5f, -1.5f), Leg.State.ReadyToSit), (new Vector3(65, 0), Leg.State.Default) })
            {
                Input.MoveTouch(0, camera.WorldToScreenPoint(at));
                PlayerLoop.RunFrames(30);
                Assert.Equal(legs, standing.model.Find("LeftLeg").GetComponent<CharacterItem.LegTrigger>().leg.state);
                Assert.Equal(legs, standing.model.Find("RightLeg").GetComponent<CharacterItem.LegTrigger>().leg.state);
            }
            // Only then is the touch ended, followed by 120 frames for the character to land.
            Input.EndTouch(0, camera.WorldToScreenPoint(new Vector3(65, 0)));
            PlayerLoop.RunFrames(120);
            DragItem(standing, new Vector3(59.5f, -1.5f));
            Assert.Equal("chair1", standing.parentItem.itemData.id);
            Assert.Equal(BaseItem.AttachType.Sit, standing.attachType);
            Assert.Equal(CharacterAnimator.AnimName.Sit, standing.animator.animName);

            // Dragged off the chair, the character has no parent and goes back to Idle.
            DragItem(standing, new Vector3(65, 0));
            Assert.Null(standing.parentItem);
            Assert.Equal(CharacterAnimator.AnimName.Idle, standing.animator.animName);
        }

        [Fact]
        public void FoodIsEatenAtTheMouthAndAHandHoldsWhatItIsGiven()
        {
            CharacterItem character = (CharacterItem)scene.GetItemById("character2");
            BaseItem apple = scene.GetItemById("apple1");
            Drag(apple.model.position, character.model.Find("Head/Face/Mouth").position);
            // The variable still refers to the eaten apple, so the check goes through the ==
            // operator, which for UnityEngine objects reports a destroyed one as null.
            Assert.True(apple == null);
            Assert.Null(scene.GetItemById("apple1"));

            BaseItem cup = scene.GetItemById("cup1");
            // Dropped at the lower arm, the cup is held in the character's right hand.
            Drag(cup.model.position, character.model.Find("RightHand/UpperArm/LowerArm").position);
            Assert.Same(character, cup.parentItem);
            Assert.Equal(BaseItem.AttachType.RightHandTake, cup.attachType);
        }

        [Fact]
        public void ACharacterBlinksAndItsLooksComeFromConfig()
        {
            BaseItem character = scene.GetItemById("character2");
            ItemArchiveData looks = character.archiveData;
            // Hair and head sprite names are built from the saved ids, such as "hair" plus hairId.
            // Clothing sprites come from the config rows for those ids.
            Assert.Equal("hair" + looks.hairId, SpriteName(character, "Head/FrontHair/Sprite"));
            Assert.Equal("head" + looks.headId, SpriteName(character, "Head/Sprite"));
            TopsData tops = Singleton<SceneModel>.Instance.GetTopsData(looks.topsId);
            Assert.Equal(tops.rightUpperSprite, SpriteName(character, "RightHand/UpperArm/Clothing/Sprite"));
            PantsData pants = Singleton<SceneModel>.Instance.GetPantsData(looks.pantsId);
            Assert.Equal(pants.rightUpperSprite, SpriteName(character, "RightLeg/UpperLeg/Clothing/Sprite"));
            ShoesData shoes = Singleton<SceneModel>.Instance.GetShoesData(looks.shoesId);
            Assert.Equal(shoes.rightSprite, SpriteName(character, "RightLeg/UpperLeg/LowerLeg/Shoe/Sprite"));
            bool blinked = false;
            // Polls for up to 600 frames until the eye closes; 30 frames later it must show a
            // sprite other than eyeClose.
            for (int i = 0; i < 600 && !blinked; i++)
            {
                PlayerLoop.RunFrame();
                blinked = SpriteName(character, "Head/Face/Eye/Sprite") == "eyeClose";
            }
            Assert.True(blinked);
            PlayerLoop.RunFrames(30);
            Assert.NotEqual("eyeClose", SpriteName(character, "Head/Face/Eye/Sprite"));

            // a character saved with no eye blinks with no eye
            character.archiveData.eyeId = 0;
            // The change to the live archive data is saved by the quit inside Restart and read
            // back when the house opens again.
            Restart();
            OpenHouse("BtnSceneC");
            character = Singleton<Scene>.Instance.GetItemById("character2");
            PlayerLoop.RunFrames(600);
            // With eyeId 0 the eye sprite stays null through 600 frames of blinking, and nothing
            // throws.
            Assert.Null(character.model.Find("Head/Face/Eye/Sprite").GetComponent<SpriteRenderer>().sprite);
            Assert.DoesNotContain(logs, l => l.StartsWith("Exception"));
        }

        [Fact]
        public void DraggingEmptySpacePansTheCameraWithinTheBorder()
        {
            Transform camera = Singleton<CameraManager>.Instance.cameraTrans;
            Transform distLayer = GameObject.Find("map1/DistLayer").transform;
            float startX = camera.position.x;
            float distX = distLayer.localPosition.x;
            // A 6-unit drag to the right over empty space moves the camera more than 3 units left,
            // and it moves DistLayer left as well.
            Drag(new Vector3(startX - 3, 3), new Vector3(startX + 3, 3));
            Assert.True(camera.position.x < startX - 3);
            Assert.True(distLayer.localPosition.x < distX);

            // Fifteen more 8-unit drags add 120 units of rightward dragging. Each drag is centred
            // on the current camera x so the touch stays on screen. The camera stops with its
            // centre at half of wSize.
            for (int i = 0; i < 15; i++)
            {
                float x = camera.position.x;
                Drag(new Vector3(x - 4, 3), new Vector3(x + 4, 3));
            }
            float halfView = Singleton<CameraManager>.Instance.wSize / 2;
            Assert.Equal(halfView, camera.position.x, 2);
        }

        [Fact]
        public void TheStorageBoxStaysLockedUntilPaidThenTakesAndGivesACharacter()
        {
            Transform box = GameObject.Find("storagebox/Box").transform;
            Assert.False(box.Find("Open").gameObject.activeSelf);
            // A drag that starts and ends on BtnLock is a touch held in place; while the box is
            // unpaid, it opens the purchase view.
            Drag(box.Find("BtnLock").position, box.Find("BtnLock").position);
            Assert.NotNull(GameObject.Find("UILayer/purchaseview"));

            // The paid answer must be set before BtnBuy is clicked, and after the click the box
            // shows its Open part.
            Billing.AnswerPaidForTest(true);
            Pointer("UILayer/purchaseview/BG/BtnBuy");
            Assert.True(box.Find("Open").gameObject.activeSelf);
            float closedX = box.position.x;
            // Pressing Open slides the box 2 units left; pressing Close at the end returns it to
            // closedX.
            Drag(box.Find("Open").position, box.Find("Open").position);
            Assert.Equal(closedX - 2, box.position.x, 2);

            BaseItem character = scene.GetItemById("character2");
            DragItem(character, box.Find("Area").position);
            // Dropped in the box's Area, the character is saved on layer 9 and parented to the
            // box's Items.
            Assert.Equal(9, character.archiveData.layer);
            Assert.Same(box.Find("Items"), character.transform.parent);

            // Taken out again, the character returns to layer 0 and falls to the floor.
            Drag(character.model.position, new Vector3(64.6f, 0));
            Assert.Equal(0, character.archiveData.layer);
            Assert.Equal(FLOOR_Y, character.transform.position.y, 2);

            Drag(box.Find("Close").position, box.Find("Close").position);
            Assert.Equal(closedX, box.position.x, 2);
        }

        [Fact]
        public void ACupPutOnTheEstateCarRidesToTheOtherEstateCarHouseAndStaysThere()
        {
            BaseItem car = scene.GetItemByScriptType(153);
            BaseItem cup = scene.GetItemById("cup1");
            Drag(new Vector3(60, 3), new Vector3(66, 3));
            DragItem(cup, car.model.Find("Platform").position);
            Assert.Same(car, cup.parentItem);
            // Once the cup is on the car's platform, its archive records map 102, and a tap on the
            // car moves the game to map 2.
            Assert.Equal(102, cup.archiveData.mapId);
            Tap(car.model.position);
            Assert.Equal(2, scene.GetMapId());
            // The scene now holds the other house. The cup, found there by its archive index,
            // still rides an item of script type 153.
            Assert.Equal(153, scene.GetItem(cup.archiveData.index).parentItem.itemData.scriptType);

            Restart();
            OpenHouse("BtnSceneB");
            Assert.Equal(153, Singleton<Scene>.Instance.GetItem(cup.archiveData.index).parentItem.itemData.scriptType);
        }

        [Fact]
        public void TappingTheElevatorArrivesAtTheOtherElevatorHouseWithItsDoorOpen()
        {
            Tap(scene.GetItemByScriptType(73).model.position);
            // The elevator is looked up again, because after the tap the scene holds the other
            // house's elevator.
            BaseItem elevator = scene.GetItemByScriptType(73);
            Assert.Equal(2, scene.GetMapId());
            // The camera is centred on the elevator that arrived, and the elevator's Door child is
            // hidden.
            Assert.Equal(elevator.transform.position.x, Singleton<CameraManager>.Instance.GetPosition().x, 2);
            Assert.False(elevator.model.Find("Door").gameObject.activeSelf);

            // a house with no elevator loads whole while the elevator flag is still set
            Singleton<SceneModel>.Instance.isElevatorTransfer = true;
            // Going back to the map and opening a house with no elevator must load it and clear
            // the flag without an exception.
            Pointer("UILayer/sceneview/BtnBack");
            OpenHouse("BtnSceneA");
            Assert.Equal(3, scene.GetMapId());
            Assert.False(Singleton<SceneModel>.Instance.isElevatorTransfer);
            Assert.DoesNotContain(logs, l => l.StartsWith("Exception"));
        }

        [Fact]
        public void TapsOnALampAndABrushChangeTheLightAndPaintAndScenesItemCallsWork()
        {
            LightManager light = Singleton<LightManager>.Instance;
            BaseItem lamp = scene.GetItemById("lamp1");
            float dark = light.sceneLight;
            Tap(lamp.model.position);
            // Each tap toggles the lamp. Turning it on adds 0.3 to sceneLight and shows the Light
            // child; turning it off restores the dark value.
            Assert.Equal(dark + 0.3f, light.sceneLight, 3);
            Assert.True(lamp.model.Find("Light").gameObject.activeSelf);
            Tap(lamp.model.position);
            Assert.Equal(dark, light.sceneLight, 3);
            // The third tap leaves the lamp on, which the check after the restart relies on.
            Tap(lamp.model.position);
            Assert.Equal(light.sceneLight, Shader.GetGlobalFloat("_SceneLight"));

            BrushItem blue = (BrushItem)scene.GetItemById("brush_blue");
            BrushItem red = (BrushItem)scene.GetItemById("brush_red");
            Tap(red.model.position);
            Tap(blue.model.position);
            // Tapping blue after red raises blue and puts red back to Default, and the paint board
            // takes blue's red and blue channels.
            Assert.Equal(BrushItem.State.Up, blue.state);
            Assert.Equal(BrushItem.State.Default, red.state);
            Color32 paint = ((PaintBoardItem)scene.GetItemByScriptType(2)).paintColor;
            Assert.Equal(blue.paintColor.r, paint.r);
            Assert.Equal(blue.paintColor.b, paint.b);

            BaseItem made = scene.CreateItem("cup1", new Vector2(66, 0), 0);
            // CreateItem registers the item under its archive index; ChangeItem then swaps it for
            // another id but keeps that index.
            Assert.Same(made, scene.GetItem(made.archiveData.index));
            BaseItem juice = scene.ChangeItem(made, "juice1");
            Assert.Equal("juice1", juice.itemData.id);
            Assert.Equal(made.archiveData.index, juice.archiveData.index);
            Assert.True(scene.RemoveItem(juice, true));
            PlayerLoop.RunFrame();
            // The index is checked only after a frame has run since the removal; an unknown id
            // makes CreateItem return null.
            Assert.Null(scene.GetItem(juice.archiveData.index));
            Assert.Null(scene.CreateItem("no_such_item", Vector2.zero, 0));

            Restart();
            OpenHouse("BtnSceneC");
            Assert.Equal(dark + 0.3f, Singleton<LightManager>.Instance.sceneLight, 3);
            Assert.True(Singleton<Scene>.Instance.GetItemById("lamp1").model.Find("Light").gameObject.activeSelf);
        }
    }
}
