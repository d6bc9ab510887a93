/*
 * Row with name and status text helpers; Refresh takes an id and a status string.
 */
using UnityEngine;

public class RivalListItem : MonoBehaviour
{
	public SpriteTextHelper _nameSTH;
	public SpriteTextHelper _statusSTH;

	public void Refresh( string id, string status )
	{
	}
}
