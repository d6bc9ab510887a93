/*
 * Phase holding a single UIPanel, a Begin override and an OK handler.
 */
using UnityEngine;

[System.Serializable]
public class SelectCountryPhase : Phase
{
	public UIPanel _selectCountryPanel;

	public override void Begin()
	{
	}

	//-----------------------------------------------------------------------------------

	public void Event_OK()
	{
	}
}
