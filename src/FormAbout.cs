/*
 * About dialog; its text and layout come entirely from InitializeComponent.
 */
using System.Windows.Forms;

namespace WELVORO
{
	public partial class FormAbout : Form
	{
		public FormAbout()
		{
			InitializeComponent();
		}
	}
}
