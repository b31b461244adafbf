using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security;

// The link to the CM0410 modules through an RP1210 CAN adapter (J1939), and the wire format
// that the tool and the adapter stand-in in stubs/ both keep to.
//
// RP1210 J1939 frames: sent = PGN (3 bytes, LSB first), how/priority, SA, DA, data;
// read = 4-byte timestamp (MSB first), then the same. The tool is SA 250, DA 255 is global.
// Values are MSB first unless the line says otherwise.
//
// PGN     from  data
// 0xEA00  tool  J1939 request: the PGN asked for (3 bytes, LSB first), to one module or to 255
// 0xEE00  mod   address claim: the module's 8-byte NAME (J1939NAME.fromBuffer)
// 0xEF00  tool  obtanor command: cmd, type, value (4 bytes), 0xFF, 0xFF
// 0xEF00  tool  obtanor request: cmd, type (2 bytes): asks for what command cmd/type sets
// 0xEF00  mod   obtanor reply: cmd, type, value (4 bytes), aux (2 bytes)
//   cmd 0x00 type 0xD0|m  DVT mode m: 0 normal, 1 Gang, 2 EMC, 3 ESD, 4 Inductive (13: channel only);
//                         value low 16 bits = transient output channel - 1
//   cmd 0x00 type 222     DVT additional details on (value != 0) or off
//   cmd 0x13 type t       identity item t; the reply's aux is the item paired with it:
//                         161 processor part # + 160 ROM ver, 171 SAP # + 170 bin S/N, 169 OEM part #,
//                         166 H/W part # + 165 H/W rev, 163 mfg date (yyyymmdd), 173 S/N,
//                         175 S/W part # + 174 S/W ver, 133 config part # + 132 ver, 131 parm set part # + 130 ver
//   cmd 0x20 type p       stage-2 configuration parm p (0..15), below
//   cmd 0x21              restart with the configuration held
//   cmd 0x30 type i       release output i's latched short to ground
//   cmd 0x31 type i       PWM of output i: frequency in Hz (high 16 bits, 0 = unchanged), duty in % (low 16, 0xFFFF = unchanged)
//   cmd 0xBB type 3       master pull-up enable: value low byte 1 on, 0 off
// 0xFFE0  tool  outputs 1..10: 2 bits each from byte 0 bit 0 (00 off, 01 on, 11 unchanged); bytes 3..7 0xFF
// 0xFFE2  mod   inputs 1..4: 2 bytes each, LSB first (analog mV, digital 0/1, frequency Hz)
// 0xFFE3  mod   inputs 5..7: likewise; bytes 6..7 0xFF
// 0xFFE4  mod   outputs: bytes 0..2 on/off as in 0xFFE0, byte 3 0xFF; bytes 4..7 LSB first: bit i-1 open,
//               bit 9+i short to battery (STB), bit 19+i short to ground (STG) of output i
// 0xFFD1  mod   diagnostics (on request): bytes 0..4 encoded fault counts of outputs 1..10, a nibble each,
//               low nibble first; byte 5 encoded CAN error count (low nibble) and reset count (high nibble)
// 0xFFD3  mod   input states (on request): byte 0 bit n-1 input n on; byte 1 bit n-1 input n out of range
// 0xFFD5  mod   DVT report, every second in DVT modes 1..4 (20 bytes, reassembled by the adapter):
//               0..3 S/N; 4..7 LSB first: bits 0..9 output faults now, 10..19 output faults seen;
//               8 input 1..4 faults now (bits 0..3), seen (4..7); 9 CIN, EE, CAN, Offline now (bits 0..3),
//               seen (4..7); 10..11 resets (LSB first); 12..15 seconds of error-free operation (LSB first);
//               16 test cycle mask; 17 load stage mask; 18..19 0xFF
// 0xFFD6  mod   DVT additional detail, with each new fault while details are on: output index (1..10,
//               strobe of output 2k-1 as 10+k), fault mask, cycle mask, stage mask, loads seen (bit each)
//
// Stage-2 configuration parms (cmd 0x20):
//   0..5   input n+1: type code (bits 0..7), filter code in ms (8..15), pull-up (16), wetting index (20..23)
//   6      outputs: type of output i in bits 2i-2..2i-1; strobe of outputs 1, 3, 5 in bits 20..22
//   7..10  PGNs of the output message (0xFFE0) and of the reports 0xFFE2, 0xFFE3, 0xFFE4
//   11     report rates in 10 ms: 0xFFE2 report (bits 0..7), 0xFFE3 (8..15), 0xFFE4 (16..23); 0 = off
//   12     startup/shutdown boxes 1..4 (bits 0..3), output fail-safe (4), sleep and fail-safe PGN from the
//          master only (5, 6), master SA (8..15)
//   13     sleep on CAN idle: delay in 10 ms (high 16 bits), keep-alive PGN (low 16)
//   14     output fail-safe: delay in 10 ms (high 16 bits), PGN (low 16)
//   15     harness address (HarnessAddressingConfigDialog.getHarnessAddress)
internal sealed unsafe partial class Module1
{
	internal static bool connected, shuttingDown;
	internal static byte RDMaddr = 255;
	private static short clientID;

	[DllImport("RP1210.dll", EntryPoint = "RP1210_ClientConnect", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short RP1210_ClientConnect(IntPtr hwnd, short deviceID, [MarshalAs(UnmanagedType.LPStr)] string protocol, int txBufferSize, int rxBufferSize, short isAppPacketizing);

	[DllImport("RP1210.dll", EntryPoint = "RP1210_SendMessage", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short RP1210_SendMessage(short clientID, byte[] message, short size, short notifyStatusOnTx, short blockOnSend);

	[DllImport("RP1210.dll", EntryPoint = "RP1210_ReadMessage", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short RP1210_ReadMessage(short clientID, byte[] message, short size, short blockOnRead);

	[DllImport("RP1210.dll", EntryPoint = "RP1210_ClientDisconnect", CallingConvention = CallingConvention.StdCall)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short RP1210_ClientDisconnect(short clientID);

	// connect to the adapter's first device on J1939; with no adapter, stay disconnected
	internal static void connect()
	{
		try
		{
			clientID = RP1210_ClientConnect(IntPtr.Zero, 1, "J1939:Baud=Auto", 0, 0, 0);
			connected = clientID >= 0 && clientID < 128;
		}
		catch (DllNotFoundException)
		{
			connected = false;
		}
		catch (EntryPointNotFoundException)
		{
			connected = false;
		}
	}

	internal static void disconnect()
	{
		if (connected)
			RP1210_ClientDisconnect(clientID);
		connected = false;
	}

	internal static void sendMessage(uint pgn, byte sa, byte da, params byte[] data)
	{
		if (!connected)
			return;
		byte[] msg = new byte[6 + data.Length];
		msg[0] = (byte)pgn;
		msg[1] = (byte)(pgn >> 8);
		msg[2] = (byte)(pgn >> 16);
		msg[3] = 6;
		msg[4] = sa;
		msg[5] = da;
		data.CopyTo(msg, 6);
		RP1210_SendMessage(clientID, msg, (short)msg.Length, 0, 0);
	}

	internal static void issueRequest(uint pgn, byte sa, byte da)
	{
		sendMessage(0xEA00, sa, da, (byte)pgn, (byte)(pgn >> 8), (byte)(pgn >> 16));
	}

	internal static void issueObtanorCommand(byte cmd, byte type, uint value, byte sa, byte da)
	{
		sendMessage(0xEF00, sa, da, cmd, type, (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value, 0xFF, 0xFF);
	}

	internal static void issueObtanorRequest(byte cmd, byte type, byte sa, byte da)
	{
		sendMessage(0xEF00, sa, da, cmd, type);
	}

	// status 1: s is a decimal number, or a 0x hexadecimal one as formatNumber writes it
	internal static int parseUlong(ref uint n, string s)
	{
		s = s.Trim();
		bool hex = s.StartsWith("0x", StringComparison.OrdinalIgnoreCase);
		return uint.TryParse(hex ? s.Substring(2) : s, hex ? NumberStyles.AllowHexSpecifier : NumberStyles.None, CultureInfo.InvariantCulture, out n) ? 1 : 0;
	}

	internal static int parseDecimal(ref double d, string s)
	{
		return double.TryParse(s.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out d) ? 1 : 0;
	}

	// one waiting message into data (its data bytes); returns their count, or -1 when none waits
	internal static int readMessage(out uint pgn, out byte sa, out byte da, byte[] data)
	{
		pgn = 0;
		sa = da = 0;
		if (!connected)
			return -1;
		byte[] msg = new byte[10 + data.Length];
		int n = RP1210_ReadMessage(clientID, msg, (short)msg.Length, 0);
		if (n < 10)
			return -1;
		pgn = (uint)(msg[4] | msg[5] << 8 | msg[6] << 16);
		sa = msg[8];
		da = msg[9];
		Array.Copy(msg, 10, data, 0, n - 10);
		return n - 10;
	}
}
