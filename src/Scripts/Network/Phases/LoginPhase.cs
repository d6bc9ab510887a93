using System;
using UnityEngine;

using FreekickPacket;

// 로그인 페이즈입니다.
[System.Serializable]
public partial class LoginPhase : Phase
{
	protected float _authTime;
	
	public const short TRY_REQ_COUNT = 5;
	protected short _tryRequestCount;

	public override void Begin()
	{
		_login_socket.SetAddress(NetEventHandler.instance._server_addr._ip, NetEventHandler.instance._server_addr._port);
		_login_socket.Connect();
	}
	
	//-----------------------------------------------------------------------------------

	public override void Update()
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void ServerInfo_Received(ServerInfo packet)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void OnConnected()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnEndAuthenticated()
	{
		string language;
		switch(InitInfo.Instance._platInfo.platMask)
		{
		case 1: // 페이스북 시스템언어
			language = InitInfo.Instance._platInfo.facebookLanguageHash;
			if(language.Length < 4) { //xx_XX에 만족되지 않아 기입력 시스템 언어
#if UNITY_STANDALONE_OSX
				language = "en_US";
#elif UNITY_ANDROID
				language = HPUtil.GetOsLanguageCode();
#else
				language = HPUtil.GetOsLanguage();
#endif
			}
			break;
		default:
#if UNITY_STANDALONE_OSX
			language = "en_US";
#elif UNITY_ANDROID
			language = HPUtil.GetOsLanguageCode();
#else
			language = HPUtil.GetOsLanguage();
#endif
			break;
		}
		
		byte languageID = 0;
		SystemLanguage systemLanguage;
		if(System.Enum.TryParse(language, true, out systemLanguage) // xx_XX 코드는 그 언어의 영어 이름으로
			|| System.Enum.TryParse(new System.Globalization.CultureInfo(language.Split('_')[0]).EnglishName.Split(' ')[0], out systemLanguage))
			languageID = (byte)systemLanguage;

		_login_socket.Send(
			new CSLoginUser(NetEventHandler.instance._session_key, languageID));

		SendCostumeInfo();
	}
	
	//-----------------------------------------------------------------------------------

	public void OnGameSocketEndAuthenticated()
	{
	}
	
	//-----------------------------------------------------------------------------------

	protected void SendLogin()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	protected void SendCostumeInfo()
	{
		ShopItemInfo.Gender gender = ShopItemInfo.Gender.Man;
		_login_socket.Send(new UpdateCostume(new CostumeInfo(
			(short)SaveData.GetWearedItemID(gender, (int)ShopItemInfo.ItemType.FACE),
			(short)SaveData.GetWearedItemID(gender, (int)ShopItemInfo.ItemType.HAIR),
			(short)SaveData.GetWearedItemID(gender, (int)ShopItemInfo.ItemType.SKIN),
			(short)SaveData.GetWearedItemID(gender, (int)ShopItemInfo.ItemType.SHIRT),
			(short)SaveData.GetWearedItemID(gender, (int)ShopItemInfo.ItemType.PANTS),
			(short)SaveData.GetWearedItemID(gender, (int)ShopItemInfo.ItemType.SHOES),
			(short)SaveData.GetWearedItemID(gender, (int)ShopItemInfo.ItemType.GLOVES),
			(short)SaveData.GetWearedItemID(gender, (int)ShopItemInfo.ItemType.EXPRESSION),
			(short)SaveData.GetWearedItemID(gender, (int)ShopItemInfo.ItemType.ACC))));
	}

	//-----------------------------------------------------------------------------------

	public void OnConnectFailed(Exception e)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void ReplyLoginUser_Received(ReplyLoginUser data)
	{
	}
}
