using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using calsaVex.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace calsaVex.Tests
{
	// Starts the program as Main does, with its main window as the default instance, and
	// closes it (as Exit does) after each test.
	public abstract class ProgramTest : IDisposable
	{
		protected frmMain main;

		// each test starts with no calsaVex.cfg, on the defaults
		protected ProgramTest()
		{
			File.Delete(ConfigFile);
			Start();
		}

		protected void Start()
		{
			frmGlobal.rawData = null;
			frmGlobal.myPlot = null;
			main = MyProject.Forms.frmMain;
			main.Show();
			Application.DoEvents();
		}

		protected void Exit()
		{
			main.menuExit.PerformClick();
			Application.DoEvents();
		}

		public void Dispose()
		{
			if (!main.IsDisposed)
				Exit();
		}

		protected static string ConfigFile
		{
			get { return Path.Combine(Path.GetDirectoryName(typeof(frmMain).Assembly.Location), "calsaVex.cfg"); }
		}

		// writes a CSV file and reads it as File > Open (or Append) does
		protected bool Load(string contents, bool appendFlag = false, string name = "data.csv")
		{
			string path = Path.Combine(Path.GetTempPath(), name);
			File.WriteAllText(path, contents);
			return main.ReadDataFromFile(path, name, appendFlag);
		}

		protected static DataGridView Grid
		{
			get { return MyProject.Forms.frmGrid.grid; }
		}

		protected static void Select(params int[] rows)
		{
			Grid.ClearSelection();
			foreach (int row in rows)
				Grid.Rows[row].Selected = true;
		}

		// runs action, closing each modal window it shows with answer(window); gives their texts
		protected static List<string> Answering(Action action, Action<Form> answer = null)
		{
			var texts = new List<string>();
			var seen = new HashSet<Form>();
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms)
				{
					if (!f.Modal || !seen.Add(f))
						continue;
					FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
					if (answer != null)
						answer(f);
					else
						f.Close();
					break;
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Stop();
			}
			return texts;
		}
	}
}
