using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace calsaVex
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmColors : System.Windows.Forms.Form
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
			this.DefaultsButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//DefaultsButton
			//
			this.DefaultsButton.Name = "DefaultsButton";
			this.DefaultsButton.Location = new System.Drawing.Point(10, 322);
			this.DefaultsButton.Size = new System.Drawing.Size(90, 24);
			this.DefaultsButton.Text = "Defaults";
			this.DefaultsButton.TabIndex = 0;
			//
			//frmColors
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.DefaultsButton);
			this.ClientSize = new System.Drawing.Size(234, 352);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Colors";
			this.Name = "frmColors";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual Button DefaultsButton
		{
			get { return _DefaultsButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = DefaultsButton_Click;
				if (_DefaultsButton != null)
					_DefaultsButton.Click -= value_Click;
				_DefaultsButton = value;
				if (_DefaultsButton != null)
					_DefaultsButton.Click += value_Click;
			}
		}
		private Button _DefaultsButton;
	}
}
