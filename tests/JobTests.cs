/*
 * Drives the example's Scene through messages and button clicks, then checks the Text values,
 * flags and StaticClass fields the scripts leave. xUnit builds a new JobTests instance for each
 * test, so each test gets a fresh Scene. StaticClass, Time.deltaTime and the console writer are
 * static and carry over between tests, so each test sets the static values it reads.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// Each test loads the example's scene. The scripts share StaticClass, so the tests sit in one class,
// which runs them one at a time.
public class JobTests
{
    Scene scene = new Scene();

    [Fact]
    public void CarSkinFollowsCharacterIndex()
    {
        var car = scene.car;
        for (int index = 1; index <= 4; index++)
        {
            StaticClass.characterIndex = index;
            scene.Run("Start");
            // 4 is outside 1 to 3: the texture of 3 stays
            Assert.Same(car.cartexture[Math.Min(index, 3) - 1], car.carMaterial.mainTexture);
        }
    }

    [Fact]
    public void ScoreShowsCountAndTargetThenTargetOnceWon()
    {
        var score = scene.score;
        StaticClass.count = 9;
        StaticClass.trgtnmbr = 5;
        scene.Run("Start");
        // The test expects Start to zero count, even though it was 9 before.
        Assert.Equal(0, StaticClass.count);
        StaticClass.count = 3;
        scene.Run("Update");
        Assert.Equal(("3", "5"), (score.number.text, score.TargerNumber.text));
        score.lvlwin.SetActive(true);
        scene.Run("Update");
        // Once lvlwin is active, the score must show the target 5, not the count 3.
        Assert.Equal("5", score.number.text);
    }

    [Fact]
    public void MenuVolumeFollowsSlider()
    {
        scene.menu.Volume.value = 0.25f;
        scene.Run("Update");
        Assert.Equal(0.25f, scene.menu.music.volume);
    }

    [Fact]
    public void TankButtonsSwitchAimAndDriveModes()
    {
        var tank = scene.tank;
        // drive first, so that aim then has to change every object
        foreach (var aiming in new[] { false, true, false })
        {
            (aiming ? scene.aim : scene.drive).onClick.Invoke();
            Assert.Equal((aiming, aiming, aiming, !aiming, aiming, aiming), (scene.body.isKinematic, scene.turret.enabled,
                tank.runbtn.activeSelf, tank.stopbtn.activeSelf, tank.lftimg.activeSelf, tank.riteimg.activeSelf));
        }
    }

    [Fact]
    public void DebugButtonClickLogs()
    {
        // A disable between two enables must leave one listener; otherwise the click logs twice
        // and the single-line check fails.
        scene.Run("OnEnable");
        scene.Run("OnDisable");
        scene.Run("OnEnable");
        var output = new StringWriter();
        // The stub's Debug.Log writes to Console, so this captures it.
        Console.SetOut(output);
        scene.debug.rite.onClick.Invoke();
        Assert.Equal("this is rite button", output.ToString().Trim());
    }

    [Fact]
    public void LevelTimerCountsDownAndStops()
    {
        scene.Run("Start");
        Assert.Equal((1f, 0.5f, true), (StaticClass.timeleftmins, StaticClass.timeleftsec, scene.timer.enabled));
        Time.deltaTime = 1;
        scene.Run("Update");
        // 1:00.5 minus 1 gives -0.5 seconds, which borrows a minute to make 0:59.5.
        Assert.Equal((0f, 59.5f), (StaticClass.timeleftmins, StaticClass.timeleftsec));
        Time.deltaTime = 60;
        // 59.5 minus 60 gives -0.5 with no minute left, so TimerHandler clamps the seconds to 0
        // and disables itself.
        scene.Run("Update");
        Assert.Equal((0f, 0f, false), (StaticClass.timeleftmins, StaticClass.timeleftsec, scene.timer.enabled));
    }
}
