using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace calsaVex
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmMain : System.Windows.Forms.Form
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.FileToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
			this.menuAppend = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.menuCloseAll = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.PlotToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSinglePlot = new System.Windows.Forms.ToolStripMenuItem();
			this.menuOverlayPlot = new System.Windows.Forms.ToolStripMenuItem();
			this.menuCrossPlot = new System.Windows.Forms.ToolStripMenuItem();
			this.menuMultiPlot = new System.Windows.Forms.ToolStripMenuItem();
			this.SetupToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.menuGridLines = new System.Windows.Forms.ToolStripMenuItem();
			this.menuColors = new System.Windows.Forms.ToolStripMenuItem();
			this.menuPageSetup = new System.Windows.Forms.ToolStripMenuItem();
			this.menuReset = new System.Windows.Forms.ToolStripMenuItem();
			this.menuAutoRedraw = new System.Windows.Forms.ToolStripMenuItem();
			this.menuOverlayFixed = new System.Windows.Forms.ToolStripMenuItem();
			this.HelpToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
			this.NewToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.AppendButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.SinglePlotButton = new System.Windows.Forms.ToolStripButton();
			this.OverlayPlotButton = new System.Windows.Forms.ToolStripButton();
			this.CrossPlotButton = new System.Windows.Forms.ToolStripButton();
			this.MultiPlotButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ColorDialog1 = new System.Windows.Forms.ColorDialog();
			this.PageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.MenuStrip1.SuspendLayout();
			this.ToolStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//MenuStrip1
			//
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.FileToolStripMenu,
				this.PlotToolStripMenu,
				this.SetupToolStripMenu,
				this.HelpToolStripMenu
			});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new System.Drawing.Size(620, 24);
			this.MenuStrip1.TabIndex = 0;
			this.MenuStrip1.Text = "MenuStrip1";
			//
			//FileToolStripMenu
			//
			this.FileToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuNew,
				this.menuAppend,
				this.ToolStripSeparator2,
				this.menuCloseAll,
				this.ToolStripSeparator3,
				this.menuExit
			});
			this.FileToolStripMenu.Name = "FileToolStripMenu";
			this.FileToolStripMenu.Size = new System.Drawing.Size(37, 20);
			this.FileToolStripMenu.Text = "&File";
			//
			//menuNew
			//
			this.menuNew.Name = "menuNew";
			this.menuNew.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
			this.menuNew.Size = new System.Drawing.Size(202, 22);
			this.menuNew.Text = "Open";
			//
			//menuAppend
			//
			this.menuAppend.Name = "menuAppend";
			this.menuAppend.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
			this.menuAppend.Size = new System.Drawing.Size(202, 22);
			this.menuAppend.Text = "Append";
			//
			//ToolStripSeparator2
			//
			this.ToolStripSeparator2.Name = "ToolStripSeparator2";
			this.ToolStripSeparator2.Size = new System.Drawing.Size(199, 6);
			//
			//menuCloseAll
			//
			this.menuCloseAll.Name = "menuCloseAll";
			this.menuCloseAll.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
			this.menuCloseAll.Size = new System.Drawing.Size(202, 22);
			this.menuCloseAll.Text = "Close All Figures";
			//
			//ToolStripSeparator3
			//
			this.ToolStripSeparator3.Name = "ToolStripSeparator3";
			this.ToolStripSeparator3.Size = new System.Drawing.Size(199, 6);
			//
			//menuExit
			//
			this.menuExit.Name = "menuExit";
			this.menuExit.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
			this.menuExit.Size = new System.Drawing.Size(202, 22);
			this.menuExit.Text = "Exit";
			//
			//PlotToolStripMenu
			//
			this.PlotToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuSinglePlot,
				this.menuOverlayPlot,
				this.menuCrossPlot,
				this.menuMultiPlot
			});
			this.PlotToolStripMenu.Name = "PlotToolStripMenu";
			this.PlotToolStripMenu.Size = new System.Drawing.Size(40, 20);
			this.PlotToolStripMenu.Text = "&Plot";
			//
			//menuSinglePlot
			//
			this.menuSinglePlot.Name = "menuSinglePlot";
			this.menuSinglePlot.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
			this.menuSinglePlot.Size = new System.Drawing.Size(155, 22);
			this.menuSinglePlot.Text = "Single";
			//
			//menuOverlayPlot
			//
			this.menuOverlayPlot.Name = "menuOverlayPlot";
			this.menuOverlayPlot.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
			this.menuOverlayPlot.Size = new System.Drawing.Size(155, 22);
			this.menuOverlayPlot.Text = "Overlay";
			//
			//menuCrossPlot
			//
			this.menuCrossPlot.Name = "menuCrossPlot";
			this.menuCrossPlot.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
			this.menuCrossPlot.Size = new System.Drawing.Size(155, 22);
			this.menuCrossPlot.Text = "Cross";
			//
			//menuMultiPlot
			//
			this.menuMultiPlot.Name = "menuMultiPlot";
			this.menuMultiPlot.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
			this.menuMultiPlot.Size = new System.Drawing.Size(155, 22);
			this.menuMultiPlot.Text = "Multi";
			//
			//SetupToolStripMenu
			//
			this.SetupToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menuGridLines,
				this.menuColors,
				this.menuPageSetup,
				this.menuReset,
				this.menuAutoRedraw,
				this.menuOverlayFixed
			});
			this.SetupToolStripMenu.Name = "SetupToolStripMenu";
			this.SetupToolStripMenu.Size = new System.Drawing.Size(49, 20);
			this.SetupToolStripMenu.Text = "&Setup";
			//
			//menuGridLines
			//
			this.menuGridLines.Name = "menuGridLines";
			this.menuGridLines.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
			this.menuGridLines.Size = new System.Drawing.Size(268, 22);
			this.menuGridLines.Text = "Grids";
			//
			//menuColors
			//
			this.menuColors.Name = "menuColors";
			this.menuColors.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C));
			this.menuColors.Size = new System.Drawing.Size(268, 22);
			this.menuColors.Text = "Colors";
			//
			//menuPageSetup
			//
			this.menuPageSetup.Name = "menuPageSetup";
			this.menuPageSetup.Size = new System.Drawing.Size(268, 22);
			this.menuPageSetup.Text = "Printer Page Setup";
			//
			//menuReset
			//
			this.menuReset.Name = "menuReset";
			this.menuReset.Size = new System.Drawing.Size(268, 22);
			this.menuReset.Text = "Reset Window Positions";
			//
			//menuAutoRedraw
			//
			this.menuAutoRedraw.Name = "menuAutoRedraw";
			this.menuAutoRedraw.Size = new System.Drawing.Size(268, 22);
			this.menuAutoRedraw.Text = "All Plots Cursor/Zoom/Pan Together";
			//
			//menuOverlayFixed
			//
			this.menuOverlayFixed.Name = "menuOverlayFixed";
			this.menuOverlayFixed.Size = new System.Drawing.Size(268, 22);
			this.menuOverlayFixed.Text = "Overlay Plots NOT Same Scale";
			//
			//HelpToolStripMenu
			//
			this.HelpToolStripMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuAbout });
			this.HelpToolStripMenu.Name = "HelpToolStripMenu";
			this.HelpToolStripMenu.Size = new System.Drawing.Size(44, 20);
			this.HelpToolStripMenu.Text = "&Help";
			//
			//menuAbout
			//
			this.menuAbout.Name = "menuAbout";
			this.menuAbout.Size = new System.Drawing.Size(107, 22);
			this.menuAbout.Text = "About";
			//
			//ToolStrip1
			//
			this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.NewToolStripButton,
				this.AppendButton,
				this.toolStripSeparator,
				this.SinglePlotButton,
				this.OverlayPlotButton,
				this.CrossPlotButton,
				this.MultiPlotButton,
				this.toolStripSeparator1
			});
			this.ToolStrip1.Location = new System.Drawing.Point(0, 24);
			this.ToolStrip1.Name = "ToolStrip1";
			this.ToolStrip1.Size = new System.Drawing.Size(620, 25);
			this.ToolStrip1.TabIndex = 1;
			this.ToolStrip1.Text = "ToolStrip1";
			//
			//NewToolStripButton
			//
			this.NewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.NewToolStripButton.Image = ((System.Drawing.Image)resources.GetObject("NewToolStripButton.Image"));
			this.NewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.NewToolStripButton.Name = "NewToolStripButton";
			this.NewToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.NewToolStripButton.Text = "&Open";
			//
			//AppendButton
			//
			this.AppendButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AppendButton.Image = ((System.Drawing.Image)resources.GetObject("AppendButton.Image"));
			this.AppendButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AppendButton.Name = "AppendButton";
			this.AppendButton.Size = new System.Drawing.Size(23, 22);
			this.AppendButton.Text = "&Append";
			//
			//toolStripSeparator
			//
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
			//
			//SinglePlotButton
			//
			this.SinglePlotButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SinglePlotButton.Image = ((System.Drawing.Image)resources.GetObject("SinglePlotButton.Image"));
			this.SinglePlotButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SinglePlotButton.Name = "SinglePlotButton";
			this.SinglePlotButton.Size = new System.Drawing.Size(23, 22);
			this.SinglePlotButton.Text = "Single";
			//
			//OverlayPlotButton
			//
			this.OverlayPlotButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.OverlayPlotButton.Image = ((System.Drawing.Image)resources.GetObject("OverlayPlotButton.Image"));
			this.OverlayPlotButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.OverlayPlotButton.Name = "OverlayPlotButton";
			this.OverlayPlotButton.Size = new System.Drawing.Size(23, 22);
			this.OverlayPlotButton.Text = "Overlay";
			//
			//CrossPlotButton
			//
			this.CrossPlotButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.CrossPlotButton.Image = ((System.Drawing.Image)resources.GetObject("CrossPlotButton.Image"));
			this.CrossPlotButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.CrossPlotButton.Name = "CrossPlotButton";
			this.CrossPlotButton.Size = new System.Drawing.Size(23, 22);
			this.CrossPlotButton.Text = "Cross";
			//
			//MultiPlotButton
			//
			this.MultiPlotButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.MultiPlotButton.Image = ((System.Drawing.Image)resources.GetObject("MultiPlotButton.Image"));
			this.MultiPlotButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MultiPlotButton.Name = "MultiPlotButton";
			this.MultiPlotButton.Size = new System.Drawing.Size(23, 22);
			this.MultiPlotButton.Text = "Multi";
			//
			//toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			//
			//frmMain
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(620, 355);
			this.Controls.Add(this.ToolStrip1);
			this.Controls.Add(this.MenuStrip1);
			this.Icon = ((System.Drawing.Icon)resources.GetObject("$this.Icon"));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.MenuStrip1;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "calsaVex";
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.ToolStrip1.ResumeLayout(false);
			this.ToolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual MenuStrip MenuStrip1
		{
			get { return _MenuStrip1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MenuStrip1 = value; }
		}
		private MenuStrip _MenuStrip1;
		internal virtual ToolStripMenuItem FileToolStripMenu
		{
			get { return _FileToolStripMenu; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _FileToolStripMenu = value; }
		}
		private ToolStripMenuItem _FileToolStripMenu;
		internal virtual ToolStripMenuItem menuExit
		{
			get { return _menuExit; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuExit_Click;
				if (_menuExit != null)
					_menuExit.Click -= value_Click;
				_menuExit = value;
				if (_menuExit != null)
					_menuExit.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuExit;
		internal virtual ToolStripMenuItem menuNew
		{
			get { return _menuNew; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuNew_Click;
				if (_menuNew != null)
					_menuNew.Click -= value_Click;
				_menuNew = value;
				if (_menuNew != null)
					_menuNew.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuNew;
		internal virtual ToolStrip ToolStrip1
		{
			get { return _ToolStrip1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStrip1 = value; }
		}
		private ToolStrip _ToolStrip1;
		internal virtual ToolStripButton SinglePlotButton
		{
			get { return _SinglePlotButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = SinglePlotToolStripButton_Click;
				if (_SinglePlotButton != null)
					_SinglePlotButton.Click -= value_Click;
				_SinglePlotButton = value;
				if (_SinglePlotButton != null)
					_SinglePlotButton.Click += value_Click;
			}
		}
		private ToolStripButton _SinglePlotButton;
		internal virtual ToolStripButton NewToolStripButton
		{
			get { return _NewToolStripButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = NewToolStripButton_Click;
				if (_NewToolStripButton != null)
					_NewToolStripButton.Click -= value_Click;
				_NewToolStripButton = value;
				if (_NewToolStripButton != null)
					_NewToolStripButton.Click += value_Click;
			}
		}
		private ToolStripButton _NewToolStripButton;
		internal virtual ToolStripButton AppendButton
		{
			get { return _AppendButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = AppendButton_Click;
				if (_AppendButton != null)
					_AppendButton.Click -= value_Click;
				_AppendButton = value;
				if (_AppendButton != null)
					_AppendButton.Click += value_Click;
			}
		}
		private ToolStripButton _AppendButton;
		internal virtual ToolStripSeparator toolStripSeparator
		{
			get { return _toolStripSeparator; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _toolStripSeparator = value; }
		}
		private ToolStripSeparator _toolStripSeparator;
		internal virtual ToolStripSeparator toolStripSeparator1
		{
			get { return _toolStripSeparator1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _toolStripSeparator1 = value; }
		}
		private ToolStripSeparator _toolStripSeparator1;
		internal virtual ToolStripMenuItem menuAppend
		{
			get { return _menuAppend; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuAppend_Click;
				if (_menuAppend != null)
					_menuAppend.Click -= value_Click;
				_menuAppend = value;
				if (_menuAppend != null)
					_menuAppend.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuAppend;
		internal virtual ToolStripSeparator ToolStripSeparator2
		{
			get { return _ToolStripSeparator2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator2 = value; }
		}
		private ToolStripSeparator _ToolStripSeparator2;
		internal virtual ToolStripMenuItem PlotToolStripMenu
		{
			get { return _PlotToolStripMenu; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PlotToolStripMenu = value; }
		}
		private ToolStripMenuItem _PlotToolStripMenu;
		internal virtual ToolStripMenuItem menuSinglePlot
		{
			get { return _menuSinglePlot; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuSinglePlot_Click;
				if (_menuSinglePlot != null)
					_menuSinglePlot.Click -= value_Click;
				_menuSinglePlot = value;
				if (_menuSinglePlot != null)
					_menuSinglePlot.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuSinglePlot;
		internal virtual ToolStripMenuItem menuOverlayPlot
		{
			get { return _menuOverlayPlot; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuOverlayPlot_Click;
				if (_menuOverlayPlot != null)
					_menuOverlayPlot.Click -= value_Click;
				_menuOverlayPlot = value;
				if (_menuOverlayPlot != null)
					_menuOverlayPlot.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuOverlayPlot;
		internal virtual ToolStripMenuItem menuCrossPlot
		{
			get { return _menuCrossPlot; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuCrossPlot_Click;
				if (_menuCrossPlot != null)
					_menuCrossPlot.Click -= value_Click;
				_menuCrossPlot = value;
				if (_menuCrossPlot != null)
					_menuCrossPlot.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuCrossPlot;
		internal virtual ToolStripMenuItem menuMultiPlot
		{
			get { return _menuMultiPlot; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuMultiPlot_Click;
				if (_menuMultiPlot != null)
					_menuMultiPlot.Click -= value_Click;
				_menuMultiPlot = value;
				if (_menuMultiPlot != null)
					_menuMultiPlot.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuMultiPlot;
		internal virtual ToolStripMenuItem SetupToolStripMenu
		{
			get { return _SetupToolStripMenu; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _SetupToolStripMenu = value; }
		}
		private ToolStripMenuItem _SetupToolStripMenu;
		internal virtual ToolStripButton OverlayPlotButton
		{
			get { return _OverlayPlotButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = OverlayPlotButton_Click;
				if (_OverlayPlotButton != null)
					_OverlayPlotButton.Click -= value_Click;
				_OverlayPlotButton = value;
				if (_OverlayPlotButton != null)
					_OverlayPlotButton.Click += value_Click;
			}
		}
		private ToolStripButton _OverlayPlotButton;
		internal virtual ToolStripButton CrossPlotButton
		{
			get { return _CrossPlotButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = CrossPlotButton_Click;
				if (_CrossPlotButton != null)
					_CrossPlotButton.Click -= value_Click;
				_CrossPlotButton = value;
				if (_CrossPlotButton != null)
					_CrossPlotButton.Click += value_Click;
			}
		}
		private ToolStripButton _CrossPlotButton;
		internal virtual ToolStripButton MultiPlotButton
		{
			get { return _MultiPlotButton; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = MultiPlotButton_Click;
				if (_MultiPlotButton != null)
					_MultiPlotButton.Click -= value_Click;
				_MultiPlotButton = value;
				if (_MultiPlotButton != null)
					_MultiPlotButton.Click += value_Click;
			}
		}
		private ToolStripButton _MultiPlotButton;
		internal virtual ToolStripMenuItem menuCloseAll
		{
			get { return _menuCloseAll; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuCloseAll_Click;
				if (_menuCloseAll != null)
					_menuCloseAll.Click -= value_Click;
				_menuCloseAll = value;
				if (_menuCloseAll != null)
					_menuCloseAll.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuCloseAll;
		internal virtual ToolStripSeparator ToolStripSeparator3
		{
			get { return _ToolStripSeparator3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripSeparator3 = value; }
		}
		private ToolStripSeparator _ToolStripSeparator3;
		internal virtual ToolStripMenuItem menuGridLines
		{
			get { return _menuGridLines; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuGridLines_Click;
				if (_menuGridLines != null)
					_menuGridLines.Click -= value_Click;
				_menuGridLines = value;
				if (_menuGridLines != null)
					_menuGridLines.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuGridLines;
		internal virtual ToolStripMenuItem menuColors
		{
			get { return _menuColors; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuColors_Click;
				if (_menuColors != null)
					_menuColors.Click -= value_Click;
				_menuColors = value;
				if (_menuColors != null)
					_menuColors.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuColors;
		internal virtual ColorDialog ColorDialog1
		{
			get { return _ColorDialog1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColorDialog1 = value; }
		}
		private ColorDialog _ColorDialog1;
		internal virtual ToolStripMenuItem HelpToolStripMenu
		{
			get { return _HelpToolStripMenu; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _HelpToolStripMenu = value; }
		}
		private ToolStripMenuItem _HelpToolStripMenu;
		internal virtual ToolStripMenuItem menuAbout
		{
			get { return _menuAbout; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuAbout_Click;
				if (_menuAbout != null)
					_menuAbout.Click -= value_Click;
				_menuAbout = value;
				if (_menuAbout != null)
					_menuAbout.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuAbout;
		internal virtual ToolStripMenuItem menuPageSetup
		{
			get { return _menuPageSetup; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuPageSetup_Click;
				if (_menuPageSetup != null)
					_menuPageSetup.Click -= value_Click;
				_menuPageSetup = value;
				if (_menuPageSetup != null)
					_menuPageSetup.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuPageSetup;
		internal virtual PageSetupDialog PageSetupDialog1
		{
			get { return _PageSetupDialog1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PageSetupDialog1 = value; }
		}
		private PageSetupDialog _PageSetupDialog1;
		internal virtual ToolStripMenuItem menuReset
		{
			get { return _menuReset; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuReset_Click;
				if (_menuReset != null)
					_menuReset.Click -= value_Click;
				_menuReset = value;
				if (_menuReset != null)
					_menuReset.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuReset;
		internal virtual ToolStripMenuItem menuAutoRedraw
		{
			get { return _menuAutoRedraw; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuAutoRedraw_Click;
				if (_menuAutoRedraw != null)
					_menuAutoRedraw.Click -= value_Click;
				_menuAutoRedraw = value;
				if (_menuAutoRedraw != null)
					_menuAutoRedraw.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuAutoRedraw;
		internal virtual ToolStripMenuItem menuOverlayFixed
		{
			get { return _menuOverlayFixed; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler value_Click = menuOverlayFixed_Click;
				if (_menuOverlayFixed != null)
					_menuOverlayFixed.Click -= value_Click;
				_menuOverlayFixed = value;
				if (_menuOverlayFixed != null)
					_menuOverlayFixed.Click += value_Click;
			}
		}
		private ToolStripMenuItem _menuOverlayFixed;
	}
}
