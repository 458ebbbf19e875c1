/*
 * A dialog that picks the Windows account used to run submissions, checks that account, and saves
 * it. Loading fills the fields from the saved security settings, and each text change re-checks
 * them to enable the buttons. The test copies WELVORO.TEST into the run-test directory and writes
 * AMMTEST.INP there and in the working directory. It then runs the tool as the entered account,
 * deletes the files it created and shows AMMTEST.OUT. The shutdown check schedules a delayed
 * restart as that account and then aborts it. Save stores the name and password and closes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolTip;

using WELVORO.Configuration;
using WELVORO.Utilities;

namespace WELVORO
{
	public partial class FormSecurity : Form
	{
		#region Form main

		public FormSecurity()
		{
			InitializeComponent();
		}

		#endregion

		#region Event Handle

		/* We do not allow collape group */
		private void ultraExplorerBarHelp_GroupCollapsing(object sender, Infragistics.Win.UltraWinExplorerBar.CancelableGroupEventArgs e)
		{
			// Cancelling every collapse keeps the help group always expanded.
			e.Cancel = true;
		}
		
		private void OnCheckValidInfo(object sender, EventArgs e)
		{
			// All three buttons share one rule: the user name is not empty and both password boxes
			// match. Two empty password boxes therefore pass.
			buttonShutdown.Enabled = buttonTest.Enabled = buttonSave.Enabled = textBoxUser.Text != "" &&
				textBoxPassword.Text == textBoxPasswordConfirm.Text;
		}

		private void buttonTest_Click(object sender, EventArgs e)
		{
			// Clears the previous run's text so old output is never shown for a new attempt.
			textBoxResult.Text = "";

			string sProg = Path.Combine(Configuration.Configuration.sWorkingDirectory, "WELVORO.TEST");
			string sRunProg = Path.Combine(Configuration.Configuration.sFullRunTestDir, "WELVORO.TEST");

			if (!File.Exists(sProg))
			{
				MessageBox.Show(this, "Không tìm thấy tiện ích [" + sProg + "]", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			try
			{
				// The old copy must go first because File.Copy below does not overwrite and would
				// throw if the target exists.
				WindowsFileSystem.SafeDelete(sRunProg);
			}
			catch (Exception)
			{
				MessageBox.Show(this, "Tiện ích cũ [" + sRunProg + "] không thể xóa được\r\nCó thể tiện ích vẫn đang chạy",
					"Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			try
			{
				File.Copy(sProg, sRunProg);
				// Clears attributes carried over from the source, such as read-only, on the run
				// copy.
				File.SetAttributes(sRunProg, FileAttributes.Normal);
			}
			catch (Exception)
			{
				MessageBox.Show(this, "Không thể chuẩn bị tiện ích [" + sRunProg + "]", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Input failures only clear this flag instead of returning, so the cleanup below still
			// runs for the tool copy.
			bool bRunSuccess = true;

			string sInput = Path.Combine(Configuration.Configuration.sFullRunTestDir, "AMMTEST.INP");

			/* create empty input so that if the user account has no right to do so, we won't have to google it */
			try
			{
				using (StreamWriter sw = File.CreateText(sInput))
				{
					sw.WriteLine("Input");
					sw.Close();
				}
			}
			catch (Exception)
			{
				MessageBox.Show(this, "Không thể chuẩn bị input [" + sInput + "]", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
				bRunSuccess = false;
			}

			/* create input so that the test program can copy to working folder */
			string sProgInput = Path.Combine(Configuration.Configuration.sWorkingDirectory, "AMMTEST.INP");
			try
			{
				using (StreamWriter sw = File.CreateText(sProgInput))
				{
					sw.WriteLine("Input");
					sw.Close();
				}
			}
			catch (Exception)
			{
				MessageBox.Show(this, "Không thể chuẩn bị input [" + sProgInput + "]", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
				bRunSuccess = false;
			}

			// The tool runs only if both input files were written.
			if (bRunSuccess)
			{
				try
				{
					using (Process process = new Process())
					{
						process.StartInfo.CreateNoWindow = true;
						process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
						process.StartInfo.FileName = sRunProg;
						// StartInfo.Password takes a SecureString, so the text is appended one
						// character at a time and then sealed with MakeReadOnly.
						process.StartInfo.UserName = textBoxUser.Text;
						string password = textBoxPassword.Text;
						int nPasswordLen = password.Length;
						process.StartInfo.Password = new System.Security.SecureString();
						for (int i = 0; i < nPasswordLen; ++i)
						{
							process.StartInfo.Password.AppendChar(password[i]);
						}
						process.StartInfo.Password.MakeReadOnly();
						process.StartInfo.Domain = "";
						// Process.Start requires UseShellExecute to be false when a UserName is
						// given; otherwise it throws.
						process.StartInfo.UseShellExecute = false;
						process.StartInfo.WorkingDirectory = Configuration.Configuration.sFullRunTestDir;

						// This changes the current directory of the whole application, and it is
						// not restored afterwards.
						Directory.SetCurrentDirectory(Configuration.Configuration.sFullRunTestDir);

						process.Start();
						// Blocks the UI thread until the tool exits.
						process.WaitForExit();
					}
				}
				catch (Exception excpt)
				{
					MessageBox.Show(this, "Không thể chạy tiện ích [" + sRunProg + "] để kiểm tra\r\n" + excpt.Message, "Lỗi",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					bRunSuccess = false;
				}
			}

			/***	clean up ***/
			try
			{
				// Each deletion has its own try so that one failure does not stop the others;
				// errors are ignored.
				WindowsFileSystem.SafeDelete(sRunProg);
			}
			catch (Exception)
			{
			}

			try
			{
				WindowsFileSystem.SafeDelete(sInput);
			}
			catch (Exception)
			{
			}

			try
			{
				WindowsFileSystem.SafeDelete(sProgInput);
			}
			catch (Exception)
			{
			}

			string sProgOutput = Path.Combine(Configuration.Configuration.sWorkingDirectory, "AMMTEST.OUT");
			try
			{
				WindowsFileSystem.SafeDelete(sProgOutput);
			}
			catch (Exception)
			{
			}

			string sOutput = Path.Combine(Configuration.Configuration.sFullRunTestDir, "AMMTEST.OUT");
			if (bRunSuccess)
			{
				// A missing output after a successful start means the tool, running as that
				// account, could not write to the run directory.
				if (!File.Exists(sOutput))
				{
					textBoxResult.Text = "Không tìm thấy tập tin kết quả\r\nCó thể phân quyền sai nên tiện ích test không thể tạo output";
				}
				else
				{
					try
					{
						using (StreamReader sr = File.OpenText(sOutput))
						{
							textBoxResult.Text = sr.ReadToEnd();
							sr.Close();
						}
					}
					catch (Exception)
					{
						textBoxResult.Text = "Có lỗi khi đọc tập tin kết quả\r\nKiểm tra lại phân quyền trong thư mục chạy test";
					}
				}
			}
			else
			{
				textBoxResult.Text = "Lỗi chạy tiện ích";
			}

			try
			{
				// Deleting the output after reading it stops a later test from showing this run's
				// result.
				WindowsFileSystem.SafeDelete(sOutput);
			}
			catch (Exception)
			{
			}
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			Configuration.Configuration.security.sUserName = textBoxUser.Text;
			Configuration.Configuration.security.sPassword = textBoxPassword.Text;

			// The password is kept as plain text in the configuration object that Save persists.
			Configuration.Configuration.security.Save();

			Close();
		}

		private void FormSecurity_Load(object sender, EventArgs e)
		{
			// The confirm box is filled before the password box, so the last TextChanged sees
			// equal passwords and enables the buttons.
			if (Configuration.Configuration.security.Configured)
			{
				textBoxUser.Text = Configuration.Configuration.security.sUserName;
				textBoxPassword.Text = textBoxPasswordConfirm.Text = Configuration.Configuration.security.sPassword;
			}
		}
		#endregion

		private void buttonShutdown_Click(object sender, EventArgs e)
		{
			// Asks first because, if the account still has the shutdown right, the machine will
			// really restart.
			if (MessageBox.Show(this, "Xin vui lòng kiểm tra lại đã thực hiện Bước 3 trong hướng dẫn.\r\nNếu bước 3 chưa được thực hiện đúng hoặc user trên có quyền admin,\r\nmáy sẽ bị khởi động lại.\r\n\r\nChương trình này đã được thử nghiệm thành công trên Windows XP",
					"Xác nhận", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				string sSysDir = Environment.GetFolderPath(Environment.SpecialFolder.System);
				string sProg = Path.Combine(sSysDir, "shutdown.exe");

				ProcessStartInfo stratInfo = null;

				try
				{
					using (Process process = new Process())
					{
						// Keeps the start info, including the user and password, so the abort call
						// below runs as the same account.
						stratInfo = process.StartInfo;
						// -r restarts, -f forces applications closed, and -t 600 delays by 600
						// seconds, which leaves time for the abort.
						process.StartInfo.Arguments = "-r -f -t 600";
						process.StartInfo.CreateNoWindow = true;
						process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
						process.StartInfo.FileName = sProg;
						process.StartInfo.UserName = textBoxUser.Text;
						string password = textBoxPassword.Text;
						int nPasswordLen = password.Length;
						process.StartInfo.Password = new System.Security.SecureString();
						for (int i = 0; i < nPasswordLen; ++i)
						{
							process.StartInfo.Password.AppendChar(password[i]);
						}
						process.StartInfo.Password.MakeReadOnly();
						process.StartInfo.Domain = "";
						process.StartInfo.UseShellExecute = false;
						process.StartInfo.WorkingDirectory = sSysDir;

						Directory.SetCurrentDirectory(sSysDir);

						process.Start();
						process.WaitForExit();
					}
				}
				catch (Exception excpt)
				{
					MessageBox.Show(this, "Không thể chạy shutdown [" + sProg + "] để kiểm tra\r\n" + excpt.Message, "Lỗi",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					// Returns without aborting because no shutdown was started.
					return;
				}

				// Shown before the abort so the user can see whether a pending-shutdown notice
				// appeared.
				MessageBox.Show(this, "Quá trình kiểm tra đã hoàn tất.\r\nNếu màn hình hiện thông báo máy sắp bị shutdown,\r\nuser này vẫn còn quyền shutdown, xem lại hướng dẫn bước 3.\r\nNhấn OK để hủy bỏ quá trình shutdown (nếu có)\r\n\r\nNếu cửa sổ shut down không xuất hiện, quyền hạn đã được thiết lập đúng",
					"Xác nhận", MessageBoxButtons.OK, MessageBoxIcon.Information);

				try
				{
					using (Process process = new Process())
					{
						process.StartInfo = stratInfo;
						// -a cancels a pending shutdown; this also runs as the tested account.
						process.StartInfo.Arguments = "-a";
						process.Start();
						process.WaitForExit();
					}
				}
				catch (Exception excpt)
				{
					MessageBox.Show(this, "Không thể hủy shutdown [" + sProg + " -a]\r\nHãy tự chạy lệnh này để máy không bị khởi động lại\r\n" + excpt.Message, "Lỗi",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
	}
}
