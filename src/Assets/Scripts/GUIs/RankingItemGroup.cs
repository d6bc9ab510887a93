/*
 * One row of a ranking list: Init writes text, picks flag and grade frames by index, and shows or
 * hides the highlight.
 */
using UnityEngine;

public class RankingItemGroup : MonoBehaviour
{
	public SpriteTextHelper _nicknameSTH;
	public SpriteTextHelper _scoresSTH;
	public SpriteTextHelper _numbersSTH;
	public Transform _highlightTM;
	public PackedSprite _flagSP;
	public PackedSprite _gradeSP;
	protected Transform _transform;

	private void Awake(  )
	{
	}

	public void Init(int rank, int grade, object id, string name, int score, int country, int flag, bool highlight)
	{
		// rank and score go through int.ToString, which formats with the current culture.
		_numbersSTH.Text = rank.ToString();
		_nicknameSTH.Text = name;
		_scoresSTH.Text = score.ToString();
		// flag and grade are used directly as sprite ids, so they must be valid indices for those
		// sprites.
		_flagSP.spriteId = flag;
		_flagSP.Refresh();
		_gradeSP.spriteId = grade;
		_gradeSP.Refresh();
		// SetActive toggles the whole highlight object, including its children.
		_highlightTM.gameObject.SetActive(highlight);
	}
}
