/*
 * Turns packet objects into bytes and back by reflection. Each packet type describes its fields
 * with a field_info table whose order is the wire order. ParseUtil.Save and Load walk that table,
 * look up each public field by name and write or read it through BinaryWriter and BinaryReader.
 * They recurse into nested structs through the struct type's static finfo table. SendPacket adds a
 * measured size and a reflected command ID for outgoing packets. ReadMemoryStream is a stream over
 * a byte array range that refuses writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace CalviLor
{
	/// <summary>
	/// Base for outgoing packets. Length finds the size by serializing the packet into a fresh
	/// MemoryStream, so every read of it costs a full write. Its ushort cast keeps only the low 16
	/// bits, so 70000 bytes reports 4464.
	/// </summary>
	public abstract class SendPacket : ReceivedPacket
	{
		// 패킷 사이즈를 리턴합니다.
		public virtual ushort Length { get { MemoryStream ms = new MemoryStream(); Write(new BinaryWriter(ms)); return (ushort)ms.Length; } }
		/// <summary>
		/// Reads a static field named ID from the runtime type by reflection. Each concrete packet
		/// must declare a public static or const ID that holds a ushort. A missing field gives a
		/// NullReferenceException, and a boxed int fails the unboxing cast.
		/// </summary>
		protected ushort cmd { get { return (ushort)GetType().GetField("ID").GetValue(null); } }
		// FLAG가 활성화되었으면 해당 플래그를 스트림에 씁니다. 플래그를 지원하지 않으면 무시됩니다.
		public abstract void Write(BinaryWriter w, byte flag);
		// FLAG가 활성화되어있지 않습니다.
		public void Write(BinaryWriter w) { Write(w, 0x00); }
	}
	
	public struct vector2
	{
		public float _x;
		public float _y;
		public vector2(float x, float y)
		{
			_x = x;
			_y = y;
		}
	}
	
	/// <summary>
	/// Serialized as three floats in x, y, z order, 12 bytes in all, when a field is typed
	/// TypeVector3.
	/// </summary>
	public struct vector3
	{
		public float _x;
		public float _y;
		public float _z;
		public vector3(float x, float y, float z)
		{
			_x = x;
			_y = y;
			_z = z;
		}
	}
	
	public struct quaternion
	{
		public float _x;
		public float _y;
		public float _z;
		public float _w;
		public quaternion(float x, float y, float z, float w)
		{
			_x = x;
			_y = y;
			_z = z;
			_w = w;
		}
	}
	
	/// <summary>
	/// Describes one serialized field. Save and Load read _name, _data_type and _size_field from
	/// it. A _data_type of TypeNone means the type is inferred from the field's declared CLR type.
	/// </summary>
	public struct field_info
	{
		public FieldInfo _field;
		public data_type _data_type;
		public field_info[] _struct_field_info;
		public int _array_size;
		public int _array_size_idx;
		public data_type _array_data_type;
		public long _min;
		public long _max;
		public bool _check_overflow;
		public Type _ref_type;
		
		public string _name;
		public string _size_field;

		/// <summary>
		/// Short aliases of data_type values for writing finfo tables. TypeMaxSizeArray ORs the
		/// array flag onto an element code, so TypeMaxSizeArray(TypeS32) marks a list of TypeS32
		/// elements.
		/// </summary>
		public static class E_TYPE
		{
			public const data_type TypeU8 = data_type.TypeU8, TypeS8 = data_type.TypeS8, TypeU16 = data_type.TypeU16, TypeS16 = data_type.TypeS16;
			public const data_type TypeS32 = data_type.TypeS32, TypeU32 = data_type.TypeU32, TypeF32 = data_type.TypeF32, TypeString = data_type.TypeString;
			public const data_type TypeGuid = data_type.TypeGuid, TypeVector3 = data_type.TypeVector3, TypeStruct = data_type.TypeStruct;
			public static data_type TypeMaxSizeArray(data_type element) { return element | data_type.TypeMaxSizeArray; }
		}

		// 타입은 필드의 타입에서 정합니다.
		public field_info(string name, int index) : this(name, 1, data_type.TypeNone, null) { }

		/// <summary>
		/// The chained call clears the array flag to get the element type and leaves _name and
		/// _size_field null, which is why the body sets both afterwards.
		/// </summary>
		public field_info(string name, int array_size, data_type type, string size_field)
			: this(null, type, null, array_size, 0, type & ~data_type.TypeMaxSizeArray, 0, 0, false, null)
		{
			_name = name;
			_size_field = size_field;
		}

		/// <summary>
		/// The full form. _name comes from the reflected field when one is given.
		/// </summary>
		public field_info(
			FieldInfo field,
			data_type data_type,
			field_info[] struct_field_info,
			int array_size,
			int array_size_idx,
			data_type array_data_type,
			long min,
			long max,
			bool check_overflow,
			Type ref_type)
		{
			_field = field;
			_data_type = data_type;
			_struct_field_info = struct_field_info;
			_array_size = array_size;
			_array_size_idx = array_size_idx;
			_array_data_type = array_data_type;
			_min = min;
			_max = max;
			_check_overflow = check_overflow;
			_ref_type = ref_type;
			_name = field != null ? field.Name : null;
			_size_field = null;
		}
		
		public void checkRange(object o)
		{
		}
	}
	
	public partial class ReadMemoryStream : Stream
	{
		private byte[] _data;
		private int _start, _end;
		private int _pos;
		/// <summary>
		/// The range starts at 0 and ends at the array length, or at 0 for a null array.
		/// </summary>
		public ReadMemoryStream(byte[] data)
		{
			_data = data;
			_end = data != null ? data.Length : 0;
		}
		
		/// <summary>
		/// The setter narrows the value to int, so positions past int.MaxValue wrap.
		/// </summary>
		public override long Position { get { return _pos; } set { _pos = (int)value; } }
		public override void Flush() { throw new NotSupportedException(); }
		/// <summary>
		/// Swaps the buffer but keeps _start, _end and _pos. Those still describe the previous
		/// array until SetRange and Position are set again.
		/// </summary>
		public void SetData(byte[] data) { _data = data; 	}
		public void SetRange(int start, int end) { _start = start; _end = end; }
		public override void SetLength(long value) { throw new NotSupportedException(); }
		public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
		public override void WriteByte(byte value) { throw new NotSupportedException(); }
	}

	/// <summary>
	/// A static reflection serializer; the class keeps no state between calls.
	/// </summary>
	public class ParseUtil
	{
		public ParseUtil()
		{
		}

		// 레이아웃: 리틀 엔디언, 문자열은 ushort 바이트 수 + UTF-8, 배열은 ushort 개수 + 원소 (크기 필드가 있으면 개수 없음)
		public static void Save(object o, field_info[] finfo, BinaryWriter w)
		{
			// Fields go out in table order. For example, an int a = 1 followed by a string b =
			// "ab" writes 01 00 00 00, then 02 00, then 61 62.
			foreach (field_info fi in finfo)
			{
				// GetField finds public fields only. A null or misspelled _name, or a private
				// field, leaves f null, and the next use of f throws.
				FieldInfo f = o.GetType().GetField(fi._name);
				// An explicit type wins; TypeNone falls back to TypeOf, which maps the field's CLR
				// type.
				data_type type = fi._data_type != data_type.TypeNone ? fi._data_type : TypeOf(f.FieldType);
				if ((type & data_type.TypeMaxSizeArray) == 0)
				{
					WriteValue(f.GetValue(o), type, f.FieldType, w);
					continue;
				}
				// A null list is written as empty. With a size field the count comes from that
				// field instead of the list, so a larger count throws ArgumentOutOfRangeException
				// and a smaller one drops the tail.
				IList list = (IList)f.GetValue(o) ?? new List<object>();
				int count = fi._size_field != null ? Convert.ToInt32(o.GetType().GetField(fi._size_field).GetValue(o)) : list.Count;
				// The count prefix is written only when there is no size field, because the reader
				// then takes the count from that field. A List<int> {5, 7} becomes 02 00 05 00 00
				// 00 07 00 00 00.
				if (fi._size_field == null)
					w.Write((ushort)count);
				// The element type comes from the field's generic argument, so list fields have to
				// be generic lists such as List<T>, not T[].
				for (int i = 0; i < count; i++)
					WriteValue(list[i], type & ~data_type.TypeMaxSizeArray, f.FieldType.GetGenericArguments()[0], w);
			}
		}

		public static void Load(object o, field_info[] finfo, BinaryReader r)
		{
			// Mirrors Save field by field. The finfo order and types must match the writer's
			// exactly, or every later field is misread.
			foreach (field_info fi in finfo)
			{
				FieldInfo f = o.GetType().GetField(fi._name);
				data_type type = fi._data_type != data_type.TypeNone ? fi._data_type : TypeOf(f.FieldType);
				if ((type & data_type.TypeMaxSizeArray) == 0)
				{
					// ReadValue returns the wire type, and Convert.ChangeType then fits it to a
					// primitive field's type. A TypeU8 byte can land in an int field, while a
					// TypeU32 above int.MaxValue throws OverflowException for an int field.
					object v = ReadValue(type, f.FieldType, r);
					f.SetValue(o, f.FieldType.IsPrimitive ? Convert.ChangeType(v, f.FieldType) : v);
					continue;
				}
				// A size field is read back from o, so it must appear earlier in finfo than the
				// list that uses it.
				int count = fi._size_field != null ? Convert.ToInt32(o.GetType().GetField(fi._size_field).GetValue(o)) : r.ReadUInt16();
				// The list is built with the field type's parameterless constructor and replaces
				// any value already in the field.
				IList list = (IList)Activator.CreateInstance(f.FieldType);
				for (int i = 0; i < count; i++)
					list.Add(ReadValue(type & ~data_type.TypeMaxSizeArray, f.FieldType.GetGenericArguments()[0], r));
				f.SetValue(o, list);
			}
		}

		/// <summary>
		/// Types not listed here, such as bool, long or double, fall through to TypeStruct. They
		/// are then treated as nested types that need a static finfo table.
		/// </summary>
		private static data_type TypeOf(Type t)
		{
			if (t == typeof(byte)) return data_type.TypeU8;
			if (t == typeof(sbyte)) return data_type.TypeS8;
			if (t == typeof(ushort)) return data_type.TypeU16;
			if (t == typeof(short)) return data_type.TypeS16;
			if (t == typeof(int)) return data_type.TypeS32;
			if (t == typeof(uint)) return data_type.TypeU32;
			if (t == typeof(float)) return data_type.TypeF32;
			if (t == typeof(string)) return data_type.TypeString;
			if (t == typeof(Guid)) return data_type.TypeGuid;
			if (t == typeof(vector3)) return data_type.TypeVector3;
			// A List<T> maps to its element's code plus the array flag. For example, List<ushort>
			// becomes TypeU16 | TypeMaxSizeArray.
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return TypeOf(t.GetGenericArguments()[0]) | data_type.TypeMaxSizeArray;
			return data_type.TypeStruct;
		}

		/// <summary>
		/// The Convert.To calls check ranges, so an int 300 on a TypeU8 field throws
		/// OverflowException instead of wrapping.
		/// </summary>
		private static void WriteValue(object v, data_type type, Type t, BinaryWriter w)
		{
			switch (type)
			{
			case data_type.TypeU8: w.Write(Convert.ToByte(v)); break;
			case data_type.TypeS8: w.Write(Convert.ToSByte(v)); break;
			case data_type.TypeU16: w.Write(Convert.ToUInt16(v)); break;
			case data_type.TypeS16: w.Write(Convert.ToInt16(v)); break;
			case data_type.TypeS32: w.Write(Convert.ToInt32(v)); break;
			case data_type.TypeU32: w.Write(Convert.ToUInt32(v)); break;
			case data_type.TypeF32: w.Write(Convert.ToSingle(v)); break;
			case data_type.TypeString:
				// A null string is written as an empty one. The prefix counts UTF-8 bytes, not
				// chars, so "한" writes 03 00 followed by three bytes.
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes((string)v ?? "");
				w.Write((ushort)bytes.Length);
				w.Write(bytes);
				break;
			// A Guid takes 16 bytes, in ToByteArray order.
			case data_type.TypeGuid: w.Write(((Guid)v).ToByteArray()); break;
			case data_type.TypeVector3:
				vector3 v3 = (vector3)v;
				w.Write(v3._x); w.Write(v3._y); w.Write(v3._z);
				break;
			default:
				// Any other code is a nested type. A null value is replaced by a default instance,
				// and the type must expose a public static field named finfo of type field_info[].
				Save(v ?? Activator.CreateInstance(t), (field_info[])t.GetField("finfo").GetValue(null), w);
				break;
			}
		}

		/// <summary>
		/// Returns boxed values of the wire type; Load converts primitives to the field's own type.
		/// </summary>
		private static object ReadValue(data_type type, Type t, BinaryReader r)
		{
			switch (type)
			{
			case data_type.TypeU8: return r.ReadByte();
			case data_type.TypeS8: return r.ReadSByte();
			case data_type.TypeU16: return r.ReadUInt16();
			case data_type.TypeS16: return r.ReadInt16();
			case data_type.TypeS32: return r.ReadInt32();
			case data_type.TypeU32: return r.ReadUInt32();
			case data_type.TypeF32: return r.ReadSingle();
			case data_type.TypeString:
				int len = r.ReadUInt16();
				// ReadBytes returns fewer bytes at the end of the stream instead of throwing. The
				// length check here turns a short packet into an EndOfStreamException.
				byte[] bytes = r.ReadBytes(len);
				if (bytes.Length < len) throw new EndOfStreamException();
				return System.Text.Encoding.UTF8.GetString(bytes);
			case data_type.TypeGuid:
				// The same short-read check guards the fixed 16 bytes of a Guid.
				byte[] guid = r.ReadBytes(16);
				if (guid.Length < 16) throw new EndOfStreamException();
				return new Guid(guid);
			case data_type.TypeVector3: return new vector3(r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
			default:
				// For a struct, o is a boxed value. Load's SetValue calls write into that box, and
				// the box is what gets returned.
				object o = Activator.CreateInstance(t);
				Load(o, (field_info[])t.GetField("finfo").GetValue(null), r);
				return o;
			}
		}
		
		private static void printPrimitiveArray(object obj, field_info fi, int num, List<string> compositionLine)
		{
		}
		
		public static void Print(object data, List<string> completedLine, List<string> compositionLine)
		{
		}
		
		public static void SerializeGkAndBall(FreekickPacket.BroadcastKick data, GameObject gk, GameObject ball)
		{
		}
		
		public static void DeserializeGkAndBall(FreekickPacket.BroadcastKick data, GameObject gk, GameObject ball)
		{
		}
	
		public static void SerializeAttakerAndBallAndCamera(ref FreekickPacket.BroadcastAttackerShoot data, GameObject at, GameObject ball, GameObject camera)
		{
		}

		public static void DeserializeAttakerAndBallAndCamera(ref FreekickPacket.BroadcastAttackerShoot data, GameObject at, GameObject ball, GameObject camera)
		{
		}
	}
}
