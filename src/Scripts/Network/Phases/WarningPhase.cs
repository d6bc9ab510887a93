/// <summary>
/// Phase with an _alreadyOK flag and popup OK, cancel and back handlers. NetEventHandler.BeginPhase
/// calls Begin on entry and End when another phase replaces it.
/// </summary>
[System.Serializable]
public class WarningPhase : Phase
{
	protected bool _alreadyOK;

	public override void Begin()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public override void End()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public override void Update()
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void OnPopOKButton()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void OnPopCancelButton()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public override void OnBackButton()
	{
	}
}
