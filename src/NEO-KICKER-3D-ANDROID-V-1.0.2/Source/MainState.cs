/*
 * App state whose entry handler does nothing. It holds a field for an AsyncOperation.
 */
using UnityEngine;

public class MainState : AppState
{
    protected AsyncOperation _unloadUnusedAssetsAsyncOperation;

    public override void OnEnterState()
    {
        
    }

    
}
