using System.IO;

namespace CalviLor
{
	public class ReceivedPacket
	{
		protected void load(field_info[] finfo, BinaryReader r) { ParseUtil.Load(this, finfo, r); }
		protected void save(field_info[] finfo, BinaryWriter w, byte flag) { ParseUtil.Save(this, finfo, w); }
	}

	public enum data_type
	{
		TypeNone, TypeU8, TypeS8, TypeU16, TypeS16, TypeS32, TypeU32, TypeF32, TypeString, TypeGuid, TypeVector3, TypeStruct,
		TypeMaxSizeArray = 0x100,
	}
}
