// Stand-in for Infragistics.Win.UltraWinTabControl: a tab strip drawn above one page of controls shared by all tabs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTabControl
{
	/// <summary>
	/// Draws the tabs as a row of text-wide tabs above one shared page, which is visible only while
	/// a tab is selected; the first tab added and any clicked tab become selected.
	/// </summary>
	public enum UltraTabControlStyle { Default, Excel, PropertyPage }
	public enum ViewStyle { Default, Standard }

	public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);
	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

	public class ActiveTabChangedEventArgs : EventArgs
	{
		public ActiveTabChangedEventArgs(UltraTab tab, UltraTab previous) { Tab = tab; PreviousActiveTab = previous; }
		public UltraTab Tab { get; private set; }
		public UltraTab PreviousActiveTab { get; private set; }
	}

	public class SelectedTabChangedEventArgs : EventArgs
	{
		public SelectedTabChangedEventArgs(UltraTab tab, UltraTab previous) { Tab = tab; PreviousSelectedTab = previous; }
		public UltraTab Tab { get; private set; }
		public UltraTab PreviousSelectedTab { get; private set; }
	}

	public class UltraTab : KeyedSubObjectBase
	{
		internal UltraTabStripControl owner;
		internal Rectangle bounds;

		public string Text { get; set; }
		public int Index { get { return owner == null ? -1 : owner.Tabs.IndexOf(this); } }
	}

	public class UltraTabsCollection : Collection<UltraTab>
	{
		readonly UltraTabStripControl owner;

		internal UltraTabsCollection(UltraTabStripControl owner) { this.owner = owner; }

		public UltraTab Add(string key, string text)
		{
			UltraTab tab = new UltraTab();
			tab.Key = key;
			tab.Text = text;
			Add(tab);
			return tab;
		}

		public void AddRange(UltraTab[] tabs)
		{
			foreach (UltraTab tab in tabs)
				Add(tab);
		}

		protected override void InsertItem(int index, UltraTab item)
		{
			base.InsertItem(index, item);
			item.owner = owner;
			owner.OnTabsChanged();
		}
	}

	public class UltraTabSharedControlsPage : Panel
	{
	}

	public class UltraTabStripControl : Control, ISupportInitialize
	{
		const int nTabHeight = 21;
		UltraTab activeTab, selectedTab;
		UltraTabSharedControlsPage page;

		public UltraTabStripControl()
		{
			Tabs = new UltraTabsCollection(this);
			SharedControls = new List<Control>();
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		public event ActiveTabChangedEventHandler ActiveTabChanged;
		public event SelectedTabChangedEventHandler SelectedTabChanged;

		public Appearance Appearance { get; set; }
		public Appearance ActiveTabAppearance { get; set; }
		public Appearance ClientAreaAppearance { get; set; }
		/// <summary>
		/// Style and ViewStyle are only stored and never change the drawing here, unlike
		/// Infragistics, which restyles the tabs by them.
		/// </summary>
		public UltraTabControlStyle Style { get; set; }
		public ViewStyle ViewStyle { get; set; }
		public UltraTabsCollection Tabs { get; private set; }
		public List<Control> SharedControls { get; private set; }

		public UltraTabSharedControlsPage SharedControlsPage
		{
			get { return page; }
			set
			{
				page = value;
				page.BackColor = Color.Transparent;
				PerformLayout();
			}
		}

		/// <summary>
		/// Setting ActiveTab selects the tab, so the active and selected tab are always the same
		/// tab here, while Infragistics tracks them apart.
		/// </summary>
		public UltraTab ActiveTab
		{
			get { return activeTab; }
			set { SelectedTab = value; }
		}

		public UltraTab SelectedTab
		{
			get { return selectedTab; }
			set
			{
				UltraTab previousActive = activeTab, previousSelected = selectedTab;
				activeTab = selectedTab = value;
				PerformLayout();
				Invalidate();
				if (value != previousActive && ActiveTabChanged != null)
					ActiveTabChanged(this, new ActiveTabChangedEventArgs(value, previousActive));
				if (value != previousSelected && SelectedTabChanged != null)
					SelectedTabChanged(this, new SelectedTabChangedEventArgs(value, previousSelected));
			}
		}

		public void BeginInit() { }
		public void EndInit() { PerformLayout(); }

		internal void OnTabsChanged()
		{
			if (selectedTab == null && Tabs.Count > 0)
				SelectedTab = Tabs[0];
			PerformLayout();
			Invalidate();
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			if (page == null)
				return;
			page.Bounds = new Rectangle(2, nTabHeight, Math.Max(0, Width - 4), Math.Max(0, Height - nTabHeight - 2));
			page.Visible = selectedTab != null;
		}

		Font TabFont { get { return Appearance == null ? Font : Appearance.FontData.Apply(Font); } }

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(Parent != null ? Parent.BackColor : BackColor);
			Rectangle client = new Rectangle(0, nTabHeight - 1, Width - 1, Height - nTabHeight);
			if (ClientAreaAppearance != null)
				ClientAreaAppearance.PaintBack(g, client);
			g.DrawRectangle(SystemPens.ControlDark, client);
			int x = 2;
			Font font = TabFont;
			foreach (UltraTab tab in Tabs)
			{
				int w = TextRenderer.MeasureText(tab.Text ?? "", font).Width + 16;
				bool bActive = tab == selectedTab;
				tab.bounds = new Rectangle(x, bActive ? 0 : 2, w, nTabHeight - (bActive ? 0 : 2));
				Appearance appearance = bActive && ActiveTabAppearance != null ? ActiveTabAppearance : Appearance;
				using (Brush brush = new SolidBrush(bActive ? SystemColors.Window : SystemColors.Control))
					g.FillRectangle(brush, tab.bounds);
				if (appearance != null)
					appearance.PaintBack(g, tab.bounds);
				g.DrawLines(SystemPens.ControlDark, new Point[] { new Point(tab.bounds.Left, tab.bounds.Bottom),
					new Point(tab.bounds.Left, tab.bounds.Top), new Point(tab.bounds.Right, tab.bounds.Top), new Point(tab.bounds.Right, tab.bounds.Bottom) });
				Color color = appearance != null && !appearance.ForeColor.IsEmpty ? appearance.ForeColor : ForeColor;
				TextRenderer.DrawText(g, tab.Text, font, tab.bounds, Enabled ? color : SystemColors.GrayText,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
				x += w;
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			foreach (UltraTab tab in Tabs)
				if (tab.bounds.Contains(e.Location))
				{
					SelectedTab = tab;
					break;
				}
		}
	}
}
