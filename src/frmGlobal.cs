using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace calsaVex
{
	public static class frmGlobal
	{
		// the grid's columns that hold a channel's dataset index and column index
		public const int RAW_INDEX_COLUMN = 4;
		public const int COLUMN_INDEX_COLUMN = 5;

		// window records: 0 main, 1 grid, 2 colours, 3 page setup, 10 + n figure n
		public const int FIGURE_WINDOW = 10;

		public static float fontSize8 = 8f;
		public static float fontSize9 = 9f;
		public static float fontSize10 = 10f;
		public static float fontSize12 = 12f;

		public static windowType[] saveWindow;
		public static Color[] myColors;
		public static printerType myPrinter;
		public static string iniDirectory;
		public static string startUpDirectory;
		public static string msgBoxTitle;

		public static rawDataType[] rawData;
		public static int currentFileIndex;
		public static frmPlot[] myPlot;

		// true while the program runs: closing a tool window then only hides it
		public static bool overrideDisposeFlag;

		// ****  InitData  ****
		public static void InitData()
		{
			saveWindow = new windowType[27];
			myColors = new Color[12];
			myPrinter = new printerType();

			iniDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			startUpDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
			msgBoxTitle = "calsaVex";

			SetDefaultWindows();
			SetSystemColors();
			SetSystemPrinter();
		}

		// ****  SetDefaultWindows  ****
		static void SetDefaultWindows()
		{
			int i;

			SetWindow(0, 0, 0, 1000, 720);
			SetWindow(1, 0, 0, 330, 420);
			SetWindow(2, 0, 340, 250, 390);
			SetWindow(3, 0, 340, 260, 250);
			for (i = 0; i <= 16; i++)
				SetWindow(FIGURE_WINDOW + i, 20 * i, 340 + 20 * i, 600, 420);
		}

		static void SetWindow(int i, int top, int left, int width, int height)
		{
			saveWindow[i].windowState = (int)FormWindowState.Normal;
			saveWindow[i].top = top;
			saveWindow[i].left = left;
			saveWindow[i].width = width;
			saveWindow[i].height = height;
		}

		// ****  SetSystemColors  ****
		// 0 and 1 the cursors, 2 an axis's background, 3 its frame, text and grid, 4 to 11 lines 1 to 8
		public static void SetSystemColors()
		{
			myColors[0] = Color.Red;
			myColors[1] = Color.Green;
			myColors[2] = Color.White;
			myColors[3] = Color.Black;
			myColors[4] = Color.Blue;
			myColors[5] = Color.Red;
			myColors[6] = Color.Green;
			myColors[7] = Color.Magenta;
			myColors[8] = Color.DarkOrange;
			myColors[9] = Color.DarkCyan;
			myColors[10] = Color.Brown;
			myColors[11] = Color.Purple;
		}

		// ****  SetSystemPrinter  ****
		public static void SetSystemPrinter()
		{
			myPrinter.landscapeFlag = false;
			myPrinter.aspectFlag = true;
			myPrinter.marginBottom = 0.5f;
			myPrinter.marginLeft = 0.5f;
			myPrinter.marginRight = 0.5f;
			myPrinter.marginTop = 0.5f;
		}

		// ****  SetWindowPositions  ****
		// puts the default records back and moves every open window to its record
		public static void SetWindowPositions()
		{
			int i;

			SetDefaultWindows();
			MoveWindow(calsaVex.My.MyProject.Forms.frmMain, 0);
			MoveWindow(calsaVex.My.MyProject.Forms.frmGrid, 1);
			MoveWindow(calsaVex.My.MyProject.Forms.frmColors, 2);
			MoveWindow(calsaVex.My.MyProject.Forms.frmPageSetup, 3);
			if (myPlot != null)
			{
				for (i = 0; i <= Information.UBound(myPlot, 1); i++)
				{
					if (myPlot[i].activeFlag)
						MoveWindow(myPlot[i], FIGURE_WINDOW + i);
				}
			}
		}

		// ****  MoveWindow  ****
		// a window takes its record
		public static void MoveWindow(Form window, int i)
		{
			window.WindowState = FormWindowState.Normal;
			window.SetBounds(saveWindow[i].left, saveWindow[i].top, saveWindow[i].width, saveWindow[i].height);
			window.WindowState = (FormWindowState)saveWindow[i].windowState;
		}

		// ****  CloseToolWindow  ****
		// while the program runs, closing a tool window only hides it; a hidden window saved its
		// record when it was closed
		public static void CloseToolWindow(Form window, int i, FormClosingEventArgs e)
		{
			if (window.Visible)
				SaveWindow(window, i, e.CloseReason == CloseReason.MdiFormClosing);
			if (overrideDisposeFlag)
			{
				e.Cancel = true;
				window.Hide();
			}
		}

		// ****  SaveWindow  ****
		// a closing window saves its record, bounds only in the Normal state; open tells that it
		// was open when the program closed
		public static void SaveWindow(Form window, int i, bool open)
		{
			saveWindow[i].open = open;
			saveWindow[i].windowState = (int)window.WindowState;
			if (window.WindowState == FormWindowState.Normal)
			{
				saveWindow[i].top = window.Top;
				saveWindow[i].left = window.Left;
				saveWindow[i].width = window.Width;
				saveWindow[i].height = window.Height;
			}
		}
	}
}
