/*
 * Tests the mouse lock, main menu, status bar and event scripts by sending their Unity messages
 * directly and setting the engine's static input by hand. The tests share static state (the
 * pressed button, the cursor lock, PlayerPrefs and the GameDataMgr singleton), so values are set
 * before they are read and the button is reset afterwards.
 */
using System;
using System.IO;
using System.Reflection;
using EndlessManager;
using LanlerelAnimations.Events;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    [Fact]
    public void MouseLockFollowsClicksAndRequests()
    {
        var mouseLock = new MouseLock();
        mouseLock.Start();
        Assert.True(Screen.lockCursor);
        // Cleared by hand so the assert below shows that the click alone locks again.
        Screen.lockCursor = false;
        Input.mouseButtonDown = 0;
        mouseLock.Update();
        Assert.True(Screen.lockCursor);
        mouseLock.requestUnlock = true;
        mouseLock.Update();
        Assert.False(Screen.lockCursor);
        mouseLock.requestLock = true;
        mouseLock.Update();
        Assert.True(Screen.lockCursor);
        // With no new request this frame unlocks again: the lock request held for one frame, and
        // the earlier unlock request takes effect again.
        mouseLock.Update();
        Assert.False(Screen.lockCursor);
        // Later tests share this input, so no button is left down.
        Input.mouseButtonDown = -1;
    }

    [Fact]
    public void MainMenuShowsCoinsPlaysOpensLinksAndSaves()
    {
        // Start reads this back into the coin text, so the menu shows "42".
        PlayerPrefs.SetInt("coincount", 42);
        var menu = new MainMenuUI { coincount = new Text(), androidRateLink = "rate-link", facebookLink = "facebook-link" };
        var output = new StringWriter();
        Console.SetOut(output);
        menu.SendMessage("Start");
        Assert.Equal("42", menu.coincount.text);
        menu.onPlayNormal();
        menu.onPlayPK();
        Assert.Equal(GameMode.NORMAL, GameDataMgr.Instance().gameMode);
        new MainMenuUI().onPlayPK();
        Assert.Equal(GameMode.INIFNITE, GameDataMgr.Instance().gameMode);
        menu.RateGame();
        menu.OpenFacebookLink();
        Assert.Equal("load scene Main\nload scene Main\nopen rate-link\nopen facebook-link\n", output.ToString());
        GameDataMgr.Instance().coincount = 7;
        // InitInfo reads PlayerPrefs, so 7 comes back only if OnDestroy stored the singleton's
        // count there.
        menu.SendMessage("OnDestroy");
        GameDataMgr.Instance().InitInfo();
        Assert.Equal(7, GameDataMgr.Instance().coincount);
    }

    [Fact]
    public void StatusBarReadsItsWidthOnceAtStart()
    {
        var statusBar = new LevelStatusBar { bk_image = new Image() };
        statusBar.bk_image.rectTransform.rect.width = 200;
        statusBar.SendMessage("Start");
        // Changed after Start; max_width stays 196, taken from the first width of 200 less 4.
        statusBar.bk_image.rectTransform.rect.width = 300;
        statusBar.SendMessage("Update");
        // The field is private, so it is read by reflection.
        Assert.Equal(196f, typeof(LevelStatusBar).GetField("max_width", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(statusBar));
    }

    [Fact]
    public void EventHandsItsValueToListeners()
    {
        var received = 0;
        var intEvent = new IntEvent();
        intEvent.AddListener(value => received = value);
        // The listener gets the value passed to Invoke.
        intEvent.Invoke(5);
        Assert.Equal(5, received);
    }
}
