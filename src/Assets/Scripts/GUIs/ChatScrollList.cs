/*
 * A chat list holding an item prefab, and the item type it uses.
 */
using UnityEngine;

public class ChatScrollList : MonoBehaviour
{
	public GameObject _itemPrefab;

	private void Start(  )
	{
	}
}

[RequireComponent( typeof( UIListItem ) )]
public class ChatScrollListItem : MonoBehaviour
{
	public SpriteTextHelper _textSTH;
	/// <summary>
	/// HideInInspector hides the field from the editor, but it stays public and serialized.
	/// </summary>
	[HideInInspector]
	public ChatScrollList _parentSL;

	private void Awake(  )
	{
	}

	public void OnInput( ref POINTER_INFO ptr )
	{
	}
}
