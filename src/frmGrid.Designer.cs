using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace calsaVex
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmGrid : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.grid = new System.Windows.Forms.DataGridView();
			this.colFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colRawIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)this.grid).BeginInit();
			this.SuspendLayout();
			//
			//grid
			//
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.colFile,
				this.colName,
				this.colMin,
				this.colMax,
				this.colRawIndex,
				this.colColumnIndex
			});
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.MultiSelect = true;
			this.grid.Name = "grid";
			this.grid.ReadOnly = true;
			this.grid.RowHeadersVisible = false;
			this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grid.TabIndex = 0;
			//
			//colFile
			//
			this.colFile.HeaderText = "File";
			this.colFile.Name = "colFile";
			this.colFile.Width = 90;
			//
			//colName
			//
			this.colName.HeaderText = "Channel";
			this.colName.Name = "colName";
			this.colName.Width = 80;
			//
			//colMin
			//
			this.colMin.HeaderText = "Min";
			this.colMin.Name = "colMin";
			this.colMin.Width = 70;
			//
			//colMax
			//
			this.colMax.HeaderText = "Max";
			this.colMax.Name = "colMax";
			this.colMax.Width = 70;
			//
			//colRawIndex
			//
			this.colRawIndex.HeaderText = "Data Set";
			this.colRawIndex.Name = "colRawIndex";
			this.colRawIndex.Visible = false;
			//
			//colColumnIndex
			//
			this.colColumnIndex.HeaderText = "Column";
			this.colColumnIndex.Name = "colColumnIndex";
			this.colColumnIndex.Visible = false;
			//
			//frmGrid
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(330, 400);
			this.ControlBox = false;
			this.Controls.Add(this.grid);
			this.Name = "frmGrid";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Channels";
			((System.ComponentModel.ISupportInitialize)this.grid).EndInit();
			this.ResumeLayout(false);
		}

		internal virtual DataGridView grid
		{
			get { return _grid; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _grid = value; }
		}
		private DataGridView _grid;
		internal virtual DataGridViewTextBoxColumn colFile { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DataGridViewTextBoxColumn colName { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DataGridViewTextBoxColumn colMin { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DataGridViewTextBoxColumn colMax { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DataGridViewTextBoxColumn colRawIndex { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
		internal virtual DataGridViewTextBoxColumn colColumnIndex { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
	}
}
