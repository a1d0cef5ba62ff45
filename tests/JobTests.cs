/*
 * One test a job, through the player's scenes and presses as the program joins them. The engine's
 * state is static, as Unity's is, so the tests run one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GoogleMobileAds;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    /// <summary>
    /// Swaps standard output for a buffer while action runs and restores it in finally, so a
    /// failing action still leaves the console in place.
    /// </summary>
    static string Output(Action action)
    {
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    static void Press(string label)
    {
        // Turns a label into its 1-based number: on home, with Start, Rate us and Share app, "Rate
        // us" is at index 1 and presses "2". An unknown label gives "0", which Enter reports as no
        // button before it runs the frames.
        Player.Enter((Player.Buttons().FindIndex(button => Player.Label(button) == label) + 1).ToString());
    }

    static T Find<T>()
    {
        // Searches only the root objects' own components, and throws when none has one.
        return Engine.sceneRoots.Select(root => root.GetComponent<T>()).First(found => found != null);
    }

    [Fact]
    public void StartLoadsHomeAndAsksTheAdCounter()
    {
        // The ad counter is static and shared by all tests, so the test checks the increase, not a
        // value.
        int counter = Admob.instance.counter;
        Player.Start();
        Assert.Equal(0, Application.loadedLevel);
        Assert.Equal(counter + 1, Admob.instance.counter);
    }

    [Fact]
    public void StartButtonOpensTheCategories()
    {
        Player.Start();
        Press("Start");
        Assert.Equal(1, Application.loadedLevel);
        Assert.Equal(StatusData.statusTopicsName, Player.Buttons().Select(Player.Label));
    }

    [Fact]
    public void PickingACategoryStoresItAndOpensTheList()
    {
        Player.Start();
        Press("Start");
        Press("Sad");
        Assert.Equal(4, GLOBALS.currentCategory);
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void TheListHasAButtonForEachMessageOfTheCategory()
    {
        Player.Start();
        Press("Start");
        Press("Love");
        Transform content = Find<StatusListHandler>().transform;
        Assert.Equal(StatusData.Love.Length * 500, ((RectTransform)content).sizeDelta.y);
        Assert.Equal(StatusData.Love.Length, content.childCount);
        for (int i = 0; i < content.childCount; i++)
        {
            Assert.Equal(i, content.GetChild(i).GetComponent<TitleButtonHandler>().msgIndex);
            Assert.Equal(StatusData.Love[i], Player.Label(content.GetChild(i).GetComponent<Button>()));
        }
        // The template sits under an inactive object, so only the clones and Back are numbered.
        Assert.Equal(StatusData.Love.Concat(new[] { "Back" }), Player.Buttons().Select(Player.Label));
    }

    [Fact]
    public void ACategoryWithNoBuilderListsNothing()
    {
        Player.Start();
        // Sets the category directly and loads the list scene, skipping the buttons; the empty
        // line then runs the frames in which the scene's Start calls run.
        GLOBALS.currentCategory = 6;
        Application.LoadLevel(2);
        Player.Enter("");
        Assert.Equal(0, Find<StatusListHandler>().transform.childCount);
        Assert.Equal(new[] { "Back" }, Player.Buttons().Select(Player.Label));
    }

    [Fact]
    public void BackKeyQuitsOnHomeOnlyAndDoesNothingElsewhere()
    {
        Player.Start();
        Press("Start");
        Press("Love");
        Player.Enter("esc");
        Assert.False(Engine.quitRequested);
        Assert.Equal(2, Application.loadedLevel);
        // Starting again clears the quit flag and reloads home.
        Player.Start();
        Player.Enter("esc");
        Assert.True(Engine.quitRequested);
    }

    [Fact]
    public void EveryThirdAdCounterCallShowsAnInterstitial()
    {
        // The three Starts raise the counter by three in a row, and exactly one of any three
        // consecutive counts is a multiple of 3, whatever earlier tests left.
        string output = Output(() =>
        {
            Player.Start();
            Player.Start();
            Player.Start();
        });
        Match shown = Assert.Single(Regex.Matches(output, @"Interstitial ad shown at count (\d+)"));
        Assert.Equal(0, int.Parse(shown.Groups[1].Value) % 3);
    }

    const string storeAddress = "https://play.google.com/store/apps/details?id=";

    static string OpenSadFifth()
    {
        Player.Start();
        Press("Start");
        Press("Sad");
        // Button 5 of the list is the message at index 4; only the output of that press and its
        // frames is captured.
        return Output(() => Player.Enter("5"));
    }

    [Fact]
    public void OpeningAMessageShowsItOnTheStatusScreen()
    {
        string output = OpenSadFifth();
        Assert.Contains("msg4", output);
        Assert.Equal(4, GLOBALS.currentMsgIndex);
        Assert.Equal(3, Application.loadedLevel);
        Assert.Equal(StatusData.Sad[4], Find<UIManager>().statusText.text);
    }

    [Fact]
    public void CopyPutsTheMessageOnTheClipboardAndShowsThePanelForASecond()
    {
        OpenSadFifth();
        Press("Copy");
        Assert.Equal(StatusData.Sad[4], UniClipboard.GetText());
        GameObject panel = Find<UIManager>().textCopyedPanel;
        Assert.True(panel.activeSelf);
        // Each Enter runs 25 frames of 0.02 s, half a second, so the checks fall 0.5, 1.0 and 1.5
        // s after the copy press.
        Player.Enter("");
        Assert.True(panel.activeSelf);
        Player.Enter("");
        Assert.False(panel.activeSelf);
    }

    [Fact]
    public void ShareHandsOnTheMessageWithThePromotionLine()
    {
        OpenSadFifth();
        string output = Output(() => Press("Share"));
        // The message is followed by a newline, a space, a newline and a space before the rest.
        Assert.StartsWith("shareText: " + StatusData.Sad[4] + "\n \n ", output);
        Assert.Contains(storeAddress, output);
    }

    [Fact]
    public void ShareAppHandsOnThePromotionBody()
    {
        Player.Start();
        string output = Output(() => Press("Share app"));
        Assert.StartsWith("shareText: ", output);
        Assert.Contains(storeAddress, output);
    }

    [Fact]
    public void RateUsOpensTheStoreAddress()
    {
        Player.Start();
        string output = Output(() => Press("Rate us"));
        Assert.StartsWith("OpenURL: " + storeAddress, output);
    }
}
