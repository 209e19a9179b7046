/*
 * Edits the shared page settings in frmGlobal.myPrinter. SetupWindow places the window from record
 * 3 and copies the flags and margins into the controls. OK checks and stores them, then closes.
 * Closing passes through CloseToolWindow, which may only hide the window.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace calsaVex
{
	public partial class frmPageSetup
	{
		public frmPageSetup()
		{
			FormClosing += frmPageSetup_FormClosing;

			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		// ****  SetupWindow  ****
		// shows the current page settings; margins in inches
		public void SetupWindow()
		{
			frmGlobal.MoveWindow(this, 3);
			chkLandscape.Checked = frmGlobal.myPrinter.landscapeFlag;
			chkAspect.Checked = frmGlobal.myPrinter.aspectFlag;
			txtTop.Text = Conversions.ToString(frmGlobal.myPrinter.marginTop);
			txtBottom.Text = Conversions.ToString(frmGlobal.myPrinter.marginBottom);
			txtLeft.Text = Conversions.ToString(frmGlobal.myPrinter.marginLeft);
			txtRight.Text = Conversions.ToString(frmGlobal.myPrinter.marginRight);
			Show();
		}

		// ****  OKButton_Click  ****
		// a margin that is not a number: a message, and nothing is stored
		private void OKButton_Click(object sender, EventArgs e)
		{
			// The plain & tests all four boxes. If any one fails, for example 0.5, x, 0.5, 0.5,
			// the message is shown, myPrinter is left unchanged and the window stays open.
			if (!(Information.IsNumeric(txtTop.Text) & Information.IsNumeric(txtBottom.Text) & Information.IsNumeric(txtLeft.Text) & Information.IsNumeric(txtRight.Text)))
			{
				Interaction.MsgBox("Margins must be numbers!", MsgBoxStyle.Exclamation, frmGlobal.msgBoxTitle);
				return;
			}

			// Nothing is written until all four margins have passed, so myPrinter never mixes old
			// and new values.
			frmGlobal.myPrinter.landscapeFlag = chkLandscape.Checked;
			frmGlobal.myPrinter.aspectFlag = chkAspect.Checked;
			frmGlobal.myPrinter.marginTop = Conversions.ToSingle(txtTop.Text);
			frmGlobal.myPrinter.marginBottom = Conversions.ToSingle(txtBottom.Text);
			frmGlobal.myPrinter.marginLeft = Conversions.ToSingle(txtLeft.Text);
			frmGlobal.myPrinter.marginRight = Conversions.ToSingle(txtRight.Text);
			// Close raises FormClosing, which saves record 3 and may hide the window instead of
			// closing it.
			Close();
		}

		private void frmPageSetup_FormClosing(object sender, FormClosingEventArgs e)
		{
			frmGlobal.CloseToolWindow(this, 3, e);
		}
	}
}
