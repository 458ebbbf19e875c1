/*
 * Banner with a caption label and logo. Caption passes straight through to the label's text, so
 * the designer can set it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace WELVORO
{
	public partial class UserControlBanner : UserControl
	{
		public UserControlBanner()
		{
			InitializeComponent();
		}

		[Category("Appearance"), Description("Dòng tiêu đề hiện trên banner")]
		public string Caption
		{
			get { return labelCaption.Text; }
			set { labelCaption.Text = value; }
		}
	}
}
