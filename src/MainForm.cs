/*
 * Shows ROM bytes as a grid of 8x8 tiles in an editable four-colour palette, either raw from the
 * chosen offset or after decompressing the stream that starts there. Every view change ends in
 * Redraw, which builds a new image through ROMHandler and disposes the old one. Settings carry the
 * ROM, offset, mode and palette from FormClosed to the next constructor.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using PaneponGUI.Properties;

namespace PaneponGUI
{
	public partial class MainForm : Form
	{
		private ROMHandler ROM;
		private string ROMPath;
		private string ImagePath;
		/// <summary>
		/// Clone gives the form its own array, so replacing an entry never writes into
		/// ROMHandler.DefaultPalette.
		/// </summary>
		private ROMHandler.PixelData[] Palette = (ROMHandler.PixelData[])ROMHandler.DefaultPalette.Clone();
		private Button[] PaletteButtons;

		public MainForm()
		{
			InitializeComponent();

			PaletteButtons = new Button[] { paletteButton0, paletteButton1, paletteButton2, paletteButton3 };
			Color[] Kept = new Color[] { Settings.Default.Palette0, Settings.Default.Palette1, Settings.Default.Palette2, Settings.Default.Palette3 };
			for (int i = 0; i < PaletteButtons.Length; i++)
			{
				// Alpha 0 means no colour was chosen for this entry.
				if (Kept[i].A != 0)
				{
					Palette[i] = ROMHandler.PixelData.FromColor(Kept[i]);
				}
				PaletteButtons[i].BackColor = Palette[i].ToColor();
			}

			ImagePath = Settings.Default.LastImage;
			ROMPath = Settings.Default.LastROM;
			// The mode is set while no ROM is open, so its CheckedChanged redraw returns at once
			// and the first picture comes from OpenROM.
			decompressCheckBox.Checked = Settings.Default.AutoDecomp;
			if (File.Exists(ROMPath))
			{
				OpenROM(ROMPath);
				// NumericUpDown rejects a Value above Maximum, so an offset saved for a longer ROM
				// is clamped to this ROM's last byte; the change then redraws through
				// view_Changed.
				offsetUpDown.Value = Math.Min(Settings.Default.LastOffset, offsetUpDown.Maximum);
			}
		}

		internal void OpenROM(string fn)
		{
			ROM = new ROMHandler(fn);
			// SetPaletteColor only changes the form's array before redrawing, so later colour
			// edits reach the image through the array handed over here.
			ROM.Palette = Palette;
			ROMPath = fn;
			offsetUpDown.Maximum = ROM.Length - 1;
			Redraw();
		}

		internal void SetPaletteColor(int index, Color col)
		{
			Palette[index] = ROMHandler.PixelData.FromColor(col);
			PaletteButtons[index].BackColor = col;
			Redraw();
		}

		internal void SaveImage(string fn)
		{
			pictureBox.Image.Save(fn, ImageFormat.Png);
			ImagePath = fn;
		}

		private void Redraw()
		{
			if (ROM == null)
			{
				return;
			}

			int Offset = (int)offsetUpDown.Value;
			// The old image is disposed only after the new one is in place, so the PictureBox
			// never holds a disposed bitmap.
			Image Old = pictureBox.Image;
			if (!decompressCheckBox.Checked)
			{
				// Raw mode always asks for 16 by 16 tiles, a 128 by 128 pixel image.
				pictureBox.Image = ROM.GetTileImage(16, 16, Offset);
				statusLabel.Text = String.Format("Raw data from 0x{0:X}", Offset);
			}
			else
			{
				byte[] Data = ROM.Decompress(Offset);
				if (Data == null)
				{
					pictureBox.Image = null;
					statusLabel.Text = String.Format("No compressed data at 0x{0:X}", Offset);
				}
				else
				{
					// 16 tiles of 16 bytes fill one row.
					pictureBox.Image = ROM.GetTileImage(16, (Data.Length + 0xFF) / 0x100, Data);
					// For example 0x30 bytes give (0x30 + 0xFF) / 0x100 = 1 row, a 128 by 8 image;
					// a partial row is rounded up.
					statusLabel.Text = String.Format("Compressed data from 0x{0:X} to 0x{1:X} (0x{2:X} bytes decompressed)", ROM.LastDecompressedStart, ROM.LastDecompressedEnd, Data.Length);
				}
			}
			if (Old != null)
			{
				Old.Dispose();
			}
		}

		private void view_Changed(object sender, EventArgs e)
		{
			Redraw();
		}

		private void openButton_Click(object sender, EventArgs e)
		{
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				OpenROM(openFileDialog.FileName);
			}
		}

		private void paletteButton_Click(object sender, EventArgs e)
		{
			// All four buttons share this handler, so the sender's place in PaletteButtons gives
			// the palette entry.
			int index = Array.IndexOf(PaletteButtons, sender);
			colorDialog.Color = Palette[index].ToColor();
			if (colorDialog.ShowDialog(this) == DialogResult.OK)
			{
				SetPaletteColor(index, colorDialog.Color);
			}
		}

		private void saveButton_Click(object sender, EventArgs e)
		{
			if (pictureBox.Image == null)
			{
				return;
			}

			saveFileDialog.FileName = ImagePath;
			if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				SaveImage(saveFileDialog.FileName);
			}
		}

		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Every setting is assigned, since one left unassigned is saved empty under Mono.
			Settings.Default.LastROM = ROMPath;
			Settings.Default.LastImage = ImagePath;
			Settings.Default.LastOffset = (int)offsetUpDown.Value;
			Settings.Default.AutoDecomp = decompressCheckBox.Checked;
			Settings.Default.Palette0 = Palette[0].ToColor();
			Settings.Default.Palette1 = Palette[1].ToColor();
			Settings.Default.Palette2 = Palette[2].ToColor();
			Settings.Default.Palette3 = Palette[3].ToColor();
			Settings.Default.Save();
		}
	}
}
