using System;
using System.Windows.Forms;

namespace calsaVex.My
{
	// ****  MyProject  ****
	// The start, and the forms' default instances, as a VB project has them.
	internal static class MyProject
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// the running main window is the default instance that every form reaches
			Application.Run(Forms.frmMain);
		}

		internal static class Forms
		{
			static global::calsaVex.frmMain m_frmMain;
			static global::calsaVex.frmGrid m_frmGrid;
			static global::calsaVex.frmColors m_frmColors;
			static global::calsaVex.frmPageSetup m_frmPageSetup;
			static global::calsaVex.frmAbout m_frmAbout;

			internal static global::calsaVex.frmMain frmMain { get { return Create(ref m_frmMain); } }
			internal static global::calsaVex.frmGrid frmGrid { get { return Create(ref m_frmGrid); } }
			internal static global::calsaVex.frmColors frmColors { get { return Create(ref m_frmColors); } }
			internal static global::calsaVex.frmPageSetup frmPageSetup { get { return Create(ref m_frmPageSetup); } }
			internal static global::calsaVex.frmAbout frmAbout { get { return Create(ref m_frmAbout); } }

			// one that was disposed is made anew on its next use
			static T Create<T>(ref T instance) where T : Form, new()
			{
				if (instance == null || instance.IsDisposed)
					instance = new T();
				return instance;
			}
		}
	}
}

namespace calsaVex.My.Resources
{
	// ****  Resources  ****
	// The namespace that frmMain imports; the form's own images are in frmMain.resx.
	internal static class Resources
	{
	}
}
