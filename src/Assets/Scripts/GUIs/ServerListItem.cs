/*
 * UIListItem subclass with a state sprite and name text helper; SetData takes a server record,
 * which it can keep in _server.
 */
using UnityEngine;

public class ServerListItem : UIListItem
{
	public PackedSprite _statePackedSprite;
	public SpriteTextHelper _nameSpriteTextHelper;
	protected NetEventHandler.Server _server;

	public void SetData( NetEventHandler.Server server )
	{
	}
}
