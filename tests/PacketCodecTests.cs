/*
 * Checks the binary packet codec: send packets written by their Write and read back with
 * ParseUtil.Load or a reading constructor, received packets saved with ParseUtil.Save, the exact
 * bytes of small packets, errors on cut data, and a reflective round trip of every FreekickPacket
 * class with a public finfo table. A written send packet starts with a little-endian ushort ID,
 * which After checks and skips before the body is read. The round trip fills each field named in
 * finfo from a seed, saves, loads into a new object and compares both through Dump, a text form
 * that walks lists and nested fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CalviLor;
using FreekickPacket;
using Xunit;

public class PacketCodecTests
{
	/// <summary>
	/// The whole packet as written, ID included.
	/// </summary>
	static byte[] Bytes(SendPacket p)
	{
		MemoryStream ms = new MemoryStream();
		p.Write(new BinaryWriter(ms));
		return ms.ToArray();
	}

	/// <summary>
	/// Asserts the leading ushort ID and leaves the reader at the first byte of the body.
	/// </summary>
	static BinaryReader After(byte[] bytes, ushort id)
	{
		BinaryReader r = new BinaryReader(new MemoryStream(bytes));
		Assert.Equal(id, r.ReadUInt16());
		return r;
	}

	[Fact]
	public void SendPacketsOfEachShapeReadBack()
	{
		// strings, U8, a U8 array and S32
		var create = new RequestCreateUser("kim", "pw", "KR", 2, new List<byte> { 1, 2, 3 }, 7);
		byte[] bytes = Bytes(create);
		// Length must equal the number of bytes Write really produced.
		Assert.Equal(bytes.Length, create.Length);
		var back = new RequestCreateUser();
		ParseUtil.Load(back, RequestCreateUser.finfo, After(bytes, RequestCreateUser.ID));
		Assert.Equal(("kim", "pw", "KR", (byte)2, 7), (back._id, back._pass, back._country, back._device_type, back._pv));
		Assert.Equal(new byte[] { 1, 2, 3 }, back._device_id);

		// a nested struct, a list of bytes, vector3, F32, S32
		var kick = new BroadcastKick(new ScoreDetail(1, 2, 3, 4, 5, 6, 7), 2, new List<byte> { 9, 8 }, new vector3(1, 2, 3),
			new vector3(0, 90, 0), 4, 0.5f, new vector3(-1, 0, 11), 3, 42);
		// BroadcastKick reads itself through its own constructor rather than ParseUtil.Load.
		var kickBack = new BroadcastKick(After(Bytes(kick), BroadcastKick.ID));
		Assert.Equal(7, kickBack._score_detail._chance);
		Assert.Equal(new byte[] { 9, 8 }, kickBack._score_param);
		Assert.Equal((-1f, 0f, 11f), (kickBack._ball_pos._x, kickBack._ball_pos._y, kickBack._ball_pos._z));
		Assert.Equal((0.5f, 42), (kickBack._gk_ani_time, kickBack._KickSequence));

		// a Guid
		Guid key = Guid.NewGuid();
		var connect = new RequestConnectUser(ref key);
		Guid empty = Guid.Empty;
		// Guid.Empty only seeds the target; Load must overwrite it with the sent key.
		var connectBack = new RequestConnectUser(ref empty);
		ParseUtil.Load(connectBack, RequestConnectUser.finfo, After(Bytes(connect), RequestConnectUser.ID));
		Assert.Equal(key, connectBack._session_key);

		// the data of Broadcast is counted by its _len field, not by a count of its own
		var broadcast = new Broadcast(3, new List<byte> { 5, 6, 7 });
		byte[] b = Bytes(broadcast);
		// 0xB8, 0x0B is 0x0BB8 = 3000, the ID; 3, 0 is _len = 3 as a ushort; then the three data
		// bytes with no count before them.
		Assert.Equal(new byte[] { 0xB8, 0x0B, 3, 0, 5, 6, 7 }, b);
		Assert.Equal(new byte[] { 5, 6, 7 }, new Broadcast(After(b, Broadcast.ID))._data);
	}

	[Fact]
	public void ReceivedPacketsReadListsOfStructs()
	{
		var agreement = new BroadcastMatchAgreement(2,
			new List<ScoreInfo> { new ScoreInfo("me", "KR", 1, 2, 300, 4), new ScoreInfo("you", "JP", 5, 6, 700, 8) },
			new List<sbyte> { -1, 1 },
			new List<CostumeInfo> { new CostumeInfo(1, 2, 3, 4, 5, 6, 7, 8, 9), new CostumeInfo(-1, -2, -3, -4, -5, -6, -7, -8, -9) });
		MemoryStream ms = new MemoryStream();
		// Save writes only the fields, no ID, so the reading constructor starts at the first byte.
		ParseUtil.Save(agreement, BroadcastMatchAgreement.finfo, new BinaryWriter(ms));
		var back = new BroadcastMatchAgreement(new BinaryReader(new MemoryStream(ms.ToArray())));

		Assert.Equal(new[] { "me", "you" }, back._player_winpoint.Select(s => s._id));
		Assert.Equal((uint)8, back._player_winpoint[1]._ranking);
		Assert.Equal(new sbyte[] { -1, 1 }, back._player_grade_up_if_win);
		Assert.Equal((short)-9, back._player_costume[1]._acc);
	}

	[Fact]
	public void OneSmallPacketHasTheStatedLayout()
	{
		// ID 2003 little-endian, then the string as a ushort byte count and its UTF-8 bytes
		Assert.Equal(new byte[] { 0xD3, 0x07, 2, 0, (byte)'a', (byte)'b' }, Bytes(new RequestAddRival("ab")));
	}

	[Fact]
	public void ATruncatedPacketThrows()
	{
		byte[] bytes = Bytes(new RequestAddRival("abcdef"));
		// RequestAddRival("abcdef") is 2 ID bytes, a 2-byte length and 6 string bytes; skipping
		// the ID and taking 6 bytes leaves the string 2 bytes short, so reading runs off the end.
		BinaryReader r = new BinaryReader(new MemoryStream(bytes, 2, bytes.Length - 4));
		Assert.Throws<EndOfStreamException>(() => new ReplyRivalMatch(r));

		var score = new ScoreInfo("id", "KR", 1, 2, 3, 4);
		MemoryStream ms = new MemoryStream();
		score.Write(new BinaryWriter(ms));
		// The same ScoreInfo missing only its last byte must throw as well.
		Assert.Throws<EndOfStreamException>(() => new ScoreInfo(new BinaryReader(new MemoryStream(ms.ToArray(), 0, (int)ms.Length - 1))));
	}

	// every class with a finfo table, filled with values, written and read back
	[Fact]
	public void EveryPacketClassRoundTrips()
	{
		Type[] types = typeof(ReceivedPacket).Assembly.GetTypes()
			.Where(t => (t.Namespace == "FreekickPacket") && t.GetField("finfo") != null).ToArray();
		// More than 50 classes guards against a filter that quietly finds none.
		Assert.True(types.Length > 50);
		foreach (Type t in types) {
			object o = Fill(t, 1);
			field_info[] finfo = (field_info[])t.GetField("finfo").GetValue(null);
			MemoryStream ms = new MemoryStream();
			ParseUtil.Save(o, finfo, new BinaryWriter(ms));
			// A bare object, so every compared value must come from Load.
			object back = New(t);
			ParseUtil.Load(back, finfo, new BinaryReader(new MemoryStream(ms.ToArray())));
			foreach (field_info fi in finfo)
				Assert.Equal(Dump(t.GetField(fi._name).GetValue(o)), Dump(t.GetField(fi._name).GetValue(back)));
		}
	}

	/// <summary>
	/// Makes a value from the seed: "s" plus the seed for strings, bytes seed to seed + 15 for a
	/// Guid, true for bool, seed % 100 for primitives so it fits even an sbyte, two elements for a
	/// generic list, and a filled nested type otherwise.
	/// </summary>
	static object Value(Type t, int seed)
	{
		if (t == typeof(string)) return "s" + seed;
		if (t == typeof(Guid)) return new Guid(Enumerable.Range(seed, 16).Select(i => (byte)i).ToArray());
		if (t == typeof(bool)) return true;
		if (t == typeof(vector3)) return new vector3(seed, seed + 1, seed + 2);
		if (t.IsPrimitive) return Convert.ChangeType(seed % 100, t);
		if (t.IsGenericType) {
			IList list = (IList)Activator.CreateInstance(t);
			for (int i = 0; i < 2; i++) list.Add(Value(t.GetGenericArguments()[0], seed + i));
			return list;
		}
		return Fill(t, seed);
	}

	static object Fill(Type t, int seed)
	{
		object o = New(t);
		foreach (field_info fi in (field_info[])t.GetField("finfo").GetValue(null))
			t.GetField(fi._name).SetValue(o, Value(t.GetField(fi._name).FieldType, seed++));
		// Broadcast's data length is taken from _len, so it is set to the 2 elements Value put in
		// its list.
		if (t == typeof(Broadcast)) ((Broadcast)o)._len = 2;
		return o;
	}

	static object New(Type t)
	{
		// Types without a parameterless constructor are made with no constructor run, their fields
		// left at default.
		return t.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(t) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
	}

	static string Dump(object v)
	{
		// Null gives "", so a missing value and an empty string read alike.
		if (v is string || v == null || v.GetType().IsPrimitive || v is Guid) return "" + v;
		if (v is IList l) return "[" + string.Join(",", l.Cast<object>().Select(Dump)) + "]";
		// Other values show their public instance fields in declared order, so nested structs
		// compare field by field.
		return "{" + string.Join(",", v.GetType().GetFields().Where(f => !f.IsStatic).Select(f => Dump(f.GetValue(v)))) + "}";
	}
}
