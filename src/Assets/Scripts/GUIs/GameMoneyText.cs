/*
 * Wraps a TextMesh; OnEnable runs on every activation, not just once.
 */
using UnityEngine;

public class GameMoneyText : MonoBehaviour
{
	protected TextMesh _textMesh;

	private void Awake(  )
	{
	}

	private void OnEnable(  )
	{
	}

	public void Refresh(  )
	{
	}
}
