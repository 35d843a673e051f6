// A test for each thing the scripts do, then the branches those rest on. Each script is put on a GameObject
// with an Animator by the example's Host, as the engine would, and driven with SendMessage.
using System;
using UnityEngine;
using Xunit;

// The engine's settings (scene, quality, time) are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
    /// <summary>
    /// Each test gets a fresh GameObject tree, but scene, quality and time stay static between
    /// tests.
    /// </summary>
    static T Build<T>() where T : MonoBehaviour => (T)Host.Build(typeof(T));

    static bool Bool(MonoBehaviour script, string name) => script.GetComponent<Animator>().GetBool(name);

    /// <summary>
    /// Every message carries a new Player collider, the same argument the host passes for trigger
    /// messages.
    /// </summary>
    static void Send(MonoBehaviour script, string message) =>
        script.gameObject.SendMessage(message, new GameObject("Player").AddComponent<Collider>());

    [Fact]
    public void MainMenuStartsTheLevelSetInLevel()
    {
        var menu = Build<MainMenu>();
        // Setting 3 first shows the loaded scene follows level rather than a fixed number.
        menu.level = 3;
        menu.startGame();
        Assert.Equal(3, Application.loadedLevel);
    }

    [Fact]
    public void MainMenuExitQuits()
    {
        var quit = false;
        Action asked = () => quit = true;
        Application.quitting += asked;
        Build<MainMenu>().exitGame();
        // The handler is removed before the assertion so it does not stay on the static event for
        // later tests.
        Application.quitting -= asked;
        Assert.True(quit);
    }

    [Theory]
    [InlineData("LowQuality", 0)]
    [InlineData("MediumQuality", 2)]
    [InlineData("UltraQuality", 4)]
    public void MainMenuSetsQuality(string method, int level)
    {
        // Quality is first set to 1, a level none of the cases expects, so the result must come
        // from the called method.
        QualitySettings.SetQualityLevel(1, true);
        typeof(MainMenu).GetMethod(method).Invoke(Build<MainMenu>(), null);
        Assert.Equal(level, QualitySettings.GetQualityLevel());
    }

    [Theory]
    [InlineData(typeof(Door), "isopen")]
    [InlineData(typeof(Door2), "isopen2")]
    [InlineData(typeof(Door3), "isopen3")]
    [InlineData(typeof(Door4), "isopen4")]
    [InlineData(typeof(Door5), "isopen5")]
    public void TriggerDoorOpensOnEnterAndClosesOnExit(Type type, string name)
    {
        var door = Host.Build(type);
        Send(door, "Start");
        Send(door, "OnTriggerEnter");
        Assert.True(Bool(door, name));
        Send(door, "OnTriggerExit");
        Assert.False(Bool(door, name));
    }

    [Theory]
    [InlineData(typeof(AnimAA), "isopen6")]
    [InlineData(typeof(AnimAA1), "isopen7")]
    [InlineData(typeof(AnimAA2), "isopen8")]
    [InlineData(typeof(AnimAA3), "isopen9")]
    public void DoorIsHeldShutAtLoad(Type type, string name)
    {
        var door = Host.Build(type);
        // The parameter is preset to true so that a false after Start shows Start clears it.
        door.GetComponent<Animator>().SetBool(name, true);
        Send(door, "Start");
        Assert.False(Bool(door, name));
    }

    [Theory]
    [InlineData(typeof(DO1), "isopen")]
    [InlineData(typeof(DO2), "isopen2")]
    [InlineData(typeof(DO3), "isopen1")]
    [InlineData(typeof(DO4), "isopen14")]
    [InlineData(typeof(DO5), "isopen000")]
    [InlineData(typeof(DO6), "isopen228")]
    [InlineData(typeof(DO7), "isopenk")]
    [InlineData(typeof(DO8), "isopenvr")]
    [InlineData(typeof(DO9), "isopenkk1")]
    [InlineData(typeof(CRYachik), "CR")]
    [InlineData(typeof(GAYashik), "GR")]
    [InlineData(typeof(KLYashik), "KL")]
    [InlineData(typeof(SK), "isopenSK")]
    [InlineData(typeof(Shkaf), "Ss")]
    [InlineData(typeof(ShkafSpider), "isopenS")]
    [InlineData(typeof(YashikKY), "KY")]
    [InlineData(typeof(YashikMR), "MR")]
    [InlineData(typeof(YashikPri), "PRI")]
    [InlineData(typeof(YashikTV), "TV")]
    [InlineData(typeof(YashikZal1), "ZAL1")]
    [InlineData(typeof(YashikZal2), "ZAL2")]
    public void PromptOpensOnRequest(Type type, string name)
    {
        var openable = Host.Build(type);
        // Both objects are fetched by field name, so one test covers the 21 scripts listed. Enter
        // turns Button on, and a frame with IsAnima off leaves the parameter false. The next frame
        // with IsAnima on sets the parameter true and turns IsAnima off, and exit turns Button
        // off.
        GameObject button = Host.Field(openable, "Button"), request = Host.Field(openable, "IsAnima");
        Send(openable, "Start");
        Send(openable, "OnTriggerEnter");
        Assert.True(button.activeSelf);
        Host.Frame(openable, 0.1f);
        Assert.False(Bool(openable, name));
        request.SetActive(true);
        Host.Frame(openable, 0.1f);
        Assert.True(Bool(openable, name));
        Assert.False(request.activeSelf);
        Send(openable, "OnTriggerExit");
        Assert.False(button.activeSelf);
    }

    [Fact]
    public void SS1OpensOnRequest()
    {
        var ss1 = Build<SS1>();
        Send(ss1, "Start");
        ss1.IsAnima.SetActive(true);
        Host.Frame(ss1, 0.1f);
        Assert.True(Bool(ss1, "isopenSS1"));
        Assert.False(ss1.IsAnima.activeSelf);
    }

    [Fact]
    public void DO3DestroysItsBlockerOnceAndCopesWithItGone()
    {
        var do3 = Build<DO3>();
        do3.YashikDS.SetActive(true);
        Send(do3, "Start");
        Send(do3, "OnTriggerEnter");
        // The comparison goes through UnityEngine.Object equality, under which a destroyed object
        // equals null.
        Assert.True(do3.YashikDS == null);
        Assert.True(do3.Button.activeSelf);
        Send(do3, "OnTriggerExit");
        // Entering again after the object is gone must still show Button, without failing on the
        // destroyed field.
        Send(do3, "OnTriggerEnter");
        Assert.True(do3.Button.activeSelf);
    }

    [Fact]
    public void SafeShowsItsPromptOnlyOnceThePiecesAreComplete()
    {
        var safe = Build<Safe>();
        Send(safe, "Start");
        Send(safe, "OnTriggerEnter");
        Assert.False(safe.Button.activeSelf);
        Send(safe, "OnTriggerExit");
        safe.PiesesCompliete.SetActive(true);
        Send(safe, "OnTriggerEnter");
        Assert.True(safe.Button.activeSelf);
        safe.IsAnima.SetActive(true);
        Host.Frame(safe, 0.1f);
        Assert.True(Bool(safe, "isopenS"));
    }

    [Theory]
    [InlineData(typeof(KeyDoorControl), "1")]
    [InlineData(typeof(KeyD2), "2")]
    [InlineData(typeof(KeyD3), "3")]
    [InlineData(typeof(KeyD4), "4")]
    public void KeyDoorOpensOnlyWithTheKey(Type type, string n)
    {
        var keyDoor = Host.Build(type);
        // With n = "3", this reads Door3 and DoorO3, and later m3.
        GameObject closed = Host.Field(keyDoor, "Door" + n), open = Host.Field(keyDoor, "DoorO" + n);
        closed.SetActive(true);
        Host.Field(keyDoor, "Text").SetActive(true);
        // With Text on but the key object off, the closed door must stay and the open one stay
        // hidden.
        Host.Frame(keyDoor, 0.1f);
        Assert.True(closed.activeSelf);
        Assert.False(open.activeSelf);
        Host.Field(keyDoor, "m" + n).SetActive(true);
        Host.Frame(keyDoor, 0.1f);
        Assert.False(closed.activeSelf);
        Assert.True(open.activeSelf);
        Host.Field(keyDoor, "Text").SetActive(false);
        Host.Field(keyDoor, "Text1").SetActive(true);
        // Turning Text off and Text1 on returns the doors to their closed arrangement even though
        // the key object is still on.
        Host.Frame(keyDoor, 0.1f);
        Assert.True(closed.activeSelf);
        Assert.False(open.activeSelf);
    }

    [Fact]
    public void KeysgfhShowsItsPromptWhileInside()
    {
        var keys = Build<Keysgfh>();
        Send(keys, "OnTriggerEnter");
        Assert.True(keys.Button.activeSelf);
        Send(keys, "OnTriggerExit");
        Assert.False(keys.Button.activeSelf);
    }

    [Fact]
    public void PiecesAdvanceOneStageAFindAndShowTheSafeAfterP9()
    {
        var hunt = Build<Pieses>();
        var stages = new[] { hunt.P0, hunt.P1, hunt.P2, hunt.P3, hunt.P4, hunt.P5, hunt.P6, hunt.P7, hunt.P8, hunt.P9 };
        hunt.P0.SetActive(true);
        hunt.LabelP.SetActive(true);
        Host.Frame(hunt, 0.1f);
        Assert.True(hunt.P0.activeSelf);
        // The first and last active index both equal stage exactly when one stage is on. So each
        // find advances by one, for example from P3 to P4, and never leaves two stages showing.
        for (var stage = 1; stage < stages.Length; stage++)
        {
            hunt.Nashel.SetActive(true);
            Host.Frame(hunt, 0.1f);
            Assert.Equal(stage, Array.FindIndex(stages, p => p.activeSelf));
            Assert.Equal(stage, Array.FindLastIndex(stages, p => p.activeSelf));
            Assert.False(hunt.Nashel.activeSelf);
            Assert.False(hunt.Safe.activeSelf);
        }
        hunt.Nashel.SetActive(true);
        Host.Frame(hunt, 0.1f);
        Assert.False(hunt.LabelP.activeSelf);
        Assert.True(hunt.Safe.activeSelf);
        Assert.True(hunt.RunToSafe1.activeSelf);
    }

    [Fact]
    public void WardrobeDropsTenSecondsAfterItsFlagComesOn()
    {
        var wardrobe = Build<ShcafScrimer>();
        wardrobe.ShcafUsual.SetActive(true);
        Send(wardrobe, "Start");
        // A 20 s frame before the flag is on must not drop anything, so the countdown starts only
        // from the flag.
        Host.Frame(wardrobe, 20);
        Assert.True(wardrobe.ShcafUsual.activeSelf);
        wardrobe.TimeShcafDrop1.SetActive(true);
        // A 6 s frame leaves it standing, and a 4 s frame more brings the total to 10 s, when the
        // drop is expected.
        Host.Frame(wardrobe, 6);
        Assert.True(wardrobe.ShcafUsual.activeSelf);
        Host.Frame(wardrobe, 4);
        Assert.False(wardrobe.ShcafUsual.activeSelf);
        Assert.True(wardrobe.ShcafAnim.activeSelf);
        Assert.False(wardrobe.TimeShcafDrop1.activeSelf);
    }

    [Fact]
    public void SpiderCrawlsTowardTheWallAtOneUnitASecond()
    {
        var spider = Build<Spider>();
        // The wall is 5 units from the origin, along (3, 4). At one unit per second, a 1 s frame
        // moves the spider 1 unit along (0.6, 0.8).
        spider.Stena.position = new Vector3(3, 4, 0);
        // With ScrimerValue still off, this frame must not move the spider.
        Host.Frame(spider, 1);
        Assert.Equal(0, spider.transform.position.x);
        spider.ScrimerValue.SetActive(true);
        Host.Frame(spider, 1);
        Assert.Equal(0.6f, spider.transform.position.x, 4);
        Assert.Equal(0.8f, spider.transform.position.y, 4);
    }

    [Fact]
    public void DoorSlamsOnEnter()
    {
        var slam = Build<DoorCloseScrimer>();
        Send(slam, "Start");
        Send(slam, "OnTriggerEnter");
        Assert.True(Bool(slam, "isopenDS"));
    }

    [Theory]
    [InlineData(typeof(ToporDown1), "KlaetaDelete", "isopen111")]
    [InlineData(typeof(ToporStena), "ODelete", "isopenTK")]
    public void AxeTrapFallsOnEnter(Type type, string shown, string name)
    {
        var trap = Host.Build(type);
        Send(trap, "Start");
        Send(trap, "OnTriggerEnter");
        Assert.True(Host.Field(trap, shown).activeSelf);
        Assert.True(Bool(trap, name));
    }

    [Fact]
    public void CageScareIsRemovedOnEnter()
    {
        var cage = Build<DeleteKlet>();
        cage.Ya.SetActive(true);
        Send(cage, "OnTriggerEnter");
        Assert.True(cage.KletScrimer == null);
        Assert.False(cage.Ya.activeSelf);
    }

    [Fact]
    public void BoxDropsOnEnter()
    {
        var box = Build<yashikdrop>();
        box.Yashik.SetActive(true);
        Send(box, "OnTriggerEnter");
        Assert.True(box.Yashik1.activeSelf);
        Assert.False(box.Yashik.activeSelf);
    }

    [Fact]
    public void MelvidexLoadsScene6OnceAqIsOn()
    {
        // The scene number is static across tests, so it is reset to 0 first; a later 6 can then
        // only come from this script.
        Application.LoadLevel(0);
        var melvidex = Build<Melvidex>();
        Host.Frame(melvidex, 0.1f);
        Assert.Equal(0, Application.loadedLevel);
        melvidex.Aq.SetActive(true);
        Host.Frame(melvidex, 0.1f);
        Assert.Equal(6, Application.loadedLevel);
    }

    [Fact]
    public void TheEndLoadsScene5OnEntry()
    {
        Application.LoadLevel(0);
        var end = Build<TheEnd>();
        Send(end, "OnTriggerEnter");
        Assert.Equal(5, Application.loadedLevel);
    }

    [Fact]
    public void CameraSwaysItsYawBySineOfRealTime()
    {
        var camera = Build<scr_camera>();
        camera.rotate_amount = 10;
        camera.transform.rotation = Quaternion.Euler(5, 30, 0);
        // Real time is reset so the frame below brings it to exactly 1 s.
        Time.realtimeSinceStartup = 0;
        Host.Frame(camera, 1);
        // 30 + 10 · sin(1) ≈ 30 + 8.415 = 38.415, checked to three decimals; the pitch of 5 must
        // stay as it was.
        Assert.Equal(30 + 10 * MathF.Sin(1), camera.transform.eulerAngles.y, 3);
        Assert.Equal(5, camera.transform.eulerAngles.x);
    }
}
