/*
 * Lets the user see and change the twelve colours in frmGlobal.myColors, each shown as a clickable
 * panel beside its label. The constructor builds the rows, and SetupWindow places the window from
 * record 2, paints the swatches and shows it. A click on a swatch edits that one entry, and
 * Defaults restores the whole palette. Closing goes through CloseToolWindow, which only hides the
 * window while overrideDisposeFlag is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace calsaVex
{
	public partial class frmColors
	{
		// a swatch for each palette entry, in frmGlobal.myColors' order
		static readonly string[] colorNames = { "Cursor 1", "Cursor 2", "Background", "Axis", "Line 1", "Line 2", "Line 3", "Line 4", "Line 5", "Line 6", "Line 7", "Line 8" };
		/// <summary>
		/// Each panel's Tag holds its own index, which is how swatch_Click knows which palette
		/// entry to change.
		/// </summary>
		Panel[] swatch = new Panel[12];

		public frmColors()
		{
			FormClosing += frmColors_FormClosing;

			// This call is required by the Windows Form Designer.
			InitializeComponent();

			int i;
			for (i = 0; i <= 11; i++)
			{
				Controls.Add(new Label { Text = colorNames[i], Location = new Point(10, 12 + 26 * i), Size = new Size(90, 20) });
				// Rows are 26 pixels apart and each swatch sits 2 pixels above its label, so row 3
				// has its label at y 90 and its swatch at y 88.
				swatch[i] = new Panel { Location = new Point(110, 10 + 26 * i), Size = new Size(100, 20), BorderStyle = BorderStyle.FixedSingle, Tag = i, Cursor = Cursors.Hand };
				swatch[i].Click += swatch_Click;
				Controls.Add(swatch[i]);
			}
		}

		// ****  SetupWindow  ****
		public void SetupWindow()
		{
			frmGlobal.MoveWindow(this, 2);
			ShowColors();
			Show();
		}

		void ShowColors()
		{
			int i;
			for (i = 0; i <= 11; i++)
				swatch[i].BackColor = frmGlobal.myColors[i];
		}

		// ****  swatch_Click  ****
		// the main window's ColorDialog1 opens on the colour; OK stores the choice
		private void swatch_Click(object sender, EventArgs e)
		{
			int i = Conversions.ToInteger(((Panel)sender).Tag);
			var dialog = calsaVex.My.MyProject.Forms.frmMain.ColorDialog1;

			// The dialog belongs to the main window and is shared, so its colour is set on every
			// click.
			dialog.Color = frmGlobal.myColors[i];
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				frmGlobal.myColors[i] = dialog.Color;
				ShowColors();
			}
		}

		private void DefaultsButton_Click(object sender, EventArgs e)
		{
			frmGlobal.SetSystemColors();
			ShowColors();
		}

		private void frmColors_FormClosing(object sender, FormClosingEventArgs e)
		{
			frmGlobal.CloseToolWindow(this, 2, e);
		}
	}
}
