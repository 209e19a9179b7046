/*
 * Drives the main form's setup menus through the UI and checks the shared frmGlobal state that
 * later actions read. A colour picked in the colours form must reach a newly plotted figure, and
 * the defaults button must reset it. Page setup must store nothing when a margin is not a number.
 * A printed figure must stay inside the margins and keep the on-screen aspect only when asked.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calsaVex.My;
using Xunit;

namespace calsaVex.Tests
{
	public class SetupTests : ProgramTest
	{
		[Fact]
		public void AChangedColourReachesANewFigureAndDefaultsPutThePaletteBack()
		{
			main.menuColors.PerformClick();
			frmColors colors = MyProject.Forms.frmColors;
			// The panel tagged 2 holds the colour stored in frmGlobal.myColors[2], which the new
			// figure uses for its axis background.
			Panel background = colors.Controls.OfType<Panel>().Single(p => (int)p.Tag == 2);
			// OnClick is protected, so reflection raises the panel's click. The callback then sets
			// the shared ColorDialog1 colour and presses OK on the form that opens.
			Answering(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(background, new object[] { EventArgs.Empty }), f =>
			{
				main.ColorDialog1.Color = Color.Yellow;
				f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
			});
			// Colours are compared by ToArgb, because a named Color and the same ARGB value are
			// not Equal.
			Assert.Equal(Color.Yellow.ToArgb(), background.BackColor.ToArgb());

			Load("t,a\r\n0,1\r\n1,2\r\n");
			Select(1);
			main.menuSinglePlot.PerformClick();
			Assert.Equal(Color.Yellow.ToArgb(), frmGlobal.myPlot[0].figure.Axis[0].backColor.ToArgb());

			colors.DefaultsButton.PerformClick();
			Assert.Equal(Color.White.ToArgb(), frmGlobal.myColors[2].ToArgb());
			Assert.Equal(Color.White.ToArgb(), background.BackColor.ToArgb());
		}

		[Fact]
		public void PageSetupStoresNothingWhenAMarginIsNotANumber()
		{
			main.menuPageSetup.PerformClick();
			frmPageSetup setup = MyProject.Forms.frmPageSetup;
			setup.chkLandscape.Checked = true;
			setup.txtTop.Text = "abc";
			setup.txtLeft.Text = "2";
			Assert.Equal(new[] { "Margins must be numbers!" }, Answering(() => setup.OKButton.PerformClick()));
			// The margins stay at 0.5, so a rejected OK leaves every field untouched, including
			// the valid left margin.
			Assert.Equal(0.5f, frmGlobal.myPrinter.marginTop);
			Assert.Equal(0.5f, frmGlobal.myPrinter.marginLeft);
			Assert.False(frmGlobal.myPrinter.landscapeFlag);

			setup.txtTop.Text = "1";
			setup.OKButton.PerformClick();
			Assert.Equal(new[] { 1f, 2f }, new[] { frmGlobal.myPrinter.marginTop, frmGlobal.myPrinter.marginLeft });
			Assert.True(frmGlobal.myPrinter.landscapeFlag);
			// After a valid OK the form is hidden but not disposed.
			Assert.False(setup.Visible || setup.IsDisposed);
		}

		[Fact]
		public void APrintedFigureLiesInsideTheMarginsAndKeepsItsAspect()
		{
			Load("t,a\r\n0,1\r\n1,3\r\n2,2\r\n");
			Select(1);
			main.menuSinglePlot.PerformClick();
			frmPlot figure = frmGlobal.myPlot[0];
			// The toolbar height is left out, so this is the aspect of the plot area alone.
			float aspect = figure.ClientSize.Width / (float)(figure.ClientSize.Height - figure.ToolStrip1.Height);
			frmGlobal.myPrinter.marginLeft = 1.25f;

			// portrait with and without the aspect; landscape as Mono lays it out, on portrait bounds
			foreach (bool landscape in new[] { false, true })
			foreach (bool keepAspect in new[] { true, false })
			{
				frmGlobal.myPrinter.aspectFlag = keepAspect;
				frmGlobal.myPrinter.landscapeFlag = landscape;
				// Page units are hundredths of an inch, so the 1.25 left margin gives 125.
				var inside = landscape ? new Rectangle(125, 50, 925, 750) : new Rectangle(125, 50, 675, 1000);
				using (var page = new Bitmap(850, 1100))
				using (var g = Graphics.FromImage(page))
				{
					// OnPrintPage is protected. Invoking it runs the figure's print handler
					// straight onto a bitmap.
					typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(figure.PrintDocument1, new object[] { new PrintPageEventArgs(g, landscape ? new Rectangle(125, 50, 1000, 675) : inside, new Rectangle(0, 0, 850, 1100), new PageSettings()) });
				}
				lineType line = figure.figure.Axis[0].lines[0];
				Assert.True(line.xScreen.Max() - line.xScreen.Min() > 400);
				Assert.All(line.xScreen, x => Assert.InRange(x, inside.Left, inside.Right));
				Assert.All(line.yScreen, y => Assert.InRange(y, inside.Top, inside.Bottom));
				RectangleF area = figure.drawnArea;
				Assert.True(inside.Contains(Rectangle.Round(area)));
				// Without the aspect the area fills the margins, for example portrait 675/1000 =
				// 0.675, checked to 3 decimals.
				Assert.Equal(keepAspect ? aspect : inside.Width / (float)inside.Height, area.Width / area.Height, 3);
			}
		}
	}
}
