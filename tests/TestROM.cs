using System.IO;

namespace PaneponGUI.Tests
{
	static class TestROM
	{
		// A stream at 0x10 that uses each instruction: literal, overlapping short back-reference,
		// long back-reference, long run, short run, end mark.
		public static readonly byte[] Stream = { 0x03, 0xA1, 0xB2, 0xC3, 0xD4, 0x90, 0x02, 0xC1, 0x80, 0x0A, 0xE0, 0x16, 0x55, 0xF5, 0xAA, 0xFF };

		public static byte[] Expected()
		{
			byte[] res = new byte[48];
			new byte[] { 0xA1, 0xB2, 0xC3, 0xD4, 0xC3, 0xD4, 0xC3, 0xD4, 0xC3, 0xD4, 0xA1, 0xB2, 0xC3, 0xD4, 0xC3 }.CopyTo(res, 0);
			for (int i = 15; i < 40; i++) { res[i] = 0x55; }
			for (int i = 40; i < 48; i++) { res[i] = 0xAA; }
			return res;
		}

		public static string Write()
		{
			byte[] rom = new byte[0x40];
			Stream.CopyTo(rom, 0x10);
			string fn = Path.GetTempFileName();
			File.WriteAllBytes(fn, rom);
			return fn;
		}
	}
}
