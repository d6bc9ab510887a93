/// <summary>
/// serializable so Unity stores it in inspector fields.
/// </summary>
[System.Serializable]
public class Chance
{
}

[System.Serializable]
public class CubeArea
{
}
