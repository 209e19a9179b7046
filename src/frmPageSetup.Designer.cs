using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace calsaVex
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmPageSetup : System.Windows.Forms.Form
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
			this.chkLandscape = new System.Windows.Forms.CheckBox();
			this.chkAspect = new System.Windows.Forms.CheckBox();
			this.lblTop = new System.Windows.Forms.Label();
			this.txtTop = new System.Windows.Forms.TextBox();
			this.lblBottom = new System.Windows.Forms.Label();
			this.txtBottom = new System.Windows.Forms.TextBox();
			this.lblLeft = new System.Windows.Forms.Label();
			this.txtLeft = new System.Windows.Forms.TextBox();
			this.lblRight = new System.Windows.Forms.Label();
			this.txtRight = new System.Windows.Forms.TextBox();
			this.OKButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//chkLandscape
			//
			this.chkLandscape.Name = "chkLandscape";
			this.chkLandscape.Location = new System.Drawing.Point(12, 12);
			this.chkLandscape.Size = new System.Drawing.Size(200, 20);
			this.chkLandscape.Text = "Landscape";
			this.chkLandscape.TabIndex = 0;
			//
			//chkAspect
			//
			this.chkAspect.Name = "chkAspect";
			this.chkAspect.Location = new System.Drawing.Point(12, 36);
			this.chkAspect.Size = new System.Drawing.Size(200, 20);
			this.chkAspect.Text = "Keep Aspect Ratio";
			this.chkAspect.TabIndex = 1;
			//
			//lblTop
			//
			this.lblTop.Name = "lblTop";
			this.lblTop.Location = new System.Drawing.Point(12, 69);
			this.lblTop.Size = new System.Drawing.Size(120, 20);
			this.lblTop.Text = "Top margin (in)";
			//
			//txtTop
			//
			this.txtTop.Name = "txtTop";
			this.txtTop.Location = new System.Drawing.Point(140, 66);
			this.txtTop.Size = new System.Drawing.Size(60, 20);
			this.txtTop.TabIndex = 2;
			//
			//lblBottom
			//
			this.lblBottom.Name = "lblBottom";
			this.lblBottom.Location = new System.Drawing.Point(12, 97);
			this.lblBottom.Size = new System.Drawing.Size(120, 20);
			this.lblBottom.Text = "Bottom margin (in)";
			//
			//txtBottom
			//
			this.txtBottom.Name = "txtBottom";
			this.txtBottom.Location = new System.Drawing.Point(140, 94);
			this.txtBottom.Size = new System.Drawing.Size(60, 20);
			this.txtBottom.TabIndex = 3;
			//
			//lblLeft
			//
			this.lblLeft.Name = "lblLeft";
			this.lblLeft.Location = new System.Drawing.Point(12, 125);
			this.lblLeft.Size = new System.Drawing.Size(120, 20);
			this.lblLeft.Text = "Left margin (in)";
			//
			//txtLeft
			//
			this.txtLeft.Name = "txtLeft";
			this.txtLeft.Location = new System.Drawing.Point(140, 122);
			this.txtLeft.Size = new System.Drawing.Size(60, 20);
			this.txtLeft.TabIndex = 4;
			//
			//lblRight
			//
			this.lblRight.Name = "lblRight";
			this.lblRight.Location = new System.Drawing.Point(12, 153);
			this.lblRight.Size = new System.Drawing.Size(120, 20);
			this.lblRight.Text = "Right margin (in)";
			//
			//txtRight
			//
			this.txtRight.Name = "txtRight";
			this.txtRight.Location = new System.Drawing.Point(140, 150);
			this.txtRight.Size = new System.Drawing.Size(60, 20);
			this.txtRight.TabIndex = 5;
			//
			//OKButton
			//
			this.OKButton.Name = "OKButton";
			this.OKButton.Location = new System.Drawing.Point(12, 182);
			this.OKButton.Size = new System.Drawing.Size(75, 24);
			this.OKButton.Text = "OK";
			this.OKButton.TabIndex = 6;
			//
			//frmPageSetup
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.chkLandscape);
			this.Controls.Add(this.chkAspect);
			this.Controls.Add(this.lblTop);
			this.Controls.Add(this.txtTop);
			this.Controls.Add(this.lblBottom);
			this.Controls.Add(this.txtBottom);
			this.Controls.Add(this.lblLeft);
			this.Controls.Add(this.txtLeft);
			this.Controls.Add(this.lblRight);
			this.Controls.Add(this.txtRight);
			this.Controls.Add(this.OKButton);
			this.ClientSize = new System.Drawing.Size(244, 216);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Printer Page Setup";
			this.Name = "frmPageSetup";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual CheckBox chkLandscape
		{
			get { return _chkLandscape; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _chkLandscape = value; }
		}
		private CheckBox _chkLandscape;
		internal virtual CheckBox chkAspect
		{
			get { return _chkAspect; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _chkAspect = value; }
		}
		private CheckBox _chkAspect;
		internal virtual Label lblTop
		{
			get { return _lblTop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblTop = value; }
		}
		private Label _lblTop;
		internal virtual TextBox txtTop
		{
			get { return _txtTop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtTop = value; }
		}
		private TextBox _txtTop;
		internal virtual Label lblBottom
		{
			get { return _lblBottom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblBottom = value; }
		}
		private Label _lblBottom;
		internal virtual TextBox txtBottom
		{
			get { return _txtBottom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtBottom = value; }
		}
		private TextBox _txtBottom;
		internal virtual Label lblLeft
		{
			get { return _lblLeft; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblLeft = value; }
		}
		private Label _lblLeft;
		internal virtual TextBox txtLeft
		{
			get { return _txtLeft; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtLeft = value; }
		}
		private TextBox _txtLeft;
		internal virtual Label lblRight
		{
			get { return _lblRight; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblRight = value; }
		}
		private Label _lblRight;
		internal virtual TextBox txtRight
		{
			get { return _txtRight; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtRight = value; }
		}
		private TextBox _txtRight;
		internal virtual Button OKButton
		{
			get { return _OKButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = OKButton_Click;
				if (_OKButton != null)
					_OKButton.Click -= value_Click;
				_OKButton = value;
				if (_OKButton != null)
					_OKButton.Click += value_Click;
			}
		}
		private Button _OKButton;
	}
}
