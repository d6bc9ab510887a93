/*
 * Holds the stat panel's level, experience, name and flag widgets. Its helpers find a named child
 * under a panel transform and set either its progress bar value or its sprite text.
 */
using UnityEngine;

public class StatGroup : MonoBehaviour
{
	public SpriteTextHelper _levelSTH;
	public SpriteTextHelper _expSTH;
	public SpriteTextHelper _nameSTH;
	public PackedSprite _flagPS;

	void Start()
	{
	}
	
	protected void SetPanelProgressValue(Transform panelTM, string uiName, float value)
	{
		PanelProgressBarHelper phHelper = panelTM.Find(uiName).gameObject.GetComponent<PanelProgressBarHelper>();
		phHelper.SetValue(value);
	}
	
	protected void SetPanelTextValue(Transform panelTM, string uiName, string txt)
	{
		SpriteText text = panelTM.Find(uiName).gameObject.GetComponent<SpriteText>();
		text.Text = txt;
	}

	protected void SetPanelChangeTextureAnimation(string animationName)
	{
	}
}
