/*
 * On entry, shows or hides the Aux/ButtonBuyAndTrain and Aux/FreeLabel children according to
 * GameManager's two ad flags.
 */
using UnityEngine;

public class ProfileState : AppState
{
	public override void OnEnterState()
	{
        transform.Find("Aux/ButtonBuyAndTrain").gameObject.SetActive(GameManager.instance._adFunctionEnabled);
        transform.Find("Aux/FreeLabel").gameObject.SetActive(GameManager.instance._adFreeEnabled);
    }
}
