/*
 * Group, reached through a static instance, with text helpers for coco, level and exp, plus
 * effect, refresh and level-up message entry points.
 */
using UnityEngine;

public class CashToLevelGroup : MonoBehaviour
{
	public static CashToLevelGroup _instance;
	public SpriteTextHelper _cocoSTH;
	public SpriteTextHelper _levelSTH;
	public SpriteTextHelper _expSTH;

	public void BeginEffect(  )
	{
	}

	public void Refresh(  )
	{
	}

	private void ShowLevelupMessage(  )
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
