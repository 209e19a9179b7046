using System;
using System.Reflection;

namespace calsaVex
{
	public partial class frmAbout
	{
		public frmAbout()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// the program's name and version, from the assembly
			AssemblyName name = Assembly.GetExecutingAssembly().GetName();
			lblName.Text = name.Name;
			lblVersion.Text = "Version " + name.Version.ToString();
		}
	}
}
