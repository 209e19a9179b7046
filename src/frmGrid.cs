using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace calsaVex
{
	public partial class frmGrid
	{
		public frmGrid()
		{
			Disposed += frmGrid_Disposed;

			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		// ****  SetupWindow  ****
		public void SetupWindow()
		{
			frmGlobal.MoveWindow(this, 1);
			Show();
		}

		// ****  loadRawData  ****
		// Open (0) drops the rows of earlier files; each channel of the file is listed below
		public void loadRawData(int fileIndex)
		{
			int column;

			if (fileIndex == 0)
				grid.Rows.Clear();

			for (column = 0; column <= Information.UBound(frmGlobal.rawData[fileIndex].name, 1); column++)
			{
				grid.Rows.Add(frmGlobal.rawData[fileIndex].fileNameNoPath,
					frmGlobal.rawData[fileIndex].name[column],
					frmGlobal.rawData[fileIndex].min[column].ToString(frmGlobal.rawData[fileIndex].format[column]),
					frmGlobal.rawData[fileIndex].max[column].ToString(frmGlobal.rawData[fileIndex].format[column]),
					fileIndex,
					column);
			}
		}

		// ****  FindSelected  ****
		// the selected rows' numbers from the top down; empty when nothing is selected
		public int[] FindSelected()
		{
			int i;
			int[] sel = new int[grid.SelectedRows.Count];

			for (i = 0; i < sel.Length; i++)
				sel[i] = grid.SelectedRows[i].Index;
			Array.Sort(sel);
			return sel;
		}

		private void frmGrid_Disposed(object sender, EventArgs e)
		{
			// the channel list is open until the program closes
			frmGlobal.SaveWindow(this, 1, true);
		}
	}
}
