using System.Drawing;
using System.IO;
using System.Windows.Forms;
using calsaVex.My;
using Xunit;

namespace calsaVex.Tests
{
	public class MainTests : ProgramTest
	{
		[Fact]
		public void StartWithoutConfigTakesTheDefaults()
		{
			Assert.Equal(new Rectangle(0, 0, 1000, 720), main.Bounds);
			Assert.False(main.menuGridLines.Checked || main.menuAutoRedraw.Checked || main.menuOverlayFixed.Checked);
			Assert.Equal(Color.White.ToArgb(), frmGlobal.myColors[2].ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), frmGlobal.myColors[4].ToArgb());
			Assert.False(frmGlobal.myPrinter.landscapeFlag);
			Assert.True(frmGlobal.myPrinter.aspectFlag);
			Assert.Equal(0.5f, frmGlobal.myPrinter.marginTop);
			Assert.True(MyProject.Forms.frmGrid.Visible);
			Assert.Same(main, MyProject.Forms.frmGrid.MdiParent);
		}

		[Fact]
		public void WhatExitWritesTheNextStartReadsBack()
		{
			main.SetBounds(30, 40, 900, 650);
			main.menuGridLines.PerformClick();
			main.menuOverlayFixed.PerformClick();
			main.menuColors.PerformClick();
			frmGlobal.myColors[2] = Color.Yellow;
			frmGlobal.myPrinter.landscapeFlag = true;
			frmGlobal.myPrinter.marginLeft = 1.25f;
			Exit();
			Assert.True(main.IsDisposed);

			Start();
			Assert.Equal(new Rectangle(30, 40, 900, 650), main.Bounds);
			Assert.True(main.menuGridLines.Checked && main.menuOverlayFixed.Checked);
			Assert.False(main.menuAutoRedraw.Checked);
			Assert.Equal(Color.Yellow.ToArgb(), frmGlobal.myColors[2].ToArgb());
			Assert.True(frmGlobal.myPrinter.landscapeFlag);
			Assert.Equal(1.25f, frmGlobal.myPrinter.marginLeft);
			File.Delete(ConfigFile);
		}

		[Fact]
		public void ResetWindowPositionsMovesTheOpenWindowsBack()
		{
			Load("t,a\r\n0,1\r\n1,2\r\n");
			Select(1);
			main.menuSinglePlot.PerformClick();
			main.menuColors.PerformClick();
			main.SetBounds(5, 5, 700, 500);
			MyProject.Forms.frmGrid.SetBounds(200, 150, 100, 100);
			MyProject.Forms.frmColors.SetBounds(10, 10, 250, 390);
			frmGlobal.myPlot[0].SetBounds(1, 2, 300, 200);

			main.menuReset.PerformClick();

			Assert.Equal(new Rectangle(0, 0, 1000, 720), main.Bounds);
			Assert.Equal(new Rectangle(0, 0, 330, 420), MyProject.Forms.frmGrid.Bounds);
			Assert.Equal(new Rectangle(340, 0, 250, 390), MyProject.Forms.frmColors.Bounds);
			Assert.Equal(new Rectangle(340, 0, 600, 420), frmGlobal.myPlot[0].Bounds);
		}

		[Fact]
		public void AboutShowsTheNameAndVersionAndCloses()
		{
			for (int showing = 0; showing < 2; showing++)
			{
				string shown = null;
				Answering(() => main.menuAbout.PerformClick(), f =>
				{
					var about = (frmAbout)f;
					shown = about.lblName.Text + " " + about.lblVersion.Text;
					about.OKButton.PerformClick();
				});
				Assert.Equal("calsaVex Version 1.0.0.0", shown);
			}
		}
	}
}
