/*
 * Dialog that lists every contest ID from ContestList and preselects the current contest if there
 * is one. After OK, SelectedContestID holds the chosen ID. Select is enabled only while an item is
 * selected, and double-clicking an item acts like Select.
 */
using System;
using System.Windows.Forms;

using WELVORO.Data;

namespace WELVORO
{
	/// <summary>
	/// Hộp thoại cho phép chọn 1 Contest từ danh sách Contest.
	/// </summary>
	public partial class FormSelectContest : Form
	{

		public FormSelectContest()
		{
			InitializeComponent();

			// Defaulting to Cancel makes any close other than Select report cancel.
			this.DialogResult = DialogResult.Cancel;

			String[] arrstrContestID = ContestList.GetAllContestID();
			int nCount = arrstrContestID.Length;
			for (int i = 0; i < nCount; i++)
			{
				Infragistics.Win.UltraWinListView.UltraListViewItem item = this.ultraListViewContestList.Items.Add(arrstrContestID[i], arrstrContestID[i]);
				// Exact, case-sensitive match against the current contest's ID.
				if (ContestList.contestCurrent != null && ContestList.contestCurrent.sID == arrstrContestID[i])
					this.ultraListViewContestList.SelectedItems.Add(item);
			}
		}

		private string sSelectedContestID;

		public string SelectedContestID
		{
			get { return sSelectedContestID; }
		}

		
		private void buttonSelect_Click(object sender, EventArgs e)
		{
			if (this.ultraListViewContestList.SelectedItems.Count > 0)
			{
				// The item text is the contest ID, as added in the constructor. Until this runs,
				// SelectedContestID is null.
				sSelectedContestID = this.ultraListViewContestList.SelectedItems[0].Text;
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void ultraExplorerBarHelp_GroupCollapsing(object sender, Infragistics.Win.UltraWinExplorerBar.CancelableGroupEventArgs e)
		{
			// Every collapse is cancelled, so the help groups stay open.
			e.Cancel = true;
		}

		private void ultraListViewContestList_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
		{
			this.buttonSelect.Enabled = e.SelectedItems.Count > 0;
		}

		private void ultraListViewContestList_ItemDoubleClick(object sender, Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs e)
		{
			// With no selection this does nothing.
			buttonSelect_Click(sender, e);
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
