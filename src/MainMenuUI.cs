/*
 * Drives the main menu: Start loads saved data and shows the coin count, and each play button sets
 * a game mode in GameDataMgr and then loads the Main scene asynchronously. The startloading flag
 * lets only the first play press through, and the data is saved when the menu is destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class MainMenuUI : MonoBehaviour {


    bool startloading = false;


    [Header(" Black Image Fade ")]
    public Image fadeImage;
	public Text coincount;

    [Header(" Rate Game Links ")]
    public string iOSRateLink;
    public string androidRateLink;
    public string facebookLink;


    AsyncOperation async;

	// Use this for initialization
	void Start () {
        GameDataMgr.Instance().InitInfo();
        initUIInfo();
    }

    // Update is called once per frame
    void Update () {
	}

    /// <summary>
    /// 异步加载游戏场景
    /// </summary>

    IEnumerator loadingGame(){
        startloading = true; 
        async = SceneManager.LoadSceneAsync("Main");
        yield return async;
    }

	void initUIInfo(){
		coincount.text = GameDataMgr.Instance().coincount.ToString();
	}

	public void onPlayNormal(){
        // Later presses are ignored, so the mode chosen by the first press stands.
        if (startloading) return;
        GameDataMgr.Instance().gameMode = GameMode.NORMAL;
        StartCoroutine("loadingGame");
        startloading = true;
	}

    public void onPlayPK()
    {
        if (startloading) return;
        GameDataMgr.Instance().gameMode = GameMode.INIFNITE;
        StartCoroutine("loadingGame");
        startloading = true;
    }

	private void OnDestroy(){
	    // This runs when the Main scene replaces the menu, so the data is saved then.
	    GameDataMgr.Instance().SaveInfo();
	}

    public void RateGame()
    {
        Application.OpenURL(androidRateLink);
    }

    public void OpenFacebookLink()
    {
        Application.OpenURL(facebookLink);
    }
}
