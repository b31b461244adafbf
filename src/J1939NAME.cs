/// <summary>
/// Unpacks and packs the 8-byte J1939 NAME. fromBuffer takes identity from the low 21 bits of bytes
/// 0–2 and manufacturer from the top 11 bits of bytes 2–3. It splits byte 4 into a 3-bit ECU
/// instance and a function instance, takes function from byte 5 and vehicle system from byte 6's
/// upper 7 bits. Byte 7 supplies the vehicle system instance (low nibble) and the industry group
/// (next 3 bits). toBuffer writes the fields into the caller's buffer, and toString only
/// hex-formats the given bytes.
/// </summary>
public class J1939NAME {

	public uint SourceAddress;
	public uint identity;
	public uint manufacturer;
	public uint ECUinstance;
	public uint function;
	public uint functionInstance;
	public uint vehicleSystem;
	public uint vehicleSystemInstance;
	public uint industryGroup;

	public unsafe J1939NAME(byte* buf)
	{
		if (buf != null) {
			fromBuffer(buf);
		}
	}

	public J1939NAME()
	{
	}

	public bool isTempNAME(int mfg)
	{
		return ((int)manufacturer == mfg && function == 255u && vehicleSystem == 127u && industryGroup == 0u);
	}

	public bool isUndefinedNAME(int mfg)
	{
		return ((int)manufacturer == mfg && function == 255u);
	}

	public unsafe void fromBuffer(byte* buf)
	{
		identity = ((buf[1] | (uint)buf[2] << 8) << 8 | buf[0]) & 2097151u;
		manufacturer = ((uint)(buf[3] << 8) | buf[2]) >> 5;
		ECUinstance = buf[4] & 7u;
		function = buf[5];
		functionInstance = (uint)buf[4] >> 3;
		vehicleSystem = (uint)buf[6] >> 1;
		vehicleSystemInstance = buf[7] & 15u;
		industryGroup = (uint)buf[7] >> 4 & 7u;
	}

	public unsafe string toString(byte* buf)
	{
		string name = "";
		string separator = "";
		int i = 0;
		do {
			name += separator + buf[i].ToString("X2");
			i++;
			separator = " ";
		} while (i < 8);
		return name;
	}

	public unsafe byte *toBuffer(byte *buf)
	{
		uint id = this.identity & 2097151u;
		buf[0] = (byte)id;
		buf[1] = (byte)(id >> 8);
		buf[2] = (byte)(id >> 16);
		buf[3] = (byte)(buf[2] >> 8);
		uint idAndMfg = this.manufacturer << 5 | (uint)(buf[3] << 8) | buf[2];
		buf[2] = (byte)idAndMfg;
		buf[3] = (byte)(idAndMfg >> 8);
		buf[4] = (byte)(this.functionInstance << 3 | this.ECUinstance);
		buf[5] = (byte)this.function;
		buf[6] = (byte)(this.vehicleSystem << 1);
		buf[7] = (byte)(this.industryGroup << 4 | this.vehicleSystemInstance);
		return buf;
	}
}
