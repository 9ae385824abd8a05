namespace PaneponGUI
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.openButton = new System.Windows.Forms.Button();
			this.offsetUpDown = new System.Windows.Forms.NumericUpDown();
			this.decompressCheckBox = new System.Windows.Forms.CheckBox();
			this.paletteButton0 = new System.Windows.Forms.Button();
			this.paletteButton1 = new System.Windows.Forms.Button();
			this.paletteButton2 = new System.Windows.Forms.Button();
			this.paletteButton3 = new System.Windows.Forms.Button();
			this.saveButton = new System.Windows.Forms.Button();
			this.imagePanel = new System.Windows.Forms.Panel();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.statusLabel = new System.Windows.Forms.Label();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).BeginInit();
			this.imagePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// openButton
			// 
			this.openButton.Location = new System.Drawing.Point(12, 12);
			this.openButton.Name = "openButton";
			this.openButton.Size = new System.Drawing.Size(90, 23);
			this.openButton.TabIndex = 0;
			this.openButton.Text = "Open ROM...";
			this.openButton.UseVisualStyleBackColor = true;
			this.openButton.Click += new System.EventHandler(this.openButton_Click);
			// 
			// offsetUpDown
			// 
			this.offsetUpDown.Hexadecimal = true;
			this.offsetUpDown.Location = new System.Drawing.Point(108, 14);
			this.offsetUpDown.Name = "offsetUpDown";
			this.offsetUpDown.Size = new System.Drawing.Size(80, 20);
			this.offsetUpDown.TabIndex = 1;
			this.offsetUpDown.ValueChanged += new System.EventHandler(this.view_Changed);
			// 
			// decompressCheckBox
			// 
			this.decompressCheckBox.AutoSize = true;
			this.decompressCheckBox.Checked = true;
			this.decompressCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.decompressCheckBox.Location = new System.Drawing.Point(194, 16);
			this.decompressCheckBox.Name = "decompressCheckBox";
			this.decompressCheckBox.Size = new System.Drawing.Size(84, 17);
			this.decompressCheckBox.TabIndex = 2;
			this.decompressCheckBox.Text = "Decompress";
			this.decompressCheckBox.UseVisualStyleBackColor = true;
			this.decompressCheckBox.CheckedChanged += new System.EventHandler(this.view_Changed);
			// 
			// paletteButton0
			// 
			this.paletteButton0.Location = new System.Drawing.Point(284, 12);
			this.paletteButton0.Name = "paletteButton0";
			this.paletteButton0.Size = new System.Drawing.Size(23, 23);
			this.paletteButton0.TabIndex = 3;
			this.paletteButton0.Click += new System.EventHandler(this.paletteButton_Click);
			// 
			// paletteButton1
			// 
			this.paletteButton1.Location = new System.Drawing.Point(313, 12);
			this.paletteButton1.Name = "paletteButton1";
			this.paletteButton1.Size = new System.Drawing.Size(23, 23);
			this.paletteButton1.TabIndex = 4;
			this.paletteButton1.Click += new System.EventHandler(this.paletteButton_Click);
			// 
			// paletteButton2
			// 
			this.paletteButton2.Location = new System.Drawing.Point(342, 12);
			this.paletteButton2.Name = "paletteButton2";
			this.paletteButton2.Size = new System.Drawing.Size(23, 23);
			this.paletteButton2.TabIndex = 5;
			this.paletteButton2.Click += new System.EventHandler(this.paletteButton_Click);
			// 
			// paletteButton3
			// 
			this.paletteButton3.Location = new System.Drawing.Point(371, 12);
			this.paletteButton3.Name = "paletteButton3";
			this.paletteButton3.Size = new System.Drawing.Size(23, 23);
			this.paletteButton3.TabIndex = 6;
			this.paletteButton3.Click += new System.EventHandler(this.paletteButton_Click);
			// 
			// saveButton
			// 
			this.saveButton.Location = new System.Drawing.Point(400, 12);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(90, 23);
			this.saveButton.TabIndex = 7;
			this.saveButton.Text = "Save image...";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// imagePanel
			// 
			this.imagePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.imagePanel.AutoScroll = true;
			this.imagePanel.Controls.Add(this.pictureBox);
			this.imagePanel.Location = new System.Drawing.Point(12, 41);
			this.imagePanel.Name = "imagePanel";
			this.imagePanel.Size = new System.Drawing.Size(478, 478);
			this.imagePanel.TabIndex = 8;
			// 
			// pictureBox
			// 
			this.pictureBox.Location = new System.Drawing.Point(0, 0);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(128, 128);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			// 
			// statusLabel
			// 
			this.statusLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.statusLabel.Location = new System.Drawing.Point(0, 527);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(502, 23);
			this.statusLabel.TabIndex = 9;
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "png";
			this.saveFileDialog.Filter = "PNG image (*.png)|*.png";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(502, 550);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.imagePanel);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.paletteButton3);
			this.Controls.Add(this.paletteButton2);
			this.Controls.Add(this.paletteButton1);
			this.Controls.Add(this.paletteButton0);
			this.Controls.Add(this.decompressCheckBox);
			this.Controls.Add(this.offsetUpDown);
			this.Controls.Add(this.openButton);
			this.Name = "MainForm";
			this.Text = "PaneponGUI";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).EndInit();
			this.imagePanel.ResumeLayout(false);
			this.imagePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button openButton;
		internal System.Windows.Forms.NumericUpDown offsetUpDown;
		internal System.Windows.Forms.CheckBox decompressCheckBox;
		private System.Windows.Forms.Button paletteButton0;
		private System.Windows.Forms.Button paletteButton1;
		private System.Windows.Forms.Button paletteButton2;
		private System.Windows.Forms.Button paletteButton3;
		internal System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.Panel imagePanel;
		internal System.Windows.Forms.PictureBox pictureBox;
		internal System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.ColorDialog colorDialog;
	}
}
