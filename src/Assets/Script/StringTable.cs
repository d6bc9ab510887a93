using System;
using System.Collections.Generic;
using System.Xml;

using UnityEngine;

[ExecuteInEditMode]
[Serializable]
public class StringTable : MonoBehaviour
{

    //-------------------------------------------------
    // 변수
    //-------------------------------------------------
    public static StringTable    _instance;

    public TextAsset            _stringTableText;

    public LangId               _defaultLangId;
    public bool                 _mobileAutoDetectLangId;

    protected Dictionary<StringId, string>  _items;     // 언어별로 다르지만 1개만 사용한다.

    protected LangId            _currLangId;

    protected Exception         lastError;

    //-------------------------------------------------
    // Enum
    //-------------------------------------------------

    //! <summary>
    //! 존재하는 언어 목록
    //! 랭기지 추가시 StringTable.dll, StringTable.bin, StringTable.xls 등을 같이 편집해줘야 한다.
    //! </summary>
	// 한/중/일 : http://www.w3.org/International/articles/language-tags/#maklang
	// -> ISO 639-1의 두 글자 (예 : en, ko)                                  : 언어
	// -> 현재 국가명 ISO 3166-1 Alpha 2의 두 글자 (예 : US, KR, ES)          : 현재 나라와 언어를 비교해서 다르다면 국가(변수)로 전환하기 위함 (예 : 스페인으로 사용하지만 영어를 쓰는 미국)
	// -> 국가 스크립트 ISO 15924의 네 글자 (예 : Latn, Cyrl, Kana, Hans)    : 같은 언어를 다른 문자로 표현할 때 (중국에서 ZH-xx_CN => 간체자, ZH-xx_TW => 번체자)
    public enum LangId
    {
        en_US,
        ko_KR,
        es_ES,
        zh_CN,
        zh_TW,
        ja_JP,
        de_DE,
        fr_FR,

        Count,
    }

    //! <summary>
    //! StringTable에 등록되는 StringId
    //!
    //! ※ 링크 © 정책에 의해서 이름, 순서 변경시 서버의 StringTable_xxxx.xml 과 Assets/StringTable_xxxx.xls 도 동일하게 수정해주어야 한다. ◎ 
    //! </summary>
    public enum StringId
    {
        Null,

        //!-------------------------------------------------
        //! 메인화면
        //!-------------------------------------------------
		Main_Play_Matchup,
		Main_Play_Training,
		Main_Play_Arcade,
		Main_Play_TimeAttack,
		Main_Play,
		Main_Item,
		Main_Stats,
		Main_Option,
		Main_Play_Matchup_QuickMatch,		// 퀵매치 경기 신청
		Main_Play_Matchup_AddRival,			// 친구 추가
		Main_Stats_Ranking,
		Main_Option_BGM,
		Main_Option_Sound,
		Main_Option_Vibration,

        InGame_Skip,

        // 멀티게임 결과 창
		Result_Retry,
		Result_Menu,
		Result_NextStage,


        POP_AddRival_Add,                       //! "친구추가" -> "공유하기"

        Menu_Button_Cancel,
        POP_Join_Join,                          //! "가입"
        POP_Login_Login,                        //! "로그인하기"

        Main_Play_MatchupRival_Done,            //! "완료"
        Main_Play_MatchupRival_DeleteRival,     //! "삭제"

        InGame_Hint,                           //! "힌트"
        Test2,
        Menu_PopUp_SelectFlagDes,               //! "Select your flag."
        Menu_Button_OK,                         //! "OK"
        Menu_PopUp_GetCoinsDes,                 //! "Get Coins"
        Menu_PopUp_SelectServerDes,             //! "Select your server"
        Menu_PopUp_ServerName,                  //! "Name of the Server"

        Common_Text,                           //! "글자"
        //   추가전 위의 라인에 string ID와 한글 설명을 추가하고, 아래는 영어 번역을 진행해 주도록 한다.


        //==========================================================================================
        // 서버통신 창
        //==========================================================================================

        POP_SelectServer_NonSelect_Title,       // "서버 선택 오류"
        POP_SelectServer_NonSelect_Message = 10000,     // "EU 서버를 선택하시면 더이상 USA 서버에서 플레이 할 수 없습니다.\n\n계속 하시겠습니까?"
        POP_SelectServer_InvalidServer_Title = 34,   // "서버 선택 오류"
        POP_SelectServer_InvalidServer_Message, // "현재 서버가 선택이 되지 않았습니다.\n상점에 진입하기 위해 서버를 선택해 주십시오."
        POP_CashToCoin_1,                       // "보유하고 있는 GOLD 코인을 소모하여\n"
        POP_CashToCoin_2,                       // "[%d]개의 에너지 드링크를 얻습니다.\n\nGOLD 코인을 소모하여 에너지 드링크를\n구매하시겠습니까?"
        POP_CashToCoin_3,                       // "보유하고 있는 GOLD 코인을 소모하여\n" + 
        POP_CashToCoin_4,                       // "[%d]개의 에너지 드링크를 얻습니다.\n\nGOLD 코인을 소모하여 에너지 드링크를\n구매하시겠습니까?"

        Shop_InAppPurchase_Waiting,             // "상품 정보를 구매하는 중입니다."
        Shop_InAppPurchase_Success,             // "구매가 완료되었습니다."

        Tuto_Tip_GoldCoin,
        Tuto_Tip_ConerBonus,
        Tuto_Tip_Control,
        Tuto_Tip_PowerShoot,
        Tuto_Loading,

        Ingame_Matchup_Player1_Name,			// "Overall"
        Ingame_Matchup_Player2_Name,			// "Rival"

        POP_NetworkWarning_Title,
        POP_NetworkWarning_Message,

        POP_RivalMatch_Title,                   // 라이벌 매치
        POP_AddRival_Title,                     // 친구 추가
        POP_Join_Title,                         // 회원 가입


        //! 실제로 인게임에서 보이는 점수창 글자 (실제로 읽을 수 없는 글자 'Ingame_Best'는 다른 위치로 옮겨주는 것이 좋겠다)
        Ingame_Best,     
        Ingame_Score,  


        POP_RequestServerList_Title,                //! 서버목록을 가져오고 있습니다.
        POP_RequestServerList_Message,              //! 잠시만 기다려주십시오.
        _ReviewPopupAppName,              //! ｏㄲuN3
        ReviewPopupTitle,                 //! Enjoying ｏㄲuN3?
        ReviewPopupMessage,               //! Please review us!
        _ReviewPopupOkButton,             //! Review
        _ReviewPopupCancelButton,         //! Next Time




        InGame_RankingMatch,                        //! 게임점수 데이터
        InGame_PromotionChance,                     //! 승급 기회 퍼온 글자 ( PROMOTION_CHANCEs )



        //------------------------------------------------
        // 매치 시도에 관한 요청을 보내고 받기를 기다리는 창의 타이틀
        //------------------------------------------------
        POP_RequestQuickMatch_Title ,                       //! 상대를 찾는 중...
        POP_RequestQuickMatch_Message,                      //! 잠시만 기다려주십시오.

        POP_ReplyQuickMatchFailed_NotInRange_Title ,        //! "상대를 찾을 수 없습니다."
        POP_ReplyQuickMatchFailed_NotInRange_Message ,      //! "상대와 레벨이 맞지 않습니다.\n나중에 다시 시도해 주십시오."
        POP_ReplyQuickMatchFailed_NoPlayer_Title,           //! "상대를 찾을 수 없습니다."
        POP_ReplyQuickMatchFailed_NoPlayer_Message,         //! "대전 신청할 상대가 없습니다.\n나중에 다시 시도해 주십시오."


        //------------------------------------------------
        // 소켓 연결 에러
        //------------------------------------------------
        SOCKET_ConnectFailed_Title,             //! "서버 연결 오류"
        SOCKET_ConnectFailed_Message,           //! "서버 연결에 실패하였습니다.\n잠시후 다시 시도해 주십시오."


        POP_RequestAddRival_Title,              //! "라이벌 추가 요청 중"
        POP_RequestAddRival_Message,            //! "잠시만 기다려주십시오."
        POP_RequestCreateUser_Title,            //! "회원 가입 요청 중"
        POP_RequestCreateUser_Message,          //! "잠시만 기다려주십시오."
        POP_RelpyAddRivalSuccess_Title,         //! "라이벌 추가 성공"
        POP_RelpyAddRivalSuccess_Message,       //! "라이벌을 추가했습니다."
        POP_RelpyAddRivalFailed_ExceedMaxRivalNum_Title,//! "라이벌 추가 실패"
        POP_RelpyAddRivalFailed_ExceedMaxRivalNum_Message,  //! "라이벌은 최대 10명까지만 추가 할 수 있습니다."
        POP_RelpyAddRivalFailed_InternalError_Title,    //! "오류"
        POP_RelpyAddRivalFailed_InternalError_Message,  //! "내부 오류가 발생했습니다.\n계속 같은 오류가 발생할 경우 관리자에게 문의하세요."
        POP_ReplyCreateUserFailed_InvalidVersion_Title, // "버전 오류"            #버전 체크
        POP_ReplyCreateUserFailed_InvalidVersion_Message,//"클라이언트 버전이 서버와 맞지 않습니다.\n스토어에 접속하여 업데이트를 진행해 주십시오."
        POP_RequestLogin_Title,                         //"로그인"
        POP_RequestLogin_Message,                       //"로그인 중 입니다.\n잠시만 기다려주십시오."
        POP_ReplyLoginFailed_Title,                     //"로그인 실패"
        POP_ReplyLoginFailed_Message,                   //"알 수 없는 이유("+errorcode+")로 로그인에 실패했습니다."
        POP_ReplyLoginFailed_NoId_Title,                //"로그인 실패"
        POP_ReplyLoginFailed_NoId_Message,              //"귀하의 아이디가 등록되지 않았습니다.\n입력한 아이디를 한 번 더 확인해 주세요."
        POP_ReplyLoginFailed_InvalidIdPassword_Title,   //"로그인 실패"
        POP_ReplyLoginFailed_InvalidIdPassword_Message, //"암호가 맞지 않습니다.\n정확한 암호를 입력했는지 확인해 주세요.\n\n* 대문자/소문자는 구분됩니다."
        POP_ReplyLoginFailed_InvalidVersion_Title,      //"로그인 실패"
        POP_ReplyLoginFailed_InvalidVersion_Message,    //"클라이언트 버전이 서버와 맞지 않습니다.\n스토어에 접속하여 업데이트를 진행해 주십시오."
        POP_ReplyLoginFailed_AlreadyLogined_Title,      //"로그인 실패"
        POP_ReplyLoginFailed_AlreadyLogined_Message,    //"이미 로그인 중이거나 접속이 종료되지 않았습니다.\n잠시 후에 다시 로그인을 시도해 주세요."
        POP_ReplyLoginFailed_InternalError_Title,       //"서버 오류"
        POP_ReplyLoginFailed_InternalError_Message,     //"서버의 오류로 인해 로그인에 실패했습니다.\n잠시 후 다시 로그인을 시도해 주세요."
        POP_ReplyLoginFailed_UnknownError_Title,        //"서버 오류"
        POP_ReplyLoginFailed_UnknownError_Message,      //"알 수 없는 이유로 인해 로그인에 실패했습니다.\n잠시 후 다시 로그인을 시도해 주세요."
        POP_QuickMatchRequest_Title,                    //"퀵 매치 요청"
        POP_QuickMatchRequest_Message,                  //"퀵 매치 요청 중입니다."
        POP_MatchExitReason_UserExit_Title,             //"자발적 이탈"
        POP_MatchExitReason_UserExit_Message,           //"게임 중점으로 이탈 하지 마십시오."
        POP_MatchExitReason_Disconnected_Title,         //"접속 끊김"
        POP_MatchExitReason_Disconnected_Message,       //"인터넷 연결이 불안정합니다.\n네트워크 연결을 확인해 주십시오."
        POP_MatchExitReason_UnknownError_Title,         //"알 수 없는 오류"
        POP_MatchExitReason_UnknownError_Message,       //"알 수 없는 오류로 매칭 도중 상대방에 의해\n매칭이 종료되었습니다."
        POP_BeginMatchRequest_Title,                    //"플레이를 시작합니다."
        POP_BeginMatchRequest_Message,                  //"10초 이내로 시작하지 않을 시 매칭이 종료됩니다."
        POP_SelectCountryFailed_NotSelectCountry_Title, //"선택하지 않은 국가"
        POP_SelectCountryFailed_NotSelectCountry_Message,   //"아직 국적을 설정하지 않은 플레이어와는\n퀵매치를 할 수 없습니다."
        POP_RivalMenu_DeleteRival_Title,                    //"라이벌 삭제"
        POP_RivalMenu_DeleteRival_Message,                  //"라이벌 목록에서 라이벌을 삭제합니다."
        POP_RivalMenu_ReplyDeleteRivalSuccess_Title,        //"라이벌 삭제 성공"
        POP_RivalMenu_ReplyDeleteRivalSuccess_Message,      //"라이벌을 삭제했습니다."
        POP_RivalMenu_ReplyDeleteRivalFailed_UnknownID_Title,   //"라이벌 삭제 실패"
        POP_RivalMenu_ReplyDeleteRivalFailed_UnknownID_Message, //"라이벌이 존재하지 않습니다.\n화면을 이탈하여 다시 접속해 주십시오."
        POP_RivalMenu_ReplyDeleteRivalFailed_InternalError_Title,   //"라이벌 삭제 실패"
        POP_RivalMenu_ReplyDeleteRivalFailed_InternalError_Message, //"내부 오류로 인해 라이벌을 삭제하지 못했습니다.\n잠시 뒤 다시 시도해 주십시오."
        POP_RivalMenu_ReplyDeleteRivalFailed_UnknownError_Title,    //"라이벌 삭제 실패"
        POP_RivalMenu_ReplyDeleteRivalFailed_UnknownError_Message,  //"알 수 없는 오류로 인해 라이벌을 삭제하지 못했습니다.\n잠시 뒤 다시 시도해 주십시오."
        POP_RIvalMenu_RivalQuickMatch_Title,                //"상대에게 대전신청"
        POP_RIvalMenu_RivalQuickMatch_Message,              //"상대에게 대전신청을 합니다."
        POP_RivalMenu_RivalQuickMatchFailed_Refused_Title,  //"대전 거부"
        POP_RivalMenu_RivalQuickMatchFailed_Refused_Message,//"상대가 대전은 거부했습니다."
        POP_RivalMenu_RivalQuickMatchFailed_Playing_Title,  //"대전 거부"
        POP_RivalMenu_RivalQuickMatchFailed_Playing_Message,//"상대가 다른 대전 상대와 대전 중이라\n대전 신청에 응답할 수 없습니다."
        POP_RivalMenu_RivalQuickMatchFailed_Disconnected_Title, //"접속 끊김"
        POP_RivalMenu_RivalQuickMatchFailed_Disconnected_Message, //"상대의 접속이 끊어져 대전 신청을 응답할 수 없습니다."
        POP_RivalMenu_RivalQuickMatchFailed_Canceled_Title, //"상대방 취소"
        POP_RivalMenu_RivalQuickMatchFailed_Canceled_Message,   //"일시 퇴장한 상대에 의해 매칭이 취소되었습니다."
        POP_RivalMenu_RivalQuickMatchFailed_NoReply_Title,  //"대전 거부"
        POP_RivalMenu_RivalQuickMatchFailed_NoReply_Message,//"상대가 대전 신청에 답을 하지 않았습니다."
        POP_RivalMenu_RivalQuickMatchFailed_InternalError_Title,    // "매칭 거부"                     //#1.3
        POP_RivalMenu_RivalQuickMatchFailed_InternalError_Message,  // "상대방이 네트워크상의 이유로 대전불가\n"+ "상태가 되었습니다."                     //#1.3
        POP_RivalMenu_RivalQuickMatchFailed_UnknownError_Title,//"알 수 없는 오류"
        POP_RivalMenu_RivalQuickMatchFailed_UnknownError_Message, //"알 수 없는 오류로 인해 대전을 진행할 수 없습니다.\n매칭화면을 이탈하여 다시 시도해 주세요."

        AddRival_ErrorMessage_YourID,                                                // "자신의 아이디입니다."
        AddRival_ErrorMessage_TooShort,                                              // "중복되는 아이디입니다."
        AddRival_ErrorMessage_TooLong,                                               // "아이디가 짧습니다.\n아이디는 최소 " + ServerParam.g_idLengthMin + "글자 이상이어야 합니다."
        AddRival_ErrorMessage_UnknownID,                                             // "아이디가 깁니다.\n아이디는 최대 " + ServerParam.g_idLengthMax + "글자 이하이어야 합니다."
        AddRival_ErrorMessage_AlreadyAdded,                                          // "알 수 없는 ID 입니다."

        Join_ErrorMessage_InvalidIdPasswordFormat,                                   // "아이디/암호의 형식이 맞지 않습니다.\n"

        Join_ErrorMessage_AlreadyLogined,                                            // "이미 로그인 상태입니다.\n버그일 수 있으니 개발팀에게 문의 바랍니다."
        Join_ErrorMessage_InternalError,                                             // "서버 내부의 오류입니다.\n잠시 후 접속을 시도해 주세요."
        Join_ErrorMessage_UnknownError,                                              // "알 수 없는 오류입니다.\n관리자에게 문의해 주세요."


        Tuto_Text01,
        Tuto_Text02,
        Tuto_Text03,

        Tuto_CrossPlay,
        Tuto_CrossReady,


        //------------------------------------------------
        // 결재 창
        //------------------------------------------------
        POP_IAB_Cancel_Title,                                         // "구매 취소"
        POP_IAB_Cancel_Message,                                       // "구매가 취소되었습니다."
        POP_IAB_Failed_Title,                                         // "구매 실패"
        POP_IAB_Failed_Message,                                       // "결재에 실패하였습니다.\n입력한 정보에 오류가 없는지 확인해 주십시오."


        //------------------------------------------------
        // 모르고 넣어둔 항목
        //------------------------------------------------
        BRIDEDEX,


        //------------------------------------------------
        // 개별 아이템 매니저 - 2015_03_29 추가
        //------------------------------------------------
        LowStats_Text_EnergyTime = 50000,       // "Attendance time"
        LowStats_Text_GameMoney  = 50001,       // "GOLD"
        LowStats_Text_Coco       = 50002,        // "Coco"
        LowStats_Text_Level      = 50003,       // "Level"
        LowStats_Text_Exp        = 50004,       // "EXP"
        LowStats_Text_EnergyDrink= 50005,       // "Energy"

        Menu_Button_GetFreeCoin  = 51000,       // "Get free Coins"
        Menu_Button_CashItem_FullCharge5  = 51001,       // "에너지 5개"
        Menu_Button_CashItem_FullCharge15 = 51002,       // "에너지 15개"
        Menu_Button_CashItem_FullCharge30 = 51003,       // "에너지 30개"
        Menu_Button_CashItem_Slot         = 51004,       // "에너지 4개"
        Menu_Button_CashItem_Boost        = 51005,       // "에너지 3개"
        Menu_Button_CashItem_Infinity     = 51006,       // "에너지 무한"

        POP_Energy_NotEnough                 = 51007,       // "Not enough Energy Drinks!"
        POP_Energy_Number                    = 51008,       // "You need %d Energy Drinks."
        POP_Energy_Wait                      = 51009,       // "Wait for the recovery of Energy?"
        POP_Energy_Use                       = 51010,       // "Use Gold and refill Energy?"

        Menu_Button_Buy          = 51011,       // "구매"
        Menu_GUIText_Curve       = 51012,       // "커브"
        Menu_GUIText_Power       = 51013,       // "파워"
        Menu_GUIText_Speed       = 51014,       // "스피드"
        Menu_GUIText_Trapping    = 51015,       // "트래핑"
        Menu_GUIText_Level       = 51016,       // "Lv"
        Menu_GUIText_EXP         = 51017,       // "exp"

        Menu_Button_World        = 51018,   // "월드"
        Menu_Button_Native       = 51019,   // "국가"
        Menu_Button_Rival        = 51020,   // "라이벌"
        Menu_Button_Grade   ,               // "전체"                               #1.3
        Menu_Button_Record        = 51022,   // "퇴장>>>"

        POP_CashToCoco_1,    // "Gold 1,000개를 얻습니다." // 퍼블 미정
        POP_CashToCoco_2,    // "4,500원을 결재하겠습니까?"
        POP_CashToCoco_3,    // "Gold 5,000개를 얻습니다."
        POP_CashToCoco_4,    // "20,000원을 결재하겠습니까?"
        POP_EnergyPrice_1,      // "Editor Test - Coco"
        POP_EnergyPrice_2,      // "Editor Test - 20 Coco"
        POP_EnergyPrice_3,      // "Editor Test - 40 Coco"
        POP_EnergyExhausted_Des,// "Energy is exhausted. If no Energy, you can't play the game."

        POP_BuyLevel_Title,
        POP_BuyLevel_Des,
        POP_BuyLevel_CocoPrice,

        POP_Title_CashToCoco,                    // "단해"
        POP_Title_CocoToEnergy,                  // "초코에너지"

        Main_Option_Notifications,               // "Notification"
        POP_RivalInfo_Des,                       // "Invite your friends! Select their Flag."

        POP_BuyLevel_Result_Title,               //! "재도전 비용 결제"
        POP_BuyLevel_Result_Des,                 // "Result View"

        Menu_Matchup_Result_Levelup,             //! "WIN!\nLEVEL UP!"

        POP_CashToCoin_5,                       // "보유하고 있는 Cash coin을 소모하여\n"
        POP_CashToCoin_6,                       // "[%d]개의 에너지 드링크를 얻습니다.\nCash coin을 소모하여 에너지 드링크를 아이템을\n구매하시겠습니까?"
        POP_CashToCoin_7,                       // "보유하고 있는 Cash coin을 소모하여\n"
        POP_CashToCoin_8,                       // "[%d]개의 에너지 드링크를 얻습니다.\nCash coin을 소모하여 에너지 드링크를 아이템을\n구매하시겠습니까?"

        POP_CashToCoco_5,                       // "보유하고 있는 Coco cash를 소모하여\n"
        POP_CashToCoco_6,                       // "Gold 1,000개를 얻습니다.\nCoco cash를 소모하여 Gold 아이템을\n구매하시겠습니까?"
        POP_CashToCoco_7,                       // "보유하고 있는 Coco cash를 소모하여\n"
        POP_CashToCoco_8,                       // "Gold 5,000개를 얻습니다.\nCoco cash를 소모하여 Gold 아이템을\n구매하시겠습니까?"

        POP_Title_CashToCoin,                    // "Gold coin"

        POP_CashPrice_01,                        // "Gold 1,000개"
        POP_CashPrice_02,                        // "Gold 5,000개"
        POP_CashPrice_03,                        // "Gold 10,000개"
        POP_CashPrice_04,                        // "Gold 30,000개"
        POP_CashPrice_05,                        // "Gold 50,000개"
        POP_CashPrice_06,                        // "에너지 Cash방식 가격 1"
        POP_CashPrice_07,                        // "에너지 Cash방식 가격 2"
        POP_CashPrice_08,                        // "에너지 Cash방식 가격 3"

        POP_MatchUPHelp,                         // "m60_ui_help"

        Notification_NewUnlockItems,          //! New items are available in the shop.
        Main_GetGift,                                //! "Get Gold for free!"

        POP_Exit_Title = 52000,
        POP_Exit_Message = 52001,
        POP_GoTitle_Title = 52002,
        POP_GoTitle_Message = 52003,

        StringData_Common = 52004,
        StringData_Rate = 52005,
        StringData_StageNum_Training = 52006,
        POP_ReplyLoginFailed_BlockedDevice_Title = 53000,
        POP_ReplyLoginFailed_BlockedDevice_Message = 53001,

        ItemInfo_Price = 55000,
        ItemInfo_Required = 55001,

        POP_JailBroken_Title = 56000,
        POP_JailBroken_Message = 56001,

        POP_AppIsCracked_Title = 56100,
        POP_AppIsCracked_Message = 56101,

        Notifucation_EnergyFilled_Text = 57000,         //! "Your energy is filled."
        Notifucation_EnergyFilled_Action = 57001,
        Chat_Message_Begin = 58000,                     //!  ~~ CHAT ~~  -------------------------------------------
        Chat_Message_0 = 58001,
        Chat_Message_1 = 58002,
        Chat_Message_2 = 58003,
        Chat_Message_3 = 58004,
        Chat_Message_4 = 58005,
        Chat_Message_5 = 58006,
        Chat_Message_6 = 58007,
        Chat_Message_7 = 58008,
        Chat_Message_8 = 58009,
        Chat_Message_9 = 58010,
        Chat_Message_End,                               //!  ~~ CHAT ~~  -------------------------------------------

        POP_NotEnoughEnergyDrink_Title = 59000,        //! "Not enough Coin"
        POP_NotEnoughEnergyDrink_Message,              //! "Please charge your coin.\n\n<color=\"#008B8Bff\">Don't want to play any more?</color>"
        POP_CashToEdrink_Des,                    //! "Select Cash*Qty."

        Ingame_Score_Des = 60000,                //! "Score: "
        Ingame_Score_Data,                       //! "%s Score"
        Ingame_Distance_Data,                    //! "%s m"

        POP_NotEnoughCoin_Title = 61000,
        POP_NotEnoughCoin_Message,

        POP_NotEnoughCoco_Title = 62000,
        POP_NotEnoughCoco_Message,

        POP_BoughtEnergyItem_Title = 63000,
        POP_BoughtEnergyItem_Message,

        GoalSuccessEffectScoreItem_Life = 64000, //! Life
        GoalSuccessEffectScoreItem_Time,         //! Time

        POP_FillEnergy_Title = 65000,
        POP_FillEnergy_Message,                  //! "Are you sure you want to\nfill the energy?"

        POP_NoOnline_Title = 66000,              //! No Connection 메제지창
        POP_NoOnline_Message,                    //! The Internet connection appears to be offline. 다

        Ingame_TrainingResult_Failed = 67000,    //! "Failed: Didn't reach the goal within vertical."


        POP_DisconnectWarning_Title = 68000,
        POP_DisconnectWarning_Message,

        POP_NotificationInit_Title = 69000,                //! "Agree to allow notifications" for the installation of the default.
        POP_NotificationInit_Message,

        Ranking_Position = 70000,                //! "Position "

		//! 서버 재시작 중
		POP_Disconnected_Title = 71000,
		POP_Disconnected_Message,

		//! 매칭 상대와 레벨차 
		POP_LevelIsLow_Title = 72000,
		POP_LevelIsLow_Message,

		//! 서버 접속 끊김
		SOCKET_DisconnectException_Title = 73000,
		SOCKET_DisconnectException_Message,


        //!-------------------------------------------------
        //! 스트링 줄일 때 의내 수정
        //!-------------------------------------------------
        Menu_Button_Pause = 78000,      //! "일시정지"


        //!-------------------------------------------------
        //! 대기중인 친구의 등록 완료가 필요함
        //!-------------------------------------------------
        POP_Waiting_For_Oppenent_Title = 79000,      //! "친구 대기중"
        POP_Waiting_For_Oppenent_Message = 79001,    //! "친구의 플레이 준비가 완료될 때 까지 기다려 주십시오."

        //!-------------------------------------------------
        //! 서버목록 상점
        //!-------------------------------------------------
        POP_Request_ServerList_Failed_TimeOut_Title = 80000,//! "서버 목록 요청 실패"
        POP_Request_ServerList_Failed_TimeOut_Message = 80001,//! "서버 목록을 요청하는 도중 클라이언트의 반응이 끊어졌습니다.\n네트워크 연결을 확인해 주십시오." 
        POP_Request_ServerList_Failed_EmptyList_Title = 81000,//! "서버 목록 혹은 공지사항을 받지못함"
        POP_Request_ServerList_Failed_EmptyList_Message = 81001,//! "서버에서 공지사항 혹은 서버목록을 받지 못했습니다.\n관리자에게 문의해 주십시오."

        //------------------------------------------------
        // 상점
        //------------------------------------------------
        POP_Shop_BuySuccess_Title = 82000,                         //! "구매완료"
        POP_Shop_BuySuccess_Message = 82001,                       //! "구매완료 화살표 밑에 \"[#ffff00]아이템[-]\"이 \"[#ffff00]소지중[-]\"으로 표시됩니다."

        //------------------------------------------------
        // 공지사항
        //------------------------------------------------
        POP_Request_NoticeList_Title = 83000,                      //! "서버 목록 요청 중"
        POP_Request_NoticeList_Message = 83001,                    //! "잠시만 기다려주십시오."
        POP_Request_NoticeList_Failed_TimeOut_Title = 84000,       //! "서버 목록 요청 실패"
        POP_Request_NoticeList_Failed_TimeOut_Message = 84001,     //! "서버 목록을 요청하는 도중 클라이언트의 반응이 끊어졌습니다.\n네트워크 연결을 확인해 주십시오."
        POP_Request_NoticeList_Failed_EmptyList_Title = 84100,     //! "공지사항 없음"
        POP_Request_NoticeList_Failed_EmptyList_Message = 84101,   //! "등록된 공지사항이 없습니다."
        POP_Notice_Title = 85000,                                  //! "[#ffa500]%s 공지사항[-]"

        //------------------------------------------------
        // 옵션
        //------------------------------------------------
        //#메인 타이틀 변경                                            //#1.3
        Main_Credit_DESC           = 86000,                      //#안드로이드 테스트 버전 : %s[#ffd900](%s)[-]
        Main_TitleVersion          = 86001,                      //#버전 : %s

        //#메인 타이틀 분리/영어 수정                                  //#1.3  
        Main_CSCODE                = 86002,                      //#C/S code: %s
        Main_Credit_Title          = 86003,                      //#Software & Contents provider
        Main_GameContact           = 86004,                      //#Game contact (Email)

        //------------------------------------------------
        // 아이템 옵션
        //------------------------------------------------
        ItemEffect_CURVE                      = 87000,    //#Curve(커브)
        ItemEffect_ACCURACY                   = 87001,    //#Accuracy(정확성)
        ItemEffect_POWER                      = 87002,    //#Power(파워)
        ItemEffect_SPEED                      = 87003,    //#Speed(스피드)
        ItemEffect_TRAPPING                   = 87004,    //#Trapping(트래핑)
        ItemEffect_ATTACKER_SIDEVOLLEY        = 87005,    //#측면 공격 발리(Sidevolley)
        ItemEffect_ATTACKER_VOLLEY            = 87006,    //#스냅(Snap)
        ItemEffect_ENERGY_SLOT                = 87007,    //#스태미너(Stamina)
        ItemEffect_GAME_MONEY_CHANCE          = 87008,    //#Luck(운)
        ItemEffect_EXTRA_CHANCE2              = 87009,    //#집중력(Focused)
        ItemEffect_EXTRA_CHANCE3              = 87010,    //#공간 지각력(Spartial awareness)
        ItemEffect_POWER_SHOOT_CHANCE         = 87011,    //#파워슛 확률(Power shoot ability)
        ItemEffect_MATCHUP_WIN_GAME_MONEY_BONUS = 87012,    //#승리 보상 상승(Victory reward)
        ItemEffect_REVIVAL_CHANCE             = 87013,    //  Resilience (ResistanceEffect) 	//#197 1.7	지연성	

        //------------------------------------------------
        // 아이템 코멘트
        //------------------------------------------------
        ItemEffectComment_CURVE                        =  87100 ,     //#Curve(커브)
        ItemEffectComment_ACCURACY                     =  87101 ,     //#Accuracy(정확성)
        ItemEffectComment_POWER                        =  87102 ,     //#Power(파워)
        ItemEffectComment_SPEED                        =  87103 ,     //#Speed(스피드)
        ItemEffectComment_TRAPPING                     =  87104 ,     //#Trapping(트래핑)
        ItemEffectComment_ATTACKER_SIDEVOLLEY          =  87105 ,     //#측면 공격 발리(Sidevolley)
        ItemEffectComment_ATTACKER_VOLLEY              =  87106 ,     //#스냅(Snap)
        ItemEffectComment_ENERGY_SLOT                  =  87107 ,     //#스태미너(Stamina)
        ItemEffectComment_GAME_MONEY_CHANCE            =  87108 ,     //#Luck(운)
        ItemEffectComment_EXTRA_CHANCE2                =  87109 ,     //#집중력(Focused)
        ItemEffectComment_EXTRA_CHANCE3                =  87110 ,     //#공간 지각력(Spartial awareness)
        ItemEffectComment_POWER_SHOOT_CHANCE           =  87111 ,     //#파워슛 확률(Power shoot ability)
        ItemEffectComment_MATCHUP_WIN_GAME_MONEY_BONUS =  87112 ,     //#승리 보상 상승(Victory reward)
        ItemEffectComment_REVIVAL_CHANCE      	      =  87113,    //  Resilience (ResistanceEffect) 	//#197 1.7	지연성	

        //------------------------------------------------
        // 득점 아이템
        //------------------------------------------------
        ScoreItemKind_Combo                     =  95000 ,     //#Combo
        ScoreItemKind_Cross                     =  95001 ,     //#Cross
        ScoreItemKind_Extra                     =  95002 ,     //#Extra
        ScoreItemKind_Coins                     =  95003 ,     //#Coins
        ScoreItemKind_Nobounce                  =  95004 ,     //#No bounce
        ScoreItemKind_Technic                   =  95005 ,     //#Technic
        ScoreItemKind_Time                      =  95006 ,     //#Time
        ScoreItemKind_Life                      =  95007 ,     //#Life

        //------------------------------------------------
        // 아이템 관련
        //------------------------------------------------
        Join_ErrorMessage_AlreadyAdded = 96000,             // "알 수 없는 오류입니다.\n관리자에게 문의해 주세요."

        //------------------------------------------------
        // 카테고리 목록
        //------------------------------------------------
        Category_Male                           =  97000 ,     //#Male
        Category_Female                         =  97001 ,     //#Female
        Category_Face                           =  97002 ,     //#Face
        Category_Skin                           =  97003 ,     //#Skin
        Category_Hair                           =  97004 ,     //#Hair
        Category_Shirt                          =  97005 ,     //#Shirt
        Category_Pants                          =  97006 ,     //#Pants
        Category_Shoes                          =  97007 ,     //#Shoes
        Category_Gloves                         =  97008 ,     //#Gloves
        Category_Acc                            =  97009 ,     //#Acc
        Category_Combo                          =  97010 ,     //#콤보(Combo)
        Category_Gachapon,                                     // 뽑기(Gachapon)
        
        //------------------------------------------------
        // 특정 창 문자열
        //------------------------------------------------
        Menu_Arcade_Result_Title                =  97100 ,     //#기록 경신!

#if !REMOVE_RIVAL
		Menu_Matchup_Pop_RivalID                =  97101 ,     //!원격 ID :		#1.2
#endif // !REMOVE_RIVAL

        Menu_Stats3_Text_Stats                  =  97102 ,     //#색차 점수(Difference)
        Menu_Stats3_Text_Goal                   =  97103 ,     //#목표
        Menu_Stats3_Text_Cross                  =  97104 ,     //#크로스
        Menu_Stats3_Text_MaxCombo               =  97105 ,     //#최대 콤보
        Menu_Stats3_Text_LocalBest              =  97106 ,     //#최고 점수
        Menu_Stats3_Text_Arcade                 =  97107 ,     //#기록
        Menu_Button_Back                        =  97108 ,     //#메뉴

        Menu_Item_RandomBox_Desc                =  97109 ,     //#무작위로 2개 아이템 적용

        Menu_Button_ReBuy,                                      //#이미 구매중 X아이템
        Menu_Item_PackageItem_Desc,                             //#X아이템과 패키지 

#if !REMOVE_RIVAL
        AddRival_ID_TapHere,                                    //!tap here!
#endif // !REMOVE_RIVAL


        POP_GiftGold_Title                      =  98000 ,     //#골드 받기
        POP_GiftGold_Message                    =  98001 ,     //#골드 100개를 선물로 받으시겠습니까?

        POP_GiftCoco_Title                      =  98100 ,     //#쿠폰 받기
        POP_GiftCoco_Message                    =  98101 ,     //#양귀전 초코를 받으시겠습니까?

        POP_GiftError_Title                  =  99000 ,    //#선물 오류
        POP_GiftError_Message                =  99001 ,    //#선물 수령 시간이 아닙니다.\n잠시 후 다시 시도해 주십시오.

        POP_IAPCracker_Title           =  100000 ,    //#해킹 방지 팝오버 제목
        POP_IAPCracker_Message         =  100001 ,    //#의심스러운 활동이 감지되었습니다.\n확실하지 않은 출처에서 다운로드하지 마세요.\n시스템에 바이러스가 없는지 확인한 뒤 다시 시도해 주세요.

        POP_IAPJailbreakWarning_Title = 100010 , //! 탈옥방지
        POP_IAPJailbreakWarning_Message = 100011 ,
        
        Shop_InAppPurchase_Failed           =  101000 ,    //#구매에 실패했습니다.\n네트워크 연결 상태가 원활하지 않거나 결재 정보가\n올바르지 않은 경우에 발생하는 오류입니다.

        Shop_DiscountPercent                =  102000 ,    //#이벤트 할인 중

        POP_ComboWarning_Title              =  104000 ,    //#확인
        POP_ComboWarning_Message            =  104001 ,    //#경기를 진행하시겠습니까?\n현재 설정된 콤보로만 진행이 됩니다.

        Gachapon_Gold                       =  105000 ,    //#골드
        Gachapon_Coco                       =  105001 ,    //#초코
        Gachapon_Energy                     =  105002 ,    //#에너지드링크

        Gachapon_EnergyAttribute            =  106000 ,    //#구매시 즉시 충전
        Gachapon_EnergyDesc                 =  106001 ,    //#\n100% 확률

        Gachapon_ItemCategory_Face          =  107000 ,    //#Item_Category_Face
        Gachapon_ItemCategory_Hair          =  107001 ,    //#Item_Category_Hair
        Gachapon_ItemCategory_Skin          =  107002 ,    //#Item_Category_Skin
        Gachapon_ItemCategory_Shirt         =  107003 ,    //#Item_Category_Shirt
        Gachapon_ItemCategory_Pants         =  107004 ,    //#Item_Category_Pants
        Gachapon_ItemCategory_Shoes         =  107005 ,    //#Item_Category_Shoes
        Gachapon_ItemCategory_Gloves        =  107006 ,    //#Item_Category_Gloves
        Gachapon_ItemCategory_Acc           =  107007 ,    //#Item_Category_Acc
        Gachapon_ItemCategory_Expression    =  107008 ,    //#Item_Category_Expression

        POP_CannotBuy_Combo_Title           =  108000 ,    //#확인
        POP_CannotBuy_Combo_Message         =  108001 ,    //#이미 소지 중인 %s로는 구매할 수 없습니다.\n%s의 아이템 상세 설명을 참고하여 주십시오.

        POP_CannotBuy_Gachapon_Title        =  109000 ,    //#확인
        POP_CannotBuy_Gachapon_Message      =  109001 ,    //#이미 획득하셨습니다.\n다른 아이템을 구매해주시기 바랍니다.

        POP_CanBuy_Combo_Title              =  109100 ,    //#테스트로 구매
        POP_CanBuy_Combo_Message            =  109101 ,    //#이 아이템의 적용을 위해 현재 소지 중이 아닌 "%s"도 구매하여 보유해야 합니다.
        POP_CanBuy_Combo_Button             =  109102 ,    //#구매하기

        InGame_NetworkWarningMessage        =  110000 ,    //#네트워크 약함!!

        //!-------------------------------------------------
        //! 아이템 이름
        //!-------------------------------------------------
        ItemName_Begin                       =  10000000 ,	      //#Item_Name		아이템 이름
        ItemName_0                           =  10000001 ,            //#Key
        ItemName_1                           =  10000002 ,            //#BallAndStick
        ItemName_10                          =  10000003 ,            //#DessertBalance_2
        ItemName_100                         =  10000004 ,            //#CloudSpringSkinK
        ItemName_101                         =  10000005 ,            //#CloudSpringSkinJ
        ItemName_1000                        =  10000006 ,            //#DessertGlasses_K
        ItemName_1001                        =  10000007 ,            //#DessertBow_K
        ItemName_1002                        =  10000008 ,            //#CloudSpringFannyPack_K
        ItemName_1003                        =  10000009 ,            //#CloudSpringPants_K
        ItemName_1004                        =  10000010 ,            //#DessertShoes_K
        ItemName_1005                        =  10000011 ,            //#DessertSkin_K
        ItemName_1006                        =  10000012 ,            //#DessertShirt
        ItemName_1007                        =  10000013 ,            //#DessertPants
        ItemName_1008                        =  10000014 ,            //#DessertGloves
        ItemName_1009                        =  10000015 ,            //#DessertHair
        ItemName_1010                        =  10000016 ,            //#DessertFanny
        ItemName_11                          =  10000017 ,            //#DessertBalance_3
        ItemName_1101                        =  10000018 ,            //#DessertGlasses_Rotti
        ItemName_1102                        =  10000019 ,            //#DessertBow_Rotti
        ItemName_1103                        =  10000020 ,            //#DessertShirt_Rotti
        ItemName_1104                        =  10000021 ,            //#DessertPants_Rotti
        ItemName_1105                        =  10000022 ,            //#DessertShoes_Rotti
        ItemName_12                          =  10000023 ,            //#DessertBalance
        ItemName_1201                        =  10000024 ,            //#Dessert_Monkey
        ItemName_1202                        =  10000025 ,            //#Dessert_Monkey_Shoes
        ItemName_1203                        =  10000026 ,            //#PsychoDessertGlasses
        ItemName_1204                        =  10000027 ,            //#DessertShoes
        ItemName_1205                        =  10000028 ,            //#PsychoDessertSkin
        ItemName_1206                        =  10000029 ,            //#PsychoDessertShirt
        ItemName_1207                        =  10000030 ,            //#PsychoDessertPants
        ItemName_1208                        =  10000031 ,            //#PsychoDessertGloves
        ItemName_1209                        =  10000032 ,            //#PsychoDessertHair
        ItemName_1210                        =  10000033 ,            //#PsychoDessertFanny
        ItemName_1211                        =  10000034 ,            //#SchoolRoseHair
        ItemName_1212                        =  10000035 ,            //#SchoolBluefoxHair
        ItemName_1213                        =  10000036 ,            //#SchoolRoseFace
        ItemName_1214                        =  10000037 ,            //#SchoolBluefoxFace
        ItemName_1215                        =  10000038 ,            //#SchoolBluefoxSkin
        ItemName_1216                        =  10000039 ,            //#SchoolBluefoxSocks
        ItemName_1217                        =  10000040 ,            //#SchoolRoseSocks
        ItemName_1218                        =  10000041 ,            //#SchoolRoseShirt
        ItemName_1219                        =  10000042 ,            //#SchoolBluefoxShirt
        ItemName_1220                        =  10000043 ,            //#SchoolBluefoxShoes
        ItemName_1221                        =  10000044 ,            //#SchoolRoseShoes
        ItemName_1222                        =  10000045 ,            //#SchoolRoseSkin
        ItemName_1223                        =  10000046 ,            //#SchoolRoseSkirt
        ItemName_1224                        =  10000047 ,            //#SchoolBluefoxWristbands
        ItemName_1225                        =  10000048 ,            //#SchoolRoseWristbands
        ItemName_1226                        =  10000049 ,            //#SchoolBluefoxShorts
        ItemName_1227                        =  10000050 ,            //#SchoolBluefoxPants
        ItemName_1228                        =  10000051 ,            //#SchoolRoseShorts
        ItemName_1229                        =  10000052 ,            //#SchoolBluefoxTie
        ItemName_1230                        =  10000053 ,            //#SchoolRoseSkirt_L
        ItemName_1301                        =  10000054 ,            //#ArcadeFaceM
        ItemName_1302                        =  10000055 ,            //#ArcadeFaceAura
        ItemName_1303                        =  10000056 ,            //#ArcadeSkinM
        ItemName_1304                        =  10000057 ,            //#ArcadeSkinIcon
        ItemName_1305                        =  10000058 ,            //#SkinAura
        ItemName_1306                        =  10000059 ,            //#ArcadeHair
        ItemName_1307                        =  10000060 ,            //#ArcadeShirtM
        ItemName_1308                        =  10000061 ,            //#ArcadeShirtIcon
        ItemName_1309                        =  10000062 ,            //#ShirtAura
        ItemName_1310                        =  10000063 ,            //#ArcadePantsM
        ItemName_1311                        =  10000064 ,            //#ArcadePantsAura
        ItemName_1312                        =  10000065 ,            //#ArcadeShoesM
        ItemName_1313                        =  10000066 ,            //#ArcadeShoesAura
        ItemName_1314                        =  10000067 ,            //#ArcadeGlovesM
        ItemName_1315                        =  10000068 ,            //#ArcadeGlovesAura
        ItemName_1316                        =  10000069 ,            //#ArcadeAccM
        ItemName_1317                        =  10000070 ,            //#ArcadeAccAura
        ItemName_1318                        =  10000071 ,            //#ArcadeShadow
        ItemName_1319                        =  10000072 ,            //#ArcadeGlassesM
        ItemName_1320                        =  10000073 ,            //#ArcadeExpressionMale
        ItemName_1321                        =  10000074 ,            //#ArcadeExpressionMaleAura
        ItemName_1322                        =  10000075 ,            //#Arcade_PowerPack
        ItemName_1323                        =  10000076 ,            //#Arcade_SpeedPack
        ItemName_1324                        =  10000077 ,            //#Arcade_TechPack
        ItemName_1325                        =  10000078 ,            //#Arcade_RoboPack
        ItemName_1326                        =  10000079 ,            //#Arcade_CatPack
        ItemName_1327                        =  10000080 ,            //#Arcade_DogPack
        ItemName_1401                        =  10000081 ,            //#ArcadeFaceM_2
        ItemName_1402                        =  10000082 ,            //#ArcadeSkinM_2
        ItemName_1403                        =  10000083 ,            //#ArcadeSkinIcon_2
        ItemName_1404                        =  10000084 ,            //#ArcadeHairM
        ItemName_1405                        =  10000085 ,            //#ArcadeShirtM_2
        ItemName_1406                        =  10000086 ,            //#ArcadeShirtIcon_2
        ItemName_1407                        =  10000087 ,            //#ArcadePantsM_2
        ItemName_1408                        =  10000088 ,            //#ArcadeShoesM_2
        ItemName_1409                        =  10000089 ,            //#ArcadeGlovesM_2
        ItemName_1410                        =  10000090 ,            //#ArcadeAccM_2
        ItemName_1411                        =  10000091 ,            //#ArcadeGlassesM_2
        ItemName_1412                        =  10000092 ,            //#ArcadeFaceM_3
        ItemName_1413                        =  10000093 ,            //#ArcadeSkinM_3
        ItemName_1414                        =  10000094 ,            //#ArcadeHairM_2
        ItemName_1415                        =  10000095 ,            //#ArcadeShirtM_3
        ItemName_1416                        =  10000096 ,            //#ArcadePantsM_3
        ItemName_1417                        =  10000097 ,            //#ArcadeShoesM_3
        ItemName_1418                        =  10000098 ,            //#ArcadeGlovesM_3
        ItemName_1419                        =  10000099 ,            //#ArcadeAccM_3
        ItemName_1420                        =  10000100 ,            //#ArcadeGlassesM_3
        ItemName_1421                        =  10000101 ,            //#ArcadeFannyPackM
        ItemName_1422                        =  10000102 ,            //#ArcadeFannypackM_2
        ItemName_1423                        =  10000103 ,            //#ArcadeFannypackM_3
        ItemName_1424                        =  10000104 ,            //#Arcade_DinoPack
        ItemName_1425                        =  10000105 ,            //#Arcade_FishPack
        ItemName_1426                        =  10000106 ,            //#Arcade_InsectPack
        ItemName_1427                        =  10000107 ,            //#Arcade_WolfPack
        ItemName_15                          =  10000108 ,            //#DessertPrincessBalance_2
        ItemName_1501                        =  10000109 ,            //#PrincessHairRed_K
        ItemName_1502                        =  10000110 ,            //#PrincessHairBlue_K
        ItemName_1503                        =  10000111 ,            //#PrincessFaceCrown_K
        ItemName_1504                        =  10000112 ,            //#PrincessFaceTiara_K
        ItemName_1505                        =  10000113 ,            //#PrincessSkinK
        ItemName_1506                        =  10000114 ,            //#PrincessShirtBlue_K
        ItemName_1507                        =  10000115 ,            //#PrincessShirtRed_K
        ItemName_1508                        =  10000116 ,            //#PrincessShoes_K
        ItemName_1509                        =  10000117 ,            //#PrincessGloves_K
        ItemName_1510                        =  10000118 ,            //#PrincessPants_K
        ItemName_1511                        =  10000119 ,            //#PrincessAcc2_K
        ItemName_1512                        =  10000120 ,            //#PrincessAcc_K
        ItemName_1513                        =  10000121 ,            //#PrincessGlasses_K
        ItemName_1514                        =  10000122 ,            //#PrincessMouth_K
        ItemName_1515                        =  10000123 ,            //#DessertPrincessHair
        ItemName_1516                        =  10000124 ,            //#DessertPrincessSkin
        ItemName_1517                        =  10000125 ,            //#DessertPrincessShoes
        ItemName_1518                        =  10000126 ,            //#PrincessAcc
        ItemName_16                          =  10000127 ,            //#DessertPrincessBalance
        ItemName_1601                        =  10000128 ,            //#DessertPrincessBowEars_Rotti
        ItemName_1602                        =  10000129 ,            //#PrincessShirtBlue
        ItemName_1603                        =  10000130 ,            //#PrincessShirtRed
        ItemName_1604                        =  10000131 ,            //#DessertPrincessSkirt
        ItemName_1605                        =  10000132 ,            //#DessertPrincessGloves_Flower
        ItemName_1606                        =  10000133 ,            //#DessertPrincessShoes_Rotti
        ItemName_1607                        =  10000134 ,            //#DessertPrincessGloves_Lat
        ItemName_1608                        =  10000135 ,            //#DessertPrincessGloves
        ItemName_1609                        =  10000136 ,            //#DessertPrincessShoes
        ItemName_1610                        =  10000137 ,            //#DessertPrincessShoes_Lat
        ItemName_1611                        =  10000138 ,            //#DessertPrincessSkirt_L
        ItemName_17                          =  10000139 ,            //#PushBalance
        ItemName_1701                        =  10000140 ,            //#PsychoPushHairBlue
        ItemName_1702                        =  10000141 ,            //#PsychoPushShirtBlue
        ItemName_1703                        =  10000142 ,            //#PsychoPushPantsBlue
        ItemName_1704                        =  10000143 ,            //#PsychoPushShoesBlue
        ItemName_1705                        =  10000144 ,            //#PsychoPushFaceBlue
        ItemName_1706                        =  10000145 ,            //#PsychoPushSkinBlue
        ItemName_1707                        =  10000146 ,            //#PsychoPushPantsRed
        ItemName_1708                        =  10000147 ,            //#PsychoPushShirtRed
        ItemName_1709                        =  10000148 ,            //#PsychoPushFaceRed
        ItemName_1710                        =  10000149 ,            //#PsychoPushHairRed
        ItemName_1711                        =  10000150 ,            //#PsychoPushShoesRed
        ItemName_1712                        =  10000151 ,            //#PsychoPushSkinRed
        ItemName_1713                        =  10000152 ,            //#PsychoPushGloveRed
        ItemName_1714                        =  10000153 ,            //#PsychoPushGloveBlue
        ItemName_1715                        =  10000154 ,            //#PsychoPushPants2Blue
        ItemName_1716                        =  10000155 ,            //#PsychoPushAccRed
        ItemName_1717                        =  10000156 ,            //#PsychoPushPants2Red
        ItemName_1718                        =  10000157 ,            //#PsychoPushAccBlue
        ItemName_1719                        =  10000158 ,            //#PsychoPushPants3Blue
        ItemName_1720                        =  10000159 ,            //#PsychoPushPants3red
        ItemName_1721                        =  10000160 ,            //#Arcade_TechPack_Mini
        ItemName_1722                        =  10000161 ,            //#Arcade_KIDPack
        ItemName_18                          =  10000162 ,            //#FacesPack1
        ItemName_19                          =  10000163 ,            //#WalrusPack
        ItemName_2                           =  10000164 ,            //#Balance2
        ItemName_20                          =  10000165 ,            //#GiraffeSkin
        ItemName_2001                        =  10000166 ,            //#PrincessHairPink_L
        ItemName_2002                        =  10000167 ,            //#PrincessShirtPink_L
        ItemName_2003                        =  10000168 ,            //#PrincessPantsPink_L
        ItemName_2004                        =  10000169 ,            //#PrincessShoesPink_L
        ItemName_201                         =  10000170 ,            //#WalrusSkin
        ItemName_202                         =  10000171 ,            //#WalrusWhiskers
        ItemName_203                         =  10000172 ,            //#Walrusgloves
        ItemName_204                         =  10000173 ,            //#WalrusWaistCoat
        ItemName_205                         =  10000174 ,            //#WalrusShoes
        ItemName_206                         =  10000175 ,            //#WalrusWindpants
        ItemName_207                         =  10000176 ,            //#WalrusFannypack
        ItemName_208                         =  10000177 ,            //#WalrusHair
        ItemName_209                         =  10000178 ,            //#WalrusFace
        ItemName_21                          =  10000179 ,            //#GiraffeSkinBalance
        ItemName_210                         =  10000180 ,            //#WalrusWristBands
        ItemName_211                         =  10000181 ,            //#PinkPrincessWindpants_L
        ItemName_212                         =  10000182 ,            //#PinkPrincessWindpants_R
        ItemName_213                         =  10000183 ,            //#ZebraSkin
        ItemName_214                         =  10000184 ,            //#ZebraBlinkers
        ItemName_215                         =  10000185 ,            //#ZebraTea
        ItemName_216                         =  10000186 ,            //#ZebraWindpants
        ItemName_217                         =  10000187 ,            //#ZebraSkinKeeper
        ItemName_218                         =  10000188 ,            //#ZebraShoes
        ItemName_219                         =  10000189 ,            //#ZebraHair
        ItemName_22                          =  10000190 ,            //#GiraffeBalance2
        ItemName_220                         =  10000191 ,            //#ZebraFace
        ItemName_2201                        =  10000192 ,            //#PrincessWindpantsPink
        ItemName_2202                        =  10000193 ,            //#PinkPrincessWindpantsLeft
        ItemName_2203                        =  10000194 ,            //#GiraffeGloves
        ItemName_2204                        =  10000195 ,            //#GiraffeWindpants
        ItemName_2205                        =  10000196 ,            //#GiraffeShoes
        ItemName_2206                        =  10000197 ,            //#GiraffeHair
        ItemName_2207                        =  10000198 ,            //#GiraffeCostume
        ItemName_2208                        =  10000199 ,            //#GiraffeHeadband
        ItemName_2209                        =  10000200 ,            //#GiraffeFace
        ItemName_221                         =  10000201 ,            //#ZebraGloves
        ItemName_2210                        =  10000202 ,            //#GiraffeGlove
        ItemName_2211                        =  10000203 ,            //#ZebraWindPant
        ItemName_2212                        =  10000204 ,            //#ZebraAccBand
        ItemName_2213                        =  10000205 ,            //#ZebraDress
        ItemName_2214                        =  10000206 ,            //#ZebraGlove
        ItemName_2215                        =  10000207 ,            //#ZebraWindpantsLeft
        ItemName_2216                        =  10000208 ,            //#ZebraBlinkersEars
        ItemName_222                         =  10000209 ,            //#ZebraFacepaint
        ItemName_223                         =  10000210 ,            //#SumoSkin
        ItemName_224                         =  10000211 ,            //#SumoBelt
        ItemName_225                         =  10000212 ,            //#SumoShoes
        ItemName_23                          =  10000213 ,            //#Balance
        ItemName_2301                        =  10000214 ,            //#PioneerHorseFace
        ItemName_2302                        =  10000215 ,            //#PioneerHorseShirt
        ItemName_2303                        =  10000216 ,            //#PioneerShoes
        ItemName_2304                        =  10000217 ,            //#PioneerPants
        ItemName_2305                        =  10000218 ,            //#PioneerSkinGray
        ItemName_2306                        =  10000219 ,            //#PioneerPantsAura
        ItemName_2307                        =  10000220 ,            //#PioneerGray
        ItemName_2308                        =  10000221 ,            //#PioneerBrown
        ItemName_2309                        =  10000222 ,            //#PioneerShirt
        ItemName_2310                        =  10000223 ,            //#PioneerShirtGray
        ItemName_2311                        =  10000224 ,            //#PioneerPantsGray
        ItemName_2312                        =  10000225 ,            //#PioneerApron
        ItemName_2313                        =  10000226 ,            //#PioneerShoesGray
        ItemName_2314                        =  10000227 ,            //#PioneerSkin
        ItemName_2315                        =  10000228 ,            //#PioneerExtraSkin
        ItemName_24                          =  10000229 ,            //#Balance3
        ItemName_2401                        =  10000230 ,            //#SwanPrincessSkin
        ItemName_2402                        =  10000231 ,            //#SwanSkirt
        ItemName_2403                        =  10000232 ,            //#SwanCap
        ItemName_2404                        =  10000233 ,            //#SwanPants
        ItemName_2405                        =  10000234 ,            //#SwanTail
        ItemName_2406                        =  10000235 ,            //#SwanBlackSkin
        ItemName_2407                        =  10000236 ,            //#SwanShoes
        ItemName_2408                        =  10000237 ,            //#SwanBlackSkirt
        ItemName_2409                        =  10000238 ,            //#SwanBlackPants
        ItemName_2410                        =  10000239 ,            //#SwanGlove
        ItemName_2411                        =  10000240 ,            //#SwanWhiteShoes
        ItemName_2412                        =  10000241 ,            //#SwanWhiteGlove
        ItemName_2413                        =  10000242 ,            //#SwanWaistcoat
        ItemName_2414                        =  10000243 ,            //#SwanWhiteAcc
        ItemName_2415                        =  10000244 ,            //#SwanWhiteHair
        ItemName_25                          =  10000245 ,            //#ComboBalance
        ItemName_2501                        =  10000246 ,            //#PsychoComboGlasses
        ItemName_2502                        =  10000247 ,            //#PsychoComboShirt
        ItemName_2503                        =  10000248 ,            //#PsychoComboPants
        ItemName_2504                        =  10000249 ,            //#PsychoComboGloves
        ItemName_2505                        =  10000250 ,            //#PsychoComboShoes
        ItemName_2506                        =  10000251 ,            //#PsychoComboFanny
        ItemName_2507                        =  10000252 ,            //#PsychoComboSkin
        ItemName_2508                        =  10000253 ,            //#SoccerS_Lamb
        ItemName_2509                        =  10000254 ,            //#SoccerS_Boot
        ItemName_2510                        =  10000255 ,            //#SoccerS_Shield
        ItemName_2511                        =  10000256 ,            //#SoccerS_Shirt_F
        ItemName_2512                        =  10000257 ,            //#SoccerS_Bottom_F
        ItemName_2513                        =  10000258 ,            //#SoccerS_Bottom_M
        ItemName_2514                        =  10000259 ,            //#SoccerS_Shirt_M
        ItemName_2515                        =  10000260 ,            //#SoccerS_Face
        ItemName_26                          =  10000261 ,            //#Balance_ColorEx
        ItemName_2601                        =  10000262 ,            //#TigerSkin_M
        ItemName_2602                        =  10000263 ,            //#TigerSkin_F
        ItemName_2603                        =  10000264 ,            //#TigerBra
        ItemName_2604                        =  10000265 ,            //#TigerPants
        ItemName_2605                        =  10000266 ,            //#TigerShoes
        ItemName_2606                        =  10000267 ,            //#TigerJacket
        ItemName_2607                        =  10000268 ,            //#TigerBrief
        ItemName_27                          =  10000269 ,            //#SoccerS
        ItemName_2701                        =  10000270 ,            //#F_SoccerS_Shirt
        ItemName_2702                        =  10000271 ,            //#F_SoccerS_Pants
        ItemName_2703                        =  10000272 ,            //#F_SoccerS_Shoes
        ItemName_2704                        =  10000273 ,            //#F_SoccerS_Skin
        ItemName_2705                        =  10000274 ,            //#SoccerS_Skin_M
        ItemName_2706                        =  10000275 ,            //#SoccerS_Glove_F
        ItemName_2707                        =  10000276 ,            //#SoccerS_Body_F
        ItemName_2708                        =  10000277 ,            //#SoccerS_Glove
        ItemName_2709                        =  10000278 ,            //#SoccerS_Hair
        ItemName_2710                        =  10000279 ,            //#SoccerS_Shield_L
        ItemName_2711                        =  10000280 ,            //#SoccerS_Shield_R
        ItemName_2712                        =  10000281 ,            //#Clive_SoccerS_Mane
        ItemName_2713                        =  10000282 ,            //#Clive_SoccerS_Tail_L
        ItemName_2714                        =  10000283 ,            //#Clive_SoccerS_Tail_M
        ItemName_2715                        =  10000284 ,            //#Clive_SoccerS_Tail_R
        ItemName_28                          =  10000285 ,            //#ComboBalance2
        ItemName_29                          =  10000286 ,            //#Items_final
        ItemName_3                           =  10000287 ,            //#Balance3
        ItemName_30                          =  10000288 ,            //#SpartaSkin
        ItemName_31                          =  10000289 ,            //#Sparta
        ItemName_33                          =  10000290 ,            //#Pink_Skin
        ItemName_34                          =  10000291 ,            //#Pink_Fanny
        ItemName_35                          =  10000292 ,            //#Pink_Glove
        ItemName_36                          =  10000293 ,            //#Pink_Gown
        ItemName_37                          =  10000294 ,            //#Pink_Hair
        ItemName_38                          =  10000295 ,            //#Pink_Hat
        ItemName_39                          =  10000296 ,            //#Pink_Pants
        ItemName_4                           =  10000297 ,            //#Space_Balance
        ItemName_40                          =  10000298 ,            //#SpaceShirt
        ItemName_41                          =  10000299 ,            //#SpaceHat
        ItemName_42                          =  10000300 ,            //#SpaceGloves
        ItemName_43                          =  10000301 ,            //#SpaceShoes
        ItemName_44                          =  10000302 ,            //#SpaceSkin
        ItemName_45                          =  10000303 ,            //#SpacePants
        ItemName_46                          =  10000304 ,            //#TrackSkin
        ItemName_47                          =  10000305 ,            //#TrackShirt
        ItemName_48                          =  10000306 ,            //#TrackShoe
        ItemName_49                          =  10000307 ,            //#TrackSweatband
        ItemName_5                           =  10000308 ,            //#CloudSpringBalance
        ItemName_50                          =  10000309 ,            //#Track30_speed
        ItemName_51                          =  10000310 ,            //#Track180_trapping
        ItemName_52                          =  10000311 ,            //#Track90_snap
        ItemName_53                          =  10000312 ,            //#Track10_stamina
        ItemName_54                          =  10000313 ,            //#Track40_luck
        ItemName_55                          =  10000314 ,            //#TrackPants
        ItemName_6                           =  10000315 ,            //#CloudSpringBalance_2
        ItemName_7                           =  10000316 ,            //#CloudSpringHair
        ItemName_8                           =  10000317 ,            //#CloudSpringSkin
        ItemName_9                           =  10000318 ,            //#CloudSpringAcc
        ItemName_98                          =  10000319 ,            //#Male
        ItemName_99                          =  10000320 ,            //#Female
        ItemName_11000                       =  10000321 ,            //#베이직 커브와 파워 옵션이 같은 캐릭터는 동일한 레어 세트를 3가지 옵션으로 만들 수 없음.
        ItemName_11001                       =  10000322 ,            //#아이템 밸런스 조정용.
        ItemName_11002                       =  10000323 ,            //#어워드 보상품[1]. 별도 옵션 적용.
        ItemName_11003                       =  10000324 ,            //#밸런스 만족하는 캐릭터 세트.\n상세 설명 및 이미지 업데이트.\n수정전 옵션 : 커브5, 파워5, 스피드5, 트래핑5\n수정후 옵션 : 커브5, 파워6, 스피드5, 트래핑4\n다른 타입의 캐릭터들은 모두 20인데 많이 복잡함.\n다른 캐릭터들은 스피드가 가장 낮지만 커브와 파워가 같으면서 스피드와 트래핑이 동일.\n결국 트래핑보다 스피드가 높은 캐릭터가 되서 20을 맞췄지만 밸런스는 매우 불만족스러움.
        ItemName_11004                       =  10000325 ,            //#어워드 보상품[2]. 별도 옵션 적용.
        ItemName_11005                       =  10000326 ,            //#공격 방식 기본 옵션 적용.
        ItemName_11006                       =  10000327 ,            //#어워드 보상품[3]. 별도 옵션 적용.
        ItemName_11007                       =  10000328 ,            //#어워드 보상품[4]. 별도 옵션 적용.
        ItemName_11008                       =  10000329 ,            //#어워드 보상품[5]. 별도 옵션 적용.
        ItemName_11009                       =  10000330 ,            //#어워드 보상품[6]. 별도 옵션 적용. /\n과감한 수정 기본 옵션 적용.
        ItemName_11010                       =  10000331 ,            //#열쇠 - 이벤트성 아이템 - 기본 옵션 좋음 - 수정 불필요.
        ItemName_11011                       =  10000332 ,            //#드론 타입 측면 공격 베이직 아이템은 사면서 가챠에도 넣음.\n특정 드론 마일리지 보상과 서바이벌 대여용으로 사용. /\n가챠 미등록.
        ItemName_11012                       =  10000333 ,            //#점프 타입 공격 베이직 아이템은 사면서 가챠에도 넣음.\n특정 마일리지 보상과 서바이벌 대여용으로 사용. /\n가챠 미등록.
        ItemName_11013                       =  10000334 ,            //#점수 보상용. 예외 가챠 보상.               <- 주의: 베이직 버블 / 커브4.:feyman / 파워4. : 차별정 이론같이 백분위에서 1.0% 이하의 수치에서 별도 것을 할당해서 중복이 되지 않도록 신경 써 줌 
        ItemName_11014                       =  10000335 ,            //#점수 보상용. 예외 가챠 보상.\n서버 미설치 - 클라이언트 테스트. 6종 예외 가챠 별도 설치.	<- 주의: 베이직 버블 / 커브3. : 스페잍 / 파워4.
        ItemName_11015                       =  10000336 ,            //#점수 보상용. 예외 가챠 보상.\n서버 미설치 - 클라이언트 테스트. 10종 예외 가챠 별도 설치.	<- 주의: 베이직 버블 / 커브4. : 클리드베이징
        ItemName_11016                       =  10000337 ,            //#점수 보상용. 예외 가챠 보상.\n서버 미설치 - 클라이언트 테스트. 10종 예외 가챠 별도 설치.	<- 주의: 베이직 버블 / 커브7.:팩트 헤이팅 / 파워위치조정(측/점)예외 : 가차= 멤버십 Short형 / 파워폰 
        ItemName_11017                       =  10000338 ,            //#어워드 보상품[8]. 별도 옵션 적용.
        ItemName_11018                       =  10000339 ,            //#어워드 보상품[9]. 별도 옵션 적용.
        ItemName_11019                       =  10000340 ,            //#어워드 보상품[10]. 별도 옵션 적용.			#199 1.7	론산테 등
        ItemName_12000                       =  10000341 ,            //#수영복[0]
        ItemName_12001                       =  10000342 ,            //#수영복[1]
        ItemName_12002                       =  10000343 ,            //#수영복[2]
        ItemName_12003                       =  10000344 ,            //#수영복[3]
        ItemName_12004                       =  10000345 ,            //#수영복[4]
        ItemName_12005                       =  10000346 ,            //#수영복[5]
        ItemName_12006                       =  10000347 ,            //#수영복[6]
        ItemName_12007                       =  10000348 ,            //#수영복[7]
        ItemName_1231                        =  10000349 ,            //#SchoolSock
        ItemName_1232                        =  10000350 ,            //#RoseSock_Right
        ItemName_1233                        =  10000351 ,            //#RoseSock_Left
        ItemName_1234                        =  10000352 ,            //#Bluefox
        ItemName_1235                        =  10000353 ,            //#Rose
        ItemName_1236                        =  10000354 ,            //#Acc
        ItemName_1328                        =  10000355 ,            //#Arcade_FilmPack
        ItemName_1329                        =  10000356 ,            //#ArcadeGlassesM_4
        ItemName_1330                        =  10000357 ,            //#Costume_DinoPack
        ItemName_1331                        =  10000358 ,            //#Costume_FishPack
        ItemName_1332                        =  10000359 ,            //#Costume_InsectPack
        ItemName_1333                        =  10000360 ,            //#Costume_WolfPack
        ItemName_1334                        =  10000361 ,            //#Red_lens_Glasses
        ItemName_1335                        =  10000362 ,            //#Breath
        ItemName_1336                        =  10000363 ,            //#Black
        ItemName_1428                        =  10000364 ,            //#Arcade_WingPack
        ItemName_1429                        =  10000365 ,            //#Arcade_YesterdayPack
        ItemName_1430                        =  10000366 ,            //#Arcade_NewMonsterPack
        ItemName_1431                        =  10000367 ,            //#ArcadeWingPackGlove
        ItemName_1432                        =  10000368 ,            //#ArcadeWingPackShoe
        ItemName_1433                        =  10000369 ,            //#ArcadeNewMonsterPackShoe
        ItemName_1434                        =  10000370 ,            //#ArcadeNewMonsterPackGlove
        ItemName_1435                        =  10000371 ,            //#Costume_pigmon
        ItemName_1436                        =  10000372 ,            //#Costume_oldschool
        ItemName_1519                        =  10000373 ,            //#ModernGlasses
        ItemName_1520                        =  10000374 ,            //#k_point
        ItemName_1521                        =  10000375 ,            //#RedPrincess
        ItemName_1522                        =  10000376 ,            //#PrincessFace
        ItemName_1523                        =  10000377 ,            //#PrincessMouthPoint
        ItemName_1524                        =  10000378 ,            //#SKIN_SM
        ItemName_1525                        =  10000379 ,            //#Yesterday_SHOES_M
        ItemName_1526                        =  10000380 ,            //#Yesterday_PANTS_M
        ItemName_1612                        =  10000381 ,            //#White_dress
        ItemName_1613                        =  10000382 ,            //#Pink_Lipstick_K
        ItemName_1614                        =  10000383 ,            //#Spring_Flower_2_K
        ItemName_1615                        =  10000384 ,            //#Spring_Flower_K
        ItemName_1616                        =  10000385 ,            //#White_dress_K
        ItemName_1725                        =  10000386 ,            //#ClassicGlasses
        ItemName_1726                        =  10000387 ,            //#OldMuch2Face
        ItemName_1727                        =  10000388 ,            //#C60_shirt
        ItemName_1728                        =  10000389 ,            //#PsychoPushShoes
        ItemName_1729                        =  10000390 ,            //#ModernGloves
        ItemName_1730                        =  10000391 ,            //#r_glasses
        ItemName_2217                        =  10000392 ,            //#ZebraHair_L
        ItemName_2218                        =  10000393 ,            //#SCHOOL_SKIN
        ItemName_2219                        =  10000394 ,            //#ZEB_SKIN_F
        ItemName_2220                        =  10000395 ,            //#ZEB_SKIRT
        ItemName_2221                        =  10000396 ,            //#ZEB_GLOVE
        ItemName_2222                        =  10000397 ,            //#Wolf_Belt
        ItemName_2316                        =  10000398 ,            //#PiSKIN
        ItemName_2317                        =  10000399 ,            //#PiHAIR
        ItemName_2318                        =  10000400 ,            //#CrystalHairband
        ItemName_2319                        =  10000401 ,            //#Pi2Shirt
        ItemName_2320                        =  10000402 ,            //#Pi2Pants
        ItemName_2321                        =  10000403 ,            //#SCHOOLSHIRT
        ItemName_2322                        =  10000404 ,            //#GreenskinWarrior
        ItemName_2323                        =  10000405 ,            //#GreenskinBelt
        ItemName_2324                        =  10000406 ,            //#GreenskinTie
        ItemName_2416                        =  10000407 ,            //#Arcade_MonkeyPack
        ItemName_2417                        =  10000408 ,            //#ArcadeMohawkPack
        ItemName_2418                        =  10000409 ,            //#MonkeyPackFace3
        ItemName_2419                        =  10000410 ,            //#MonkeyPackHair_R1
        ItemName_2420                        =  10000411 ,            //#MonkeyPackHair_L1
        ItemName_2421                        =  10000412 ,            //#Monkey_Pack_Shoes_1
        ItemName_2422                        =  10000413 ,            //#MohawkPackFaceM3
        ItemName_2423                        =  10000414 ,            //#MohawkPackHair_L1
        ItemName_2424                        =  10000415 ,            //#MohawkPackHair_L2
        ItemName_2516                        =  10000416 ,            //#TigerHair_LY
        ItemName_2517                        =  10000417 ,            //#TigerSkin_F_LY
        ItemName_2518                        =  10000418 ,            //#TigerBra_LY
        ItemName_2519                        =  10000419 ,            //#TigerPants_LY
        ItemName_2520                        =  10000420 ,            //#TigerShoes_LY
        ItemName_2521                        =  10000421 ,            //#TigerJacket_LY
        ItemName_2608                        =  10000422 ,            //#TigerSkin_M_LE
        ItemName_2609                        =  10000423 ,            //#TigerJacket_LE
        ItemName_2610                        =  10000424 ,            //#TigerHair_LE
        ItemName_2611                        =  10000425 ,            //#TigerPants_LE
        ItemName_2612                        =  10000426 ,            //#TigerShoes_LE
        ItemName_2716                        =  10000427 ,            //#GemSKIN
        ItemName_2717                        =  10000428 ,            //#GemSmeraldShirt
        ItemName_2718                        =  10000429 ,            //#GemSmeraldPant
        ItemName_2719                        =  10000430 ,            //#GemSmeraldShoes
        ItemName_2720                        =  10000431 ,            //#GemShield_LE
        ItemName_2721                        =  10000432 ,            //#GemShield_LY
        ItemName_End                         =  10000433 ,                  //#L10N1431
        
        //!-------------------------------------------------
        //! 아이템 설명
        //!-------------------------------------------------
        ItemDesc_Begin                       =  20000000 ,	      //#Item_Desc		아이템 설명
        ItemDesc_12000                       =  20000001 ,            //#수영복[0]
        ItemDesc_12001                       =  20000002 ,            //#수영복[1]
        ItemDesc_12002                       =  20000003 ,            //#수영복[2]
        ItemDesc_12003                       =  20000004 ,            //#수영복[3]
        ItemDesc_12004                       =  20000005 ,            //#수영복[4]
        ItemDesc_12005                       =  20000006 ,            //#수영복[5]
        ItemDesc_12006                       =  20000007 ,            //#수영복[6]
        ItemDesc_12007                       =  20000008 ,            //#수영복[7]
        ItemDesc_End                         =  20000009 ,                  //#L10N1433

        Count                                =  20000010 ,
    }

    //-------------------------------------------------
    // 함수
    //-------------------------------------------------
    public void Refresh(LangId langId)
    {
        _currLangId = langId;
        _items.Clear();
        LoadFromXml();
    }

    //!-------------------------------------------------
    //! file loader method controller
    //!-------------------------------------------------
    private void LoadFromBinary()
    {

    }

    //!-------------------------------------------------
    //! file loader method controller
    //!-------------------------------------------------
    private void LoadFromXml()
    {
        XmlDocument xmlDocument = new XmlDocument();
        xmlDocument.XmlResolver = null;
        xmlDocument.LoadXml(_stringTableText.text);
        XmlReader reader = new XmlNodeReader(xmlDocument);

        while (reader.Read())
        {
            if (reader.NodeType == XmlNodeType.Element)
            {
                switch (reader.Name)
                {
                    case "Item":
                        ParserItem(reader);
                        break;

                    default:
#if UNITY_EDITOR
                        Debug.Log("[StringTable] Unexpected Tag - " + reader.Name);
#endif // UNITY_EDITOR
                        break;
                }
            }
        }
    }

    //!-------------------------------------------------
    //! itemTag Parser
    //!-------------------------------------------------
    private void ParserItem(XmlReader reader)
    {
        try
        {
            StringId rId = (StringId)Enum.Parse(typeof(StringId), reader.GetAttribute("RID"));
            String[] rtext = reader[(int)_currLangId].Split(new char[] { '#', '\u001c' });

            if (null != rtext)
            {
                if (_items.ContainsKey(rId))
                {
                    Debug.LogWarning("[StringTable] Key is already exist - (StringId::" + rId + ")");
                    _items[rId] = rtext[0];
                }
                else
                    _items.Add(rId, rtext[0]);
            }
            else
            {
                Debug.LogWarning("[StringTable] Key is null - (StringId::" + rId + ")");
            }
        }
        catch (Exception ex)
        {
            lastError = ex;
            Debug.Log("StringTable item parse error) Exception::" + ex);
            Debug.Log("line::" + ((reader is IXmlLineInfo) ? ((IXmlLineInfo)reader).LineNumber : 0));
        }
    }


    //-------------------------------------------------
    // MonoBehaviour
    //-------------------------------------------------
    private void Awake()
    {
        _instance = this;
        _items = new Dictionary<StringId, string>();
        _currLangId = _defaultLangId; // 언어설정에 따라서 
        Refresh(_currLangId);
    }

    [ContextMenu("Export")]
    private void OnDrawGizmos()
    {
        if (!_instance || this != _instance)
            return;
    }
}
