/*
 * Loads a whole file into memory, unpacks command-coded byte streams from it, and draws
 * 2-bit-per-pixel 8x8 tiles into 32-bit ARGB bitmaps through a four-entry palette. The constructor
 * reads the file and fills Palette with copies of the DefaultPalette entries. Decompress records
 * the start and end offsets of its last successful run. GetTileImage reads either the loaded data
 * or a caller's buffer, such as one returned by Decompress.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PaneponGUI
{
	class ROMHandler
	{
		private byte[] Data;

		public int Length
		{
			get
			{
				if (Data == null)
				{
					// -1 signals that no data has been loaded.
					return -1;
				}

				return Data.Length;
			}
		}

		public PixelData[] Palette { get; set; }

		public int LastDecompressedStart { get; private set; }
		public int LastDecompressedEnd { get; private set; }

		public ROMHandler(string fn) : this(File.Open(fn, FileMode.Open)) { }

		public ROMHandler(FileStream fs)
		{
			Palette = new PixelData[4];
			Palette[0] = DefaultPalette[0];
			Palette[1] = DefaultPalette[1];
			Palette[2] = DefaultPalette[2];
			Palette[3] = DefaultPalette[3];

			Data = new byte[fs.Length];
			fs.Read(Data, 0, Data.Length);
			// The stream is closed after reading, even when the caller passed it in.
			fs.Close();
		}

		/// <summary>
		/// Sequential fields in B, G, R, A order match the in-memory byte order of a little-endian
		/// 32bpp ARGB pixel, so GetTileImage can write a whole PixelData through a pointer.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct PixelData
		{
			public byte B, G, R, A;

			public static PixelData Transparent
			{
				get
				{
					PixelData ret = new PixelData();
					ret.A = 0x00;
					ret.R = 0xFF;
					ret.G = 0x00;
					ret.B = 0xFF;
					return ret;
				}
			}
			public static PixelData White
			{
				get
				{
					PixelData ret = new PixelData();
					ret.A = 0xFF;
					ret.R = 0xFF;
					ret.G = 0xFF;
					ret.B = 0xFF;
					return ret;
				}
			}
			public static PixelData LightGrey
			{
				get
				{
					PixelData ret = new PixelData();
					ret.A = 0xFF;
					ret.R = 0xC0;
					ret.G = 0xC0;
					ret.B = 0xC0;
					return ret;
				}
			}
			public static PixelData DarkGrey
			{
				get
				{
					PixelData ret = new PixelData();
					ret.A = 0xFF;
					ret.R = 0x80;
					ret.G = 0x80;
					ret.B = 0x80;
					return ret;
				}
			}
			public static PixelData Black
			{
				get
				{
					PixelData ret = new PixelData();
					ret.A = 0xFF;
					ret.R = 0;
					ret.G = 0;
					ret.B = 0;
					return ret;
				}
			}

			public Color ToColor()
			{
				return Color.FromArgb(A, R, G, B);
			}

			public static PixelData FromColor(Color col)
			{
				PixelData ret = new PixelData();
				ret.A = col.A;
				ret.R = col.R;
				ret.G = col.G;
				ret.B = col.B;

				return ret;
			}
		}

		/// <summary>
		/// Any exception, such as reading past the end of Data or a back-reference before the start
		/// of the output, resets both markers to 0 and returns null.
		/// </summary>
		public byte[] Decompress(int Offset)
		{
			try
			{
				List<byte> Res = new List<byte>();

				LastDecompressedStart = Offset;

				byte inst = 0x00;
				int BytesToDecompress = 0;
				int CopyStart = -1;
				bool Done = false;
				while (!Done)
				{
					inst = Data[Offset];
					// 0xxxxxxx copies (low 7 bits + 1) literal bytes; 0x02 copies 3 bytes and
					// advances Offset by 4.
					if ((inst & 0x80) == 0x00)
					{
						BytesToDecompress = (inst & 0x7F) + 1;
						for (int i = 0; i < BytesToDecompress; i++)
						{
							Res.Add(Data[Offset + 1 + i]);
						}
						Offset += BytesToDecompress + 1;
					}
					else if ((inst & 0x40) == 0x00)
					{
						// 10ccccdd dddddddd copies cccc + 2 bytes from a 10-bit distance back in
						// the output; copying one byte at a time lets the run overlap bytes it is
						// still writing.
						BytesToDecompress = ((inst >> 2) & 0x0F) + 2;
						CopyStart = Res.Count - ((inst & 0x03) << 8 | Data[Offset + 1]);
						for (int i = 0; i < BytesToDecompress; i++)
						{
							Res.Add(Res[CopyStart + i]);
						}
						Offset += 2;
					}
					else if ((inst & 0x20) == 0x00)
					{
						// 110ccccc cddddddd dddddddd takes a 6-bit count plus 2 and a 15-bit
						// distance.
						BytesToDecompress = ((inst & 0x1F) << 1 | Data[Offset + 1] >> 7) + 2;
						CopyStart = Res.Count - ((Data[Offset + 1] & 0x7F) << 8 | Data[Offset + 2]);
						for (int i = 0; i < BytesToDecompress; i++)
						{
							Res.Add(Res[CopyStart + i]);
						}
						Offset += 3;
					}
					else if ((inst & 0x10) == 0x00)
					{
						// 1110cccc cccccccc vvvvvvvv repeats v (12-bit count + 3) times.
						BytesToDecompress = ((inst & 0x0F) << 8 | Data[Offset + 1]) + 3;
						for (int i = 0; i < BytesToDecompress; i++)
						{
							Res.Add(Data[Offset + 2]);
						}
						Offset += 3;
					}
					else if ((inst & 0x08) == 0x00)
					{
						// 11110ccc vvvvvvvv repeats v (ccc + 3) times, so 0xF2 writes 5 copies.
						BytesToDecompress = (inst & 0x07) + 3;
						for (int i = 0; i < BytesToDecompress; i++)
						{
							Res.Add(Data[Offset + 1]);
						}
						Offset += 2;
					}

					// A byte with its top five bits set matches no branch above, so it ends the
					// stream without output and Offset stays on it, leaving LastDecompressedEnd at
					// the terminator.
					Done = ((inst & 0xF8) == 0xF8);
				}

				// Make sure a full tile is filled
				if (Res.Count % 0x10 != 0)
				{
					// Caught below, so the caller receives null.
					throw new Exception ("Decompressed length not multiple of 16");
				}

				LastDecompressedEnd = Offset;

				return Res.ToArray();
			}
			catch
			{
				LastDecompressedStart = LastDecompressedEnd = 0;
				return null;
			}
		}

		public static PixelData[] DefaultPalette = new PixelData[]
		{
			PixelData.White, PixelData.LightGrey, PixelData.DarkGrey, PixelData.Black
		};

		public Bitmap GetTileImage(int Width, int Height, byte[] Data)
		{ return GetTileImage(Width, Height, 0, Data); }

		public Bitmap GetTileImage(int Width, int Height, int Offset)
		{ return GetTileImage(Width, Height, Offset, Data); }

		/// <summary>
		/// Each tile takes 16 bytes, two per row: the first holds the low bit and the second the
		/// high bit of each pixel, with the leftmost pixel in bit 7. A null Data yields an
		/// unpainted bitmap.
		/// </summary>
		public Bitmap GetTileImage(int Width, int Height, int Offset, byte[] Data)
		{
			if (Width == 0) { Width = 1; }
			if (Height == 0) { Height = 1; }

			Bitmap res = new Bitmap(Width * 8, Height * 8, PixelFormat.Format32bppArgb);
			if (Data != null)
			{
				BitmapData bd = res.LockBits(new Rectangle(0, 0, res.Width, res.Height), ImageLockMode.ReadWrite, res.PixelFormat);

				for (int i = 0; i < Width * Height; i++)
				{
					for (int j = 0; j < 8; j++)
					{
						// Tiles are laid out Width per row. With Width 16, for i = 17: x = 8, y = 8.
						int x = (i % Width) * 8;
						int y = (i / Width) * 8;
						unsafe
						{
							byte* ptr = (byte*)bd.Scan0 + ((y + j) * bd.Stride);
							int BytePosition = Offset + (i << 4) + (j << 1);
							// Stops at the first row whose second byte is out of range, leaving
							// later pixels unpainted.
							if (BytePosition >= Data.Length - 1) { goto ExitLoop; }
							for (int k = 0; k < 8; k++)
							{
								// For Data[BytePosition] = 0x80 and k = 0, LowBit is 1.
								byte LowBit = (byte)((Data[BytePosition] & (0x80 >> k)) >> (7 - k));
								byte HighBit = (byte)((Data[BytePosition + 1] & (0x80 >> k)) >> (7 - k));

								// The palette index is high * 2 + low, so high 1 and low 0 select
								// Palette[2].
								PixelData* pPixel = (PixelData*)(ptr + ((x + k) * sizeof(PixelData)));
								*pPixel = Palette[((HighBit << 1) | LowBit) & 0x03];
							}
						}
					}
				}
				ExitLoop:

				res.UnlockBits(bd);
			}

			return res;
		}
	}
}
