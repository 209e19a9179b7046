using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace calsaVex
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmPlot : System.Windows.Forms.Form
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
			this.components = new System.ComponentModel.Container();
			this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
			this.ZoomButton = new System.Windows.Forms.ToolStripButton();
			this.PreviousButton = new System.Windows.Forms.ToolStripButton();
			this.FullButton = new System.Windows.Forms.ToolStripButton();
			this.PanLeftButton = new System.Windows.Forms.ToolStripButton();
			this.PanRightButton = new System.Windows.Forms.ToolStripButton();
			this.PrintButton = new System.Windows.Forms.ToolStripButton();
			this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
			this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
			this.ToolStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//ToolStrip1
			//
			this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ZoomButton,
				this.PreviousButton,
				this.FullButton,
				this.PanLeftButton,
				this.PanRightButton,
				this.PrintButton
			});
			this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.ToolStrip1.Name = "ToolStrip1";
			this.ToolStrip1.TabIndex = 0;
			//
			//ZoomButton
			//
			this.ZoomButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ZoomButton.Name = "ZoomButton";
			this.ZoomButton.Text = "Zoom";
			//
			//PreviousButton
			//
			this.PreviousButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.PreviousButton.Name = "PreviousButton";
			this.PreviousButton.Text = "Previous";
			//
			//FullButton
			//
			this.FullButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.FullButton.Name = "FullButton";
			this.FullButton.Text = "Full";
			//
			//PanLeftButton
			//
			this.PanLeftButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.PanLeftButton.Name = "PanLeftButton";
			this.PanLeftButton.Text = "Pan Left";
			//
			//PanRightButton
			//
			this.PanRightButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.PanRightButton.Name = "PanRightButton";
			this.PanRightButton.Text = "Pan Right";
			//
			//PrintButton
			//
			this.PrintButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Text = "Print";
			//
			//PrintDialog1
			//
			this.PrintDialog1.UseEXDialog = true;
			//
			//frmPlot
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(584, 381);
			this.Controls.Add(this.ToolStrip1);
			this.Name = "frmPlot";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Figure";
			this.ToolStrip1.ResumeLayout(false);
			this.ToolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual ToolStrip ToolStrip1
		{
			get { return _ToolStrip1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStrip1 = value; }
		}
		private ToolStrip _ToolStrip1;
		internal virtual ToolStripButton ZoomButton
		{
			get { return _ZoomButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = ZoomButton_Click;
				if (_ZoomButton != null)
					_ZoomButton.Click -= value_Click;
				_ZoomButton = value;
				if (_ZoomButton != null)
					_ZoomButton.Click += value_Click;
			}
		}
		private ToolStripButton _ZoomButton;
		internal virtual ToolStripButton PreviousButton
		{
			get { return _PreviousButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = PreviousButton_Click;
				if (_PreviousButton != null)
					_PreviousButton.Click -= value_Click;
				_PreviousButton = value;
				if (_PreviousButton != null)
					_PreviousButton.Click += value_Click;
			}
		}
		private ToolStripButton _PreviousButton;
		internal virtual ToolStripButton FullButton
		{
			get { return _FullButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = FullButton_Click;
				if (_FullButton != null)
					_FullButton.Click -= value_Click;
				_FullButton = value;
				if (_FullButton != null)
					_FullButton.Click += value_Click;
			}
		}
		private ToolStripButton _FullButton;
		internal virtual ToolStripButton PanLeftButton
		{
			get { return _PanLeftButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = PanLeftButton_Click;
				if (_PanLeftButton != null)
					_PanLeftButton.Click -= value_Click;
				_PanLeftButton = value;
				if (_PanLeftButton != null)
					_PanLeftButton.Click += value_Click;
			}
		}
		private ToolStripButton _PanLeftButton;
		internal virtual ToolStripButton PanRightButton
		{
			get { return _PanRightButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = PanRightButton_Click;
				if (_PanRightButton != null)
					_PanRightButton.Click -= value_Click;
				_PanRightButton = value;
				if (_PanRightButton != null)
					_PanRightButton.Click += value_Click;
			}
		}
		private ToolStripButton _PanRightButton;
		internal virtual ToolStripButton PrintButton
		{
			get { return _PrintButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = PrintButton_Click;
				if (_PrintButton != null)
					_PrintButton.Click -= value_Click;
				_PrintButton = value;
				if (_PrintButton != null)
					_PrintButton.Click += value_Click;
			}
		}
		private ToolStripButton _PrintButton;
		internal virtual PrintDialog PrintDialog1
		{
			get { return _PrintDialog1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PrintDialog1 = value; }
		}
		private PrintDialog _PrintDialog1;
		internal virtual System.Drawing.Printing.PrintDocument PrintDocument1
		{
			get { return _PrintDocument1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.Drawing.Printing.PrintPageEventHandler value_PrintPage = PrintDocument1_PrintPage;
				if (_PrintDocument1 != null)
					_PrintDocument1.PrintPage -= value_PrintPage;
				_PrintDocument1 = value;
				if (_PrintDocument1 != null)
					_PrintDocument1.PrintPage += value_PrintPage;
			}
		}
		private System.Drawing.Printing.PrintDocument _PrintDocument1;
	}
}
