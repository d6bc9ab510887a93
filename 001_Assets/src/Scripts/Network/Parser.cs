using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace CalviLor
{
	public abstract class SendPacket
	{
		// 패킷 사이즈를 리턴합니다.
		public abstract ushort Length { get; }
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
		public ReadMemoryStream(byte[] data)
		{
		}
		
		public override long Position { get { return _pos; } set { _pos = (int)value; } }
		public override void Flush() { throw new NotSupportedException(); }
		public void SetData(byte[] data) { _data = data; 	}
		public void SetRange(int start, int end) { _start = start; _end = end; }
		public override void SetLength(long value) { throw new NotSupportedException(); }
		public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
		public override void WriteByte(byte value) { throw new NotSupportedException(); }
	}

	public class ParseUtil
	{
		public ParseUtil()
		{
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
