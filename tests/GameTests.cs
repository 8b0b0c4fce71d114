/*
 * Runs the scripts frame by frame through Player and checks each scene's text, scene changes and
 * static state. A frame's returned text is built before any requested scene loads, so a test sends
 * one more empty frame to see the new scene. Static state carries over between tests, so each test
 * loads its own start scene.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the scripts' static state, run one at a time.
public class GameTests
{
    /// <summary>
    /// Advances one frame of a thirtieth of a second, the same step Main uses.
    /// </summary>
    static string Frame(string input)
    {
        return Player.Frame(input, 1f / 30);
    }

    [Fact]
    public void GameScreenWaitsForAKeyThenEscapeWinsAndAnyOtherKeyFails()
    {
        Player.LoadScene("game");
        Assert.Contains("Let's see if you can solve the mystery of...", Frame(""));
        Assert.Equal("game", Player.scene);
        Frame("escape");
        Assert.Equal("win_scene", Player.scene);

        Player.LoadScene("game");
        Frame("a");
        Assert.Equal("fail_scene", Player.scene);
    }

    [Fact]
    public void FailScreenCountsFailsAndHintsOnlyAfterEight()
    {
        // Seeds the static count so this fail makes it 8 and the next makes it 9, one on each side
        // of the hint's threshold.
        FailUI.timesFailed = 7;
        StringWriter log = new StringWriter();
        // Debug.Log writes to Console, so redirecting Console captures the logged count.
        Console.SetOut(log);
        Player.LoadScene("game");
        Frame("a");
        string shown = Frame("");
        Assert.Contains("You did not escape!", shown);
        Assert.DoesNotContain("Hint: The secret is on your keyboard.", shown);
        Assert.Contains("TimesFailed: 8", log.ToString());

        Player.LoadScene("game");
        Frame("a");
        Assert.Contains("Hint: The secret is on your keyboard.", Frame(""));
        Assert.Contains("TimesFailed: 9", log.ToString());
    }

    [Fact]
    public void WinScreenSaysYouEscaped()
    {
        Player.LoadScene("game");
        Frame("escape");
        Assert.Contains("You escaped!", Frame(""));
    }

    [Fact]
    public void EndScreensPlayAgainOrQuitToTheCredits()
    {
        foreach (string key in new[] { "escape", "a" })
        {
            Player.LoadScene("game");
            Frame(key);
            Frame("Play again");
            Assert.Equal("game", Player.scene);
            Frame(key);
            Frame("Quit");
            Assert.Equal("credits", Player.scene);
        }
    }

    [Fact]
    public void CreditsRiseThenQuitAfterSixtySeconds()
    {
        // Cleared because the flag is static and nothing else resets it.
        Application.quitRequested = false;
        Player.LoadScene("credits");
        Player.Frame("", 0);
        Assert.Equal(Screen.height, GUI.drawn[0].rect.y);
        Player.Frame("", 1);
        // After one second, the first credit line is expected 50 units higher: 768 becomes 718.
        Assert.Equal(Screen.height - 50, GUI.drawn[0].rect.y);
        for (int second = 2; second < 60; second++)
        {
            Player.Frame("", 1);
        }
        Assert.False(Application.quitRequested);
        // The frames so far add up to 59 seconds, and this one brings timeSinceLevelLoad to 60.
        Player.Frame("", 1);
        Assert.True(Application.quitRequested);
    }
}
