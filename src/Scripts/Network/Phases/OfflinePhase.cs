/*
 * Phase holding one UIPanel field and a Begin override.
 */
using UnityEngine;

[System.Serializable]
// 오프라인 페이즈.
public class OfflinePhase : Phase
{
	public UIPanel _offlinePanel;

	public override void Begin()
	{
	}
}
