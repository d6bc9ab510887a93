/*
 * Phase holding a rival panel with ID, flag, grade, ranking and point widgets, plus the rival's ID
 * and the ID kept for deletion. Its handlers cover deleting, quick matching and their reply
 * packets.
 */
using UnityEngine;

using FreekickPacket;

// 라이벌 메뉴 페이즈.
[System.Serializable]
public class RivalMenuPhase : Phase
{
	public UIPanel _rivalPanel;
	public SpriteTextHelper _rivalPanelID;
	public PackedSprite _rivalFlag;
	public PackedSprite _rivalGrade;
	public SpriteTextHelper _rivalRanking;
	public SpriteTextHelper _rivalPts;

	/// <summary>
	/// Public and [NonSerialized], so other code can write it directly while Unity never saves it.
	/// </summary>
	[System.NonSerialized] public string _rivalID;
	protected string _rivalID_To_Delete;

	public override void Begin()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnDeleteRival()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void ReplyDeleteRival_Received(ReplyDeleteRival data)
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnRivalQuickMatch()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void ReplyRivalMatch_Received(ReplyRivalMatch data)
	{
	}
}
