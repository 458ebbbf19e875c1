// Stand-in for Infragistics.Win.UltraWinExplorerBar: a bar of captioned groups, each showing label items or a
// container control; a click on a caption collapses or expands its group unless GroupCollapsing cancels.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
	/// <summary>
	/// Lays out each group as a 25-pixel header followed, while expanded, by either its container
	/// or its item labels stacked downward, and paints gradient headers with white bodies behind
	/// them. A header click toggles the group and lays out again, and GroupCollapsing can cancel
	/// only a collapse.
	/// </summary>
	public enum GroupStyle { Default, ControlContainer }
	public enum ItemStyle { Default, Label }

	public delegate void GroupCollapsingEventHandler(object sender, CancelableGroupEventArgs e);

	public class CancelableGroupEventArgs : CancelEventArgs
	{
		public CancelableGroupEventArgs(UltraExplorerBarGroup group) { Group = group; }
		public UltraExplorerBarGroup Group { get; private set; }
	}

	public class UltraExplorerBarItemSettings
	{
		/// <summary>
		/// Neither image setting nor Style is read here, so items are plain labels with no image,
		/// where the real control can show an image beside each item.
		/// </summary>
		public DefaultableBoolean ReserveImageSpace { get; set; }
		public DefaultableBoolean UseDefaultImage { get; set; }
		public int MaxLines { get; set; }
		public ItemStyle Style { get; set; }
	}

	public class UltraExplorerBarGroupSettings
	{
		public int ContainerHeight { get; set; }
		public GroupStyle Style { get; set; }
		/// <summary>
		/// ShowExpansionIndicator is never read and no expand or collapse indicator is drawn in a
		/// header, unlike the real control.
		/// </summary>
		public DefaultableBoolean ShowExpansionIndicator { get; set; }
	}

	public class UltraExplorerBarItem
	{
		internal readonly Label label = new Label();

		public UltraExplorerBarItem() { Settings = new UltraExplorerBarItemSettings(); }
		public UltraExplorerBarItemSettings Settings { get; private set; }
		public string Text { get { return label.Text; } set { label.Text = value; } }
	}

	public class UltraExplorerBarItemsCollection : Collection<UltraExplorerBarItem>
	{
		public void AddRange(UltraExplorerBarItem[] items)
		{
			foreach (UltraExplorerBarItem item in items)
				Add(item);
		}
	}

	public class UltraExplorerBarGroup
	{
		internal Rectangle headerBounds;

		public UltraExplorerBarGroup()
		{
			Items = new UltraExplorerBarItemsCollection();
			ItemSettings = new UltraExplorerBarItemSettings();
			Settings = new UltraExplorerBarGroupSettings();
			Expanded = true;
		}

		public string Text { get; set; }
		public bool Expanded { get; set; }
		public UltraExplorerBarContainerControl Container { get; set; }
		public UltraExplorerBarItemsCollection Items { get; private set; }
		public UltraExplorerBarItemSettings ItemSettings { get; private set; }
		public UltraExplorerBarGroupSettings Settings { get; private set; }
	}

	public class UltraExplorerBarGroupsCollection : Collection<UltraExplorerBarGroup>
	{
		public void AddRange(UltraExplorerBarGroup[] groups)
		{
			foreach (UltraExplorerBarGroup group in groups)
				Add(group);
		}
	}

	public class UltraExplorerBarContainerControl : Panel
	{
	}

	public class ExplorerBarMargins
	{
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
	}

	public class UltraExplorerBar : Control, ISupportInitialize
	{
		const int nHeaderHeight = 25;

		public UltraExplorerBar()
		{
			Groups = new UltraExplorerBarGroupsCollection();
			GroupSettings = new UltraExplorerBarGroupSettings();
			Margins = new ExplorerBarMargins();
			GroupSpacing = 8;
			BackColor = Color.FromArgb(130, 169, 226);
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		public event GroupCollapsingEventHandler GroupCollapsing;

		public int ColumnSpacing { get; set; }
		public int GroupSpacing { get; set; }
		public ExplorerBarMargins Margins { get; private set; }
		public UltraExplorerBarGroupSettings GroupSettings { get; private set; }
		public UltraExplorerBarGroupsCollection Groups { get; private set; }

		public void BeginInit() { }

		/// <summary>
		/// Item labels become child controls only here, so items added to a group after EndInit
		/// never appear, unlike the real control.
		/// </summary>
		public void EndInit()
		{
			foreach (UltraExplorerBarGroup group in Groups)
			{
				if (group.Container != null)
					group.Container.BackColor = Color.White;
				foreach (UltraExplorerBarItem item in group.Items)
				{
					item.label.BackColor = Color.Transparent;
					item.label.UseMnemonic = false;
					Controls.Add(item.label);
				}
			}
			PerformLayout();
		}

		bool ShowsContainer(UltraExplorerBarGroup group)
		{
			GroupStyle style = group.Settings.Style != GroupStyle.Default ? group.Settings.Style : GroupSettings.Style;
			return style == GroupStyle.ControlContainer && group.Container != null;
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			int y = Margins.Top, x = Margins.Left, w = Math.Max(0, Width - Margins.Left - Margins.Right);
			foreach (UltraExplorerBarGroup group in Groups)
			{
				group.headerBounds = new Rectangle(x, y, w, nHeaderHeight);
				y += nHeaderHeight;
				bool bContainer = ShowsContainer(group);
				if (group.Container != null)
				{
					group.Container.Visible = group.Expanded && bContainer;
					if (group.Container.Visible)
					{
						int h = group.Settings.ContainerHeight > 0 ? group.Settings.ContainerHeight : group.Container.Height;
						group.Container.Bounds = new Rectangle(x + 1, y + 4, w - 2, h);
						y += h + 8;
					}
				}
				foreach (UltraExplorerBarItem item in group.Items)
				{
					item.label.Visible = group.Expanded && !bContainer;
					if (!item.label.Visible)
						continue;
					int nMaxLines = group.ItemSettings.MaxLines > 0 ? group.ItemSettings.MaxLines : 1;
					int h = Math.Min(TextRenderer.MeasureText(item.Text, Font, new Size(w - 12, 0), TextFormatFlags.WordBreak).Height,
						nMaxLines * Font.Height);
					item.label.Bounds = new Rectangle(x + 6, y + 4, w - 12, h);
					y += h + 4;
				}
				if (group.Expanded && !bContainer)
					y += 4;
				y += GroupSpacing;
			}
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle.Width > 0 && ClientRectangle.Height > 0 ?
				ClientRectangle : new Rectangle(0, 0, 1, 1), Color.FromArgb(215, 232, 252), BackColor, 90f))
				g.FillRectangle(brush, ClientRectangle);
			for (int i = 0; i < Groups.Count; i++)
			{
				UltraExplorerBarGroup group = Groups[i];
				Rectangle header = group.headerBounds;
				int nBottom = i + 1 < Groups.Count ? Groups[i + 1].headerBounds.Top - GroupSpacing : Height - Margins.Bottom;
				Rectangle body = new Rectangle(header.Left, header.Bottom, header.Width, Math.Max(0, nBottom - header.Bottom));
				if (group.Expanded && body.Height > 0)
				{
					g.FillRectangle(Brushes.White, body);
					g.DrawRectangle(Pens.White, body);
				}
				if (header.Width <= 0)
					continue;
				using (LinearGradientBrush brush = new LinearGradientBrush(header, Color.White, Color.FromArgb(199, 211, 247), 0f))
					g.FillRectangle(brush, header);
				using (Font font = new Font(Font, FontStyle.Bold))
					TextRenderer.DrawText(g, group.Text, font, new Rectangle(header.Left + 8, header.Top, header.Width - 8, header.Height),
						Color.FromArgb(33, 93, 198), TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			foreach (UltraExplorerBarGroup group in Groups)
				if (group.headerBounds.Contains(e.Location))
				{
					if (group.Expanded && GroupCollapsing != null)
					{
						CancelableGroupEventArgs args = new CancelableGroupEventArgs(group);
						GroupCollapsing(this, args);
						if (args.Cancel)
							return;
					}
					group.Expanded = !group.Expanded;
					PerformLayout();
				}
		}
	}
}
