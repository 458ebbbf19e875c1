/*
 * Edits the per-submission memory limit in MB kept in Configuration.memorylimit. Load shows the
 * limit, and the save button stores and persists it.
 */
using System;
using System.Windows.Forms;

namespace WELVORO
{
	public partial class FormMemoryLimit : Form
	{
		public FormMemoryLimit()
		{
			InitializeComponent();
		}

		private void FormMemoryLimit_Load(object sender, EventArgs e)
		{
			decimal nMemoryLimitInMB = Configuration.Configuration.memorylimit.nMemoryLimitInMB;
			// Setting Value outside Minimum..Maximum throws, so the stored limit is clamped: 5000
			// shows as 4096, and -1 shows as 0.
			numericUpDownMemoryLimit.Value = Math.Max(numericUpDownMemoryLimit.Minimum, Math.Min(numericUpDownMemoryLimit.Maximum, nMemoryLimitInMB));
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			Configuration.Configuration.memorylimit.nMemoryLimitInMB = (int)numericUpDownMemoryLimit.Value;
			try
			{
				Configuration.Configuration.memorylimit.Save();
			}
			catch (Exception excpt)
			{
				MessageBox.Show(this, "Không thể lưu giới hạn bộ nhớ\r\n" + excpt.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// This keeps the dialog open after a failed save, though the in-memory limit has
				// already changed.
				DialogResult = DialogResult.None;
			}
		}
	}
}
