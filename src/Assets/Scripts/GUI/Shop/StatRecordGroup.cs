/*
 * Holds sprite text widgets for the goal, cross, max combo, arcade and time attack records, plus a
 * helper that sets a named child's text.
 */
using UnityEngine;

public class StatRecordGroup : MonoBehaviour
{
	public SpriteTextHelper _goalSTH;
	public SpriteTextHelper _crossSTH;
	public SpriteTextHelper _maxComboSTH;
	public SpriteTextHelper _arcadeSTH;
	public SpriteTextHelper _timeAttackSTH;

	void Awake()
	{
	}
	
	protected void SetPanelTextValue(Transform panelTM, string uiName, string txt)
	{
		SpriteText text = panelTM.Find(uiName).gameObject.GetComponent<SpriteText>();
		text.Text = txt;
	}
}
