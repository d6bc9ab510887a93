using UnityEngine;

public class RankingItemGroup : MonoBehaviour
{
	public SpriteTextHelper _nicknameSTH;
	public SpriteTextHelper _scoresSTH;
	public SpriteTextHelper _numbersSTH;
	public PackedSprite _flagSP;
	public PackedSprite _gradeSP;
	protected Transform _transform;

	private void Awake(  )
	{
	}
}
