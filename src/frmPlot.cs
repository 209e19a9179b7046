using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace calsaVex
{
	public partial class frmPlot
	{
		// the figure that frmMain's Create routines fill
		public figureType figure;
		// false once the figure is closed, so GetNextFigureNumber reuses its slot
		public bool activeFlag;

		int windowIndex;

		// each axis's plot area and X range, as last drawn
		RectangleF[] plotArea;
		double[] xLow;
		double[] xHigh;
		// the area that the whole figure was last drawn in
		internal RectangleF drawnArea;

		// the two cursors' X, once placed
		bool[] cursorPlaced = new bool[2];
		double[] cursorX = new double[2];

		public frmPlot(int windowIndex)
		{
			Paint += frmPlot_Paint;
			MouseDown += frmPlot_MouseDown;
			Disposed += frmPlot_Disposed;

			// This call is required by the Windows Form Designer.
			InitializeComponent();

			this.windowIndex = windowIndex;
			DoubleBuffered = true;
			ResizeRedraw = true;
		}

		// ****  SetupWindow  ****
		// shows the figure; colours that the Create routine left empty come from the palette
		public void SetupWindow()
		{
			int a, k, c;

			MdiParent = calsaVex.My.MyProject.Forms.frmMain;
			Text = figure.caption;

			for (a = 0; a <= Information.UBound(figure.Axis, 1); a++)
			{
				ref axisType axis = ref figure.Axis[a];
				if (axis.backColor.IsEmpty)
					axis.backColor = frmGlobal.myColors[2];
				if (axis.lineColor.IsEmpty)
					axis.lineColor = frmGlobal.myColors[3];
				for (k = 0; k <= Information.UBound(axis.lines, 1); k++)
				{
					if (axis.lines[k].LineColor.IsEmpty)
						axis.lines[k].LineColor = frmGlobal.myColors[4 + k];
				}
				if (axis.cursor != null)
				{
					for (c = 0; c <= 1; c++)
					{
						if (axis.cursor[c].lineColor.IsEmpty)
							axis.cursor[c].lineColor = frmGlobal.myColors[c];
					}
				}
			}

			frmGlobal.MoveWindow(this, frmGlobal.FIGURE_WINDOW + windowIndex);
			Show();
			activeFlag = true;
		}

		private void frmPlot_Disposed(object sender, EventArgs e)
		{
			// a figure disposed while the program closes was open at its end
			frmGlobal.SaveWindow(this, frmGlobal.FIGURE_WINDOW + windowIndex, !frmGlobal.overrideDisposeFlag);
			activeFlag = false;
		}

		// ****************************  Drawing  ****************************
		private void frmPlot_Paint(object sender, PaintEventArgs e)
		{
			DrawFigure(e.Graphics, new RectangleF(0, ToolStrip1.Height, ClientSize.Width, ClientSize.Height - ToolStrip1.Height));
		}

		// ****  DrawFigure  ****
		// a multi figure stacks one axis for each channel, top to bottom; the others have one
		void DrawFigure(Graphics g, RectangleF area)
		{
			int a;
			int n = figure.Axis.Length;
			float height = area.Height / n;

			drawnArea = area;
			plotArea = new RectangleF[n];
			xLow = new double[n];
			xHigh = new double[n];
			for (a = 0; a < n; a++)
				DrawAxis(g, a, new RectangleF(area.Left, area.Top + a * height, area.Width, height));
		}

		// ****  DrawAxis  ****
		void DrawAxis(Graphics g, int a, RectangleF rect)
		{
			int k, s, t, c;
			long i;
			axisType axis = figure.Axis[a];
			// an overlay has one Y scale for each line when "Overlay Plots NOT Same Scale" is checked
			bool ownScale = figure.plotType == 3 && calsaVex.My.MyProject.Forms.frmMain.menuOverlayFixed.Checked;
			bool gridFlag = calsaVex.My.MyProject.Forms.frmMain.menuGridLines.Checked;
			int scales = ownScale ? axis.lines.Length : 1;
			double xLo = double.MaxValue, xHi = double.MinValue;
			double[] yLo = new double[scales], yHi = new double[scales];
			float[] tickWidth = new float[scales];

			using (var tickFont = new Font("Arial", frmGlobal.fontSize8))
			using (var labelFont = new Font("Arial", frmGlobal.fontSize9))
			using (var titleFont = new Font("Arial", frmGlobal.fontSize10, FontStyle.Bold))
			using (var framePen = new Pen(axis.lineColor))
			using (var gridPen = new Pen(axis.lineColor) { DashStyle = DashStyle.Dot })
			using (var textBrush = new SolidBrush(axis.lineColor))
			{
				DataRange(axis.lines, -1, true, true, ref xLo, ref xHi);
				Widen(ref xLo, ref xHi);
				for (s = 0; s < scales; s++)
				{
					yLo[s] = double.MaxValue;
					yHi[s] = double.MinValue;
					DataRange(axis.lines, ownScale ? s : -1, false, true, ref yLo[s], ref yHi[s]);
					Widen(ref yLo[s], ref yHi[s]);
					for (t = 0; t <= 5; t++)
						tickWidth[s] = Math.Max(tickWidth[s], g.MeasureString(TickText(yLo[s], yHi[s], t), tickFont).Width + 4);
				}

				// room for the title above, the Y label and tick values left, the X ticks and label below
				float tickHeight = tickFont.GetHeight(g);
				float labelHeight = labelFont.GetHeight(g);
				float left = rect.Left + labelHeight + 4;
				for (s = 0; s < scales; s++)
					left += tickWidth[s];
				float top = rect.Top + titleFont.GetHeight(g) + 4;
				var plot = new RectangleF(left, top, Math.Max(rect.Right - 20 - left, 1), Math.Max(rect.Bottom - tickHeight - labelHeight - 8 - top, 1));
				plotArea[a] = plot;
				xLow[a] = xLo;
				xHigh[a] = xHi;

				using (var back = new SolidBrush(axis.backColor))
					g.FillRectangle(back, plot);

				// ticks, tick values and grid lines at five divisions of each scale
				for (t = 0; t <= 5; t++)
				{
					float px = plot.Left + t * plot.Width / 5;
					float py = plot.Bottom - t * plot.Height / 5;
					string xText = TickText(xLo, xHi, t);
					float w = g.MeasureString(xText, tickFont).Width;
					g.DrawLine(framePen, px, plot.Bottom, px, plot.Bottom + 4);
					g.DrawString(xText, tickFont, textBrush, px - w / 2, plot.Bottom + 4);
					g.DrawLine(framePen, plot.Left - 4, py, plot.Left, py);
					float right = plot.Left - 4;
					for (s = 0; s < scales; s++)
					{
						string yText = TickText(yLo[s], yHi[s], t);
						using (var brush = new SolidBrush(ownScale ? axis.lines[s].LineColor : axis.lineColor))
							g.DrawString(yText, tickFont, brush, right - g.MeasureString(yText, tickFont).Width, py - tickHeight / 2);
						right -= tickWidth[s];
					}
					if (gridFlag && t > 0 && t < 5)
					{
						g.DrawLine(gridPen, px, plot.Top, px, plot.Bottom);
						g.DrawLine(gridPen, plot.Left, py, plot.Right, py);
					}
				}
				g.DrawRectangle(framePen, plot.Left, plot.Top, plot.Width, plot.Height);

				// labels, title and file name
				var xSize = g.MeasureString(axis.xLabel, labelFont);
				g.DrawString(axis.xLabel, labelFont, textBrush, plot.Left + (plot.Width - xSize.Width) / 2, plot.Bottom + tickHeight + 6);
				var ySize = g.MeasureString(axis.yLabel, labelFont);
				var state = g.Save();
				g.TranslateTransform(rect.Left + 2, plot.Top + (plot.Height + ySize.Width) / 2);
				g.RotateTransform(-90);
				g.DrawString(axis.yLabel, labelFont, textBrush, 0, 0);
				g.Restore(state);
				var titleSize = g.MeasureString(axis.title, titleFont);
				g.DrawString(axis.title, titleFont, textBrush, plot.Left + (plot.Width - titleSize.Width) / 2, rect.Top + 2);
				g.DrawString(axis.fileName, labelFont, textBrush, plot.Right - g.MeasureString(axis.fileName, labelFont).Width, rect.Top + 2);

				// the lines, from xStartIndex to xEndIndex
				g.SetClip(RectangleF.Inflate(plot, 1, 1));
				for (k = 0; k < axis.lines.Length; k++)
				{
					ref lineType line = ref axis.lines[k];
					s = ownScale ? k : 0;
					long last = Math.Min(line.xEndIndex, Information.UBound(line.xData, 1));
					var points = new PointF[Math.Max(last - line.xStartIndex + 1, 0)];
					for (i = line.xStartIndex; i <= last; i++)
					{
						line.xScreen[i] = (float)(plot.Left + (line.xData[i] - xLo) / (xHi - xLo) * plot.Width);
						line.yScreen[i] = (float)(plot.Bottom - (line.yData[i] - yLo[s]) / (yHi[s] - yLo[s]) * plot.Height);
						points[i - line.xStartIndex] = new PointF(line.xScreen[i], line.yScreen[i]);
					}
					using (var linePen = new Pen(line.LineColor))
					{
						if (points.Length > 1)
							g.DrawLines(linePen, points);
						else if (points.Length == 1)
							g.DrawRectangle(linePen, points[0].X - 1, points[0].Y - 1, 2, 2);
					}
				}

				// the cursors, each with the values of every line where it is valid
				for (c = 0; c <= 1; c++)
				{
					if (axis.cursor == null || !cursorPlaced[c])
						continue;
					float px = (float)(plot.Left + (cursorX[c] - xLo) / (xHi - xLo) * plot.Width);
					using (var cursorPen = new Pen(axis.cursor[c].lineColor))
					using (var cursorBrush = new SolidBrush(axis.cursor[c].lineColor))
					{
						g.DrawLine(cursorPen, px, plot.Top, px, plot.Bottom);
						for (k = 0; k < axis.lines.Length; k++)
						{
							if (!axis.cursor[c].validData[k])
								continue;
							// the values stand right of the cursor, or left of it near the right edge
							string values = axis.cursor[c].xData[k].ToString(axis.lines[k].xFormat) + ", " + axis.cursor[c].yData[k].ToString(axis.lines[k].yFormat);
							float w = g.MeasureString(values, tickFont).Width;
							g.DrawString(values, tickFont, cursorBrush, px + 2 + w > plot.Right ? px - 2 - w : px + 2, plot.Top + 2 + (c * axis.lines.Length + k) * tickHeight);
						}
					}
				}
				g.ResetClip();
			}
		}

		// ****  DataRange  ****
		// widens lo and hi to the X (or Y) of the lines' points, the visible ones or all of them;
		// only >= 0 takes that line alone
		static void DataRange(lineType[] lines, int only, bool useX, bool visible, ref double lo, ref double hi)
		{
			int k;
			long i;

			for (k = 0; k < lines.Length; k++)
			{
				if (only >= 0 && only != k)
					continue;
				float[] values = useX ? lines[k].xData : lines[k].yData;
				long last = visible ? Math.Min(lines[k].xEndIndex, values.Length - 1) : values.Length - 1;
				for (i = visible ? lines[k].xStartIndex : 0; i <= last; i++)
				{
					lo = Math.Min(lo, values[i]);
					hi = Math.Max(hi, values[i]);
				}
			}
		}

		// ****  Widen  ****
		// a flat line still shows; no points at all give 0 to 1
		static void Widen(ref double lo, ref double hi)
		{
			if (lo > hi)
			{
				lo = 0;
				hi = 1;
			}
			else if (lo == hi)
			{
				lo -= 1;
				hi += 1;
			}
		}

		// ****  TickText  ****
		// tick t of five divisions from lo to hi, with up to six decimals and no trailing zeros
		static string TickText(double lo, double hi, int t)
		{
			return (lo + t * (hi - lo) / 5).ToString("0.######");
		}

		// ****  FigureRange  ****
		// the X of every axis's lines, visible or all
		void FigureRange(bool visible, out double lo, out double hi)
		{
			lo = double.MaxValue;
			hi = double.MinValue;
			foreach (axisType axis in figure.Axis)
				DataRange(axis.lines, -1, true, visible, ref lo, ref hi);
		}

		// ****************************  Cursors  ****************************
		// a left click places cursor 1, a right click cursor 2, at the point nearest the mouse's X
		private void frmPlot_MouseDown(object sender, MouseEventArgs e)
		{
			int a, c;

			if (e.Button == MouseButtons.Left)
				c = 0;
			else if (e.Button == MouseButtons.Right)
				c = 1;
			else
				return;

			if (figure.plotType == 2 || plotArea == null)
				return;
			for (a = 0; a < plotArea.Length; a++)
			{
				if (plotArea[a].Contains(e.X, e.Y))
				{
					double x = xLow[a] + (e.X - plotArea[a].Left) / plotArea[a].Width * (xHigh[a] - xLow[a]);
					ForEachFigure(p => p.PlaceCursor(c, x));
					return;
				}
			}
		}

		// ****  PlaceCursor  ****
		// in every axis, each line's point nearest x; validData is false where x is outside the line's data
		public void PlaceCursor(int c, double x)
		{
			int a, k;
			long i, nearest;

			cursorPlaced[c] = true;
			cursorX[c] = x;
			for (a = figure.Axis.Length - 1; a >= 0; a--)
			{
				for (k = figure.Axis[a].lines.Length - 1; k >= 0; k--)
				{
					ref lineType line = ref figure.Axis[a].lines[k];
					ref axisCursorType cursor = ref figure.Axis[a].cursor[c];
					long last = line.xData.Length - 1;
					cursor.validData[k] = last >= 0 && x >= Math.Min(line.xData[0], line.xData[last]) && x <= Math.Max(line.xData[0], line.xData[last]);
					if (!cursor.validData[k])
						continue;
					nearest = 0;
					for (i = 1; i <= last; i++)
					{
						if (Math.Abs(line.xData[i] - x) < Math.Abs(line.xData[nearest] - x))
							nearest = i;
					}
					cursor.index[k] = nearest;
					cursor.xData[k] = line.xData[nearest];
					cursor.yData[k] = line.yData[nearest];
					// the cursor stands at the first valid line's point
					cursorX[c] = cursor.xData[k];
				}
			}
		}

		// ****  ForEachFigure  ****
		// with "All Plots Cursor/Zoom/Pan Together" checked, every active figure but a cross
		// figure does it; else this one. Each redraws.
		void ForEachFigure(Action<frmPlot> action)
		{
			int i;

			if (calsaVex.My.MyProject.Forms.frmMain.menuAutoRedraw.Checked && figure.plotType != 2)
			{
				for (i = 0; i <= Information.UBound(frmGlobal.myPlot, 1); i++)
				{
					if (frmGlobal.myPlot[i].activeFlag && frmGlobal.myPlot[i].figure.plotType != 2)
					{
						action(frmGlobal.myPlot[i]);
						frmGlobal.myPlot[i].Invalidate();
					}
				}
			}
			else
			{
				action(this);
				Invalidate();
			}
		}

		// ****************************  Zoom and Pan  ****************************
		delegate void LineAction(ref lineType line);

		// ****  ForEachLine  ****
		void ForEachLine(LineAction action)
		{
			int k;

			foreach (axisType axis in figure.Axis)
			{
				for (k = 0; k < axis.lines.Length; k++)
					action(ref axis.lines[k]);
			}
		}

		// ****  ShowRange  ****
		// each line shows its points from lo to hi
		public void ShowRange(double lo, double hi)
		{
			ForEachLine((ref lineType line) =>
			{
				line.xStartIndex = line.xData.Length;
				line.xEndIndex = -1;
				for (long i = line.xData.Length - 1; i >= 0; i--)
				{
					if (line.xData[i] >= lo && line.xData[i] <= hi)
					{
						line.xStartIndex = i;
						line.xEndIndex = Math.Max(line.xEndIndex, i);
					}
				}
			});
		}

		// ****  ZoomTo  ****
		// keeps the range shown for Previous (five at most), then shows lo to hi
		public void ZoomTo(double lo, double hi)
		{
			ForEachLine((ref lineType line) =>
			{
				if (line.zoomPreviousIndex == 5)
				{
					Array.Copy(line.xStartIndexPrevious, 1, line.xStartIndexPrevious, 0, 4);
					Array.Copy(line.xEndIndexPrevious, 1, line.xEndIndexPrevious, 0, 4);
					line.zoomPreviousIndex = 4;
				}
				line.xStartIndexPrevious[line.zoomPreviousIndex] = line.xStartIndex;
				line.xEndIndexPrevious[line.zoomPreviousIndex] = line.xEndIndex;
				line.zoomPreviousIndex += 1;
			});
			ShowRange(lo, hi);
		}

		// ****  PreviousZoom  ****
		public void PreviousZoom()
		{
			ForEachLine((ref lineType line) =>
			{
				if (line.zoomPreviousIndex > 0)
				{
					line.zoomPreviousIndex -= 1;
					line.xStartIndex = line.xStartIndexPrevious[line.zoomPreviousIndex];
					line.xEndIndex = line.xEndIndexPrevious[line.zoomPreviousIndex];
				}
			});
		}

		// ****  FullRange  ****
		public void FullRange()
		{
			ForEachLine((ref lineType line) =>
			{
				line.xStartIndex = 0;
				line.xEndIndex = line.xData.Length - 1;
			});
		}

		private void ZoomButton_Click(object sender, EventArgs e)
		{
			// nothing until both cursors are placed
			if (cursorPlaced[0] && cursorPlaced[1])
			{
				double lo = Math.Min(cursorX[0], cursorX[1]);
				double hi = Math.Max(cursorX[0], cursorX[1]);
				ForEachFigure(p => p.ZoomTo(lo, hi));
			}
		}

		private void PreviousButton_Click(object sender, EventArgs e)
		{
			ForEachFigure(p => p.PreviousZoom());
		}

		private void FullButton_Click(object sender, EventArgs e)
		{
			ForEachFigure(p => p.FullRange());
		}

		private void PanLeftButton_Click(object sender, EventArgs e)
		{
			Pan(-1);
		}

		private void PanRightButton_Click(object sender, EventArgs e)
		{
			Pan(1);
		}

		// ****  Pan  ****
		// by half the visible range, stopping at the ends of the data
		void Pan(int direction)
		{
			double lo, hi, first, last;

			FigureRange(true, out lo, out hi);
			FigureRange(false, out first, out last);
			if (lo > hi)
				return;
			double shift = direction * (hi - lo) / 2;
			shift = direction > 0 ? Math.Min(shift, last - hi) : Math.Max(shift, first - lo);
			ForEachFigure(p => p.ShowRange(lo + shift, hi + shift));
		}

		// ****************************  Printing  ****************************
		private void PrintButton_Click(object sender, EventArgs e)
		{
			try
			{
				PrintDocument1.DefaultPageSettings.Landscape = frmGlobal.myPrinter.landscapeFlag;
				PrintDocument1.DefaultPageSettings.Margins = new Margins((int)Math.Round(frmGlobal.myPrinter.marginLeft * 100), (int)Math.Round(frmGlobal.myPrinter.marginRight * 100), (int)Math.Round(frmGlobal.myPrinter.marginTop * 100), (int)Math.Round(frmGlobal.myPrinter.marginBottom * 100));
				PrintDialog1.Document = PrintDocument1;
				if (PrintDialog1.ShowDialog(this) == DialogResult.OK)
					PrintDocument1.Print();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, frmGlobal.msgBoxTitle);
				ProjectData.ClearProjectError();
			}
			// the screen's plot areas come back
			Invalidate();
		}

		// ****  PrintDocument1_PrintPage  ****
		// the figure inside the margins, keeping the window's width to height when aspectFlag is set
		private void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			RectangleF area = e.MarginBounds;

			// Mono gives a landscape page portrait bounds, and margin bounds with the left and
			// right margins taken off the height: the page is turned here
			if (frmGlobal.myPrinter.landscapeFlag && e.PageBounds.Width < e.PageBounds.Height)
				area = new RectangleF(area.Left, area.Top, e.PageBounds.Height - (frmGlobal.myPrinter.marginLeft + frmGlobal.myPrinter.marginRight) * 100, e.PageBounds.Width - (frmGlobal.myPrinter.marginTop + frmGlobal.myPrinter.marginBottom) * 100);
			if (frmGlobal.myPrinter.aspectFlag)
			{
				float aspect = ClientSize.Width / (float)(ClientSize.Height - ToolStrip1.Height);
				if (area.Width / area.Height > aspect)
					area = new RectangleF(area.Left + (area.Width - area.Height * aspect) / 2, area.Top, area.Height * aspect, area.Height);
				else
					area = new RectangleF(area.Left, area.Top + (area.Height - area.Width / aspect) / 2, area.Width, area.Width / aspect);
			}
			// Mono's printer places text in points but lines in hundredths of an inch: drawing in
			// points, scaled to hundredths of an inch, puts both in the same place
			e.Graphics.PageUnit = GraphicsUnit.Point;
			e.Graphics.ScaleTransform(0.72f, 0.72f);
			DrawFigure(e.Graphics, area);
			e.HasMorePages = false;
		}
	}
}
