/*
 * Popup group reached through a static instance, with message and drink-count text helpers and a
 * public Refresh.
 */
using UnityEngine;

public class NotEnoughEnergyGroup : MonoBehaviour
{
	public static NotEnoughEnergyGroup _instance;
	public SpriteTextHelper _messageSTH;
	public SpriteTextHelper _drinkCountSTH;

	public void Refresh(  )
	{
	}

	private void Awake(  )
	{
	}

	private void OnDestroy(  )
	{
	}

	private void Start(  )
	{
	}
}
