using System.Drawing;
using System.IO;
using Xunit;

namespace PaneponGUI.Tests
{
	public class ROMHandlerTests
	{
		static ROMHandler Load(byte[] data)
		{
			string fn = Path.GetTempFileName();
			File.WriteAllBytes(fn, data);
			return new ROMHandler(fn);
		}

		[Fact]
		public void DecompressRunsEachInstruction()
		{
			ROMHandler rom = new ROMHandler(TestROM.Write());
			Assert.Equal(TestROM.Expected(), rom.Decompress(0x10));
			Assert.Equal(0x10, rom.LastDecompressedStart);
			Assert.Equal(0x1F, rom.LastDecompressedEnd);
		}

		[Fact]
		public void DecompressFailureGivesNullAndResetsOffsets()
		{
			// One literal byte, then the end mark: 1 byte is not a whole tile. Then a literal that
			// reads past the data.
			ROMHandler rom = Load(new byte[] { 0x00, 0x11, 0xFF, 0xE0, 0x0D, 0x00, 0xFF, 0x01, 0x11 });
			Assert.NotNull(rom.Decompress(3));
			Assert.Null(rom.Decompress(0));
			Assert.Equal(0, rom.LastDecompressedStart);
			Assert.Equal(0, rom.LastDecompressedEnd);
			Assert.NotNull(rom.Decompress(3));
			Assert.Null(rom.Decompress(7));
			Assert.Equal(0, rom.LastDecompressedStart);
			Assert.Equal(0, rom.LastDecompressedEnd);
		}

		[Fact]
		public void TilePixelsComeFromBitPlanesThroughPalette()
		{
			// 18 tiles; tile 0's first row mixes both planes, tile 17's first pixel has only the low bit.
			byte[] data = new byte[18 * 16];
			data[0] = 0xA0;
			data[1] = 0xC0;
			data[17 * 16] = 0x80;
			ROMHandler rom = Load(new byte[1]);
			Color[] colors = { Color.Red, Color.Lime, Color.Blue, Color.Yellow };
			for (int i = 0; i < 4; i++) { rom.Palette[i] = ROMHandler.PixelData.FromColor(colors[i]); }

			Bitmap image = rom.GetTileImage(16, 2, data);
			Assert.Equal(new Size(128, 16), image.Size);
			Assert.Equal(Color.Yellow.ToArgb(), image.GetPixel(0, 0).ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(1, 0).ToArgb());
			Assert.Equal(Color.Lime.ToArgb(), image.GetPixel(2, 0).ToArgb());
			Assert.Equal(Color.Red.ToArgb(), image.GetPixel(3, 0).ToArgb());
			Assert.Equal(Color.Lime.ToArgb(), image.GetPixel(8, 8).ToArgb());
			Assert.Equal(Color.Red.ToArgb(), image.GetPixel(9, 8).ToArgb());

			// One tile to a row: tile 1 (all colour 3) sits below tile 0, not beside it.
			for (int i = 16; i < 32; i++) { data[i] = 0xFF; }
			image = rom.GetTileImage(1, 2, data);
			Assert.Equal(Color.Red.ToArgb(), image.GetPixel(0, 1).ToArgb());
			Assert.Equal(Color.Yellow.ToArgb(), image.GetPixel(0, 15).ToArgb());
		}
	}
}
