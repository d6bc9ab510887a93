/*
 * Header display with six text helpers: time, money, coco, level, exp and drink count. It also
 * keeps a float holding the last update time.
 */
using UnityEngine;

public class EnergyGroup : MonoBehaviour
{
	public SpriteTextHelper _timeSTH;
	public SpriteTextHelper _gameMoneySTH;
	public SpriteTextHelper _cocoSTH;
	public SpriteTextHelper _levelSTH;
	public SpriteTextHelper _expSTH;
	public SpriteTextHelper _energyDrinkSTH;
	protected float _lastUpdateTime;

	private void Update(  )
	{
	}

	private void Start(  )
	{
	}

	private void Refresh(  )
	{
	}
}
