/*
 * Loads comma-separated data files into the shared frmGlobal.rawData store and builds plot figures
 * from the rows the user selects in the grid form. Menu items and toolbar buttons reach the same
 * handlers, wired by the designer property setters. Settings and window geometry live in a binary
 * cfg file: it is read in the constructor and written when the form is disposed. Every plot
 * builder follows the same path. It picks a slot with GetNextFigureNumber, grows frmGlobal.myPlot,
 * fills the new form's figure structure from rawData and then calls SetupWindow.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using calsaVex.My;
using calsaVex.My.Resources;
using static Microsoft.VisualBasic.Interaction;
using static Microsoft.VisualBasic.Information;
using static Microsoft.VisualBasic.Constants;
using static Microsoft.VisualBasic.CompilerServices.ProjectData;

namespace calsaVex
{
	public partial class frmMain
	{
		/// <summary>
		/// The event hooks are attached before InitializeComponent, and the designer setters attach
		/// the Click handlers as each control is assigned. ReadConfigFile must run after
		/// InitializeComponent because it sets the Checked state of menu items that only exist from
		/// then on.
		/// </summary>
		public frmMain()
		{
			Load += frmMain_Load;
			Disposed += frmMain_Disposed;
			FormClosing += frmMain_FormClosing;

			// This call is required by the Windows Form Designer.
			InitializeComponent();

			Debug.Print("calsaVex: Start");

			// set the default font size
			Font = new Font("Arial", frmGlobal.fontSize8, FontStyle.Regular);

			// The screen DPI is read from a temporary Graphics and turned into a ratio against 96.
			// The four shared font sizes are scaled by that ratio.
			Graphics g = CreateGraphics();
			int dpix = (int)System.Math.Round(g.DpiX);
			g.Dispose();

			// At 120 DPI the factor is 96 / 120 = 0.8, so fontSize10 becomes 8, fontSize12 becomes
			// 9.6 and fontSize8 becomes 6.4.
			var scaleFactor = (float)(96.0d / dpix);

			// small font
			frmGlobal.fontSize10 = 10f * scaleFactor;

			// big font
			frmGlobal.fontSize12 = 12f * scaleFactor;

			// tiny font
			frmGlobal.fontSize8 = 8f * scaleFactor;

			// mediumFontSize
			frmGlobal.fontSize9 = 9f * scaleFactor;


			// ReadConfigFile runs after InitData, so the values it loads from the cfg file are the
			// last ones written to the shared settings.
			frmGlobal.InitData();

			ReadConfigFile();

			// this fixed the form flicker problem
			DoubleBuffered = true;
		}

		// ********************  frmMain Form Events  *************************
		private void menuExit_Click(object sender, EventArgs e)
		{
			// Close raises FormClosing, which clears overrideDisposeFlag, and then disposal, where
			// geometry and settings are saved.
			Close();
		}

		private void AppendButton_Click(object sender, EventArgs e)
		{
			// Append keeps the datasets already loaded and adds each picked file as a new one.
			OpenFile(appendFlag: true);
		}

		private void menuAppend_Click(object sender, EventArgs e)
		{
			OpenFile(appendFlag: true);
		}

		private void menuNew_Click(object sender, EventArgs e)
		{
			// Open reads the first file with appendFlag false, which resets the store to a single
			// dataset and drops all earlier ones.
			OpenFile(appendFlag: false);
		}

		private void NewToolStripButton_Click(object sender, EventArgs e)
		{
			OpenFile(appendFlag: false);
		}

		/// <summary>
		/// Shows a multi-select file dialog and reads each chosen file through ReadDataFromFile.
		/// Files that yield no rows are reported without stopping the rest of the selection.
		/// </summary>
		private void OpenFile(bool appendFlag)
		{

			int i;


			// open a file
			var openFileDialog1 = new OpenFileDialog();

			// The dialog starts in the folder of the last file read, and that folder is saved in
			// the cfg file between runs.
			openFileDialog1.InitialDirectory = frmGlobal.startUpDirectory;
			openFileDialog1.Title = "File to Plot";
			openFileDialog1.Filter = "Text Files (*.csv)|*.csv|All Files (*.*)|*.*";
			openFileDialog1.Multiselect = true;

			if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
			{
				// i walks SafeFileNames in step with FileNames, so each full path is paired with
				// its bare name.
				i = 0;
				foreach (string fileName in openFileDialog1.FileNames)
				{
					// This is updated per file, so after a multi-file pick it holds the folder of
					// the last file.
					frmGlobal.startUpDirectory = System.IO.Path.GetDirectoryName(fileName);

					bool status = ReadDataFromFile(fileName, openFileDialog1.SafeFileNames[i], appendFlag);
					i += 1;
					// Only the first file of a pick uses the caller's flag, and every later one is
					// appended. Opening three files with Open therefore leaves three datasets,
					// indices 0 to 2.
					appendFlag = true;

					if (status == false)
					{
						// A false result means no row was stored; the loop still goes on to the
						// remaining files.
						Interaction.MsgBox("File Error! " + fileName, MsgBoxStyle.Critical, frmGlobal.msgBoxTitle);
					}
				}
			}
		}

		// ************************  ReadDataFromFile  ******************************
		public bool ReadDataFromFile(string FileName, string FileNameNoPath, bool appendFlag)
		{
			// Reads one CSV file into frmGlobal.rawData[currentFileIndex]. The header line gives
			// the column names, and column 0 later serves as the x axis for every plot. Rows are
			// parsed as floats. Returns true when at least one row was stored, and only then is
			// the grid form told about the new dataset.
			int points;
			int columns = default;
			int lastWord;
			string[] words, words2;
			string[] lines;
			int[] columnIndex;
			bool ok;
			bool done;
			long i;
			long j;
			long column;
			float x;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			// if appending to an existing write the new data to the next dataset
			if (appendFlag == false)
			{
				// A fresh open restarts at index 0, while an append takes the next index, so a new
				// file never overwrites an earlier one.
				frmGlobal.currentFileIndex = 0;
			}
			else
			{
				frmGlobal.currentFileIndex += 1;
			}

			// allocate memory we need
			if (frmGlobal.rawData == null)
			{
				// With no store yet, the index is forced to 0 even on append, so Append with
				// nothing loaded behaves like Open.
				frmGlobal.currentFileIndex = 0;
				frmGlobal.rawData = new rawDataType[(frmGlobal.currentFileIndex + 1)];
			}
			else if (frmGlobal.currentFileIndex == 0)
			{
				// Index 0 here means a fresh open: the old array is replaced and every earlier
				// dataset is dropped with it.
				frmGlobal.rawData = new rawDataType[(frmGlobal.currentFileIndex + 1)];
			}
			else
			{
				// CopyArray keeps the existing entries and adds one empty slot. With datasets 0
				// and 1 loaded, an append gives length 3 and fills index 2.
				frmGlobal.rawData = (rawDataType[])Utils.CopyArray(frmGlobal.rawData, new rawDataType[(frmGlobal.currentFileIndex + 1)]);
			}


			// read the data file lines into a vector
			try
			{
				// The file is split on carriage returns only. With CRLF endings, each later line
				// begins with its line feed, and a trailing CRLF leaves a last element holding
				// just that line feed.
				using (var f = new StreamReader(FileName))
				{
					var contents = f.ReadToEnd();
					lines = contents.Split('\r');
				}
			}
			catch (System.Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// On a read error, lines holds a single empty header. Both column passes then
				// count nothing, no rows are stored and the method returns false.
				lines = new[] { "" };
				Interaction.MsgBox(ex.Message, MsgBoxStyle.Critical, frmGlobal.msgBoxTitle);
				ProjectData.ClearProjectError();
			}


			// determine the number of non blank columns based on the first line of data
			words = Strings.Split(lines[0], ",");
			// This first pass counts only non-blank header fields. Blank names between commas are
			// ignored, so "time,a,,b" gives columns = 3.
			lastWord = UBound(words, 1);
			for (i = 0L; i <= lastWord; i++)
			{
				if (Operators.CompareString(Strings.Trim(words[(int)i]), "", false) != 0)
				{
					columns += 1;
				}
			}

			// determine the number of points in the file
			// A file with no line after the header (empty, header only or unreadable) has no rows.
			done = Information.UBound(lines, 1) < 1;
			i = 1L;
			while (!done)
			{
				words = Strings.Split(lines[(int)i], ",");

				try
				{
					// Only the first field is test-converted. The value is discarded; what matters
					// is whether the conversion fails, because a failure ends the scan.
					x = Conversions.ToSingle(words[0]);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					//This prevents a hang up on empty lines at the end of files
					done = true;
					// The line array is cut to i entries, the header and rows 1 to i-1. This drops
					// the row that failed to parse and everything after it.
					lines = (string[])Utils.CopyArray(lines, new string[(int)(i - 1L) + 1]);
					ProjectData.ClearProjectError();
				}

				//Check if the actual data has fewer columns than the header
				if (Information.UBound(words, 1) < (columns - 1))
				{
					// A short row also ends the scan. With a header, rows 1 to 4 and a short row
					// 3, i is 3, and lines keeps indices 0 to 2.
					done = true;
					lines = (string[])Utils.CopyArray(lines, new string[(int)(i - 1L) + 1]);
				}
				else
				{
					i += 1L;
					// stop at the end of the file
					if (i >= Information.UBound(lines, 1))
					{
						// The scan stops when i reaches the last index, so the final element is
						// never tested. That element is still read below, where the field-count
						// check skips it if it is the empty tail left by a trailing line break.
						done = true;
					}
				}
			}

			points = Information.UBound(lines, 1) - 1;


			// pick out the index to each non null column
			words = Strings.Split(lines[0], ",");
			// This second pass counts up from -1, so columns ends as the highest column index
			// rather than the count: 3 named columns give 2. Every array below is sized columns +
			// 1.
			columns = -1;
			lastWord = UBound(words, 1);
			for (i = 0L; i <= lastWord; i++)
			{
				if (Operators.CompareString(Strings.Trim(words[(int)i]), "", false) != 0)
				{
					columns += 1;
				}
			}


			// Read the data into memory
			ok = false;

			// A fresh open allocates new arrays. On append the slot was just added and its arrays
			// are still null, so CopyArray only hands back the newly sized arrays.
			if (frmGlobal.currentFileIndex == 0)
			{
				frmGlobal.rawData[frmGlobal.currentFileIndex].data = new float[columns + 1, points + 1];
				frmGlobal.rawData[frmGlobal.currentFileIndex].name = new string[columns + 1];
				frmGlobal.rawData[frmGlobal.currentFileIndex].max = new float[columns + 1];
				frmGlobal.rawData[frmGlobal.currentFileIndex].min = new float[columns + 1];
				frmGlobal.rawData[frmGlobal.currentFileIndex].format = new string[columns + 1];
			}
			else
			{
				frmGlobal.rawData[frmGlobal.currentFileIndex].data = (float[,])Utils.CopyArray(frmGlobal.rawData[frmGlobal.currentFileIndex].data, new float[columns + 1, points + 1]);
				frmGlobal.rawData[frmGlobal.currentFileIndex].name = (string[])Utils.CopyArray(frmGlobal.rawData[frmGlobal.currentFileIndex].name, new string[columns + 1]);
				frmGlobal.rawData[frmGlobal.currentFileIndex].max = (float[])Utils.CopyArray(frmGlobal.rawData[frmGlobal.currentFileIndex].max, new float[columns + 1]);
				frmGlobal.rawData[frmGlobal.currentFileIndex].min = (float[])Utils.CopyArray(frmGlobal.rawData[frmGlobal.currentFileIndex].min, new float[columns + 1]);
				frmGlobal.rawData[frmGlobal.currentFileIndex].format = (string[])Utils.CopyArray(frmGlobal.rawData[frmGlobal.currentFileIndex].format, new string[columns + 1]);
			}

			// columnIndex maps each stored column to its field position in a row. For "time,a,,b"
			// it becomes {0,1,3}, so the blank third field is never read.
			columnIndex = new int[columns + 1];
			column = 0L;
			for (i = 0L; i <= lastWord; i++)
			{
				if (Operators.CompareString(Strings.Trim(words[(int)i]), "", false) != 0)
				{
					frmGlobal.rawData[frmGlobal.currentFileIndex].name[(int)column] = words[(int)i];
					columnIndex[(int)column] = (int)i;
					column += 1L;
				}
			}


			// points starts at -1 and rises with each stored row, so it ends as the last valid row
			// index, not a count. A value of -1 means nothing was stored.
			frmGlobal.rawData[frmGlobal.currentFileIndex].points = -1L;
			for (i = 0L; i <= points; i++)
			{
				// Data line i + 1 fills row j. j lags behind i once any row has been skipped.
				words2 = Strings.Split(lines[(int)i + 1], ",");

				// Only rows with exactly as many fields as the header are stored, each at the next
				// index j. Other rows are skipped and use up no index.
				if (UBound(words2, 1) == lastWord)
				{
					j = frmGlobal.rawData[frmGlobal.currentFileIndex].points + 1L;
					// pick out the specific channels
					for (column = 0L; column <= columns; column++)
					{
						try
						{
							// A field that fails to convert is stored as 0 and leaves min, max and
							// format untouched. If that happens on the first stored row, that
							// column's min and max stay at 0 and its format stays null.
							frmGlobal.rawData[frmGlobal.currentFileIndex].data[(int)column, (int)j] = Conversions.ToSingle(words2[columnIndex[(int)column]]);
							// The first stored row seeds min, max and the display format. The format is
							// chosen from how the number was written in the file, not from its
							// value.
							if (j == 0L)
							{
								frmGlobal.rawData[frmGlobal.currentFileIndex].min[(int)column] = frmGlobal.rawData[frmGlobal.currentFileIndex].data[(int)column, (int)j];
								frmGlobal.rawData[frmGlobal.currentFileIndex].max[(int)column] = frmGlobal.rawData[frmGlobal.currentFileIndex].data[(int)column, (int)j];
								frmGlobal.rawData[frmGlobal.currentFileIndex].format[(int)column] = pickFormat(words2[columnIndex[(int)column]]);
							}

							// The range is tracked per column across all stored rows. For values
							// 5, 2 and 9, min ends at 2 and max at 9.
							if (frmGlobal.rawData[frmGlobal.currentFileIndex].max[(int)column] < frmGlobal.rawData[frmGlobal.currentFileIndex].data[(int)column, (int)j])
							{
								frmGlobal.rawData[frmGlobal.currentFileIndex].max[(int)column] = frmGlobal.rawData[frmGlobal.currentFileIndex].data[(int)column, (int)j];
							}

							if (frmGlobal.rawData[frmGlobal.currentFileIndex].min[(int)column] > frmGlobal.rawData[frmGlobal.currentFileIndex].data[(int)column, (int)j])
							{
								frmGlobal.rawData[frmGlobal.currentFileIndex].min[(int)column] = frmGlobal.rawData[frmGlobal.currentFileIndex].data[(int)column, (int)j];
							}

						}
						catch (System.Exception ex)
						{
							ProjectData.SetProjectError(ex);
							frmGlobal.rawData[frmGlobal.currentFileIndex].data[(int)column, (int)j] = 0f;
							ProjectData.ClearProjectError();
						}
					}

					frmGlobal.rawData[frmGlobal.currentFileIndex].points += 1L;
					// The file names are rewritten on every stored row with the same values.
					frmGlobal.rawData[frmGlobal.currentFileIndex].fileName = FileName;
					frmGlobal.rawData[frmGlobal.currentFileIndex].fileNameNoPath = FileNameNoPath;
					ok = true;
				}
			}

			if (ok)
			{
				// Only a dataset with at least one stored row is passed to the grid form,
				// identified by its index in rawData.
				calsaVex.My.MyProject.Forms.frmGrid.loadRawData(frmGlobal.currentFileIndex);
			}

			this.Cursor = System.Windows.Forms.Cursors.Default;

			// After the second pass, columns is the top index. This message therefore appears when
			// the header has exactly one non-blank name, leaving only the x column. A header with
			// none gives -1 and no message.
			if (columns == 0)
			{
				Interaction.MsgBox("File: " + FileName + " Contains no usable data!", MsgBoxStyle.Information, frmGlobal.msgBoxTitle);
			}

			// The caller shows its own error when this is false.
			return ok;
		}

		// *****************************  pickFormat  ***********************
		private string pickFormat(string numStr)
		{
			// Chooses a fixed-point format string from how many characters follow the first dot in
			// the field text, capped at six.
			string format;
			string stmp;
			int index;
			int decPoints;

			format = "F0";

			stmp = Strings.Trim(numStr);
			// InStr is 1-based and returns 0 when there is no dot. For "3.14", index is 2 and the
			// length is 4, giving 2 decimals and "F2". "12." gives 0 and "F0".
			index = (Strings.InStr(stmp, ".", CompareMethod.Binary));

			decPoints = Strings.Len(stmp) - index;
			if (index == 0)
			{
				format = "F0";
			}
			else
			{
				// Every character after the dot counts, exponent included, so "1.5E3" has 3
				// characters after the dot and gets "F3".
				switch (decPoints)
				{
					case 0:
						{
							format = "F0";
							break;
						}
					case 1:
						{
							format = "F1";
							break;
						}
					case 2:
						{
							format = "F2";
							break;
						}
					case 3:
						{
							format = "F3";
							break;
						}
					case 4:
						{
							format = "F4";
							break;
						}
					case 5:
						{
							format = "F5";
							break;
						}
					case 6:
						{
							format = "F6";
							break;
						}

					// Seven or more characters after the dot still give six decimals.
					default:
						{
							format = "F6";
							break;
						}
				}
			}

			return format;
		}

		// ********************  WriteConfigFile  **************************
		void WriteConfigFile()
		{
			// Writes the binary settings file that ReadConfigFile reads back. The file has no
			// field names, so the order and type of every Write here must match the Read calls
			// there one for one.
			int i;

			// The file lives in frmGlobal.iniDirectory and is written only from frmMain_Disposed.
			var FS = new System.IO.FileInfo(frmGlobal.iniDirectory + "\\calsaVex.cfg");

			using (var SW = new BinaryWriter(FS.OpenWrite()))
			{
				// global data
				SW.Write(2);

				// The version number 2 comes first. ReadConfigFile skips the rest of the file on
				// any other value. Then come 27 window records, slots 0 to 26; slot 0 is the main
				// window.
				i = 0;
				do
				{
					SW.Write(frmGlobal.saveWindow[i].windowState);
					SW.Write(frmGlobal.saveWindow[i].top);
					SW.Write(frmGlobal.saveWindow[i].left);
					SW.Write(frmGlobal.saveWindow[i].height);
					SW.Write(frmGlobal.saveWindow[i].width);
					SW.Write(frmGlobal.saveWindow[i].open);
					i++;
				} while (i <= 26);

				// BinaryWriter writes the string with a length prefix, which ReadString expects.
				SW.Write(frmGlobal.startUpDirectory);
				SW.Write(menuGridLines.Checked);
				SW.Write(menuAutoRedraw.Checked);
				SW.Write(menuOverlayFixed.Checked);
				// One ARGB int is written per myColors entry. The reader loops over its own
				// myColors bound, so the array must have the same length on both sides.
				for (i = 0; i <= Information.UBound(frmGlobal.myColors, 1); i++)
					SW.Write(frmGlobal.myColors[i].ToArgb());

				SW.Write(frmGlobal.myPrinter.landscapeFlag);
				SW.Write(frmGlobal.myPrinter.aspectFlag);

				// ReadConfigFile reads the margins with ReadSingle in the order bottom, left,
				// right, top, so this order must stay the same.
				SW.Write(frmGlobal.myPrinter.marginBottom);
				SW.Write(frmGlobal.myPrinter.marginLeft);
				SW.Write(frmGlobal.myPrinter.marginRight);
				SW.Write(frmGlobal.myPrinter.marginTop);
			}
		}

		// ******************  ReadConfigFile  ************************
		public void ReadConfigFile()
		{
			// Loads the settings written by WriteConfigFile. Version 2 loads everything. Any other
			// version leaves every setting as it was. Any exception, such as a missing or
			// too-short file, goes to the catch.
			int i;


			// if the globals file exists read it.
			// otherwise create it.
			// catch any errors and set up some reasonable defaults
			try
			{
				var FS = new System.IO.FileInfo(frmGlobal.iniDirectory + "\\calsaVex.cfg");

				using (var SW = new BinaryReader(FS.OpenRead()))
				{
					// global data file version number
					i = SW.ReadInt32();


					// check the data version number
					if (i == 2)
					{
						i = 0;
						do
						{
							frmGlobal.saveWindow[i].windowState = SW.ReadInt32();
							frmGlobal.saveWindow[i].top = SW.ReadInt32();
							frmGlobal.saveWindow[i].left = SW.ReadInt32();
							frmGlobal.saveWindow[i].height = SW.ReadInt32();
							frmGlobal.saveWindow[i].width = SW.ReadInt32();
							frmGlobal.saveWindow[i].open = SW.ReadBoolean();
							i++;
						} while (i <= 26);

						// State values other than Normal, Minimized and Maximized are reset to
						// Normal, so a damaged file cannot give a window an undefined state.
						for (i = 0; i <= 26; i++)
						{
							if (!(frmGlobal.saveWindow[i].windowState == (int)FormWindowState.Maximized | frmGlobal.saveWindow[i].windowState == (int)FormWindowState.Minimized | frmGlobal.saveWindow[i].windowState == (int)FormWindowState.Normal))
								frmGlobal.saveWindow[i].windowState = (int)FormWindowState.Normal;
						}

						frmGlobal.startUpDirectory = SW.ReadString();
						// The three menu toggles are restored straight into their Checked state,
						// which is what WriteConfigFile saves back.
						menuGridLines.Checked = SW.ReadBoolean();
						menuAutoRedraw.Checked = SW.ReadBoolean();
						menuOverlayFixed.Checked = SW.ReadBoolean();
						for (i = 0; i <= Information.UBound(frmGlobal.myColors, 1); i++)
							frmGlobal.myColors[i] = Color.FromArgb(SW.ReadInt32());

						frmGlobal.myPrinter.landscapeFlag = SW.ReadBoolean();
						frmGlobal.myPrinter.aspectFlag = SW.ReadBoolean();

						frmGlobal.myPrinter.marginBottom = SW.ReadSingle();
						frmGlobal.myPrinter.marginLeft = SW.ReadSingle();
						frmGlobal.myPrinter.marginRight = SW.ReadSingle();
						frmGlobal.myPrinter.marginTop = SW.ReadSingle();
					}

				}
			}
			catch (System.Exception ex)
			{
				// The catch also runs after a partial read. Fields read before the failure keep
				// their loaded values, while the menu toggles, printer and colors go back to
				// defaults. The window records get no default here.
				ProjectData.SetProjectError(ex);
				menuGridLines.Checked = false;
				menuAutoRedraw.Checked = false;
				menuOverlayFixed.Checked = false;
				frmGlobal.SetSystemPrinter();
				frmGlobal.SetSystemColors();
				Debug.Print("----------  cfg File Error  -----------");
				ProjectData.ClearProjectError();
			}

		}

		// *************************  frmMain_Load  ****************************
		private void frmMain_Load(object sender, EventArgs e)
		{
			// reposition and resize  main MDI window
			Top = frmGlobal.saveWindow[0].top;
			Left = frmGlobal.saveWindow[0].left;
			Width = frmGlobal.saveWindow[0].width;
			Height = frmGlobal.saveWindow[0].height;
			// WindowState is applied after the bounds, so a window restored maximized keeps the
			// saved normal bounds as its restore size.
			WindowState = (FormWindowState)frmGlobal.saveWindow[0].windowState;


			// This flag is set here and cleared in frmMain_FormClosing, so it is true for as long
			// as the main window is open.
			frmGlobal.overrideDisposeFlag = true;

			// The child forms are attached only after the main window's geometry has been
			// restored.
			SetupForms();

		}

		// ***********************  SetupForms  *******************
		public void SetupForms()
		{
			// frmGrid, frmColors and frmPageSetup become MDI children of this window. The colors
			// and page setup forms stay hidden until their menu items call SetupWindow, while the
			// grid is set up and brought to the front at once.
			calsaVex.My.MyProject.Forms.frmGrid.MdiParent = this;
			calsaVex.My.MyProject.Forms.frmColors.MdiParent = this;
			calsaVex.My.MyProject.Forms.frmColors.Visible = false;
			calsaVex.My.MyProject.Forms.frmPageSetup.MdiParent = this;
			calsaVex.My.MyProject.Forms.frmPageSetup.Visible = false;

			calsaVex.My.MyProject.Forms.frmGrid.SetupWindow();
			calsaVex.My.MyProject.Forms.frmGrid.BringToFront();
		}

		/// <summary>
		/// When the window is maximized or minimized, only the state is stored. The bounds are
		/// saved only in Normal state, so the last normal size survives for the next start.
		/// </summary>
		private void frmMain_Disposed(object sender, EventArgs e)
		{
			// save the MDI parent window geometry for next startup
			frmGlobal.saveWindow[0].open = true;
			frmGlobal.saveWindow[0].windowState = (int)WindowState;
			if (WindowState == FormWindowState.Normal)
			{
				frmGlobal.saveWindow[0].top = Top;
				frmGlobal.saveWindow[0].left = Left;
				frmGlobal.saveWindow[0].width = Width;
				frmGlobal.saveWindow[0].height = Height;
			}

			// The file is written after slot 0 is updated, so it holds the final geometry.
			WriteConfigFile();
		}

		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing is never cancelled. The flag is cleared here, before disposal and the save
			// in frmMain_Disposed.
			frmGlobal.overrideDisposeFlag = false;
			e.Cancel = false;
		}


		// *********************** Plot Routines  ***********************

		// *********************  CreateSinglePlot  ************************
		public void CreateSinglePlot()
		{
			// Builds one figure per selected grid row. Each figure has one axis with one line: x
			// comes from column 0 of the row's dataset and y from the selected column.
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			int index;
			long x, y, tmpIndex;
			// FindSelected returns grid row numbers; an empty array, with UBound -1, means nothing
			// is selected.
			int[] sel = calsaVex.My.MyProject.Forms.frmGrid.FindSelected();

			// create a new plot window
			if (Information.UBound(sel, 1) < 0)
			{
				// no selections  puke!
				Interaction.MsgBox("Please Select at least one channel!", MsgBoxStyle.Information, frmGlobal.msgBoxTitle);
			}
			else
			{
				int iteratedTo = Information.UBound(sel, 1);
				for (y = 0L; y <= iteratedTo; y++)
				{
					// pick out raw data index and column
					tmpIndex = Conversions.ToLong(NewLateBinding.LateGet(NewLateBinding.LateGet(calsaVex.My.MyProject.Forms.frmGrid.grid, null, "Item", new object[] { frmGlobal.RAW_INDEX_COLUMN, sel[(int)y] }, null, null, null), null, "value", new object[0], null, null, null));
					// Each grid row carries two cell values, read by late binding: the rawData
					// dataset index in RAW_INDEX_COLUMN and the column within that dataset in
					// COLUMN_INDEX_COLUMN.
					index = (int)Conversions.ToLong(NewLateBinding.LateGet(NewLateBinding.LateGet(calsaVex.My.MyProject.Forms.frmGrid.grid, null, "Item", new object[] { frmGlobal.COLUMN_INDEX_COLUMN, sel[(int)y] }, null, null, null), null, "value", new object[0], null, null, null));
					// A slot is chosen for every selection. Above slot 16 that selection gets a
					// message instead of a figure, and the loop goes on to the rest.
					var windowIndex = GetNextFigureNumber();

					// do we have too many windows?
					if (windowIndex > 16)
					{
						Interaction.MsgBox("Too many figures! Please close one.", MsgBoxStyle.OkOnly);
					}
					else
					{

						//boot up a new plot window
						if (frmGlobal.myPlot == null)
						{
							frmGlobal.myPlot = new frmPlot[1];
						}
						else
						{
							// Taking the max of the new slot and the current top index grows the
							// array only when the slot lies past its end. Length 3 (top 2) with
							// slot 3 gives length 4, while reusing slot 1 keeps length 3.
							frmGlobal.myPlot = (frmPlot[])Utils.CopyArray(frmGlobal.myPlot, new frmPlot[(Math.Max(windowIndex, Information.UBound(frmGlobal.myPlot, 1)) + 1)]);
						}

						// open the new form
						var currentFigure = new frmPlot(windowIndex);
						// The new form replaces whatever object sat in a reused slot.
						frmGlobal.myPlot[windowIndex] = currentFigure;


						// set up some stuff for the plot
						currentFigure.figure.plotType = 0;
						// plotType 0 marks a single plot; the other builders use 3 for overlay, 2
						// for cross and 1 for multi. Captions are 1-based, so slot 0 is Figure #1.
						currentFigure.figure.caption = "Figure #" + Conversions.ToString((windowIndex + 1));
						currentFigure.figure.Axis = new axisType[1];
						const int workingAxis = 0;

						currentFigure.figure.Axis[workingAxis].lines = new lineType[1];
						const int workingLine = 0;

						// copy the data from the main grid to the plot data type
						var points = frmGlobal.rawData[(int)tmpIndex].points;

						// The arrays hold points + 1 entries because points is the last row index
						// from ReadDataFromFile.
						currentFigure.figure.Axis[workingAxis].lines[workingLine].xData = new float[(int)points + 1];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].xScreen = new float[(int)points + 1];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].yData = new float[(int)points + 1];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].yScreen = new float[(int)points + 1];

						// A five-entry history of previous zoom start and end indices, with the
						// history position starting at 0.
						currentFigure.figure.Axis[workingAxis].lines[workingLine].xEndIndexPrevious = new long[5];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].xStartIndexPrevious = new long[5];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].zoomPreviousIndex = 0;

						currentFigure.figure.Axis[workingAxis].lines[workingLine].xFormat = frmGlobal.rawData[(int)tmpIndex].format[0];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].yFormat = frmGlobal.rawData[(int)tmpIndex].format[index];

						for (x = 0L; x <= points; x++)
						{
							currentFigure.figure.Axis[workingAxis].lines[workingLine].xData[(int)x] = frmGlobal.rawData[(int)tmpIndex].data[0, (int)x];
							currentFigure.figure.Axis[workingAxis].lines[workingLine].yData[(int)x] = frmGlobal.rawData[(int)tmpIndex].data[index, (int)x];
						}

						// The line starts fully shown, from row 0 to the last row.
						currentFigure.figure.Axis[workingAxis].lines[workingLine].xStartIndex = 0L;
						currentFigure.figure.Axis[workingAxis].lines[workingLine].xEndIndex = points;
						currentFigure.figure.Axis[workingAxis].lines[workingLine].xlabel = frmGlobal.rawData[(int)tmpIndex].name[0];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].yLabel = frmGlobal.rawData[(int)tmpIndex].name[index];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].fileName = frmGlobal.rawData[(int)tmpIndex].fileNameNoPath;

						currentFigure.figure.Axis[workingAxis].lines[workingLine].a = 0;

						currentFigure.figure.Axis[workingAxis].xLabel = currentFigure.figure.Axis[workingAxis].lines[0].xlabel;
						currentFigure.figure.Axis[workingAxis].yLabel = currentFigure.figure.Axis[workingAxis].lines[0].yLabel;
						currentFigure.figure.Axis[workingAxis].title = currentFigure.figure.Axis[workingAxis].lines[0].fileName;

						// There are two cursors, each with one-element arrays because the axis
						// holds one line.
						currentFigure.figure.Axis[workingAxis].cursor = new axisCursorType[2];

						// index is reused as the cursor counter only after its last use as a data
						// column.
						index = 0;
						do
						{
							currentFigure.figure.Axis[workingAxis].cursor[index].validData = new bool[1];
							currentFigure.figure.Axis[workingAxis].cursor[index].validData[0] = true;
							currentFigure.figure.Axis[workingAxis].cursor[index].xData = new float[1];
							currentFigure.figure.Axis[workingAxis].cursor[index].yData = new float[1];
							currentFigure.figure.Axis[workingAxis].cursor[index].index = new long[1];
							index += 1;
						} while (index <= 1);

						// copy the data from the figure to the control
						currentFigure.SetupWindow();
					}
				}
			}

			this.Cursor = System.Windows.Forms.Cursors.Default;

		}

		// ***********************  SinglePlotToolStripButton_Click  ****************
		private void SinglePlotToolStripButton_Click(object sender, EventArgs e)
		{
			CreateSinglePlot();
		}

		// *****************************  CreateOverlayPlot  ********************
		public void CreateOverlayPlot()
		{
			// Builds one figure with one axis holding one line per selection, up to eight. Each
			// line can come from a different dataset and so has its own x data and length.
			int lines;
			int index;
			long n;
			long dc;
			int[] sel = calsaVex.My.MyProject.Forms.frmGrid.FindSelected();

			long x, tmpIndex;

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			// create a new plot window
			if (Information.UBound(sel, 1) < 0)
			{
				// no selections  puke!
				Interaction.MsgBox("Please Select at least one channel", MsgBoxStyle.Information, frmGlobal.msgBoxTitle);
			}
			else
			{
				var windowIndex = GetNextFigureNumber();

				// do we have too many windows?
				if (windowIndex > 16)
				{
					Interaction.MsgBox("Too many figures! Please close one.", MsgBoxStyle.OkOnly);
				}
				else
				{
					//boot up a new plot window
					if (frmGlobal.myPlot == null)
					{
						frmGlobal.myPlot = new frmPlot[1];
					}
					else
					{
						frmGlobal.myPlot = (frmPlot[])Utils.CopyArray(frmGlobal.myPlot, new frmPlot[(Math.Max(windowIndex, Information.UBound(frmGlobal.myPlot, 1)) + 1)]);
					}

					// open the new form
					var currentFigure = new frmPlot(windowIndex);
					frmGlobal.myPlot[windowIndex] = currentFigure;

					// set up some stuff for the plot
					int iteratedTo = Information.UBound(sel, 1);
					// iteratedTo is the top selection index, so more than 8 selections are refused
					// with a message.
					if (iteratedTo > 7)
					{
						Interaction.MsgBox("Too many lines", MsgBoxStyle.Critical, frmGlobal.msgBoxTitle);
					}
					else
					{
						currentFigure.figure.plotType = 3;
						currentFigure.figure.caption = "Figure #" + Conversions.ToString((windowIndex + 1));
						currentFigure.figure.Axis = new axisType[1];
						const int workingAxis = 0;

						currentFigure.figure.Axis[workingAxis].lines = new lineType[(iteratedTo + 1)];

						for (lines = 0; lines <= iteratedTo; lines++)
						{
							// pick out raw data index and column
							tmpIndex = Conversions.ToLong(NewLateBinding.LateGet(NewLateBinding.LateGet(calsaVex.My.MyProject.Forms.frmGrid.grid, null, "Item", new object[] { frmGlobal.RAW_INDEX_COLUMN, sel[lines] }, null, null, null), null, "value", new object[0], null, null, null));
							index = (int)Conversions.ToLong(NewLateBinding.LateGet(NewLateBinding.LateGet(calsaVex.My.MyProject.Forms.frmGrid.grid, null, "Item", new object[] { frmGlobal.COLUMN_INDEX_COLUMN, sel[lines] }, null, null, null), null, "value", new object[0], null, null, null));

							var workingLine = lines;

							// copy the data from the main grid to the plot data type
							dc = frmGlobal.rawData[(int)tmpIndex].points;
							currentFigure.figure.Axis[workingAxis].lines[workingLine].xData = new float[(int)dc + 1];
							currentFigure.figure.Axis[workingAxis].lines[workingLine].xScreen = new float[(int)dc + 1];
							currentFigure.figure.Axis[workingAxis].lines[workingLine].yData = new float[(int)dc + 1];
							currentFigure.figure.Axis[workingAxis].lines[workingLine].yScreen = new float[(int)dc + 1];

							currentFigure.figure.Axis[workingAxis].lines[workingLine].xEndIndexPrevious = new long[5];
							currentFigure.figure.Axis[workingAxis].lines[workingLine].xStartIndexPrevious = new long[5];
							currentFigure.figure.Axis[workingAxis].lines[workingLine].zoomPreviousIndex = 0;

							for (x = 0L; x <= dc; x++)
							{
								currentFigure.figure.Axis[workingAxis].lines[workingLine].xData[(int)x] = frmGlobal.rawData[(int)tmpIndex].data[0, (int)x];
								currentFigure.figure.Axis[workingAxis].lines[workingLine].yData[(int)x] = frmGlobal.rawData[(int)tmpIndex].data[index, (int)x];
							}

							currentFigure.figure.Axis[workingAxis].lines[workingLine].xStartIndex = 0L;
							currentFigure.figure.Axis[workingAxis].lines[workingLine].xEndIndex = dc;
							currentFigure.figure.Axis[workingAxis].lines[workingLine].xlabel = frmGlobal.rawData[(int)tmpIndex].name[0];
							currentFigure.figure.Axis[workingAxis].lines[workingLine].yLabel = frmGlobal.rawData[(int)tmpIndex].name[index];
							currentFigure.figure.Axis[workingAxis].lines[workingLine].fileName = frmGlobal.rawData[(int)tmpIndex].fileNameNoPath;

							currentFigure.figure.Axis[workingAxis].lines[workingLine].a = 0;

							currentFigure.figure.Axis[workingAxis].lines[workingLine].xFormat = frmGlobal.rawData[(int)tmpIndex].format[0];
							currentFigure.figure.Axis[workingAxis].lines[workingLine].yFormat = frmGlobal.rawData[(int)tmpIndex].format[index];

						}

						// set the cursors up
						currentFigure.figure.Axis[workingAxis].cursor = new axisCursorType[2];

						index = 0;
						do
						{
							// After the loop, lines equals the selection count, so n is the top
							// line index and each cursor array gets one entry per line. Three
							// selections give arrays of length 3.
							n = lines - 1L;
							currentFigure.figure.Axis[workingAxis].cursor[index].xData = new float[n + 1];
							currentFigure.figure.Axis[workingAxis].cursor[index].yData = new float[n + 1];
							currentFigure.figure.Axis[workingAxis].cursor[index].validData = new bool[n + 1];
							currentFigure.figure.Axis[workingAxis].cursor[index].index = new long[n + 1];
							index += 1;
						} while (index <= 1);

						currentFigure.figure.Axis[workingAxis].xLabel = currentFigure.figure.Axis[workingAxis].lines[0].xlabel;
						// The y label and title stay blank because the lines can have different
						// names and files; the x label comes from the first line.
						currentFigure.figure.Axis[workingAxis].yLabel = "";
						currentFigure.figure.Axis[workingAxis].title = "";

						// copy the data from the figure to the control
						currentFigure.SetupWindow();
					}
				}
			}

			this.Cursor = System.Windows.Forms.Cursors.Default;

		}

		// *************************  OverlayPlotButton_Click  *******************
		private void OverlayPlotButton_Click(object sender, EventArgs e)
		{
			CreateOverlayPlot();
		}

		// ************************ CreateCrossPlot  ******************************
		public void CreateCrossPlot()
		{
			// Plots one selected channel against another. The first selection supplies the x
			// values and the second the y values, over the same rows.
			long x, y;
			long tmpIndex, tmpIndex2;

			int[] sel = calsaVex.My.MyProject.Forms.frmGrid.FindSelected();

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			// create a new plot window
			if (Information.UBound(sel, 1) != 1)
			{
				// no selections  puke!
				Interaction.MsgBox("Please Select two channels!", MsgBoxStyle.Information, frmGlobal.msgBoxTitle);
			}
			// make sure the time axis are the same
			else if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(calsaVex.My.MyProject.Forms.frmGrid.grid, null, "Item", new object[] { frmGlobal.RAW_INDEX_COLUMN, sel[0] }, null, null, null), null, "value", new object[0], null, null, null), NewLateBinding.LateGet(NewLateBinding.LateGet(calsaVex.My.MyProject.Forms.frmGrid.grid, null, "Item", new object[] { frmGlobal.RAW_INDEX_COLUMN, sel[1] }, null, null, null), null, "value", new object[0], null, null, null), false))
			{
				// Both selections must carry the same dataset index. Only then do both columns
				// have the same points, so row i of one lines up with row i of the other.
				Interaction.MsgBox("Cross Plots must have the same time axis!", MsgBoxStyle.Information, frmGlobal.msgBoxTitle);
			}
			else
			{
				var windowIndex = GetNextFigureNumber();

				// do we have too many windows?
				if (windowIndex > 16)
				{
					Interaction.MsgBox("Too many figures! Please close one.", MsgBoxStyle.OkOnly);
				}
				else
				{

					//boot up a new plot window
					if (frmGlobal.myPlot == null)
					{
						frmGlobal.myPlot = new frmPlot[1];
					}
					else
					{
						frmGlobal.myPlot = (frmPlot[])Utils.CopyArray(frmGlobal.myPlot, new frmPlot[(Math.Max(windowIndex, Information.UBound(frmGlobal.myPlot, 1)) + 1)]);
					}

					// open the new form
					var currentFigure = new frmPlot(windowIndex);
					frmGlobal.myPlot[windowIndex] = currentFigure;

					// set up some stuff for the plot
					currentFigure.figure.plotType = 2;
					currentFigure.figure.caption = "Figure #" + Conversions.ToString((windowIndex + 1));
					currentFigure.figure.Axis = new axisType[1];
					const int workingAxis = 0;

					currentFigure.figure.Axis[workingAxis].lines = new lineType[1];
					const int workingLine = 0;
					// copy the data from the main grid to the plot data type
					tmpIndex = Conversions.ToLong(NewLateBinding.LateGet(NewLateBinding.LateGet(calsaVex.My.MyProject.Forms.frmGrid.grid, null, "Item", new object[] { frmGlobal.RAW_INDEX_COLUMN, sel[0] }, null, null, null), null, "value", new object[0], null, null, null));
					// The array length comes from the first selection's dataset, which the check
					// above makes the same as the second's.
					var points = frmGlobal.rawData[(int)tmpIndex].points;
					currentFigure.figure.Axis[workingAxis].lines[workingLine].xData = new float[(int)points + 1];
					currentFigure.figure.Axis[workingAxis].lines[workingLine].xScreen = new float[(int)points + 1];
					currentFigure.figure.Axis[workingAxis].lines[workingLine].yData = new float[(int)points + 1];
					currentFigure.figure.Axis[workingAxis].lines[workingLine].yScreen = new float[(int)points + 1];

					currentFigure.figure.Axis[workingAxis].lines[workingLine].xEndIndexPrevious = new long[5];
					currentFigure.figure.Axis[workingAxis].lines[workingLine].xStartIndexPrevious = new long[5];
					currentFigure.figure.Axis[workingAxis].lines[workingLine].zoomPreviousIndex = 0;

					for (y = 0L; y <= Information.UBound(sel, 1); y++)
					{
						tmpIndex = Conversions.ToLong(NewLateBinding.LateGet(NewLateBinding.LateGet(calsaVex.My.MyProject.Forms.frmGrid.grid, null, "Item", new object[] { frmGlobal.RAW_INDEX_COLUMN, sel[(int)y] }, null, null, null), null, "value", new object[0], null, null, null));
						tmpIndex2 = Conversions.ToLong(NewLateBinding.LateGet(NewLateBinding.LateGet(calsaVex.My.MyProject.Forms.frmGrid.grid, null, "Item", new object[] { frmGlobal.COLUMN_INDEX_COLUMN, sel[(int)y] }, null, null, null), null, "value", new object[0], null, null, null));
						// Pass 0 fills the x data, label, format and file name; pass 1 fills the y
						// data.
						if (y == 0L)
						{
							for (x = 0L; x <= points; x++)
							{
								currentFigure.figure.Axis[workingAxis].lines[workingLine].xData[(int)x] = frmGlobal.rawData[(int)tmpIndex].data[(int)tmpIndex2, (int)x];
							}

							currentFigure.figure.Axis[workingAxis].lines[workingLine].xlabel = frmGlobal.rawData[(int)tmpIndex].name[(int)tmpIndex2];
							currentFigure.figure.Axis[workingAxis].lines[workingLine].xFormat = frmGlobal.rawData[(int)tmpIndex].format[(int)tmpIndex2];
							currentFigure.figure.Axis[workingAxis].lines[workingLine].fileName = frmGlobal.rawData[(int)tmpIndex].fileNameNoPath;
						}
						else
						{
							for (x = 0L; x <= points; x++)
							{
								currentFigure.figure.Axis[workingAxis].lines[workingLine].yData[(int)x] = frmGlobal.rawData[(int)tmpIndex].data[(int)tmpIndex2, (int)x];
							}
						}

						// These are written on both passes, so the y label and format end up with
						// the second selection's values.
						currentFigure.figure.Axis[workingAxis].lines[workingLine].yLabel = frmGlobal.rawData[(int)tmpIndex].name[(int)tmpIndex2];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].yFormat = frmGlobal.rawData[(int)tmpIndex].format[(int)tmpIndex2];
					} // for

					currentFigure.figure.Axis[workingAxis].lines[workingLine].xStartIndex = 0L;
					currentFigure.figure.Axis[workingAxis].lines[workingLine].xEndIndex = points;
					currentFigure.figure.Axis[workingAxis].lines[workingLine].a = 0;
					// The colors come from the shared palette: entry 4 for the data line, 2 for
					// the axis background and 3 for the axis lines.
					currentFigure.figure.Axis[workingAxis].lines[workingLine].LineColor = frmGlobal.myColors[4];
					currentFigure.figure.Axis[workingAxis].backColor = frmGlobal.myColors[2];
					currentFigure.figure.Axis[workingAxis].lineColor = frmGlobal.myColors[3];
					currentFigure.figure.Axis[workingAxis].xLabel = currentFigure.figure.Axis[workingAxis].lines[0].xlabel;
					currentFigure.figure.Axis[workingAxis].yLabel = currentFigure.figure.Axis[workingAxis].lines[0].yLabel;
					currentFigure.figure.Axis[workingAxis].fileName = currentFigure.figure.Axis[workingAxis].lines[0].fileName;
					currentFigure.figure.Axis[workingAxis].title = "";

					// copy the data from the figure to the control
					currentFigure.SetupWindow();
				}
			}

			this.Cursor = System.Windows.Forms.Cursors.Default;

		}

		// ************************ CrossPlotButton_Click  ***********************
		private void CrossPlotButton_Click(object sender, EventArgs e)
		{
			CreateCrossPlot();
		}

		// ***********************  CreateMultiPlot  ****************************
		public void CreateMultiPlot()
		{
			// Builds one figure with a separate axis per selection, each holding one line plotted
			// against its dataset's column 0. Unlike the overlay plot, this one puts no cap on the
			// number of selections.
			int lines;
			int index;
			long dc;
			long x, tmpIndex;

			int[] sel = calsaVex.My.MyProject.Forms.frmGrid.FindSelected();

			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			// create a new plot window
			if (Information.UBound(sel, 1) < 0)
			{
				// no selections  puke!
				Interaction.MsgBox("Please Select at least one channel", MsgBoxStyle.Information, frmGlobal.msgBoxTitle);
			}
			else
			{
				var windowIndex = GetNextFigureNumber();

				// do we have too many windows?
				if (windowIndex > 16)
				{
					Interaction.MsgBox("Too many figures! Please close one.", MsgBoxStyle.OkOnly);
				}
				else
				{

					//boot up a new plot window
					if (frmGlobal.myPlot == null)
					{
						frmGlobal.myPlot = new frmPlot[1];
					}
					else
					{
						frmGlobal.myPlot = (frmPlot[])Utils.CopyArray(frmGlobal.myPlot, new frmPlot[(Math.Max(windowIndex, Information.UBound(frmGlobal.myPlot, 1)) + 1)]);
					}

					// open the new form
					var currentFigure = new frmPlot(windowIndex);
					frmGlobal.myPlot[windowIndex] = currentFigure;

					// set up some stuff for the plot
					int iteratedTo = Information.UBound(sel, 1);
					currentFigure.figure.plotType = 1;
					currentFigure.figure.caption = "Figure #" + Conversions.ToString((windowIndex + 1));
					currentFigure.figure.Axis = new axisType[(iteratedTo + 1)];

					// do an axis for each channel
					for (lines = 0; lines <= iteratedTo; lines++)
					{
						int workingAxis = lines;
						currentFigure.figure.Axis[workingAxis].lines = new lineType[1];

						// copy the data from the main grid to the plot data type
						tmpIndex = Conversions.ToLong(NewLateBinding.LateGet(NewLateBinding.LateGet(calsaVex.My.MyProject.Forms.frmGrid.grid, null, "Item", new object[] { frmGlobal.RAW_INDEX_COLUMN, sel[lines] }, null, null, null), null, "value", new object[0], null, null, null));
						index = (int)Conversions.ToLong(NewLateBinding.LateGet(NewLateBinding.LateGet(calsaVex.My.MyProject.Forms.frmGrid.grid, null, "Item", new object[] { frmGlobal.COLUMN_INDEX_COLUMN, sel[lines] }, null, null, null), null, "value", new object[0], null, null, null));
						int workingLine = 0;
						dc = frmGlobal.rawData[(int)tmpIndex].points;
						currentFigure.figure.Axis[workingAxis].lines[workingLine].xData = new float[(int)dc + 1];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].xScreen = new float[(int)dc + 1];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].yData = new float[(int)dc + 1];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].yScreen = new float[(int)dc + 1];

						currentFigure.figure.Axis[workingAxis].lines[workingLine].xEndIndexPrevious = new long[5];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].xStartIndexPrevious = new long[5];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].zoomPreviousIndex = 0;

						for (x = 0L; x <= dc; x++)
						{
							currentFigure.figure.Axis[workingAxis].lines[workingLine].xData[(int)x] = frmGlobal.rawData[(int)tmpIndex].data[0, (int)x];
							currentFigure.figure.Axis[workingAxis].lines[workingLine].yData[(int)x] = frmGlobal.rawData[(int)tmpIndex].data[index, (int)x];
						}

						currentFigure.figure.Axis[workingAxis].lines[workingLine].xStartIndex = 0L;
						currentFigure.figure.Axis[workingAxis].lines[workingLine].xEndIndex = dc;
						currentFigure.figure.Axis[workingAxis].lines[workingLine].xlabel = frmGlobal.rawData[(int)tmpIndex].name[0];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].yLabel = frmGlobal.rawData[(int)tmpIndex].name[index];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].fileName = frmGlobal.rawData[(int)tmpIndex].fileNameNoPath;
						currentFigure.figure.Axis[workingAxis].lines[workingLine].a = 0;
						currentFigure.figure.Axis[workingAxis].lines[workingLine].LineColor = frmGlobal.myColors[4];

						currentFigure.figure.Axis[workingAxis].lines[workingLine].xFormat = frmGlobal.rawData[(int)tmpIndex].format[0];
						currentFigure.figure.Axis[workingAxis].lines[workingLine].yFormat = frmGlobal.rawData[(int)tmpIndex].format[index];

						// common stuff for each axis
						currentFigure.figure.Axis[workingAxis].backColor = frmGlobal.myColors[2];
						currentFigure.figure.Axis[workingAxis].lineColor = frmGlobal.myColors[3];
						currentFigure.figure.Axis[workingAxis].xLabel = currentFigure.figure.Axis[workingAxis].lines[0].xlabel;
						currentFigure.figure.Axis[workingAxis].yLabel = currentFigure.figure.Axis[workingAxis].lines[0].yLabel;
						currentFigure.figure.Axis[workingAxis].fileName = "";
						// The axis title is the line's file name, while the axis fileName field is
						// left blank.
						currentFigure.figure.Axis[workingAxis].title = currentFigure.figure.Axis[workingAxis].lines[0].fileName;

						currentFigure.figure.Axis[workingAxis].cursor = new axisCursorType[2];
						currentFigure.figure.Axis[workingAxis].cursor[0].index = new long[1];
						currentFigure.figure.Axis[workingAxis].cursor[1].index = new long[1];

						index = 0;
						do
						{
							currentFigure.figure.Axis[workingAxis].cursor[index].xData = new float[1];
							currentFigure.figure.Axis[workingAxis].cursor[index].yData = new float[1];
							currentFigure.figure.Axis[workingAxis].cursor[index].validData = new bool[1];
							currentFigure.figure.Axis[workingAxis].cursor[index].index = new long[1];
							index += 1;
						} while (index <= 1);
						// The two cursor colors come from palette entries 0 and 1.
						currentFigure.figure.Axis[workingAxis].cursor[0].lineColor = frmGlobal.myColors[0];
						currentFigure.figure.Axis[workingAxis].cursor[1].lineColor = frmGlobal.myColors[1];
					}

					// copy the data from the figure to the control
					currentFigure.SetupWindow();
				}
			}

			this.Cursor = System.Windows.Forms.Cursors.Default;

		}

		// ***********************  MultiPlotButton_Click  ****************
		private void MultiPlotButton_Click(object sender, EventArgs e)
		{
			CreateMultiPlot();
		}

		// ******************  GetNextFigureNumber *************
		int GetNextFigureNumber()
		{
			// Returns the slot for a new figure: the lowest slot whose form has activeFlag false,
			// or else one past the end. Flags {true,false,false} give 1, three true flags give 3,
			// and a null array gives 0.
			int n;
			int i;

			if (frmGlobal.myPlot == null)
			{
				// no plots yet so create some space in the array
				n = 0;
			}
			else
			{
				// look for old plots that were closed
				n = -1;

				for (i = 0; i <= Information.UBound(frmGlobal.myPlot, 1); i++)
				{
					// The n == -1 test keeps the first free slot found, even though the loop still
					// visits every entry.
					if ((frmGlobal.myPlot[i].activeFlag == false) & (n == -1))
						n = i;
				}

				// allocate some more space
				if (n == -1)
					n = Information.UBound(frmGlobal.myPlot, 1) + 1;
			}

			return n;
		}

		// *************************  menuCloseAll_Click  ********************
		private void menuCloseAll_Click(object sender, EventArgs e)
		{
			// Disposes every active figure and clears its flag so GetNextFigureNumber can reuse
			// the slot. The array keeps its length, and the disposed forms stay in it.
			int i;

			if (frmGlobal.myPlot != null)
			{
				for (i = 0; i <= Information.UBound(frmGlobal.myPlot, 1); i++)
				{
					if (frmGlobal.myPlot[i].activeFlag == true)
					{
						frmGlobal.myPlot[i].Dispose();
						frmGlobal.myPlot[i].activeFlag = false;
					}
				}
			}
		}

		public void dump(byte i, string tmpStr)
		{
			// Prints one saveWindow record to the debug output, headed by the caller's label.
			Debug.Print("--------------");
			Debug.Print(tmpStr);
			Debug.Print("Window " + Conversions.ToString(i));
			Debug.Print("top = " + Conversions.ToString(frmGlobal.saveWindow[i].top));
			Debug.Print("left = " + Conversions.ToString(frmGlobal.saveWindow[i].left));
			Debug.Print("height = " + Conversions.ToString(frmGlobal.saveWindow[i].height));
			Debug.Print("width = " + Conversions.ToString(frmGlobal.saveWindow[i].width));
			Debug.Print("open = " + Conversions.ToString(frmGlobal.saveWindow[i].open));
			Debug.Print("state = " + Conversions.ToString(frmGlobal.saveWindow[i].windowState));
		}

		private void menuGridLines_Click(object sender, EventArgs e)
		{
			int i;
			// Checked is toggled by hand because the item has no CheckOnClick. Every visible
			// figure is then refreshed so it repaints.
			menuGridLines.Checked = !menuGridLines.Checked;

			if (frmGlobal.myPlot != null)
			{
				for (i = 0; i <= Information.UBound(frmGlobal.myPlot, 1); i++)
				{
					if (frmGlobal.myPlot[i].Visible)
						frmGlobal.myPlot[i].Refresh();
				}
			}

		}

		private void menuColors_Click(object sender, EventArgs e)
		{
			// Prepares the hidden MDI child attached in SetupForms and brings it to the front.
			calsaVex.My.MyProject.Forms.frmColors.SetupWindow();
			calsaVex.My.MyProject.Forms.frmColors.BringToFront();
		}

		private void menuAbout_Click(object sender, EventArgs e)
		{
			// The form is shown modally and disposed as soon as it closes.
			calsaVex.My.MyProject.Forms.frmAbout.ShowDialog();
			calsaVex.My.MyProject.Forms.frmAbout.Dispose();
		}

		private void menuSinglePlot_Click(object sender, EventArgs e)
		{
			CreateSinglePlot();
		}

		private void menuOverlayPlot_Click(object sender, EventArgs e)
		{
			CreateOverlayPlot();
		}

		private void menuCrossPlot_Click(object sender, EventArgs e)
		{
			CreateCrossPlot();
		}

		private void menuMultiPlot_Click(object sender, EventArgs e)
		{
			CreateMultiPlot();
		}

		private void menuPageSetup_Click(object sender, EventArgs e)
		{
			calsaVex.My.MyProject.Forms.frmPageSetup.SetupWindow();
			calsaVex.My.MyProject.Forms.frmPageSetup.BringToFront();
		}

		private void menuReset_Click(object sender, EventArgs e)
		{
			// Resetting the window positions is handled entirely by frmGlobal.SetWindowPositions.
			frmGlobal.SetWindowPositions();
		}

		private void menuAutoRedraw_Click(object sender, EventArgs e)
		{
			// Toggled by hand because the item has no CheckOnClick. The state is saved by
			// WriteConfigFile and restored by ReadConfigFile.
			if (menuAutoRedraw.Checked)
				menuAutoRedraw.Checked = false;
			else
				menuAutoRedraw.Checked = true;
		}

		private void menuOverlayFixed_Click(object sender, EventArgs e)
		{
			// Toggled by hand like the auto-redraw item, and saved and restored through the cfg
			// file the same way.
			if (menuOverlayFixed.Checked)
				menuOverlayFixed.Checked = false;
			else
				menuOverlayFixed.Checked = true;
		}
	}
}
