/*
 * Drives MainForm through its internal controls and methods against a small test ROM, checking
 * status text, image size and single pixels after each view change. Tests reset the stored
 * settings first, since the constructor reopens whatever ROM and palette they hold.
 */
using System.Drawing;
using System.IO;
using PaneponGUI.Properties;
using Xunit;

namespace PaneponGUI.Tests
{
	public class MainFormTests
	{
		static MainForm NewForm(bool autoDecomp, string rom = null)
		{
			Settings.Default.LastROM = "";
			Settings.Default.LastOffset = 0;
			Settings.Default.AutoDecomp = autoDecomp;
			// Transparent has alpha 0, so the constructor keeps the default colour for every
			// entry.
			Settings.Default.Palette0 = Settings.Default.Palette1 = Settings.Default.Palette2 = Settings.Default.Palette3 = Color.Transparent;
			MainForm form = new MainForm();
			// Each form gets a fresh temporary ROM unless a path is passed.
			form.OpenROM(rom ?? TestROM.Write());
			return form;
		}

		static Color Pixel(MainForm form, int x, int y)
		{
			return ((Bitmap)form.pictureBox.Image).GetPixel(x, y);
		}

		[Fact]
		public void ShowsDecompressedGraphics()
		{
			using (MainForm form = NewForm(true))
			{
				form.offsetUpDown.Value = 0x10;
				Assert.Equal("Compressed data from 0x10 to 0x1F (0x30 bytes decompressed)", form.statusLabel.Text);
				Assert.Equal(new Size(128, 8), form.pictureBox.Image.Size);
				// Row 0 of tile 0 is A1 B2: pixel 0 has both bits set, pixel 1 neither.
				Assert.Equal(Color.Black.ToArgb(), Pixel(form, 0, 0).ToArgb());
				Assert.Equal(Color.White.ToArgb(), Pixel(form, 1, 0).ToArgb());

				form.offsetUpDown.Value = 0x11;
				// No stream decodes from 0x11, so the image is cleared rather than left over from
				// 0x10.
				Assert.Null(form.pictureBox.Image);
				Assert.Equal("No compressed data at 0x11", form.statusLabel.Text);
			}
		}

		[Fact]
		public void ShowsRawGraphics()
		{
			using (MainForm form = NewForm(false))
			{
				form.offsetUpDown.Value = 0x11;
				Assert.Equal("Raw data from 0x11", form.statusLabel.Text);
				// The image keeps its full 128 by 128 size even though only 47 bytes follow 0x11
				// in the 0x40-byte ROM.
				Assert.Equal(new Size(128, 128), form.pictureBox.Image.Size);
				// Bytes A1 B2: pixel 0 has both bits set, pixel 7 only the low bit.
				Assert.Equal(Color.Black.ToArgb(), Pixel(form, 0, 0).ToArgb());
				Assert.Equal(Color.FromArgb(0xC0, 0xC0, 0xC0).ToArgb(), Pixel(form, 7, 0).ToArgb());
			}
		}

		[Fact]
		public void PaletteChangeRedraws()
		{
			using (MainForm form = NewForm(true))
			{
				form.offsetUpDown.Value = 0x10;
				form.SetPaletteColor(3, Color.Red);
				// Pixel 0,0 uses entry 3, with both bits set, so recolouring that entry must
				// change it without touching the offset.
				Assert.Equal(Color.Red.ToArgb(), Pixel(form, 0, 0).ToArgb());
			}
		}

		[Fact]
		public void SavesShownPicture()
		{
			using (MainForm form = NewForm(true))
			{
				form.offsetUpDown.Value = 0x10;
				string fn = Path.GetTempFileName();
				form.SaveImage(fn);
				using (Image saved = Image.FromFile(fn))
				{
					Assert.Equal(form.pictureBox.Image.Size, saved.Size);
				}
			}
		}

		[Fact]
		public void SettingsComeBackAfterRestart()
		{
			string rom = TestROM.Write();
			using (MainForm form = NewForm(false, rom))
			{
				// The same ROM opens again while the window is open.
				form.OpenROM(rom);
				form.offsetUpDown.Value = 0x10;
				form.SetPaletteColor(1, Color.Red);
				// Show creates the window so that Close raises FormClosed, which saves the
				// settings the next form reads.
				form.Show();
				form.Close();
			}
			using (MainForm form = new MainForm())
			{
				Assert.Equal(0x10, form.offsetUpDown.Value);
				Assert.False(form.decompressCheckBox.Checked);
				// This status text shows the new form redrew from the restored ROM, offset and raw
				// mode.
				Assert.Equal("Raw data from 0x10", form.statusLabel.Text);
				Assert.Equal(Color.Red.ToArgb(), Settings.Default.Palette1.ToArgb());
				Assert.Equal(rom, Settings.Default.LastROM);
			}
		}

		[Fact]
		public void NoROMIsHarmless()
		{
			Settings.Default.LastROM = "";
			using (MainForm form = new MainForm())
			{
				form.offsetUpDown.Value = 5;
				// With no ROM nothing is drawn, so the save click returns before any dialog opens.
				form.saveButton.PerformClick();
				Assert.Null(form.pictureBox.Image);
			}
		}
	}
}
