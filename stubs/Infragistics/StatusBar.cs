// Stand-in for Infragistics.Win.UltraWinStatusBar: a StatusStrip showing its Text, or its keyed panels (text,
// progress bar, button) while PanelsVisible.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinStatusBar
{
	/// <summary>
	/// Rebuilds the StatusStrip from the panels on each added panel or PanelsVisible change, or
	/// shows only the bar's Text while panels are hidden; clicking a button panel raises
	/// ButtonClick.
	/// </summary>
	public enum PanelStyle { Text, ProgressBar, Button }
	public enum PanelSizingMode { Default, Spring, Adjustable }
	public enum ViewStyle { Default, Standard }

	public delegate void PanelEventHandler(object sender, PanelEventArgs e);

	public class PanelEventArgs : EventArgs
	{
		public PanelEventArgs(UltraStatusPanel panel) { Panel = panel; }
		public UltraStatusPanel Panel { get; private set; }
	}

	public class ProgressBarInfo
	{
		readonly ToolStripProgressBar bar = new ToolStripProgressBar() { AutoSize = false, Width = 64 };

		internal ToolStripProgressBar Bar { get { return bar; } }
		public int Maximum { get { return bar.Maximum; } set { bar.Maximum = value; } }
		public int Value { get { return bar.Value; } set { bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, value)); } }
	}

	public class UltraStatusPanel : KeyedSubObjectBase
	{
		readonly PanelLabel label = new PanelLabel() { TextAlign = ContentAlignment.MiddleLeft };
		readonly ProgressBarInfo progressBarInfo = new ProgressBarInfo();
		PanelStyle style;
		PanelSizingMode sizingMode;

		public string Text { get { return label.Text; } set { label.Text = value; } }
		public UIElementBorderStyle BorderStyle { get; set; }
		public ProgressBarInfo ProgressBarInfo { get { return progressBarInfo; } }

		public PanelStyle Style
		{
			get { return style; }
			set
			{
				style = value;
				label.BorderSides = value == PanelStyle.Button ? ToolStripStatusLabelBorderSides.All : ToolStripStatusLabelBorderSides.None;
				label.TextAlign = value == PanelStyle.Button ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
			}
		}

		public PanelSizingMode SizingMode
		{
			get { return sizingMode; }
			set { sizingMode = value; label.Spring = value == PanelSizingMode.Spring; }
		}

		internal ToolStripItem Item { get { return style == PanelStyle.ProgressBar ? (ToolStripItem)progressBarInfo.Bar : label; } }
	}

	// A panel's label: its text on one line, a raised border when it is a button
	class PanelLabel : ToolStripStatusLabel
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle rect = new Rectangle(Point.Empty, Size);
			if (BorderSides != ToolStripStatusLabelBorderSides.None)
				ControlPaint.DrawBorder3D(e.Graphics, rect, Border3DStyle.Raised);
			TextRenderer.DrawText(e.Graphics, Text, Font, rect, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.SingleLine |
				TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (TextAlign == ContentAlignment.MiddleLeft ? TextFormatFlags.Left : TextFormatFlags.HorizontalCenter));
		}
	}

	public class UltraStatusPanelsCollection : Collection<UltraStatusPanel>
	{
		readonly UltraStatusBar bar;

		internal UltraStatusPanelsCollection(UltraStatusBar bar) { this.bar = bar; }

		public UltraStatusPanel this[string key] { get { return this.FirstOrDefault(p => p.Key == key); } }

		public void AddRange(UltraStatusPanel[] panels)
		{
			foreach (UltraStatusPanel panel in panels)
				Add(panel);
		}

		protected override void InsertItem(int index, UltraStatusPanel item)
		{
			base.InsertItem(index, item);
			bar.Rebuild();
		}
	}

	public class UltraStatusBar : StatusStrip
	{
		readonly ToolStripStatusLabel labelText = new ToolStripStatusLabel();
		bool bPanelsVisible = true;

		public UltraStatusBar()
		{
			Panels = new UltraStatusPanelsCollection(this);
			labelText.Spring = true;
			labelText.TextAlign = ContentAlignment.MiddleLeft;
			SizingGrip = false;
			Rebuild();
		}

		public event PanelEventHandler ButtonClick;

		public UltraStatusPanelsCollection Panels { get; private set; }
		/// <summary>
		/// ViewStyle and the panels' BorderStyle are only stored and change nothing drawn, unlike
		/// Infragistics, which restyles the bar by them.
		/// </summary>
		public ViewStyle ViewStyle { get; set; }

		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value; labelText.Text = value; }
		}

		public bool PanelsVisible
		{
			get { return bPanelsVisible; }
			set { bPanelsVisible = value; Rebuild(); }
		}

		internal void Rebuild()
		{
			SuspendLayout();
			Items.Clear();
			if (!bPanelsVisible)
				Items.Add(labelText);
			else
				foreach (UltraStatusPanel panel in Panels)
				{
					ToolStripItem item = panel.Item;
					item.Click -= OnItemClick;
					item.Click += OnItemClick;
					item.Tag = panel;
					Items.Add(item);
				}
			ResumeLayout();
		}

		void OnItemClick(object sender, EventArgs e)
		{
			UltraStatusPanel panel = (UltraStatusPanel)((ToolStripItem)sender).Tag;
			if (panel.Style == PanelStyle.Button && ButtonClick != null)
				ButtonClick(this, new PanelEventArgs(panel));
		}
	}
}
