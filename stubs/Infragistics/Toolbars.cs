// Stand-in for Infragistics.Win.UltraWinToolbars: a toolbars manager that builds menus and toolbars (MenuStrip,
// ToolStrip) and task panes into the dock areas of its container from the toolbars' tools and its own tools.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// Turns the toolbars and tools into ToolStrip and MenuStrip items inside dock areas registered
	/// through UltraToolbarsDockArea.ToolbarsManager. Everything is rebuilt whenever a toolbar,
	/// manager tool or dock area is added, and after EndInit. Each placed tool is resolved by key
	/// to the manager's tool of that key, whose SharedProps give the caption, tool tip and enabled
	/// state of every item built for it. Clicks come back as ToolClick. Task pane toolbars become
	/// docked panels whose content shows only the selected task pane's control.
	/// </summary>
	public enum ToolbarStyle { Default, OfficeXP, Office2003 }
	public enum DockedPosition { Top, Left, Right, Bottom }
	public enum DropDownArrowStyle { Default, None, Segmented, SingleArrow }
	public enum ToolDisplayStyle { DefaultForToolType, ImageAndText, TextOnlyAlways, ImageOnlyInMenus }
	public enum NavigationButtonStyle { Default, Office2003 }

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
		public ToolBase Tool { get; private set; }
	}

	public class ToolAppearances
	{
		public Appearance Appearance { get; set; }
	}

	// Properties shared by every instance of a tool key (the manager's Tools hold them)
	public class SharedProps
	{
		readonly ToolBase tool;
		string sCaption, sToolTipText;
		bool bEnabled = true;

		internal SharedProps(ToolBase tool)
		{
			this.tool = tool;
			AppearancesSmall = new ToolAppearances();
			ShowInCustomizer = true;
		}

		public ToolAppearances AppearancesSmall { get; private set; }
		public string Category { get; set; }
		public bool ShowInCustomizer { get; set; }
		public ToolDisplayStyle DisplayStyle { get; set; }
		public string Caption { get { return sCaption; } set { sCaption = value; tool.Changed(); } }
		public string ToolTipText { get { return sToolTipText; } set { sToolTipText = value; tool.Changed(); } }
		public bool Enabled { get { return bEnabled; } set { bEnabled = value; tool.Changed(); } }
	}

	// Properties of one placement of a tool
	public class InstanceProps
	{
		public bool IsFirstInGroup { get; set; }
	}

	public abstract class ToolBase : KeyedSubObjectBase
	{
		internal UltraToolbarsManager manager;

		protected ToolBase(string key)
		{
			Key = key;
			SharedProps = new SharedProps(this);
			InstanceProps = new InstanceProps();
		}

		public SharedProps SharedProps { get; private set; }
		public InstanceProps InstanceProps { get; private set; }

		internal void Changed()
		{
			if (manager != null)
				manager.UpdateItems();
		}
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key) { }
	}

	public class LabelTool : ToolBase
	{
		public LabelTool(string key) : base(key) { }
	}

	public class PopupMenuTool : ToolBase
	{
		public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(null); }
		public ToolsCollection Tools { get; private set; }
		public DropDownArrowStyle DropDownArrowStyle { get; set; }
		public bool AllowTearaway { get; set; }
	}

	public class TaskPaneTool : ToolBase
	{
		public TaskPaneTool(string key) : base(key) { }
		public Control Control { get; set; }
		public string HeaderCaption { get; set; }
	}

	public class PopupControlContainerTool : ToolBase
	{
		ToolStripDropDown dropDown;

		public PopupControlContainerTool(string key) : base(key) { }
		public Control Control { get; set; }
		public bool AllowTearaway { get; set; }
		public bool Checked { get; set; }
		public DropDownArrowStyle DropDownArrowStyle { get; set; }
		public Appearance PopupAppearance { get; set; }

		// Shows the Control as a popup at a screen point (once the form is on screen)
		public void ShowPopup(Point point)
		{
			PopupControlContainerTool root = manager == null ? this : (PopupControlContainerTool)manager.Root(this);
			if (root != this)
			{
				root.ShowPopup(point);
				return;
			}
			if (Control == null)
				return;
			if (dropDown == null)
			{
				dropDown = new ToolStripDropDown();
				dropDown.Padding = Padding.Empty;
				if (PopupAppearance != null && !PopupAppearance.BackColor.IsEmpty)
					dropDown.BackColor = PopupAppearance.BackColor;
				ToolStripControlHost host = new ToolStripControlHost(Control);
				host.AutoSize = false;
				host.Margin = Padding.Empty;
				host.Size = Control.Size;
				dropDown.Items.Add(host);
			}
			Control.Location = Point.Empty;
			Control.Visible = true;
			Form form = manager != null && manager.DockWithinContainer != null ? manager.DockWithinContainer.FindForm() : null;
			if (form == null || !form.IsHandleCreated)
			{
				dropDown.Show(point);
				return;
			}
			Point ptClient = form.PointToClient(point);
			form.BeginInvoke((MethodInvoker)delegate { dropDown.Show(form.PointToScreen(ptClient)); });
		}
	}

	public class ToolsCollection : Collection<ToolBase>
	{
		readonly UltraToolbarsManager manager;

		internal ToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }

		public ToolBase this[string key] { get { return this.FirstOrDefault(t => t.Key == key); } }

		public void AddRange(ToolBase[] tools)
		{
			foreach (ToolBase tool in tools)
				Add(tool);
		}

		protected override void InsertItem(int index, ToolBase item)
		{
			base.InsertItem(index, item);
			if (manager != null)
			{
				item.manager = manager;
				manager.Build();
			}
		}
	}

	public class ToolbarSettings
	{
		public DefaultableBoolean AllowCustomize { get; set; }
		/// <summary>
		/// AllowCustomize and AllowFloating are only stored: toolbars here can be neither floated
		/// nor customized, whereas Infragistics offers both.
		/// </summary>
		public DefaultableBoolean AllowFloating { get; set; }
	}

	public class UltraToolbar : KeyedSubObjectBase
	{
		bool bVisible = true;
		internal UltraToolbarsManager manager;

		public UltraToolbar(string key)
		{
			Key = key;
			Tools = new ToolsCollection(null);
			NonInheritedTools = new ToolsCollection(null);
			Settings = new ToolbarSettings();
		}

		public string Text { get; set; }
		public int DockedColumn { get; set; }
		public int DockedRow { get; set; }
		public DockedPosition DockedPosition { get; set; }
		public bool IsMainMenuBar { get; set; }
		public ToolsCollection Tools { get; private set; }
		public ToolsCollection NonInheritedTools { get; private set; }
		public ToolbarSettings Settings { get; private set; }
		public bool Visible { get { return bVisible; } set { bVisible = value; if (manager != null) manager.UpdateTaskPanes(); } }

		internal IEnumerable<ToolBase> AllTools { get { return Tools.Concat(NonInheritedTools); } }
	}

	// A docked pane showing the selected TaskPaneTool's Control under its HeaderCaption
	public class UltraTaskPaneToolbar : UltraToolbar
	{
		string sSelectedKey;
		internal Panel pane, content;
		internal Label labelCaption;

		public UltraTaskPaneToolbar(string key) : base(key) { }

		public int DockedContentExtent { get; set; }
		/// <summary>
		/// HomeTaskPaneToolKey, NavigationButtonStyle and ShowHomeButton are only stored; the pane
		/// header here holds just a caption and a close button that hides the toolbar, with none of
		/// the home or navigation buttons Infragistics shows.
		/// </summary>
		public string HomeTaskPaneToolKey { get; set; }
		public NavigationButtonStyle NavigationButtonStyle { get; set; }
		public DefaultableBoolean ShowHomeButton { get; set; }
		public string SelectedTaskPaneToolKey { get { return sSelectedKey; } set { sSelectedKey = value; if (manager != null) manager.UpdateTaskPanes(); } }
		public ToolBase SelectedTaskPaneTool
		{
			get { return manager == null ? null : manager.Tools[sSelectedKey]; }
			set { SelectedTaskPaneToolKey = value == null ? null : value.Key; }
		}
	}

	public class UltraToolbarsCollection : Collection<UltraToolbar>
	{
		readonly UltraToolbarsManager manager;

		internal UltraToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

		public UltraToolbar this[string key] { get { return this.FirstOrDefault(t => t.Key == key); } }

		public void AddRange(UltraToolbar[] toolbars)
		{
			foreach (UltraToolbar toolbar in toolbars)
				Add(toolbar);
		}

		protected override void InsertItem(int index, UltraToolbar item)
		{
			base.InsertItem(index, item);
			item.manager = manager;
			manager.Build();
		}
	}

	// One side of the container where the manager docks toolbars
	public class UltraToolbarsDockArea : Control
	{
		DockedPosition position;
		UltraToolbarsManager manager;

		public DockedPosition DockedPosition
		{
			get { return position; }
			set
			{
				position = value;
				Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom :
					value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
			}
		}

		public UltraToolbarsManager ToolbarsManager
		{
			get { return manager; }
			set
			{
				manager = value;
				manager.areas.Add(this);
				manager.Build();
			}
		}

		internal void SetExtent(int n)
		{
			if (position == DockedPosition.Top || position == DockedPosition.Bottom)
				Height = n;
			else
				Width = n;
		}
	}

	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		bool bInitializing;
		internal readonly List<UltraToolbarsDockArea> areas = new List<UltraToolbarsDockArea>();
		readonly List<KeyValuePair<ToolStripItem, ToolBase>> items = new List<KeyValuePair<ToolStripItem, ToolBase>>();

		public UltraToolbarsManager(IContainer container)
		{
			container.Add(this);
			Tools = new ToolsCollection(this);
			Toolbars = new UltraToolbarsCollection(this);
		}

		public event ToolClickEventHandler ToolClick;

		public int DesignerFlags { get; set; }
		public Control DockWithinContainer { get; set; }
		public ImageList ImageListSmall { get; set; }
		public int ShowFullMenusDelay { get; set; }
		public ToolbarStyle Style { get; set; }
		/// <summary>
		/// LockToolbars and ShowFullMenusDelay are only stored; the strips here have hidden grips
		/// and always show full menus, so nothing is locked or delayed.
		/// </summary>
		public bool LockToolbars { get; set; }
		public ToolsCollection Tools { get; private set; }
		public UltraToolbarsCollection Toolbars { get; private set; }

		public void BeginInit() { bInitializing = true; }

		public void EndInit()
		{
			bInitializing = false;
			Build();
		}

		internal ToolBase Root(ToolBase tool)
		{
			return Tools[tool.Key] ?? tool;
		}

		UltraToolbarsDockArea Area(DockedPosition position)
		{
			return areas.FirstOrDefault(a => a.DockedPosition == position);
		}

		// Lays the toolbars out again: a strip per docked row, a pane per task pane toolbar
		internal void Build()
		{
			if (bInitializing || DockWithinContainer == null)
				return;
			items.Clear();
			Dictionary<UltraToolbarsDockArea, int> extents = new Dictionary<UltraToolbarsDockArea, int>();
			foreach (UltraToolbarsDockArea area in areas)
			{
				area.Controls.Clear();
				extents[area] = 0;
			}
			var rows = Toolbars.Where(t => !(t is UltraTaskPaneToolbar)).OrderBy(t => t.DockedColumn)
				.GroupBy(t => new { t.DockedPosition, t.DockedRow }).OrderBy(g => g.Key.DockedRow);
			foreach (var row in rows)
			{
				UltraToolbarsDockArea area = Area(row.Key.DockedPosition);
				if (area == null)
					continue;
				ToolStrip strip = row.Any(t => t.IsMainMenuBar) ? new MenuStrip() : new ToolStrip();
				strip.GripStyle = ToolStripGripStyle.Hidden;
				// Toolbars docked Left or Right still get a horizontal strip docked to the top of
				// their area, whereas Infragistics lays such toolbars out vertically.
				strip.Dock = DockStyle.Top;
				foreach (UltraToolbar toolbar in row)
				{
					if (strip.Items.Count > 0)
						strip.Items.Add(new ToolStripSeparator());
					foreach (ToolBase tool in toolbar.AllTools)
					{
						if (tool.InstanceProps.IsFirstInGroup && strip.Items.Count > 0)
							strip.Items.Add(new ToolStripSeparator());
						strip.Items.Add(CreateItem(tool, toolbar.IsMainMenuBar ? 1 : 0));
					}
				}
				area.Controls.Add(strip);
				strip.BringToFront();
				extents[area] += strip.GetPreferredSize(Size.Empty).Height;
			}
			foreach (UltraTaskPaneToolbar toolbar in Toolbars.OfType<UltraTaskPaneToolbar>())
			{
				UltraToolbarsDockArea area = Area(toolbar.DockedPosition);
				if (area == null)
					continue;
				BuildTaskPane(toolbar);
				area.Controls.Add(toolbar.pane);
			}
			foreach (UltraToolbarsDockArea area in areas)
				area.SetExtent(extents[area]);
			UpdateItems();
			UpdateTaskPanes();
		}

		// level: 0 on a toolbar, 1 on the main menu bar, 2 inside a menu
		ToolStripItem CreateItem(ToolBase tool, int level)
		{
			ToolBase root = Root(tool);
			ToolStripItem item;
			PopupMenuTool popup = root as PopupMenuTool;
			if (popup != null)
			{
				bool bSplit = popup.DropDownArrowStyle == DropDownArrowStyle.Segmented || popup.DropDownArrowStyle == DropDownArrowStyle.SingleArrow;
				ToolStripDropDownItem dropDownItem = level > 0 ? new ToolStripMenuItem() : bSplit ? new ToolStripSplitButton() : (ToolStripDropDownItem)new ToolStripDropDownButton();
				foreach (ToolBase child in popup.Tools)
				{
					if (child.InstanceProps.IsFirstInGroup && dropDownItem.DropDownItems.Count > 0)
						dropDownItem.DropDownItems.Add(new ToolStripSeparator());
					dropDownItem.DropDownItems.Add(CreateItem(child, 2));
				}
				if (dropDownItem is ToolStripSplitButton)
					((ToolStripSplitButton)dropDownItem).ButtonClick += delegate { OnToolClick(tool); };
				else if (bSplit)
					dropDownItem.Click += delegate { OnToolClick(tool); };
				item = dropDownItem;
			}
			else if (root is LabelTool)
				item = new ToolStripLabel();
			else if (root is PopupControlContainerTool)
			{
				item = new ToolStripButton();
				item.Click += delegate
				{
					((PopupControlContainerTool)root).ShowPopup(item.Owner.PointToScreen(new Point(item.Bounds.Left, item.Bounds.Bottom)));
				};
			}
			else
			{
				item = level > 0 ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
				item.Click += delegate { OnToolClick(tool); };
			}
			Appearance appearance = root.SharedProps.AppearancesSmall.Appearance;
			ToolDisplayStyle style = root.SharedProps.DisplayStyle;
			item.Image = appearance == null || style == ToolDisplayStyle.TextOnlyAlways || level == 1 ? null : appearance.GetImage(ImageListSmall);
			item.DisplayStyle = level > 0 || item.Image == null ? ToolStripItemDisplayStyle.ImageAndText :
				style == ToolDisplayStyle.DefaultForToolType ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
			items.Add(new KeyValuePair<ToolStripItem, ToolBase>(item, root));
			return item;
		}

		void OnToolClick(ToolBase tool)
		{
			if (ToolClick != null)
				ToolClick(this, new ToolClickEventArgs(tool));
		}

		// Shows the current shared properties (caption, enabled, tool tip) on the built items
		internal void UpdateItems()
		{
			foreach (KeyValuePair<ToolStripItem, ToolBase> pair in items)
			{
				SharedProps props = pair.Value.SharedProps;
				pair.Key.Text = props.Caption ?? pair.Value.Key;
				pair.Key.ToolTipText = props.ToolTipText ?? (pair.Key.DisplayStyle == ToolStripItemDisplayStyle.Image ? pair.Key.Text : null);
				pair.Key.Enabled = props.Enabled;
			}
		}

		void BuildTaskPane(UltraTaskPaneToolbar toolbar)
		{
			if (toolbar.pane != null)
				return;
			toolbar.pane = new Panel();
			toolbar.pane.Dock = DockStyle.Fill;
			toolbar.pane.Padding = new Padding(2);
			toolbar.content = new Panel();
			toolbar.content.Dock = DockStyle.Fill;
			Panel header = new Panel();
			header.Dock = DockStyle.Top;
			header.Height = 24;
			toolbar.labelCaption = new Label();
			toolbar.labelCaption.Dock = DockStyle.Fill;
			toolbar.labelCaption.TextAlign = ContentAlignment.MiddleLeft;
			toolbar.labelCaption.Font = new Font(toolbar.pane.Font, FontStyle.Bold);
			Button buttonClose = new Button();
			buttonClose.Text = "×";
			buttonClose.FlatStyle = FlatStyle.Flat;
			buttonClose.FlatAppearance.BorderSize = 0;
			buttonClose.Dock = DockStyle.Right;
			buttonClose.Width = 24;
			buttonClose.Click += delegate { toolbar.Visible = false; };
			header.Controls.Add(toolbar.labelCaption);
			header.Controls.Add(buttonClose);
			toolbar.pane.Controls.Add(toolbar.content);
			toolbar.pane.Controls.Add(header);
		}

		// Shows each task pane's selected control and caption, and the pane itself while Visible
		internal void UpdateTaskPanes()
		{
			if (bInitializing)
				return;
			foreach (UltraTaskPaneToolbar toolbar in Toolbars.OfType<UltraTaskPaneToolbar>())
			{
				UltraToolbarsDockArea area = Area(toolbar.DockedPosition);
				if (toolbar.pane == null || area == null)
					continue;
				TaskPaneTool selected = toolbar.SelectedTaskPaneTool as TaskPaneTool;
				foreach (ToolBase tool in toolbar.AllTools)
				{
					TaskPaneTool paneTool = Root(tool) as TaskPaneTool;
					if (paneTool == null || paneTool.Control == null)
						continue;
					if (paneTool.Control.Parent != toolbar.content)
					{
						toolbar.content.Controls.Add(paneTool.Control);
						paneTool.Control.Dock = DockStyle.Fill;
					}
					paneTool.Control.Visible = paneTool == selected;
				}
				toolbar.labelCaption.Text = selected == null ? toolbar.Text : selected.HeaderCaption;
				area.SetExtent(toolbar.Visible ? toolbar.DockedContentExtent + 4 : 0);
			}
		}
	}
}
