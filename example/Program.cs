// Plays the Unity engine's part: builds the scripts as a scene would, then runs one frame a line of input.
using System;
using EndlessManager;
using LanlerelAnimations.Events;
using UnityEngine;
using UnityEngine.UI;

var menu = new MainMenuUI { coincount = new Text(), androidRateLink = "https://example.com/rate", facebookLink = "https://example.com/facebook" };
var mouseLock = new MouseLock();
var statusBar = new LevelStatusBar { bk_image = new Image() };
// Set before Start, because the bar reads this width only then; the test turns 200 into a
// max_width of 196.
statusBar.bk_image.rectTransform.rect.width = 200;
MonoBehaviour[] scripts = { menu, mouseLock, statusBar };
foreach (var script in scripts) script.SendMessage("Start");
Console.WriteLine("coins " + menu.coincount.text);

var frameEnded = new BoolEvent();
frameEnded.AddListener(locked => Console.WriteLine(GameDataMgr.Instance().gameMode + (locked ? " locked" : " free")));
string line;
while ((line = Console.ReadLine()) != null)
{
    // Only a click line presses button 0 and any other line releases it, so a press lasts one
    // frame.
    Input.mouseButtonDown = line == "click" ? 0 : -1;
    if (line == "play") menu.onPlayNormal();
    if (line == "pk") menu.onPlayPK();
    if (line == "rate") menu.RateGame();
    if (line == "facebook") menu.OpenFacebookLink();
    if (line == "lock") mouseLock.requestLock = true;
    // Toggled, since the test shows an unlock request keeps acting on later frames until cleared.
    if (line == "unlock") mouseLock.requestUnlock = !mouseLock.requestUnlock;
    foreach (var script in scripts) script.SendMessage("Update");
    frameEnded.Invoke(Screen.lockCursor);
}
// The test shows OnDestroy stores the coin count in PlayerPrefs.
menu.SendMessage("OnDestroy");
