/*
 * Runs the ready stage of a match. Begin reads the local ID from SaveData.
 * BroadcastMatchAgreement_Received then splits the listed players into my ScoreInfo and the
 * opponent's and stores the opponent's costume on NetEventHandler. A BroadcastMatchReady from the
 * other player opens the ready panel and fills both info slots. A BroadcastMatchExit from the
 * other player sends the client back to the matchup phase. Chat broadcasts appear in a balloon
 * above the sender's character, created on the first message and reused after that.
 */
using UnityEngine;

using FreekickPacket;

// 레디 페이즈.
[System.Serializable]
public partial class MatchReadyPhase : Phase
{
	protected static readonly float READY_WAIT_TIME = 5f;
	
	public UIPanel _matchReadyPanel;
	public SpriteTextHelper _matchReadyID1;
	public SpriteTextHelper _matchReadyID2;
	public SpriteTextHelper _matchReadyRank1;
	public SpriteTextHelper _matchReadyRank2;
	public SpriteTextHelper _matchReadyWinPoint1;
	public SpriteTextHelper _matchReadyWinPoint2;
	public PackedSprite _matchReadyFlag1;
	public PackedSprite _matchReadyFlag2;
	public PackedSprite _matchReadyGrade1;
	public PackedSprite _matchReadyGrade2;
	public GameObject _charMyBalloonPrefab;
	public GameObject _charOpponentBalloonPrefab;
	
	/// <summary>
	/// Filled only by BroadcastMatchAgreement_Received. The chat and ready handlers compare against
	/// _myInfo._id and _opponentInfo._id, so they depend on that packet having arrived first.
	/// </summary>
	protected ScoreInfo _myInfo;
	protected ScoreInfo _opponentInfo;

	protected bool _resultWaiting;
	
	protected GameObject _charMyBalloonGO;
	protected GameObject _charOpponentBalloonGO;

	protected TimeUtil.RealTimeTimer _readyWaitTimer;

	public override void Begin()
	{
		// Read on each entry, so the ID in SaveData when the phase begins is the one compared in
		// later packets.
		_myID = SaveData.GetID();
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

	public void BroadcastMatchAgreement_Received(BroadcastMatchAgreement data)
	{
		// Every entry whose _id is not mine becomes the opponent, so with more than two entries
		// the last such entry wins. For example, entries [me, rival] give _myInfo = [0],
		// _opponentInfo = [1] and the costume at [1]. If no entry matches, _myInfo keeps its old
		// value.
		for(int i = 0; i < data._player_winpoint.Count; i++)
		{
			if(data._player_winpoint[i]._id == _myID)
			{
				_myInfo = data._player_winpoint[i];
			}
			else
			{
				_opponentInfo = data._player_winpoint[i];
				// _player_costume is read at the same index, so it has to line up with
				// _player_winpoint and be at least as long for the opponent's entries.
				NetEventHandler.instance._opponentCostume = data._player_costume[i];
			}
		}
	}
	
	//-----------------------------------------------------------------------------------

	public void PrintCostume(CostumeInfo costume)
	{
	}

	//-----------------------------------------------------------------------------------

	public void PrintSavedCostume()
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void OnMatchStart()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void OnMatchExit()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnMatchAddRival()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public override void OnBackButton()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnChatButton()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnChatItemClick(StringTable.StringId stringID)
	{	
	}
	
	//-----------------------------------------------------------------------------------

	public void Broadcast_Received(BroadcastChatMsg data)
	{
		// 매치 레디 팝업에 메시지 프린트 출력
		if(_charMyBalloonGO && data._msgID == _myInfo._id)
		{
			// Unity's bool test on a GameObject is false for a destroyed object too. A destroyed
			// balloon therefore is not reused here but is rebuilt by the next branch.
			_charMyBalloonGO.GetComponent<CharChatUI>().SetMessage(data._message);
		}
		else if(_charMyBalloonGO == null && data._msgID == _myInfo._id)
		{
			// The balloon spawns at the character root's current position, raised by 8 on y; a
			// root at (0, 1, 5) gives (0, 9, 5).
			Vector3 vt = _characterObjectManager.GetMyCharacterRoot().transform.position;
			vt.y += 8f;
			
			// Instantiate returns Object, so the prefab must be a GameObject for the cast to
			// succeed; otherwise the next line throws.
			_charMyBalloonGO = Instantiate(_charMyBalloonPrefab, vt, Quaternion.identity) as GameObject;
			_charMyBalloonGO.GetComponent<CharChatUI>().SetMessage(data._message);
			_charMyBalloonGO.GetComponent<CharChatUI>()._targetTransform = 
				_characterObjectManager.GetMyCharacterRoot().transform;
		}
		
		// This check is separate from the one above, not an else, so the opponent's balloon is
		// handled the same way whatever happened to mine.
		if(_charOpponentBalloonGO && data._msgID == _opponentInfo._id)
		{
			_charOpponentBalloonGO.GetComponent<CharChatUI>().SetMessage(data._message);
		}
		else if(_charOpponentBalloonGO == null && data._msgID == _opponentInfo._id)
		{
			// The opponent's balloon is placed over the rival-0 character root and given it as its
			// target transform.
			Vector3 vt = _characterObjectManager.GetRival0CharacterRoot().transform.position;
			vt.y += 8f;
			
			_charOpponentBalloonGO = Instantiate(_charOpponentBalloonPrefab, vt, Quaternion.identity) as GameObject;
			_charOpponentBalloonGO.GetComponent<CharChatUI>().SetMessage(data._message);
			_charOpponentBalloonGO.GetComponent<CharChatUI>()._targetTransform =
				_characterObjectManager.GetRival0CharacterRoot().transform;
		}		
	}
	
	//-----------------------------------------------------------------------------------

	public void BroadcastMatchReady_Received(BroadcastMatchReady data)
	{
		// 내가 매치를 취소했다면 방송으로 인한 변화는 무시.
		if(data._ready == false && data._W_ready == false)
		{
			// Returning here needs both flags false; if either one is true, the handler goes on.
			return;
		}

		// My own ready broadcast is skipped; only the other player's opens the scene, and that
		// comparison needs _myInfo from the agreement packet.
		if(data._id != _myInfo._id)
		{
			// Slot 1 widgets get the challenger and slot 2 the acceptor, whichever side this
			// client is on.
			BeginMatchReadyScene(data._challengerInfo, data._acceptorInfo, data._opponentCostume);
		}
	}
	
	//-----------------------------------------------------------------------------------
	
	public void BroadcastMatchExit_Received(BroadcastMatchExit data)
	{
		// 내가 보낸 메시지라면 무시.
		if(data._id == _myID)
		{
			// Compared with _myID here, not _myInfo._id, so this check works even before an
			// agreement packet has filled _myInfo.
			return;
		}

		// Switching through NetEventHandler calls this phase's End before the matchup phase
		// begins.
		NetEventHandler.instance.BeginMatchupPhase();
	}
	
	//-----------------------------------------------------------------------------------
	
	private void BeginMatchReadyScene(ScoreInfo myInfo, ScoreInfo opponentInfo, CostumeInfo opponentCostume)
	{
		// Overwrites the costume stored from the agreement packet with the one carried by this
		// broadcast.
		NetEventHandler.instance._opponentCostume = opponentCostume;

		_matchReadyPanel.gameObject.SetActive(true);
		ShowPlayerInfo(myInfo, _matchReadyID1, _matchReadyRank1, _matchReadyWinPoint1, _matchReadyFlag1, _matchReadyGrade1);
		ShowPlayerInfo(opponentInfo, _matchReadyID2, _matchReadyRank2, _matchReadyWinPoint2, _matchReadyFlag2, _matchReadyGrade2);
	}

	/// <summary>
	/// Fills one slot. Rank and score appear as decimal text, so rank 12 shows "12". The flag
	/// sprite is looked up by the country string, and the grade value is used directly as a sprite
	/// ID. Each sprite is refreshed after it changes.
	/// </summary>
	private void ShowPlayerInfo(ScoreInfo info, SpriteTextHelper id, SpriteTextHelper rank, SpriteTextHelper winPoint, PackedSprite flag, PackedSprite grade)
	{
		id.Text = info._id;
		rank.Text = info._ranking.ToString();
		winPoint.Text = info._score.ToString();
		flag.spriteId = flag.GetSpriteIdByName(info._country);
		flag.Refresh();
		grade.spriteId = info._grade;
		grade.Refresh();
	}

	//-----------------------------------------------------------------------------------	

	private void EndMatchReadyScene()
	{
	}
}
