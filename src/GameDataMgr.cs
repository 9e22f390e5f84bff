using UnityEngine;

public enum GameMode { NORMAL, INIFNITE }

public class GameDataMgr {

    static GameDataMgr instance = new GameDataMgr();

    public int coincount;
    // Kept in memory only, for the Main scene to read.
    public GameMode gameMode;

    public static GameDataMgr Instance() {
        return instance;
    }

    public void InitInfo() {
        coincount = PlayerPrefs.GetInt("coincount", 0);
    }

    public void SaveInfo() {
        PlayerPrefs.SetInt("coincount", coincount);
        PlayerPrefs.Save();
    }
}
