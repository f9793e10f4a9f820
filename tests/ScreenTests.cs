/*
 * Drives the option and result scenes through Program.Step one typed line per frame, then checks
 * the space-separated "name=value" screen text that each step returns and the Config.txt written
 * into the current folder. The constructor moves into a fresh temporary folder and clears the
 * static button names and selection flags. Dispose returns to the first folder before deleting the
 * temporary one. Type feeds lines and keeps only the last screen, Move puts a 25-frame wait before
 * a press, and Shown and AssertLit read single values out of a screen.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// The scripts keep their state in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test lays out a scene as the example does, types lines into it and reads what the screen
/// shows, in a fresh current folder with no button names saved and no editor open, as in a new game.
/// </summary>
public class ScreenTests : IDisposable
{
    /// <summary>
    /// Kept so Dispose can leave the temporary folder before deleting it.
    /// </summary>
    readonly string home = Directory.GetCurrentDirectory();
    readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public ScreenTests()
    {
        Directory.CreateDirectory(folder);
        Directory.SetCurrentDirectory(folder);
        // Static fields outlive each test, so they are cleared here to start every test without
        // saved button names.
        TitleCS.ConfBT_01 = TitleCS.ConfBT_02 = TitleCS.ConfBT_03 = TitleCS.ConfBT_04 = null;
        OptionCanvasCS.BgmSelectFlag = OptionCanvasCS.SeSelectFlag = OptionCanvasCS.SensitivitySelectFlag = false;
    }

    public void Dispose()
    {
        Directory.SetCurrentDirectory(home);
        Directory.Delete(folder, true);
    }

    // The scripts' own path expression.
    static string ConfigPath => Directory.GetCurrentDirectory() + "\\Config.txt";

    /// <summary>
    /// Returns the screen after the last line only, or null when no lines are given.
    /// </summary>
    static string Type(params string[] lines)
    {
        string shown = null;
        foreach (string line in lines)
        {
            shown = Program.Step(line);
        }
        return shown;
    }

    static string Shown(string screen, string name)
    {
        // Single throws when the name is missing or appears twice; Substring drops "name=", so
        // "BgmSeltxt=80" gives "80".
        return screen.Split(' ').Single(part => part.StartsWith(name + "=")).Substring(name.Length + 1);
    }

    // Waits out the 25 frames between two moves, then presses.
    static string Move(string input)
    {
        return Type("wait 25", input);
    }

    static void AssertLit(string screen, string row)
    {
        foreach (string other in new[] { "ConfBGM", "ConfSE", "ConfKeyConfig", "ConfSensitivity", "ConfExit" })
        {
            // The fourth comma field is 1 for the expected row and 0.3 for every other row.
            Assert.Equal(other == row ? "1" : "0.3", Shown(screen, other).Split(',')[3]);
        }
    }

    [Fact]
    public void OpeningWithoutConfigWritesTheDefaults()
    {
        Scenes.Option();
        string screen = Type("wait 3");

        // Config.txt holds four button names, a blank line, then three "Name = value" lines, which
        // is why a later test skips five lines.
        Assert.Equal(new[] { "joykey1", "joykey7", "joykey3", "joykey9", "", "VolumBGM = 80", "VolumSE = 80", "JoystickSensitivity = 50" }, File.ReadAllLines(ConfigPath));
        Assert.Contains("ShotSeltxt=joykey1 BombSeltxt=joykey7 SlowSeltxt=joykey3 PauseSeltxt=joykey9 BgmSeltxt=80 SESeltxt=80 SensitivitySeltxt=50", screen);
        Assert.Single(screen.Split(' '), part => part.StartsWith("Option_black(Clone)="));
    }

    /// <summary>
    /// Volumes above 100 show 100 and below 0 show 0, and a word shows 100. Sensitivity 95 shows
    /// 90, 5 shows 10, and a word shows 50.
    /// </summary>
    [Theory]
    [InlineData("150", "-20", "95", "100", "0", "90")]
    [InlineData("-5", "loud", "5", "0", "100", "10")]
    [InlineData("high", "250", "slow", "100", "100", "50")]
    public void OpeningClampsOrFallsBack(string bgm, string se, string sensitivity, string bgmShown, string seShown, string sensitivityShown)
    {
        File.WriteAllLines(ConfigPath, new[] { "joykey1", "joykey7", "joykey3", "joykey9", "", "VolumBGM = " + bgm, "VolumSE = " + se, "JoystickSensitivity = " + sensitivity });
        Scenes.Option();
        string screen = Type("");

        Assert.Equal(bgmShown, Shown(screen, "BgmSeltxt"));
        Assert.Equal(seShown, Shown(screen, "SESeltxt"));
        Assert.Equal(sensitivityShown, Shown(screen, "SensitivitySeltxt"));
    }

    [Fact]
    public void RowListMovesOneRowAndWrapsAtTheEnds()
    {
        Scenes.Option();
        AssertLit(Type(""), "ConfBGM");
        // Up from the first row wraps to the Exit row.
        AssertLit(Move("UpArrow"), "ConfExit");
        // With no 25-frame wait the press is ignored, so the row stays on Exit.
        AssertLit(Type("DownArrow"), "ConfExit");
        // The axis value -1 moves down like DownArrow and wraps from Exit to BGM.
        AssertLit(Move("Vertical=-1"), "ConfBGM");
        AssertLit(Move("DownArrow"), "ConfSE");
        AssertLit(Move("UpArrow"), "ConfBGM");
    }

    [Theory]
    [InlineData("", "BgmSeltxt", "X")]
    [InlineData("DownArrow", "SESeltxt", "Joystick1Button7")]
    public void VolumeStepsWrapsKeepsAndCancels(string toRow, string label, string cancel)
    {
        Scenes.Option();
        Move(toRow);
        // Z opens the editor on the current row, and the empty line lets a frame pass.
        Type("Z", "");
        // One press raises 80 to 90, and the two frames of waiting let the new value show.
        Assert.Equal("90", Shown(Type("wait 25", "UpArrow", "wait 2"), label));
        Move("UpArrow");
        Assert.Equal("100", Shown(Move("UpArrow"), label));
        // A press past 100 still shows 100 for one frame, and the next frame shows the value
        // wrapped to 0.
        Assert.Equal("100", Shown(Type(""), label));
        Assert.Equal("0", Shown(Type(""), label));
        Type("Z", "");

        // Reopening the editor on 0 and stepping to 10 sets up the cancel check: the cancel key
        // puts back 0.
        Type("Z", "");
        Assert.Equal("10", Shown(Type("wait 25", "UpArrow", "wait 2"), label));
        Assert.Equal("0", Shown(Type(cancel), label));
    }

    [Fact]
    public void EditorsOpenOnAValueBetweenSteps()
    {
        // BGM 85 and sensitivity 55 lie between steps, and one press from each lands on 90 and 70.
        File.WriteAllLines(ConfigPath, new[] { "joykey1", "joykey7", "joykey3", "joykey9", "", "VolumBGM = 85", "VolumSE = 80", "JoystickSensitivity = 55" });
        Scenes.Option();
        Type("Z", "");
        Assert.Equal("90", Shown(Type("wait 25", "UpArrow", "wait 2"), "BgmSeltxt"));
        Type("Z");
        Move("UpArrow");
        Move("UpArrow");
        Type("Z", "");
        Assert.Equal("70", Shown(Type("wait 25", "UpArrow", "wait 2"), "SensitivitySeltxt"));
        Type("Z");
        Move("DownArrow");

        // Z on the Exit row saves the values and returns "scene: Title".
        Assert.Equal("scene: Title", Type("Z"));
        Assert.Equal(new[] { "VolumBGM = 90", "VolumSE = 80", "JoystickSensitivity = 70" }, File.ReadAllLines(ConfigPath).Skip(5));
    }

    [Fact]
    public void SensitivityStepsOneToNineAndWraps()
    {
        Scenes.Option();
        Move("UpArrow");
        Move("UpArrow");
        Type("Z", "");
        // From the default 50, each press adds 10 up to 90.
        for (int step = 6; step <= 9; step++)
        {
            Assert.Equal(step * 10 + "", Shown(Type("wait 25", "UpArrow", "wait 2"), "SensitivitySeltxt"));
        }
        // Past 90 the value wraps to 10, and going down from 10 wraps back to 90.
        Assert.Equal("10", Shown(Type("wait 25", "UpArrow", "wait 3"), "SensitivitySeltxt"));
        Assert.Equal("90", Shown(Type("wait 25", "DownArrow", "wait 3"), "SensitivitySeltxt"));
    }

    // Fills Shot, Bomb, Slow and Pause with the joystick buttons given.
    static string Assign(params string[] presses)
    {
        // Each press gets its own 25-frame wait, and only the last screen is returned.
        string shown = null;
        foreach (string press in presses)
        {
            shown = Move(press);
        }
        return shown;
    }

    [Fact]
    public void KeyAssignmentFillsTheFourSlotsInTurn()
    {
        Scenes.Option();
        Move("DownArrow");
        Move("DownArrow");
        // A joystick button on the key-config row starts assignment and marks Shot as the slot
        // being filled.
        string screen = Type("Joystick1Button1");
        Assert.Equal("1,1,0,1", Shown(screen, "ConfShot"));

        screen = Move("Joystick1Button4");
        Assert.Equal("JoystickButton4", Shown(screen, "ShotSeltxt"));
        Assert.Equal("1,1,0,1", Shown(screen, "ConfBomb"));
        Assert.Equal("1,1,1,0.3", Shown(screen, "ConfShot"));

        // When two buttons arrive in one line, the later one (5) fills Bomb.
        screen = Assign("Joystick1Button6 Joystick1Button5", "Joystick1Button0", "Joystick1Button19");
        Assert.Contains("ShotSeltxt=JoystickButton4 BombSeltxt=JoystickButton5 SlowSeltxt=JoystickButton0 PauseSeltxt=JoystickButton19", screen);
        Assert.Equal("1,1,1,0.3", Shown(screen, "ConfPause"));
        // After Pause is filled, the row list takes input again.
        AssertLit(Move("DownArrow"), "ConfSensitivity");

        Move("UpArrow");
        Move("Joystick1Button4");
        Assert.Equal("JoystickButton9", Shown(Move("Joystick1Button9"), "ShotSeltxt"));
        // X discards the second round, so Shot keeps button 4 and the screen shows the joykey
        // names.
        Assert.Contains("ShotSeltxt=joykey4 BombSeltxt=joykey5 SlowSeltxt=joykey0 PauseSeltxt=joykey19", Type("X"));
    }

    [Fact]
    public void SaveAndReturnWritesConfigAndLoadsTitle()
    {
        Scenes.Option();
        // Raises BGM to 90 and confirms it before moving to the key rows.
        Type("Z", "", "wait 25", "UpArrow", "Z");
        Move("DownArrow");
        Move("DownArrow");
        Type("Joystick1Button1");
        Assign("Joystick1Button2", "Joystick1Button3", "Joystick1Button4", "Joystick1Button5");
        Move("DownArrow");
        Move("DownArrow");

        Assert.Equal("scene: Title", Type("Z"));
        Assert.Equal(new[] { "joykey2", "joykey3", "joykey4", "joykey5", "", "VolumBGM = 90", "VolumSE = 80", "JoystickSensitivity = 50" }, File.ReadAllLines(ConfigPath));
        Assert.Equal("joykey2", TitleCS.ConfBT_01);
        // The saved 90 becomes a volume of 0.9.
        Assert.Equal(0.9f, TitleCS.BGM_Vol);

        Scenes.Option();
        // Reopening the scene reads back the file that was just written.
        Assert.Contains("ShotSeltxt=joykey2 BombSeltxt=joykey3 SlowSeltxt=joykey4 PauseSeltxt=joykey5 BgmSeltxt=90 SESeltxt=80 SensitivitySeltxt=50", Type(""));
    }

    [Fact]
    public void PointerOverExitSavesAndReturns()
    {
        Scenes.Option();
        Type("");
        // The file is deleted after opening, so its presence later shows that the exit step wrote
        // it again.
        File.Delete(ConfigPath);
        AssertLit(Type("hover"), "ConfExit");

        Assert.Equal("scene: Title", Type("Z"));
        Assert.True(File.Exists(ConfigPath));
    }

    [Fact]
    public void ResultPanelsGoOnceTheirNameEntryEnds()
    {
        Scenes.EndResult();
        // Each panel disappears only when its own name entry ends, and waiting does not bring it
        // back.
        Assert.Equal("RankPanel RepPanel", Type("wait 3"));
        Assert.Equal("RepPanel", Type("rank"));
        Assert.Equal("RepPanel", Type("wait 3"));
        Assert.Equal("", Type("rep"));
    }
}
