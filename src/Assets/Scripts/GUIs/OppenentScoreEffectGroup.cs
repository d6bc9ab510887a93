/*
 * Opponent score display. Refresh receives six score parts, a total, a distance and a screenshot
 * Texture. The group also holds a row prefab and a MeshRenderer.
 */
using UnityEngine;

public class OppenentScoreEffectGroup : MonoBehaviour
{
	public SpriteTextHelper _scoreSTH;
	public SpriteTextHelper _distacneSTH;
	public GameObject _scoreSLItemPrefab;
	public MeshRenderer _renderTextrueMR;

	public void Refresh( int basicScore, int comboBonus, int techniqueScore, int noBounceBonus, int crossBonus, int chanceBonus, int totalScore, int distance, Texture screenshot )
	{
	}
}
