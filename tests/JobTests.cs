using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test builds the scene and calls Start as the start does, from a clean PlayerPrefs file, and
/// reads what the stand-ins print.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Assert.Equal compares these through Vector3.Equals, which treats vectors closer than 1e-5 as
    /// equal. The tests treat (1,1,1) as a shown list and (0,0,1) as a hidden one.
    /// </summary>
    private static readonly Vector3 Shown = new Vector3(1f, 1f, 1f);
    private static readonly Vector3 Hidden = new Vector3(0f, 0f, 1f);
    /// <summary>
    /// Each name X is read through Field as the BlockTag fields XWindow (an Image) and XButton (a
    /// Button).
    /// </summary>
    private static readonly string[] Tabs = { "Dirt", "Stone", "Wood", "Ruda", "Flora", "Raznoe", "Sherst" };

    private readonly StringWriter output = new StringWriter();

    public JobTests()
    {
        // xUnit makes a new instance for each test, so every test starts with no saved file and
        // GetInt reads 0 for every key.
        File.Delete("PlayerPrefs.txt");
        Console.SetOut(output);
    }

    [Fact]
    public void GraphicsLevelIsSetHighlightedAndSaved()
    {
        Scene scene = StartScene();
        Graphics graphics = (Graphics)scene.Scripts["Graphics"];
        // With nothing saved, the tests expect the Fast level, and the button of the current level
        // is the only one that is not interactable.
        Assert.Equal(QualityLevel.Fast, QualitySettings.currentLevel);
        Assert.Equal(new[] { false, true, true }, Interactable(graphics.FAST, graphics.GOOD, graphics.FANTASTIC));

        scene.Fire("Graphics.FANTASTIC_G");

        Assert.Equal(QualityLevel.Fantastic, QualitySettings.currentLevel);
        Assert.Equal(new[] { true, true, false }, Interactable(graphics.FAST, graphics.GOOD, graphics.FANTASTIC));
        Assert.Equal(2, PlayerPrefs.GetInt("Setting"));
    }

    [Fact]
    public void CameraQualityIsSelectedOnTheCameraHighlightedAndSaved()
    {
        Scene scene = StartScene();
        AR_QUALITY quality = (AR_QUALITY)scene.Scripts["AR_QUALITY"];
        Assert.Contains("CameraDevice.SelectVideoMode: MODE_DEFAULT", Lines());
        Assert.Equal(new[] { true, false, true }, Interactable(quality.Speed, quality.Standart, quality.Quality));

        scene.Fire("AR_QUALITY.Speed_AR");

        Assert.Equal("CameraDevice.SelectVideoMode: MODE_OPTIMIZE_SPEED", Lines().Last());
        Assert.Equal(new[] { false, true, true }, Interactable(quality.Speed, quality.Standart, quality.Quality));
        // The tests expect Fantastic to save 2 under Setting, and Speed to save 1 under SettingAR.
        Assert.Equal(1, PlayerPrefs.GetInt("SettingAR"));
    }

    [Theory]
    [InlineData("Dirt")]
    [InlineData("Stone")]
    [InlineData("Wood")]
    [InlineData("Ruda")]
    [InlineData("Flora")]
    [InlineData("Raznoe")]
    [InlineData("Sherst")]
    public void TabShowsItsListAndHidesTheOthers(string tab)
    {
        Scene scene = StartScene();
        // Another tab is fired first so that the tested tab starts out hidden. Stone is used for
        // Dirt because firing Dirt first would already show it.
        scene.Fire(tab == "Dirt" ? "BlockTag.StoneSelect" : "BlockTag.DirtSelect");

        scene.Fire("BlockTag." + tab + "Select");

        foreach (string other in Tabs)
        {
            Assert.Equal(other == tab ? Shown : Hidden, Field<Image>(scene, other + "Window").transform.localScale);
            Assert.Equal(other != tab, Field<Button>(scene, other + "Button").interactable);
        }
    }

    [Fact]
    public void FocusStartsNormalAndIsTriggeredWithAToast()
    {
        Scene scene = StartScene();
        Assert.Contains("CameraDevice.SetFocusMode: FOCUS_MODE_NORMAL", Lines());

        scene.Fire("CamFocus.Focus_Camera");

        // TakeLast(2) checks the order: the focus change comes first, then the short toast.
        Assert.Equal(new[] { "CameraDevice.SetFocusMode: FOCUS_MODE_TRIGGERAUTO", "Toast (short): TRIGGER FOCUS" }, Lines().TakeLast(2));
    }

    [Fact]
    public void TapActivatesOnObjectAndDeactivatesOffObject()
    {
        Scene scene = StartScene();
        ON_OFF onOff = (ON_OFF)scene.Scripts["ON_OFF"];
        // New objects start active, so ON_OBJ is switched off first to show that the tap turns it
        // on.
        onOff.ON_OBJ.SetActive(false);

        scene.Fire("ON_OFF.OnMouseDown");

        Assert.True(onOff.ON_OBJ.activeSelf);
        Assert.False(onOff.OFF_OBJ.activeSelf);
    }

    [Fact]
    public void ToastShowsTextExactlyAsSet()
    {
        Scene scene = StartScene();
        // Set splits only at the first '=', so the value keeps its leading, trailing and double
        // spaces.
        scene.Set("Send.Text= Hello,  world! ");

        scene.Fire("Send.SendText");

        Assert.Equal("Toast (short):  Hello,  world! ", Lines().Last());
    }

    [Fact]
    public void LinkIsHandedToTheSystem()
    {
        Scene scene = StartScene();
        scene.Set("URL.URL_Text=https://example.org/Blocks?Id=A1");

        scene.Fire("URL.OpenURL");

        Assert.Equal("Application.OpenURL: https://example.org/Blocks?Id=A1", Lines().Last());
    }

    [Fact]
    public void SavedChoiceIsReadBackByTheNextStart()
    {
        Scene first = StartScene();
        first.Fire("Graphics.GOOD_G");
        first.Fire("AR_QUALITY.Quality_AR");
        // The level is reset here, so the Good level seen later can only come from the file read
        // by the second Start.
        QualitySettings.currentLevel = QualityLevel.Fast;

        Scene next = StartScene();

        Graphics graphics = (Graphics)next.Scripts["Graphics"];
        AR_QUALITY quality = (AR_QUALITY)next.Scripts["AR_QUALITY"];
        Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);
        Assert.Equal(new[] { true, false, true }, Interactable(graphics.FAST, graphics.GOOD, graphics.FANTASTIC));
        Assert.Equal(new[] { true, true, false }, Interactable(quality.Speed, quality.Standart, quality.Quality));
        // Both scenes write to the same capture, so only the last SelectVideoMode line belongs to
        // the second start.
        Assert.Equal("CameraDevice.SelectVideoMode: MODE_OPTIMIZE_QUALITY", Lines().Last(line => line.Contains("SelectVideoMode")));
    }

    [Fact]
    public void SavedValueOutsideZeroToTwoLeavesLevelAndButtons()
    {
        // The values 3 and -1 are outside 0 to 2. The tests expect the level set below and every
        // button to stay as they are, with no video mode selected.
        PlayerPrefs.SetInt("Setting", 3);
        PlayerPrefs.SetInt("SettingAR", -1);
        QualitySettings.currentLevel = QualityLevel.Good;

        Scene scene = StartScene();

        Graphics graphics = (Graphics)scene.Scripts["Graphics"];
        AR_QUALITY quality = (AR_QUALITY)scene.Scripts["AR_QUALITY"];
        Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);
        Assert.All(Interactable(graphics.FAST, graphics.GOOD, graphics.FANTASTIC, quality.Speed, quality.Standart, quality.Quality), Assert.True);
        Assert.DoesNotContain(Lines(), line => line.Contains("SelectVideoMode"));
    }

    [Fact]
    public void RepeatedClickKeepsTheListShownAndTheOthersHidden()
    {
        Scene scene = StartScene();

        scene.Fire("BlockTag.DirtSelect");
        scene.Fire("BlockTag.DirtSelect");

        Assert.Equal(Shown, Field<Image>(scene, "DirtWindow").transform.localScale);
        Assert.Equal(Hidden, Field<Image>(scene, "StoneWindow").transform.localScale);
    }

    [Fact]
    public void ListAtAnotherScaleIsLeftAlone()
    {
        Scene scene = StartScene();
        // These scales are neither Shown nor Hidden, and the test expects DirtSelect to leave them
        // unchanged.
        Field<Image>(scene, "DirtWindow").transform.localScale = new Vector3(0.5f, 0.5f, 1f);
        Field<Image>(scene, "WoodWindow").transform.localScale = new Vector3(2f, 2f, 1f);

        scene.Fire("BlockTag.DirtSelect");

        Assert.Equal(new Vector3(0.5f, 0.5f, 1f), Field<Image>(scene, "DirtWindow").transform.localScale);
        Assert.Equal(new Vector3(2f, 2f, 1f), Field<Image>(scene, "WoodWindow").transform.localScale);
    }

    private static Scene StartScene()
    {
        Scene scene = new Scene();
        scene.Start();
        return scene;
    }

    /// <summary>
    /// GetField here finds public fields only. An unknown name returns null and fails with
    /// NullReferenceException.
    /// </summary>
    private static T Field<T>(Scene scene, string name)
    {
        BlockTag tags = (BlockTag)scene.Scripts["BlockTag"];
        return (T)typeof(BlockTag).GetField(name).GetValue(tags);
    }

    private static bool[] Interactable(params Button[] buttons)
    {
        return buttons.Select(button => button.interactable).ToArray();
    }

    private string[] Lines()
    {
        // RemoveEmptyEntries drops the empty piece that the final newline would otherwise leave at
        // the end.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }
}
