/*
 * Defines the client's wire messages, each with a ushort ID constant and public fields for its
 * payload. Outgoing classes derive from SendPacket and override Write, which writes the inherited
 * cmd value and then passes a static finfo field table, the writer and the caller's flag to the
 * inherited save. Incoming ones derive from ReceivedPacket and give the same kind of table to the
 * inherited load in Read, which their BinaryReader constructors call. The gift and purchase
 * messages skip the tables and use BinaryReader and BinaryWriter directly. PacketList collects the
 * decodable types in one array.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Collections.Generic;
using CalviLor;

namespace FreekickPacket
{
    /// <summary>
    /// Account-creation request (ID 1001, paired with ReplyCreateUser 1002). Its six finfo entries
    /// follow the same order as the constructor's six parameters: three strings, then the device
    /// type byte, the device id byte list and a signed 32-bit _pv.
    /// </summary>
    public class RequestCreateUser : SendPacket
    {
        /// <summary>
        /// Command number for this request. Every class in this file except GameData, ItemInfo and
        /// PacketList declares its own ID constant, and no two of them share a value.
        /// </summary>
        public const ushort ID = 1001;

        public string        _id;
        public string        _pass;
        public string        _country;
        public byte          _device_type;
        /// <summary>
        /// Byte list described as TypeMaxSizeArray of TypeU8. The constructor keeps the caller's
        /// List reference rather than a copy, so any edits the caller makes to that list before
        /// Write show up in the packet.
        /// </summary>
        public List<byte>    _device_id;
        public int           _pv;

        /// <summary>
        /// Leaves the strings and _device_id null and the numeric fields zero until they are
        /// assigned directly.
        /// </summary>
        public RequestCreateUser() { }

        public RequestCreateUser(string id, string pass, string country, byte device_type, List<byte> device_id, int pv )
        {
            _id            = id;
            _pass          = pass;
            _country       = country;
            _device_type   = device_type;
            _device_id     = device_id;
            _pv            = pv;
        }

        /// <summary>
        /// Field table passed to save. Each entry names a public field of this class by its exact
        /// identifier, in a string the compiler does not check, so a renamed field no longer
        /// matches its entry unless the string is edited too. The entries list the fields in their
        /// declaration order.
        /// </summary>
        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_id",          1, field_info.E_TYPE.TypeString, null),
            new field_info("_pass",        1, field_info.E_TYPE.TypeString, null),
            new field_info("_country",     1, field_info.E_TYPE.TypeString, null),
            new field_info("_device_type", 1, field_info.E_TYPE.TypeU8, null),
            new field_info("_device_id",   6, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeU8), null),
            new field_info("_pv",          1, field_info.E_TYPE.TypeS32, null),
        };

        /// <summary>
        /// Writes the inherited cmd value to w before anything else, then passes this table, the
        /// same writer and the caller's flag unchanged to save. Every table-driven SendPacket
        /// override in this file repeats this two-step pattern.
        /// </summary>
        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Answer to RequestCreateUser: a single unsigned byte result, read through a one-entry table.
    /// </summary>
    public class ReplyCreateUser : ReceivedPacket
    {
        public const ushort ID = 1002;

        public byte          _result;

        public ReplyCreateUser() { }

        public ReplyCreateUser(byte result )
        {
            _result        = result;
        }

        /// <summary>
        /// Decoding constructor that calls Read at once, so load starts at whatever position the
        /// reader is at when the packet is built.
        /// </summary>
        public ReplyCreateUser(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_result",       1, field_info.E_TYPE.TypeU8, null),
        };

        /// <summary>
        /// Passes the table to the inherited load with the caller's reader. Every table-driven Read
        /// in this file is this same one-line call.
        /// </summary>
        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Login request (1003, paired with ReplyLoginUser 1004). The table has four entries but the
    /// constructor sets only three of them. Neither constructor sets _server_identity, so it keeps
    /// its default until it is assigned directly.
    /// </summary>
    public class RequestLoginUser : SendPacket
    {
        public const ushort ID = 1003;

        public string            _id;
        public string            _pass;
        public int               _pv;
        /// <summary>
        /// The only nested structure in this request. It is declared TypeStruct and listed last in
        /// the table.
        /// </summary>
        public ServerIdentity    _server_identity;

        public RequestLoginUser() { }

        public RequestLoginUser(string id, string pass, int pv )
        {
            _id            = id;
            _pass          = pass;
            _pv            = pv;
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_id",               1, field_info.E_TYPE.TypeString, null),
            new field_info("_pass",             1, field_info.E_TYPE.TypeString, null),
            new field_info("_pv",               1, field_info.E_TYPE.TypeS32, null),
            new field_info("_server_identity",  1, field_info.E_TYPE.TypeStruct, null),
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Login answer holding a result byte, a ServerAddress struct and a Guid, in that table order.
    /// _session_key has the same name and TypeGuid entry as the only field of RequestConnectUser.
    /// </summary>
    public class ReplyLoginUser : ReceivedPacket
    {
        public const ushort ID = 1004;

        public byte              _result;
        public ServerAddress     _server_addr;
        public Guid              _session_key;

        public ReplyLoginUser() { }

        /// <summary>
        /// Sets only _result. _server_addr stays null and _session_key keeps its default until Read
        /// or a direct assignment fills them.
        /// </summary>
        public ReplyLoginUser(byte result )
        {
            _result        = result;
        }

        public ReplyLoginUser(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_result",       1, field_info.E_TYPE.TypeU8, null),
            new field_info("_server_addr",  1, field_info.E_TYPE.TypeStruct, null),
            new field_info("_session_key",  1, field_info.E_TYPE.TypeGuid, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Connect request carrying one Guid (ID 1008; its reply, ReplyConnectUser, is 1011, not the
    /// next number). It is the only class in this file without a parameterless constructor.
    /// </summary>
    public class RequestConnectUser : SendPacket
    {
        public const ushort ID = 1008;

        public Guid              _session_key;

        /// <summary>
        /// Takes the key by ref but only copies it. Guid is a value type, so the packet holds its
        /// own copy, and later changes to the caller's variable do not reach it.
        /// </summary>
        public RequestConnectUser(ref Guid session_key )
        {
            _session_key   = session_key;
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_session_key",  1, field_info.E_TYPE.TypeGuid, null),
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Connect answer with one result byte in a one-entry table.
    /// </summary>
    public class ReplyConnectUser : ReceivedPacket
    {
        public const ushort ID = 1011;

        public byte       _result;

        public ReplyConnectUser() { }

        public ReplyConnectUser(byte result)
        {
            _result = result;
        }

        public ReplyConnectUser(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_result", 1, field_info.E_TYPE.TypeU8, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Derives from SendPacket yet also has Read and a reader constructor, and
    /// PacketList.ReceivePackets lists it. One table therefore serves both directions: a signed
    /// 32-bit _sequence, then a byte _network_type.
    /// </summary>
    public class Ping : SendPacket
    {
        public const ushort ID = 1005;

        public int          _sequence;
        public byte         _network_type;

        public Ping() { }

        public Ping( int sequence, byte network_type )
        {
            _sequence      = sequence;
            _network_type  = network_type;
        }

        public Ping(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_sequence",     1, field_info.E_TYPE.TypeS32, null),
            new field_info("_network_type", 1, field_info.E_TYPE.TypeU8, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Uses ID 1012, and its two fields and table are entry-for-entry identical to Ping's, so the
    /// same values go to save under a different command.
    /// </summary>
    public class UpdatePing : SendPacket
    {
        public const ushort ID = 1012;

        public int          _sequence;
        public byte         _network_type;

        public UpdatePing() { }

        /// <summary>
        /// Copies both values out of a Ping. ping must not be null, since its fields are read
        /// directly.
        /// </summary>
        public UpdatePing(Ping ping)
        {
            _sequence      = ping._sequence;
            _network_type  = ping._network_type;
        }

        public UpdatePing( int sequence, byte network_type )
        {
            _sequence      = sequence;
            _network_type  = network_type;
        }

        public UpdatePing(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_sequence",     1, field_info.E_TYPE.TypeS32, null),
            new field_info("_network_type", 1, field_info.E_TYPE.TypeU8, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Element type of ReplyGameData._gameDataList, holding two signed 32-bit values. It has no ID
    /// constant, does not appear in PacketList, and its Write is a plain method rather than an
    /// override.
    /// </summary>
    public class GameData : ReceivedPacket
    {
        public int       _dataType;
        public int       _dataValue;

        public GameData() { }

        public GameData(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_dataType",   1, field_info.E_TYPE.TypeS32, null),
            new field_info("_dataValue",  1, field_info.E_TYPE.TypeS32, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
        /// <summary>
        /// Writes no cmd and always passes flag 1 to save, so only the table's two fields go to w.
        /// The packet overrides, by contrast, write cmd first and forward the caller's flag.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            save(finfo, w, 1);
        }
    }

    /// <summary>
    /// Request with no payload fields. The table is empty, so after cmd the writer receives only
    /// what save produces for an empty table. RequestRivalList, RequestCancelRivalMatch,
    /// MatchReady, RequestQuickMatch, RequestCancelQuickMatch and LoadComplete follow the same
    /// shape.
    /// </summary>
    public class RequestGameData : SendPacket
    {
        public const ushort ID = 1013;

        public RequestGameData() { }

        public static readonly field_info[] finfo = new field_info[]
        {
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Reply that lists GameData records as a single TypeMaxSizeArray of TypeStruct entry. The
    /// table has no separate count field for it.
    /// </summary>
    public class ReplyGameData : ReceivedPacket
    {
        public const ushort ID = 1014;

        public List<GameData>       _gameDataList;

        public ReplyGameData() { }

        public ReplyGameData(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_gameDataList",   0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeStruct), null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Asks for the rival list (2001, paired with ReplyRivalList 2002). Its table is empty, as in
    /// RequestGameData.
    /// </summary>
    public class RequestRivalList : SendPacket
    {
        public const ushort ID = 2001;

        public RequestRivalList() { }

        public static readonly field_info[] finfo = new field_info[]
        {
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Rival list reply: a result byte and a _rival_num byte, then two lists. Both list entries
    /// have a null fourth argument, so, unlike Broadcast._data, neither list is tied to a count
    /// field in the table.
    /// </summary>
    public class ReplyRivalList : ReceivedPacket
    {
        public const ushort ID = 2002;

        public byte                 _result;
        public byte                 _rival_num;
        public List<ScoreInfo>      _rival_winpoint;
        public List<byte>           _rival_status;

        public ReplyRivalList() { }

        /// <summary>
        /// Stores the lists as given and does not check that _rival_num equals either list's Count.
        /// The byte type limits _rival_num to 0–255.
        /// </summary>
        public ReplyRivalList(byte result, byte rival_num, List<ScoreInfo> rival_winpoint, List<byte> rival_status )
        {
            _result        = result;
            _rival_num     = rival_num;
            _rival_winpoint    = rival_winpoint;
            _rival_status  = rival_status;
        }

        public ReplyRivalList(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_result",         1, field_info.E_TYPE.TypeU8, null),
            new field_info("_rival_num",      1, field_info.E_TYPE.TypeU8, null),
            new field_info("_rival_winpoint", 0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeStruct), null),
            new field_info("_rival_status",   0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeU8), null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Adds a rival by string id (2003, paired with ReplyAddRival 2004).
    /// </summary>
    public class RequestAddRival : SendPacket
    {
        public const ushort ID = 2003;

        public string        _id;

        public RequestAddRival() { }

        public RequestAddRival(string id )
        {
            _id            = id;
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_id",   1, field_info.E_TYPE.TypeString, null),
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Has the same four fields and an identical table to ReplyRivalList, so an add reply decodes
    /// into the same shape as a full rival list.
    /// </summary>
    public class ReplyAddRival : ReceivedPacket
    {
        public const ushort ID = 2004;

        public byte                 _result;
        public byte                 _rival_num;
        public List<ScoreInfo>      _rival_winpoint;
        public List<byte>           _rival_status;

        public ReplyAddRival() { }

        public ReplyAddRival(byte result, byte rival_num, List<ScoreInfo> rival_winpoint, List<byte> rival_status )
        {
            _result        = result;
            _rival_num     = rival_num;
            _rival_winpoint    = rival_winpoint;
            _rival_status  = rival_status;
        }

        public ReplyAddRival(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_result",         1, field_info.E_TYPE.TypeU8, null),
            new field_info("_rival_num",      1, field_info.E_TYPE.TypeU8, null),
            new field_info("_rival_winpoint", 0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeStruct), null),
            new field_info("_rival_status",   0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeU8), null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Deletes a rival by string id (2005, paired with ReplyDeleteRival 2006).
    /// </summary>
    public class RequestDeleteRival : SendPacket
    {
        public const ushort ID = 2005;

        public string        _id;

        public RequestDeleteRival() { }

        public RequestDeleteRival(string id )
        {
            _id            = id;
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_id",   1, field_info.E_TYPE.TypeString, null),
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Delete answer carrying a one-byte result.
    /// </summary>
    public class ReplyDeleteRival : ReceivedPacket
    {
        public const ushort ID = 2006;

        public byte       _result;

        public ReplyDeleteRival() { }

        public ReplyDeleteRival(byte result)
        {
            _result = result;
        }

        public ReplyDeleteRival(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_result", 1, field_info.E_TYPE.TypeU8, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Match request addressed by the rival's string id (ID 2007).
    /// </summary>
    public class RequestRivalMatch : SendPacket
    {
        public const ushort ID = 2007;

        public string        _id;

        public RequestRivalMatch() { }

        public RequestRivalMatch(string id )
        {
            _id            = id;
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_id",   1, field_info.E_TYPE.TypeString, null),
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    public class RequestCancelRivalMatch : SendPacket
    {
        public const ushort ID = 2008;


        public RequestCancelRivalMatch() { }


        public static readonly field_info[] finfo = new field_info[]
        {
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Two strings then a result byte, in table order _sender, _receiver, _result.
    /// </summary>
    public class ReplyRivalMatch : ReceivedPacket
    {
        public const ushort ID = 2009;

        public string        _sender;
        public string        _receiver;
        public byte       _result;

        public ReplyRivalMatch() { }

        public ReplyRivalMatch(string sender, string receiver, byte result )
        {
            _sender        = sender;
            _receiver      = receiver;
            _result        = result;
        }

        public ReplyRivalMatch(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_sender",    1, field_info.E_TYPE.TypeString, null),
            new field_info("_receiver",  1, field_info.E_TYPE.TypeString, null),
            new field_info("_result",    1, field_info.E_TYPE.TypeU8, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Decoded, not sent, despite the Request name. It derives from ReceivedPacket and is listed in
    /// PacketList.ReceivePackets, while its counterpart ReplyConfirmRivalMatch (2011) is a
    /// SendPacket. It carries one ScoreInfo struct and a status byte.
    /// </summary>
    public class RequestConfirmRivalMatch : ReceivedPacket
    {
        public const ushort ID = 2010;

        public ScoreInfo      _requester_winpoint;
        public byte        _requester_status;

        public RequestConfirmRivalMatch() { }

        public RequestConfirmRivalMatch(ScoreInfo requester_winpoint, byte requester_status )
        {
            _requester_winpoint     = requester_winpoint;
            _requester_status   = requester_status;
        }

        public RequestConfirmRivalMatch(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_requester_winpoint",   1, field_info.E_TYPE.TypeStruct, null),
            new field_info("_requester_status",     1, field_info.E_TYPE.TypeU8, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Sent counterpart of RequestConfirmRivalMatch, carrying one result byte.
    /// </summary>
    public class ReplyConfirmRivalMatch : SendPacket
    {
        public const ushort ID = 2011;

        public byte       _result;

        public ReplyConfirmRivalMatch() { }

        public ReplyConfirmRivalMatch(byte result)
        {
            _result = result;
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_result",  1, field_info.E_TYPE.TypeU8, null),
        };


        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    public class MatchReady : SendPacket
    {
        public const ushort ID = 2012;


        public MatchReady() { }

        public static readonly field_info[] finfo = new field_info[]
        {
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Six table entries in declaration order: the string _id, the two ready flags, two ScoreInfo
    /// structs and one CostumeInfo struct.
    /// </summary>
    public class BroadcastMatchReady : ReceivedPacket
    {
        public const ushort ID = 2013;

        public string       _id;
        public bool         _ready;
        public bool         _W_ready;
        public ScoreInfo    _challengerInfo;
        public ScoreInfo    _acceptorInfo;
        public CostumeInfo  _opponentCostume;

        public BroadcastMatchReady() { }

        /// <summary>
        /// Sets only _id. Every other field keeps its default until Read fills it.
        /// </summary>
        public BroadcastMatchReady(string id)
        {
            _id = id;
        }

        public BroadcastMatchReady(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_id",    1, field_info.E_TYPE.TypeString, null),
            new field_info("_ready",           1, field_info.E_TYPE.TypeU8, null),
            new field_info("_W_ready",         1, field_info.E_TYPE.TypeU8, null),
            new field_info("_challengerInfo",  1, field_info.E_TYPE.TypeStruct, null),
            new field_info("_acceptorInfo",    1, field_info.E_TYPE.TypeStruct, null),
            new field_info("_opponentCostume", 1, field_info.E_TYPE.TypeStruct, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Leaves a match with a one-byte reason (ID 2014). BroadcastMatchExit (2015) pairs an id
    /// string with the same kind of reason byte.
    /// </summary>
    public class MatchExit : SendPacket
    {
        public const ushort ID = 2014;

        public byte          _reason;

        public MatchExit() { }

        public MatchExit(byte reason )
        {
            _reason        = reason;
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_reason", 1, field_info.E_TYPE.TypeU8, null),
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    public class BroadcastMatchExit : ReceivedPacket
    {
        public const ushort ID = 2015;

        public string        _id;
        public byte          _reason;

        public BroadcastMatchExit() { }

        public BroadcastMatchExit(string id, byte reason )
        {
            _id            = id;
            _reason        = reason;
        }

        public BroadcastMatchExit(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_id",       1, field_info.E_TYPE.TypeString, null),
            new field_info("_reason",   1, field_info.E_TYPE.TypeU8, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    public class RequestQuickMatch : SendPacket
    {
        public const ushort ID = 2016;


        public RequestQuickMatch() { }

        public static readonly field_info[] finfo = new field_info[]
        {
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    public class RequestCancelQuickMatch : SendPacket
    {
        public const ushort ID = 2017;


        public RequestCancelQuickMatch() { }

        public static readonly field_info[] finfo = new field_info[]
        {
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Quick-match failure notice holding one reason byte.
    /// </summary>
    public class ReplyQuickMatchFailed : ReceivedPacket
    {
        public const ushort ID = 2018;

        public byte          _reason;

        public ReplyQuickMatchFailed() { }

        public ReplyQuickMatchFailed(byte reason )
        {
            _reason        = reason;
        }

        public ReplyQuickMatchFailed(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_reason", 1, field_info.E_TYPE.TypeU8, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Chart request made of a chart type byte and a count byte; the byte type limits
    /// _top_score_num to 0–255.
    /// </summary>
    public class RequestScoreChart : SendPacket
    {
        public const ushort ID = 2019;

        public byte          _score_chart_type;
        public byte          _top_score_num;

        public RequestScoreChart() { }

        public RequestScoreChart(byte score_chart_type, byte top_score_num )
        {
            _score_chart_type  = score_chart_type;
            _top_score_num     = top_score_num;
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_score_chart_type",   1, field_info.E_TYPE.TypeU8, null),
            new field_info("_top_score_num",      1, field_info.E_TYPE.TypeU8, null),
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Repeats the request's two byte fields in the same first two table positions. It then holds a
    /// ScoreInfo list and three single ScoreInfo structs named _above_myself, _below_myself and
    /// _myself.
    /// </summary>
    public class ReplyScoreChart : ReceivedPacket
    {
        public const ushort ID = 2020;

        public byte                 _score_chart_type;
        public byte                 _top_score_num;
        public List<ScoreInfo>      _top_scores;
        public ScoreInfo       _above_myself;
        public ScoreInfo       _below_myself;
        public ScoreInfo       _myself;

        public ReplyScoreChart() { }

        /// <summary>
        /// Stores everything as given. Nothing here checks _top_score_num against
        /// _top_scores.Count.
        /// </summary>
        public ReplyScoreChart(byte score_chart_type, byte top_score_num, List<ScoreInfo> top_scores, ScoreInfo above_myself, ScoreInfo below_myself, ScoreInfo myself )
        {
            _score_chart_type     = score_chart_type;
            _top_score_num        = top_score_num;
            _top_scores       = top_scores;
            _above_myself     = above_myself;
            _below_myself     = below_myself;
            _myself        = myself;
        }

        public ReplyScoreChart(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_score_chart_type",   1, field_info.E_TYPE.TypeU8, null),
            new field_info("_top_score_num",      1, field_info.E_TYPE.TypeU8, null),
            new field_info("_top_scores",         0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeStruct), null),
            new field_info("_above_myself",       1, field_info.E_TYPE.TypeStruct, null),
            new field_info("_below_myself",       1, field_info.E_TYPE.TypeStruct, null),
            new field_info("_myself",             1, field_info.E_TYPE.TypeStruct, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Score update: a type byte, a signed 32-bit score, then a length byte and a byte list.
    /// </summary>
    public class RequestUpdateScoreChart : SendPacket
    {
        public const ushort ID = 2021;

        public byte                 _score_update_type;
        public int                  _score;
        public byte                 _score_param_len;
        public List<byte>           _score_param;

        public RequestUpdateScoreChart() { }

        /// <summary>
        /// Nothing here checks score_param_len against score_param.Count. The table's fourth
        /// argument for _score_param is also null, so the table does not link the two.
        /// </summary>
        public RequestUpdateScoreChart(byte score_update_type, int score, byte score_param_len, List<byte> score_param )
        {
            _score_update_type     = score_update_type;
            _score                 = score;
            _score_param_len       = score_param_len;
            _score_param           = score_param;
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_score_update_type", 1, field_info.E_TYPE.TypeU8, null),
            new field_info("_score",             1, field_info.E_TYPE.TypeS32, null),
            new field_info("_score_param_len",   1, field_info.E_TYPE.TypeU8, null),
            new field_info("_score_param",       0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeU8), null),
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Repeats the update type and score and adds an unsigned 32-bit _ranking. Its TypeU32 entry is
    /// the only one of that type in this file.
    /// </summary>
    public class ReplyUpdateScoreChart : ReceivedPacket
    {
        public const ushort ID = 2022;

        public byte          _score_update_type;
        public int           _score;
        public uint          _ranking;

        public ReplyUpdateScoreChart() { }

        public ReplyUpdateScoreChart(byte score_update_type, int score, uint ranking )
        {
            _score_update_type     = score_update_type;
            _score                 = score;
            _ranking               = ranking;
        }

        public ReplyUpdateScoreChart(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_score_update_type", 1, field_info.E_TYPE.TypeU8, null),
            new field_info("_score",             1, field_info.E_TYPE.TypeS32, null),
            new field_info("_ranking",           1, field_info.E_TYPE.TypeU32, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Carries a raw byte payload (ID 3000) and is also listed for receiving. It is the only class
    /// in this file whose table has an entry with a non-null fourth argument: _data's entry names
    /// "_len", the ushort field listed just before it.
    /// </summary>
    public class Broadcast : SendPacket
    {
        public const ushort ID = 3000;

        public ushort     _len;
        public List<byte>        _data;

        public Broadcast() { }

        /// <summary>
        /// Stores len and data as given. Nothing here compares len with data.Count, and the ushort
        /// type bounds len to 0–65535.
        /// </summary>
        public Broadcast(ushort len, List<byte> data)
        {
            _len = len;
            _data = data;
        }

        public Broadcast(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_len", 1, field_info.E_TYPE.TypeU16, null),
            new field_info("_data", 0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeU8), "_len"),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Match agreement: a _player_num byte followed by three lists, of ScoreInfo structs, signed
    /// bytes and CostumeInfo structs.
    /// </summary>
    public class BroadcastMatchAgreement : ReceivedPacket
    {
        public const ushort ID = 3001;

        public byte               _player_num;
        public List<ScoreInfo>    _player_winpoint;
		/// <summary>
		/// The table types this list as TypeS8, the only signed-byte entry in this file, which
		/// matches its List&lt;sbyte&gt; declaration.
		/// </summary>
		public List<sbyte>           _player_grade_up_if_win;
		public List<CostumeInfo>    _player_costume;

        public BroadcastMatchAgreement() { }

        /// <summary>
        /// Stores the three lists as given. Nothing checks that they have equal Count or that the
        /// count equals player_num.
        /// </summary>
        public BroadcastMatchAgreement(byte player_num, List<ScoreInfo> player_winpoint, List<sbyte> player_grade_up_if_win, List<CostumeInfo> player_costume )
        {
            _player_num                = player_num;
            _player_winpoint           = player_winpoint;
            _player_grade_up_if_win    = player_grade_up_if_win;
			_player_costume = player_costume;
        }

        public BroadcastMatchAgreement(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_player_num",              1, field_info.E_TYPE.TypeU8, null),
            new field_info("_player_winpoint",         0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeStruct), null),
            new field_info("_player_grade_up_if_win",  0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeS8), null),
			new field_info("_player_costume",  0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeStruct), null),
		};

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Received with an empty table, so Read hands load nothing to decode, and the class carries no
    /// data beyond its type.
    /// </summary>
    public class StartGame : ReceivedPacket
    {
        public const ushort ID = 3002;


        public StartGame() { }

        public StartGame(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Result broadcast: a _result_num byte and a GameResult list, with no table link between them.
    /// </summary>
    public class BroadcastGameResult : ReceivedPacket
    {
        public const ushort ID = 3003;

        public byte           _result_num;
        public List<GameResult>   _result_data;

        public BroadcastGameResult() { }

        public BroadcastGameResult(byte result_num, List<GameResult> result_data )
        {
            _result_num        = result_num;
            _result_data       = result_data;
        }

        public BroadcastGameResult(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_result_num",  1, field_info.E_TYPE.TypeU8, null),
            new field_info("_result_data", 0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeStruct), null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Kick data (ID 3004). It is a SendPacket that also has Read and is listed in
    /// PacketList.ReceivePackets, so the same ten-entry table is used both to write and to read.
    /// The table holds a ScoreDetail struct, a length byte and byte list, three TypeVector3
    /// entries, a TypeF32 animation time, a situation byte and a trailing signed 32-bit
    /// _KickSequence.
    /// </summary>
    public class BroadcastKick :SendPacket
    {
        public const ushort ID = 3004;

        public ScoreDetail      _score_detail;
        public byte     _score_param_len;
        public List<byte>        _score_param;
        public vector3      _gk_pos;
        public vector3      _gk_euler_angle;
        public byte         _gk_ani_index;
        public float        _gk_ani_time;
        public vector3      _ball_pos;
        public byte         _situation_index;
        /// <summary>
        /// Int32 is the same type as int, so this matches ReplyKick's int sequence fields.
        /// </summary>
        public Int32        _KickSequence;

        public BroadcastKick() { }

        /// <summary>
        /// Stores all ten values as given. _score_param_len is not checked against
        /// _score_param.Count.
        /// </summary>
        public BroadcastKick(ScoreDetail score_detail, byte score_param_len, List<byte> score_param, vector3 gk_pos, vector3 gk_euler_angle, byte gk_ani_index, float gk_ani_time, vector3 ball_pos, byte situation_index, Int32 KickSequence)
        {
            _score_detail          = score_detail;
            _score_param_len       = score_param_len;
            _score_param           = score_param;
            _gk_pos                = gk_pos;
            _gk_euler_angle        = gk_euler_angle;
            _gk_ani_index          = gk_ani_index;
            _gk_ani_time           = gk_ani_time;
            _ball_pos              = ball_pos;
            _situation_index       = situation_index;
            _KickSequence           = KickSequence;
        }

        public BroadcastKick(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_score_detail",     1, field_info.E_TYPE.TypeStruct, null),
            new field_info("_score_param_len",  1, field_info.E_TYPE.TypeU8, null),
            new field_info("_score_param",      0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeU8), null),
            new field_info("_gk_pos",           1, field_info.E_TYPE.TypeVector3, null),
            new field_info("_gk_euler_angle",   1, field_info.E_TYPE.TypeVector3, null),
            new field_info("_gk_ani_index",     1, field_info.E_TYPE.TypeU8, null),
            new field_info("_gk_ani_time",      1, field_info.E_TYPE.TypeF32, null),
            new field_info("_ball_pos",         1, field_info.E_TYPE.TypeVector3, null),
            new field_info("_situation_index",  1, field_info.E_TYPE.TypeU8, null),
            new field_info("_KickSequence",      1, field_info.E_TYPE.TypeS32, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Attacker shot data: an attacker position and angle as TypeVector3, an animation byte, a
    /// TypeF32 time and a ball position vector, in declaration order. Like BroadcastKick, it is
    /// both written and read.
    /// </summary>
    public class BroadcastAttackerShoot : SendPacket
    {
        public const ushort ID = 3005;

        public vector3        _at_pos;
        public vector3        _at_euler_angle;
        public byte           _at_ani_index;
        public float          _at_ani_time;
        public vector3        _ball_pos;

        public BroadcastAttackerShoot() { }

        public BroadcastAttackerShoot(vector3 at_pos, vector3 at_euler_angle, byte at_ani_index, float at_ani_time, vector3 ball_pos )
        {
            _at_pos            = at_pos;
            _at_euler_angle    = at_euler_angle;
            _at_ani_index      = at_ani_index;
            _at_ani_time       = at_ani_time;
            _ball_pos          = ball_pos;
        }

        public BroadcastAttackerShoot(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_at_pos",           1, field_info.E_TYPE.TypeVector3, null),
            new field_info("_at_euler_angle",   1, field_info.E_TYPE.TypeVector3, null),
            new field_info("_at_ani_index",     1, field_info.E_TYPE.TypeU8, null),
            new field_info("_at_ani_time",      1, field_info.E_TYPE.TypeF32, null),
            new field_info("_ball_pos",         1, field_info.E_TYPE.TypeVector3, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Sends one CostumeInfo struct. There is no reader constructor, so this type is only written.
    /// </summary>
    public class UpdateCostume : SendPacket
    {
        public const ushort ID = 3006;

        public CostumeInfo _costume;

        public UpdateCostume() { }

        public UpdateCostume(CostumeInfo costume)
        {
            _costume = costume;
        }
        
        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_costume",   1, field_info.E_TYPE.TypeStruct, null),
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Sends a byte list. LoadGame (3008) declares the same _stage_info field, with an identical
    /// table entry, on the receiving side.
    /// </summary>
    public class StageInfo : SendPacket
    {
        public const ushort ID = 3007;

        public List<byte>    _stage_info;

        /// <summary>
        /// The only constructor leaves _stage_info null until it is assigned directly.
        /// </summary>
        public StageInfo() { }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_stage_info",   0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeU8), null),
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    public class LoadGame : ReceivedPacket
    {
        public const ushort ID = 3008;

        public List<byte>    _stage_info;

        public LoadGame() { }

        public LoadGame(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_stage_info",   0, field_info.E_TYPE.TypeMaxSizeArray(field_info.E_TYPE.TypeU8), null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    public class LoadComplete : SendPacket
    {
        public const ushort ID = 3009;


        public LoadComplete() { }

        public static readonly field_info[] finfo = new field_info[]
        {
        };

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Chat message written and read with one three-entry table: an index, a message id string and
    /// the message text.
    /// </summary>
    public class BroadcastChatMsg :SendPacket
    {
        public const ushort ID = 3010;

        public uint      _chatIndex;
        public string    _msgID;
        public string    _message;

        public BroadcastChatMsg() { }

        /// <summary>
        /// Sets only _chatIndex. _msgID and _message stay null until they are assigned or read.
        /// </summary>
        public BroadcastChatMsg(uint chatIndex)
        {
            _chatIndex = chatIndex;
        }

        public BroadcastChatMsg(BinaryReader r)
        {
            Read(r);
        }

        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_chatIndex", 1, field_info.E_TYPE.TypeS32, null),
            new field_info("_msgID",     1, field_info.E_TYPE.TypeString, null),
            new field_info("_message",   1, field_info.E_TYPE.TypeString, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }

        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            save(finfo, w, flag);
        }
    }

    /// <summary>
    /// Gift request (771, paired with ReplyGift 772) written by hand with no field table, so the
    /// whole byte layout is set in Write below.
    /// </summary>
    public class RequestGift : SendPacket
    {
        public const ushort ID = 771;

        public List<byte> _uuid;
        public int _gameId;
        public byte _saleCode;

        public RequestGift()
        {
        }

        /// <summary>
        /// After cmd, BinaryWriter.Write(byte[]) puts out the _uuid bytes raw with no length
        /// prefix, then _gameId as four little-endian bytes and _saleCode as one byte. A 16-byte
        /// _uuid gives 16 + 4 + 1 = 21 bytes after cmd. A null _uuid throws on ToArray.
        /// </summary>
        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            w.Write(_uuid.ToArray());
            w.Write(_gameId);
            w.Write(_saleCode);
        }
    }

    /// <summary>
    /// Item record used by ReplyGift: two little-endian Int32 values, 8 bytes in all, read and
    /// written by hand in the same order.
    /// </summary>
    public class ItemInfo
    {
        public Int32 _itemIndex;    // 아이템 인덱스
        public Int32 _itemAmount;   // 아이템 수량

        public ItemInfo()
        {
        }

        public ItemInfo(BinaryReader r)
        {
            Read(r);
        }

        /// <summary>
        /// Reads exactly 8 bytes. BinaryReader throws EndOfStreamException if fewer remain.
        /// </summary>
        public void Read(BinaryReader r)
        {
            _itemIndex = r.ReadInt32();
            _itemAmount = r.ReadInt32();
        }

        public void Write(BinaryWriter w)
        {
            w.Write(_itemIndex);
            w.Write(_itemAmount);
        }
    }

    /// <summary>
    /// Gift answer decoded by hand: a signed result byte, an item count byte and that many ItemInfo
    /// records.
    /// </summary>
    public class ReplyGift : ReceivedPacket
    {
        public const ushort ID = 772;

        public sbyte _result;   // 처리 결과
        /// <summary>
        /// Unsigned count byte, so a ReplyGift holds at most 255 items.
        /// </summary>
        public byte _itemCount;
        public List<ItemInfo> _itemList;

        public ReplyGift()
        {
        }

        public ReplyGift(BinaryReader r)
        {
            Read(r);
        }

        /// <summary>
        /// Reads the count first, then loops that many times, with each ItemInfo consuming 8 bytes.
        /// A count of 3 reads 1 + 1 + 3 × 8 = 26 bytes. A count of 0 leaves an empty list rather
        /// than null.
        /// </summary>
        public void Read(BinaryReader r)
        {
            _result = r.ReadSByte();
            _itemCount = r.ReadByte();
            // Replaces any earlier list, so calling Read twice does not append.
            _itemList = new List<ItemInfo>();
            for (int i = 0; i < _itemCount; i++)
            {
                _itemList.Add(new ItemInfo(r));
            }
        }
    }

    /// <summary>
    /// Purchase registration (ID 528, with a paired receive type at 529) written by hand with no
    /// table.
    /// </summary>
    public class Briraren_CS_BUY_ITEM_REG_V2 : SendPacket
    {
        public const ushort ID = 528;

        public List<byte> _phoneNumber;
        public List<byte> _udid;
        public List<byte> _phoneModel;
        public Int32 _gid;
        public List<byte> _itemName;
        public Int32 _itemPrice;
        public List<byte> _itemPayCode;
        public byte _saleCode;
        public List<byte> _appId;
        public byte _companyCode;

        public Briraren_CS_BUY_ITEM_REG_V2()
        {
        }

        /// <summary>
        /// Writes each byte list raw with no length prefix, so where one list ends and the next
        /// begins depends on each list having the length the reader expects. The two Int32 fields
        /// take four little-endian bytes each, and the two single bytes take one each. Every list
        /// must be non-null, or ToArray throws.
        /// </summary>
        public override void Write(BinaryWriter w, byte flag)
        {
            w.Write(cmd);
            w.Write(_phoneNumber.ToArray());
            w.Write(_udid.ToArray());
            w.Write(_phoneModel.ToArray());
            w.Write(_gid);
            w.Write(_itemName.ToArray());
            w.Write(_itemPrice);
            w.Write(_itemPayCode.ToArray());
            w.Write(_saleCode);
            w.Write(_appId.ToArray());
            w.Write(_companyCode);
        }
    }

    /// <summary>
    /// Receive side of 528: a single signed byte, read by hand.
    /// </summary>
    public class Briraren_SC_BUY_ITEM_REG_V2 : ReceivedPacket
    {
        public const ushort ID = 529;

        public sbyte _ack;

        public Briraren_SC_BUY_ITEM_REG_V2()
        {
        }

        public Briraren_SC_BUY_ITEM_REG_V2(BinaryReader r)
        {
            Read(r);
        }

        public void Read(BinaryReader r)
        {
            _ack = r.ReadSByte();
        }
    }

    /// <summary>
    /// Kick answer (3015) with four signed 32-bit values decoded through a table.
    /// _opponentNetworkType is an int here, while Ping's _network_type is a byte.
    /// </summary>
    public class ReplyKick : ReceivedPacket
    {
        public const ushort ID = 3015;

        public int _myKickSequence;
        public int _opponentKickSequence;
        public int _opponentLatency;
        public int _opponentNetworkType;

        public ReplyKick() { }

        public ReplyKick(BinaryReader r)
        {
            Read(r);
        }
        public static readonly field_info[] finfo = new field_info[]
        {
            new field_info("_myKickSequence",       1, field_info.E_TYPE.TypeS32, null),
            new field_info("_opponentKickSequence", 1, field_info.E_TYPE.TypeS32, null),
            new field_info("_opponentLatency",      1, field_info.E_TYPE.TypeS32, null),
            new field_info("_opponentNetworkType",  1, field_info.E_TYPE.TypeS32, null),
        };

        public void Read(BinaryReader r)
        {
            load(finfo, r);
        }
    }

    /// <summary>
    /// Registry of decodable packet types. Each of its 25 entries has a const ID and a constructor
    /// taking a BinaryReader, and each trailing comment repeats that ID. The entries are not in ID
    /// order: the last six follow 3010.
    /// </summary>
    internal class PacketList
    {
        public static System.Type[] ReceivePackets = new System.Type[]
        {
            typeof(FreekickPacket.ReplyCreateUser),                     // ID : 1002
            typeof(FreekickPacket.ReplyLoginUser),                      // ID : 1004
            typeof(FreekickPacket.Ping),                                // ID : 1005
            typeof(FreekickPacket.ReplyConnectUser),                    // ID : 1011
            typeof(FreekickPacket.ReplyRivalMatch),                     // ID : 2009
            typeof(FreekickPacket.RequestConfirmRivalMatch),            // ID : 2010
            typeof(FreekickPacket.BroadcastMatchReady),                 // ID : 2013
            typeof(FreekickPacket.BroadcastMatchExit),                  // ID : 2015
            typeof(FreekickPacket.ReplyQuickMatchFailed),               // ID : 2018
            typeof(FreekickPacket.ReplyScoreChart),                     // ID : 2020
            typeof(FreekickPacket.ReplyUpdateScoreChart),               // ID : 2022
            typeof(FreekickPacket.Broadcast),                           // ID : 3000
            typeof(FreekickPacket.BroadcastMatchAgreement),             // ID : 3001
            typeof(FreekickPacket.StartGame),                           // ID : 3002
            typeof(FreekickPacket.BroadcastGameResult),                 // ID : 3003
            typeof(FreekickPacket.BroadcastKick),                       // ID : 3004
            typeof(FreekickPacket.BroadcastAttackerShoot),              // ID : 3005
            typeof(FreekickPacket.LoadGame),                            // ID : 3008
            typeof(FreekickPacket.BroadcastChatMsg),                    // ID : 3010
            typeof(FreekickPacket.ReplyGameData),                       // ID : 1014
            typeof(FreekickPacket.ReplyRivalList),                      // ID : 2002
            typeof(FreekickPacket.ReplyAddRival),                       // ID : 2004
            typeof(FreekickPacket.ReplyGift),                           // ID : 772
            typeof(FreekickPacket.Briraren_SC_BUY_ITEM_REG_V2),            // ID : 529
            typeof(FreekickPacket.ReplyKick),                           // ID : 3015
        };

        /// <summary>
        /// No send list is kept; this stays null.
        /// </summary>
        public static System.Type[] SendPackets = null;
        public PacketList() { }
    }
}
