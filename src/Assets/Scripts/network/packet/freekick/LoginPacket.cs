/*
 * Defines the packet and payload types of the login stage of a binary protocol. Each class pairs
 * public fields with a static finfo table that gives each field name an ordinal index. Read and
 * Write pass the object, that table and the stream to ParseUtil.Load or ParseUtil.Save. GameResult
 * lists two ScoreInfo fields in its table, so payloads nest inside one another. ServerInfo, a
 * received packet, declares only Read. CSLoginUser, a sent packet, declares only Write, which
 * writes its cmd first and then saves its fields with a flag.
 */
using UnityEngine;
using System.IO;
using CalviLor;

namespace FreekickPacket
{
	// 서버 주소
	public class ServerAddress
	{
		/// <summary>
		/// Read and Write both pass this one table, so loading and saving work from the same list
		/// of names and indices (_ip 0, _port 1).
		/// </summary>
		public static readonly CalviLor.field_info[] finfo =
		{
			new field_info( "_ip", 0 ),
			new field_info( "_port", 1 ),
		};

		public string _ip;
		/// <summary>
		/// Unsigned 16-bit, so it spans 0 to 65535, the full TCP/UDP port range.
		/// </summary>
		public ushort _port;

		public ServerAddress()
		{}

		public ServerAddress( string ip, ushort port )
		{
			_ip = ip;
			_port = port;
		}

		/// <summary>
		/// Delegates to Read, so the reader must be positioned at the start of an encoded
		/// ServerAddress when this runs.
		/// </summary>
		public ServerAddress( BinaryReader r )
		{
			Read( r );
		}

		public void Read( BinaryReader r )
		{
			ParseUtil.Load( this, finfo, r );
		}

		public void Write( BinaryWriter w )
		{
			ParseUtil.Save( this, finfo, w );
		}
	}

	// 서버 식별자
	public class ServerIdentity
	{
		public static readonly CalviLor.field_info[] finfo =
		{
			new field_info( "_server_type", 0 ),
			new field_info( "_server_index", 1 ),
		};

		public int _server_type;
		public int _server_index;

		public ServerIdentity()
		{}

		public ServerIdentity( BinaryReader r )
		{
			Read( r );
		}

		public void Read( BinaryReader r )
		{
			ParseUtil.Load( this, finfo, r );
		}

		public void Write( BinaryWriter w )
		{
			ParseUtil.Save( this, finfo, w );
		}
	}

	// 스코어 정보
	public class ScoreInfo
	{
		public static readonly CalviLor.field_info[] finfo =
		{
			new field_info( "_id", 0 ),
			new field_info( "_country", 1 ),
			new field_info( "_league", 2 ),
			new field_info( "_grade", 3 ),
			new field_info( "_score", 4 ),
			new field_info( "_ranking", 5 ),
		};

		public string _id;
		public string _country;
		public int _league;
		public int _grade;
		public int _score;
		/// <summary>
		/// Unlike the signed league, grade and score, the ranking is unsigned and cannot be
		/// negative.
		/// </summary>
		public uint _ranking;

		public ScoreInfo()
		{}

		public ScoreInfo( string id, string country, int league, int grade, int score, uint ranking )
		{
			_id = id;
			_country = country;
			_league = league;
			_grade = grade;
			_score = score;
			_ranking = ranking;
		}

		public ScoreInfo( BinaryReader r )
		{
			Read( r );
		}

		public void Read( BinaryReader r )
		{
			ParseUtil.Load( this, finfo, r );
		}

		public void Write( BinaryWriter w )
		{
			ParseUtil.Save( this, finfo, w );
		}
	}

	/// <summary>
	/// Splits a score into a one-byte result, a basic part and five bonus parts named in the table
	/// comments below.
	/// </summary>
	public class ScoreDetail
	{
		public static readonly CalviLor.field_info[] finfo =
		{
			new field_info( "_result", 0 ),
			new field_info( "_basic", 1 ),
			new field_info( "_combo", 2 ),		// 콤보
			new field_info( "_technique", 3 ),	// 현란
			new field_info( "_nobounce", 4 ),	// 바운스X
			new field_info( "_cross", 5 ),		// 땅크로스
			new field_info( "_chance", 6 ),		// 찬스메이커
		};

		/// <summary>
		/// The result fits in one byte (0 to 255), while each score part is a ushort capped at
		/// 65535.
		/// </summary>
		public byte _result;
		public ushort _basic;
		public ushort _combo;
		public ushort _technique;
		public ushort _nobounce;
		public ushort _cross;
		public ushort _chance;

		public ScoreDetail()
		{}

		public ScoreDetail( byte result, ushort basic, ushort combo, ushort technique, ushort nobounce, ushort cross, ushort chance )
		{
			_result = result;
			_basic = basic;
			_combo = combo;
			_technique = technique;
			_nobounce = nobounce;
			_cross = cross;
			_chance = chance;
		}

		public ScoreDetail( BinaryReader r )
		{
			Read( r );
		}

		public void Read( BinaryReader r )
		{
			ParseUtil.Load( this, finfo, r );
		}

		public void Write( BinaryWriter w )
		{
			ParseUtil.Save( this, finfo, w );
		}
	}

	public class GameResult
	{
		/// <summary>
		/// Two of the four entries name ScoreInfo fields, so this table mixes plain numbers with
		/// nested ScoreInfo records.
		/// </summary>
		public static readonly CalviLor.field_info[] finfo =
		{
			new field_info( "_disconnected", 0 ),
			new field_info( "_game_score", 1 ),
			new field_info( "_old_scoreinfo", 2 ),
			new field_info( "_new_scoreinfo", 3 ),
		};

		/// <summary>
		/// Signed byte, ranging from -128 to 127.
		/// </summary>
		public sbyte _disconnected;
		public int _game_score;
		public ScoreInfo _old_scoreinfo;
		public ScoreInfo _new_scoreinfo;

		/// <summary>
		/// Leaves both ScoreInfo fields null and the numbers zero until they are assigned or Read
		/// runs on an instance.
		/// </summary>
		public GameResult()
		{}

		public GameResult( sbyte disconnected, int game_score, ScoreInfo old_scoreinfo, ScoreInfo new_scoreinfo )
		{
			_disconnected = disconnected;
			_game_score = game_score;
			_old_scoreinfo = old_scoreinfo;
			_new_scoreinfo = new_scoreinfo;
		}

		public GameResult( BinaryReader r )
		{
			Read( r );
		}

		public void Read( BinaryReader r )
		{
			ParseUtil.Load( this, finfo, r );
		}

		public void Write( BinaryWriter w )
		{
			ParseUtil.Save( this, finfo, w );
		}
	}

	// Costume 정보
	public class CostumeInfo
	{
		/// <summary>
		/// Nine entries indexed 0 to 8, in the same order as the fields below and the constructor
		/// parameters.
		/// </summary>
		public static readonly CalviLor.field_info[] finfo =
		{
			new field_info( "_face", 0 ),
			new field_info( "_hair", 1 ),
			new field_info( "_skin", 2 ),
			new field_info( "_jersey", 3 ),
			new field_info( "_pants", 4 ),
			new field_info( "_shoes", 5 ),
			new field_info( "_glove", 6 ),
			new field_info( "_expression", 7 ),
			new field_info( "_acc", 8 ),
		};

		/// <summary>
		/// Each part is a signed 16-bit short, from -32768 to 32767.
		/// </summary>
		public short _face;
		public short _hair;
		public short _skin;
		public short _jersey;
		public short _pants;
		public short _shoes;
		public short _glove;
		public short _expression;
		public short _acc;

		public CostumeInfo()
		{}

		public CostumeInfo( short face, short hair, short skin, short jersey, short pants, short shoes, short glove, short expression, short acc )
		{
			_face = face;
			_hair = hair;
			_skin = skin;
			_jersey = jersey;
			_pants = pants;
			_shoes = shoes;
			_glove = glove;
			_expression = expression;
			_acc = acc;
		}

		public CostumeInfo( BinaryReader r )
		{
			Read( r );
		}

		public void Read( BinaryReader r )
		{
			ParseUtil.Load( this, finfo, r );
		}

		public void Write( BinaryWriter w )
		{
			ParseUtil.Save( this, finfo, w );
		}
	}

	// 클라이언트가 연결 직후 서버가 보내는 첫번째 패킷
	public class ServerInfo : ReceivedPacket
	{
		public static readonly CalviLor.field_info[] finfo =
		{
			new field_info( "_tlsv1_enabled", 0 ),
		};

		/// <summary>
		/// Packet number 1000 for this type; CSLoginUser in this file uses 1006.
		/// </summary>
		public const ushort ID = 1000;
		public byte _tlsv1_enabled;

		public ServerInfo()
		{}

		public ServerInfo( byte tlsv1_enabled )
		{
			_tlsv1_enabled = tlsv1_enabled;
		}

		public ServerInfo( BinaryReader r )
		{
			Read( r );
		}

		/// <summary>
		/// Only Read is declared here; the sending class CSLoginUser declares only Write.
		/// </summary>
		public void Read( BinaryReader r )
		{
			ParseUtil.Load( this, finfo, r );
		}
	}

	// 인증 후 로그인 소켓이 보내는 패킷: 세션 키와 언어(SystemLanguage 번호)
	public class CSLoginUser : SendPacket
	{
		public static readonly CalviLor.field_info[] finfo =
		{
			new field_info( "_session_key", 0 ),
			new field_info( "_language", 1 ),
		};

		public const ushort ID = 1006;
		public System.Guid _session_key;
		public byte _language;

		/// <summary>
		/// The only constructor, so unlike the other classes here it has no parameterless or
		/// BinaryReader form and both values must be given.
		/// </summary>
		public CSLoginUser( System.Guid session_key, byte language )
		{
			_session_key = session_key;
			_language = language;
		}

		/// <summary>
		/// cmd and save are inherited from SendPacket; flag is passed to save unchanged.
		/// </summary>
		public override void Write( BinaryWriter w, byte flag )
		{
			// The command value is written ahead of the field data, so it reaches the stream
			// before the fields.
			w.Write( cmd );
			save( finfo, w, flag );
		}
	}
}
