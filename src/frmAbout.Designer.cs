using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace calsaVex
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmAbout : System.Windows.Forms.Form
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
			this.lblName = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.OKButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//lblName
			//
			this.lblName.Name = "lblName";
			this.lblName.Location = new System.Drawing.Point(12, 12);
			this.lblName.Size = new System.Drawing.Size(240, 20);
			this.lblName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			//
			//lblVersion
			//
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Location = new System.Drawing.Point(12, 40);
			this.lblVersion.Size = new System.Drawing.Size(240, 20);
			//
			//OKButton
			//
			this.OKButton.Name = "OKButton";
			this.OKButton.Location = new System.Drawing.Point(92, 70);
			this.OKButton.Size = new System.Drawing.Size(75, 24);
			this.OKButton.Text = "OK";
			this.OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKButton.TabIndex = 0;
			//
			//frmAbout
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.OKButton);
			this.AcceptButton = this.OKButton;
			this.ClientSize = new System.Drawing.Size(264, 104);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.Name = "frmAbout";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual Label lblName
		{
			get { return _lblName; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblName = value; }
		}
		private Label _lblName;
		internal virtual Label lblVersion
		{
			get { return _lblVersion; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblVersion = value; }
		}
		private Label _lblVersion;
		internal virtual Button OKButton
		{
			get { return _OKButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _OKButton = value; }
		}
		private Button _OKButton;
	}
}
