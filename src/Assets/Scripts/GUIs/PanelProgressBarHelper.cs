using UnityEngine;

/// <summary>
/// component for a panel's progress bar, driven through SetValue.
/// </summary>
public class PanelProgressBarHelper : MonoBehaviour
{
	public void SetValue(float value)
	{
	}
}
