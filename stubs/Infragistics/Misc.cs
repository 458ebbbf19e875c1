// Stand-in for Infragistics.Win.Misc (group boxes, label), Infragistics.Win.UltraWinEditors (picture box) and
// Infragistics.Win.UltraWinToolTip (tool tips with a title) on Windows Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	/// <summary>
	/// Paints simplified look-alikes of the Infragistics group boxes, picture box and tool tips on
	/// Windows Forms controls: a bold caption band 18 pixels high with the content laid out below
	/// it, and standard ToolTip pop-ups fed from a per-control table of texts and titles.
	/// </summary>
	public enum GroupBoxViewStyle { Default, Office2003, Office2007 }
	public enum GroupBoxCaptionAlignment { Default, Near }

	// A box with a caption band above its content
	public class UltraGroupBox : Control, ISupportInitialize
	{
		protected const int nHeaderHeight = 18;

		public UltraGroupBox()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
				ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
		}

		public Appearance ContentAreaAppearance { get; set; }
		public Appearance HeaderAppearance { get; set; }
		public UIElementBorderStyle HeaderBorderStyle { get; set; }
		public bool SupportThemes { get; set; }
		/// <summary>
		/// ViewStyle, CaptionAlignment, HeaderBorderStyle and SupportThemes are only stored and
		/// never change the drawing here, whereas Infragistics paints the box by them.
		/// </summary>
		public GroupBoxViewStyle ViewStyle { get; set; }
		public GroupBoxCaptionAlignment CaptionAlignment { get; set; }

		public void BeginInit() { }
		public void EndInit() { }

		protected virtual string Caption { get { return Text; } }

		public override Rectangle DisplayRectangle
		{
			get { return new Rectangle(2, nHeaderHeight, Math.Max(0, Width - 4), Math.Max(0, Height - nHeaderHeight - 2)); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle header = new Rectangle(0, 0, Width, Math.Min(Height, nHeaderHeight));
			Rectangle content = new Rectangle(0, nHeaderHeight, Width, Height - nHeaderHeight);
			if (ContentAreaAppearance != null)
				ContentAreaAppearance.PaintBack(g, content);
			if (HeaderAppearance != null)
				HeaderAppearance.PaintBack(g, header);
			else
				g.FillRectangle(SystemBrushes.Control, header);
			using (Font font = new Font(Font, FontStyle.Bold))
				TextRenderer.DrawText(g, Caption, font, new Rectangle(4, 0, Width - 8, header.Height), ForeColor,
					TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}
	}

	// A group box whose caption folds its content away and back
	public class UltraExpandableGroupBox : UltraGroupBox
	{
		bool bExpanded = true;

		public Size ExpandedSize { get; set; }

		public bool Expanded
		{
			get { return bExpanded; }
			set
			{
				if (value == bExpanded)
					return;
				bExpanded = value;
				if (!value)
					ExpandedSize = Size;
				Height = value ? ExpandedSize.Height : nHeaderHeight;
				Invalidate();
			}
		}

		protected override string Caption { get { return (bExpanded ? "▾ " : "▸ ") + Text; } }

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Y < nHeaderHeight)
				Expanded = !Expanded;
		}
	}

	public class UltraExpandableGroupBoxPanel : Panel
	{
	}

	public class UltraLabel : Label
	{
		public UltraLabel() { BackColor = Color.Transparent; }
	}
}

namespace Infragistics.Win.UltraWinEditors
{
	// Shows an Image (given as object) scaled into its bounds over its Appearance
	public class UltraPictureBox : Control
	{
		object image;

		public UltraPictureBox()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
				ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
		}

		public Appearance Appearance { get; set; }
		public Color BorderShadowColor { get; set; }
		public Color ImageTransparentColor { get; set; }
		public object Image { get { return image; } set { image = value; Invalidate(); } }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Appearance != null)
				Appearance.PaintBack(e.Graphics, ClientRectangle);
			Image picture = image as Image ?? (Appearance == null ? null : Appearance.GetImage(null));
			if (picture == null || picture.Width == 0 || picture.Height == 0)
				return;
			float fScale = Math.Min(1f, Math.Min((float)Width / picture.Width, (float)Height / picture.Height));
			Size size = new Size((int)(picture.Width * fScale), (int)(picture.Height * fScale));
			Rectangle rect = new Rectangle((Width - size.Width) / 2, (Height - size.Height) / 2, size.Width, size.Height);
			using (ImageAttributes attributes = new ImageAttributes())
			{
				if (!ImageTransparentColor.IsEmpty)
					attributes.SetColorKey(ImageTransparentColor, ImageTransparentColor);
				e.Graphics.DrawImage(picture, rect, 0, 0, picture.Width, picture.Height, GraphicsUnit.Pixel, attributes);
			}
		}
	}
}

namespace Infragistics.Win.UltraWinToolTip
{
	public class UltraToolTipInfo
	{
		/// <summary>
		/// The image and enabled arguments are dropped in this stub; the Infragistics class keeps
		/// them in its ToolTipImage and Enabled properties.
		/// </summary>
		public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
		{
			ToolTipText = toolTipText;
			ToolTipTitle = toolTipTitle;
		}

		public string ToolTipText { get; set; }
		public string ToolTipTitle { get; set; }
	}

	// Shows each control's tool tip text under its own title (or the manager's)
	public class UltraToolTipManager : Component
	{
		readonly ToolTip toolTip = new ToolTip();
		readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();

		public UltraToolTipManager(IContainer container)
		{
			container.Add(this);
			toolTip.AutoPopDelay = 20000;
			toolTip.Popup += (sender, e) =>
			{
				UltraToolTipInfo info;
				toolTip.ToolTipTitle = e.AssociatedControl != null && infos.TryGetValue(e.AssociatedControl, out info) && info.ToolTipTitle != null ?
					info.ToolTipTitle : ToolTipTitle ?? "";
				toolTip.ToolTipIcon = ToolTipImage == ToolTipImage.Info ? ToolTipIcon.Info : ToolTipIcon.None;
			};
		}

		public Control ContainingControl { get; set; }
		public ToolTipImage ToolTipImage { get; set; }
		public string ToolTipTitle { get; set; }

		public void SetUltraToolTip(Control control, UltraToolTipInfo info)
		{
			infos[control] = info;
			toolTip.SetToolTip(control, info.ToolTipText);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				toolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
