/*
 * Button helper carrying an inspector-set energy item index and an OnButtonTab tap handler.
 */
using UnityEngine;

public class EnergyItemButtonHelper : MonoBehaviour
{
	public int _energyItemIndex;

	private void Awake(  )
	{
	}

	private void OnButtonTab()
	{
	}
}
