// Stand-in for Infragistics.Win and Infragistics.Shared (NetAdvantage core): the Appearance object, its FontData and
// the enums the callers set; looks are only kept, except what the controls here draw (colours, image, font).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
	// Base of the keyed objects in the collections (tools, tabs, panels, items)
	public abstract class KeyedSubObjectBase
	{
		public string Key { get; set; }
		public object Tag { get; set; }
	}
}

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }
	public enum Alpha { Default, UseAlphaLevel, Opaque, Transparent }
	public enum GradientStyle { Default, None, Vertical }
	public enum GradientAlignment { Default, Client }
	public enum BackHatchStyle { Default, None }
	public enum ImageBackgroundOrigin { Default, Container }
	public enum ImageBackgroundStyle { Default, Tiled }
	public enum UIElementBorderStyle { Default, None, Solid, Etched, Rounded1 }
	public enum ToolTipImage { Default, Info }

	public class FontData
	{
		public DefaultableBoolean Bold { get; set; }
		public DefaultableBoolean Italic { get; set; }
		public DefaultableBoolean Underline { get; set; }
		public float SizeInPoints { get; set; }
		public string BoldAsString { get { return Bold.ToString(); } set { Bold = Parse(value); } }
		public string ItalicAsString { get { return Italic.ToString(); } set { Italic = Parse(value); } }
		public string UnderlineAsString { get { return Underline.ToString(); } set { Underline = Parse(value); } }

		static DefaultableBoolean Parse(string s)
		{
			return (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), s, true);
		}

		// The font of a control with these settings laid over it
		internal Font Apply(Font font)
		{
			FontStyle style = font.Style;
			style = Bold == DefaultableBoolean.True ? style | FontStyle.Bold : Bold == DefaultableBoolean.False ? style & ~FontStyle.Bold : style;
			style = Italic == DefaultableBoolean.True ? style | FontStyle.Italic : Italic == DefaultableBoolean.False ? style & ~FontStyle.Italic : style;
			style = Underline == DefaultableBoolean.True ? style | FontStyle.Underline : Underline == DefaultableBoolean.False ? style & ~FontStyle.Underline : style;
			float fSize = SizeInPoints > 0 ? SizeInPoints : font.SizeInPoints;
			return style == font.Style && fSize == font.SizeInPoints ? font : new Font(font.FontFamily, fSize, style);
		}
	}

	public class Appearance
	{
		readonly FontData fontData = new FontData();

		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public GradientStyle BackGradientStyle { get; set; }
		public GradientAlignment BackGradientAlignment { get; set; }
		public BackHatchStyle BackHatchStyle { get; set; }
		public short AlphaLevel { get; set; }
		public Alpha BackColorAlpha { get; set; }
		public Alpha BorderAlpha { get; set; }
		public Alpha ForegroundAlpha { get; set; }
		public Alpha ImageAlpha { get; set; }
		public Alpha ImageBackgroundAlpha { get; set; }
		public Alpha ThemedElementAlpha { get; set; }
		public Image ImageBackground { get; set; }
		public ImageBackgroundOrigin ImageBackgroundOrigin { get; set; }
		public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
		// An Image, or an int index into the owning control's image list
		public object Image { get; set; }
		public FontData FontData { get { return fontData; } }

		internal Image GetImage(ImageList imageList)
		{
			if (Image is int)
				return imageList != null && (int)Image >= 0 && (int)Image < imageList.Images.Count ? imageList.Images[(int)Image] : null;
			return Image as Image;
		}

		// Paints the background: a vertical gradient from BackColor to BackColor2 where asked, else BackColor
		internal void PaintBack(Graphics g, Rectangle rect)
		{
			if (rect.Width <= 0 || rect.Height <= 0 || BackColor.IsEmpty)
				return;
			if (BackGradientStyle == GradientStyle.Vertical && !BackColor2.IsEmpty)
				using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, BackColor, BackColor2, 90f))
					g.FillRectangle(brush, rect);
			else
				using (SolidBrush brush = new SolidBrush(BackColor))
					g.FillRectangle(brush, rect);
		}
	}
}
