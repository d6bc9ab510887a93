using UnityEngine;

public class SpriteTextHelper : MonoBehaviour
{
	/// <summary>
	/// a plain stored string; setting it redraws nothing by itself.
	/// </summary>
	public string Text { get; set; }
}
