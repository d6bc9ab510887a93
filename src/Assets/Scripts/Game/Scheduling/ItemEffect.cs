/// <summary>
/// serializable so Unity can store it in inspector fields.
/// </summary>
[System.Serializable]
public class ItemEffect
{
}

public class MultipartsElement
{
	public enum ElementType
	{
	}
}
