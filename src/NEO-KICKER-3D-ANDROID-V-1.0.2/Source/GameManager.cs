using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;

    public bool _adFunctionEnabled;
    public bool _adFreeEnabled;
    public ShopManager _shopManager = new ShopManager();

    public enum GameStateID
    {
    }

    void Awake()
    {
        // the last GameManager to wake is the one instance refers to.
        instance = this;
    }
}

[System.Serializable]
public class ShopManager
{
    public GachaponShopInfo[] _gachaponShopInfo;
}

[System.Serializable]
public class GachaponShopInfo
{
    public string _strToDateTime;
    public int _playedCount;
}
