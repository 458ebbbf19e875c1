namespace WELVORO
{
	partial class FormSecurity
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBarHelp;
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			System.Windows.Forms.Button buttonCancel;
			Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager;
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Là welvoro hoặc tên windows user được chọn để chạy bài nộp thí sinh.\r\nLưu ý rằng user này phải không được có quyền admin. Tốt nhất là chỉ có đủ các quyền cần thiết để chạy test.", Infragistics.Win.ToolTipImage.Default, "Tên đăng nhập", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Mật khẩu đã được đặt cho user vừa nhập.", Infragistics.Win.ToolTipImage.Default, "Mật khẩu đăng nhập", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Nhập lại chính xác mật khẩu vừa nhập.", Infragistics.Win.ToolTipImage.Default, "Nhập lại mật khẩu", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Thực hiện một loạt các kiểm tra để kiểm tra xem user này có thể sử dụng để chấm bài hay không.", Infragistics.Win.ToolTipImage.Default, "Kiểm tra", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Kiểm tra xem user này có được quyền shutdown máy hay không?", Infragistics.Win.ToolTipImage.Default, "Shutdown?", Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSecurity));
			this.textBoxUser = new System.Windows.Forms.TextBox();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.textBoxPasswordConfirm = new System.Windows.Forms.TextBox();
			this.buttonTest = new System.Windows.Forms.Button();
			this.buttonShutdown = new System.Windows.Forms.Button();
			this.labelUser = new System.Windows.Forms.Label();
			this.buttonSave = new System.Windows.Forms.Button();
			this.labelPassword = new System.Windows.Forms.Label();
			this.labelConfirmPassword = new System.Windows.Forms.Label();
			this.textBoxResult = new System.Windows.Forms.TextBox();
			this.ultraExplorerBarContainerControlHelp = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.label1 = new System.Windows.Forms.Label();
			this.userControlBanner = new WELVORO.UserControlBanner();
			ultraExplorerBarHelp = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			buttonCancel = new System.Windows.Forms.Button();
			ultraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			((System.ComponentModel.ISupportInitialize)(ultraExplorerBarHelp)).BeginInit();
			ultraExplorerBarHelp.SuspendLayout();
			this.ultraExplorerBarContainerControlHelp.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraExplorerBarHelp
			// 
			ultraExplorerBarHelp.ColumnSpacing = 39;
			ultraExplorerBarHelp.Controls.Add(this.ultraExplorerBarContainerControlHelp);
			ultraExplorerBarHelp.Dock = System.Windows.Forms.DockStyle.Left;
			ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControlHelp;
			ultraExplorerBarItem1.Settings.ReserveImageSpace = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem1.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem1.Text = "Việc phân quyền chạy chương trình chấm đảm bảo bài nộp của thí sinh không thể gây ảnh hưởng đến hệ thống chấm làm ảnh hưởng đến kết quả chấm của thí sinh, thậm chí của các thí sinh khác.";
			ultraExplorerBarItem2.Settings.ReserveImageSpace = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem2.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem2.Text = "1. Tạo một Windows user KHÔNG có quyền admin có tên là welvoro, password tùy ý, ví dụ welvoro2006.";
			ultraExplorerBarItem3.Settings.ReserveImageSpace = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem3.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem3.Text = "2. Kiểm tra lại quyền của user welvoro sao cho user welvoro chỉ được phép truy xuất trong thư mục Temp trong thư mục cài đặt WELVORO.";
			ultraExplorerBarItem4.Settings.ReserveImageSpace = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem4.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItem4.Text = "3. Sử dụng Administrative Tools\\Local Security Policy. Trong mục Local Policies\\User Rights Assignment bên trái, chọn mục Shut down the system bên phải. Bỏ đi nhóm Users nếu có.";
			ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4});
			ultraExplorerBarGroup1.ItemSettings.MaxLines = 10;
			ultraExplorerBarGroup1.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Label;
			ultraExplorerBarGroup1.Settings.ContainerHeight = 200;
			ultraExplorerBarGroup1.Text = "Hướng dẫn";
			ultraExplorerBarHelp.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1});
			ultraExplorerBarHelp.GroupSettings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarHelp.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			ultraExplorerBarHelp.GroupSpacing = 0;
			ultraExplorerBarHelp.Location = new System.Drawing.Point(0, 64);
			ultraExplorerBarHelp.Name = "ultraExplorerBarHelp";
			ultraExplorerBarHelp.Size = new System.Drawing.Size(280, 274);
			ultraExplorerBarHelp.TabIndex = 11;
			ultraExplorerBarHelp.TabStop = false;
			ultraExplorerBarHelp.GroupCollapsing += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsingEventHandler(this.ultraExplorerBarHelp_GroupCollapsing);
			// 
			// buttonCancel
			// 
			buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			buttonCancel.Location = new System.Drawing.Point(451, 303);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new System.Drawing.Size(75, 23);
			buttonCancel.TabIndex = 9;
			buttonCancel.Text = "Thoát";
			buttonCancel.UseVisualStyleBackColor = true;
			// 
			// ultraToolTipManager
			// 
			ultraToolTipManager.ContainingControl = this;
			ultraToolTipManager.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
			ultraToolTipManager.ToolTipTitle = "Hướng dẫn";
			// 
			// textBoxUser
			// 
			this.textBoxUser.Location = new System.Drawing.Point(290, 83);
			this.textBoxUser.Name = "textBoxUser";
			this.textBoxUser.Size = new System.Drawing.Size(236, 20);
			this.textBoxUser.TabIndex = 1;
			ultraToolTipInfo1.ToolTipText = "Là welvoro hoặc tên windows user được chọn để chạy bài nộp thí sinh.\r\nLưu ý rằng user này phải không được có quyền admin. Tốt nhất là chỉ có đủ các quyền cần thiết để chạy test.";
			ultraToolTipInfo1.ToolTipTitle = "Tên đăng nhập";
			ultraToolTipManager.SetUltraToolTip(this.textBoxUser, ultraToolTipInfo1);
			this.textBoxUser.TextChanged += new System.EventHandler(this.OnCheckValidInfo);
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.Location = new System.Drawing.Point(290, 122);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.PasswordChar = '●';
			this.textBoxPassword.Size = new System.Drawing.Size(236, 20);
			this.textBoxPassword.TabIndex = 3;
			ultraToolTipInfo2.ToolTipText = "Mật khẩu đã được đặt cho user vừa nhập.";
			ultraToolTipInfo2.ToolTipTitle = "Mật khẩu đăng nhập";
			ultraToolTipManager.SetUltraToolTip(this.textBoxPassword, ultraToolTipInfo2);
			this.textBoxPassword.TextChanged += new System.EventHandler(this.OnCheckValidInfo);
			// 
			// textBoxPasswordConfirm
			// 
			this.textBoxPasswordConfirm.Location = new System.Drawing.Point(290, 161);
			this.textBoxPasswordConfirm.Name = "textBoxPasswordConfirm";
			this.textBoxPasswordConfirm.PasswordChar = '●';
			this.textBoxPasswordConfirm.Size = new System.Drawing.Size(236, 20);
			this.textBoxPasswordConfirm.TabIndex = 5;
			ultraToolTipInfo3.ToolTipText = "Nhập lại chính xác mật khẩu vừa nhập.";
			ultraToolTipInfo3.ToolTipTitle = "Nhập lại mật khẩu";
			ultraToolTipManager.SetUltraToolTip(this.textBoxPasswordConfirm, ultraToolTipInfo3);
			this.textBoxPasswordConfirm.TextChanged += new System.EventHandler(this.OnCheckValidInfo);
			// 
			// buttonTest
			// 
			this.buttonTest.Enabled = false;
			this.buttonTest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonTest.Location = new System.Drawing.Point(290, 187);
			this.buttonTest.Name = "buttonTest";
			this.buttonTest.Size = new System.Drawing.Size(236, 23);
			this.buttonTest.TabIndex = 6;
			this.buttonTest.Text = "Kiểm tra";
			this.buttonTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			ultraToolTipInfo4.ToolTipText = "Thực hiện một loạt các kiểm tra để kiểm tra xem user này có thể sử dụng để chấm bài hay không.";
			ultraToolTipInfo4.ToolTipTitle = "Kiểm tra";
			ultraToolTipManager.SetUltraToolTip(this.buttonTest, ultraToolTipInfo4);
			this.buttonTest.UseVisualStyleBackColor = true;
			this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
			// 
			// buttonShutdown
			// 
			this.buttonShutdown.Enabled = false;
			this.buttonShutdown.Location = new System.Drawing.Point(289, 303);
			this.buttonShutdown.Name = "buttonShutdown";
			this.buttonShutdown.Size = new System.Drawing.Size(75, 23);
			this.buttonShutdown.TabIndex = 8;
			this.buttonShutdown.Text = "Shutdown?";
			ultraToolTipInfo5.ToolTipText = "Kiểm tra xem user này có được quyền shutdown máy hay không?";
			ultraToolTipInfo5.ToolTipTitle = "Shutdown?";
			ultraToolTipManager.SetUltraToolTip(this.buttonShutdown, ultraToolTipInfo5);
			this.buttonShutdown.UseVisualStyleBackColor = true;
			this.buttonShutdown.Click += new System.EventHandler(this.buttonShutdown_Click);
			// 
			// labelUser
			// 
			this.labelUser.AutoSize = true;
			this.labelUser.Location = new System.Drawing.Point(286, 67);
			this.labelUser.Name = "labelUser";
			this.labelUser.Size = new System.Drawing.Size(81, 13);
			this.labelUser.TabIndex = 0;
			this.labelUser.Text = "Tên đăng nhập";
			// 
			// buttonSave
			// 
			this.buttonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonSave.Enabled = false;
			this.buttonSave.Image = global::WELVORO.Properties.Resources.navigate_check;
			this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonSave.Location = new System.Drawing.Point(370, 303);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 8;
			this.buttonSave.Text = "Lưu lại";
			this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new System.Drawing.Point(287, 106);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(107, 13);
			this.labelPassword.TabIndex = 2;
			this.labelPassword.Text = "Mật khẩu đăng nhập";
			// 
			// labelConfirmPassword
			// 
			this.labelConfirmPassword.AutoSize = true;
			this.labelConfirmPassword.Location = new System.Drawing.Point(286, 145);
			this.labelConfirmPassword.Name = "labelConfirmPassword";
			this.labelConfirmPassword.Size = new System.Drawing.Size(148, 13);
			this.labelConfirmPassword.TabIndex = 4;
			this.labelConfirmPassword.Text = "Nhập lại mật khẩu đăng nhập";
			// 
			// textBoxResult
			// 
			this.textBoxResult.BackColor = System.Drawing.Color.LemonChiffon;
			this.textBoxResult.Location = new System.Drawing.Point(290, 217);
			this.textBoxResult.Multiline = true;
			this.textBoxResult.Name = "textBoxResult";
			this.textBoxResult.ReadOnly = true;
			this.textBoxResult.Size = new System.Drawing.Size(236, 80);
			this.textBoxResult.TabIndex = 7;
			this.textBoxResult.TabStop = false;
			// 
			// ultraExplorerBarContainerControlHelp
			// 
			this.ultraExplorerBarContainerControlHelp.Controls.Add(this.label1);
			this.ultraExplorerBarContainerControlHelp.Location = new System.Drawing.Point(28, 49);
			this.ultraExplorerBarContainerControlHelp.Name = "ultraExplorerBarContainerControlHelp";
			this.ultraExplorerBarContainerControlHelp.Size = new System.Drawing.Size(231, 200);
			this.ultraExplorerBarContainerControlHelp.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(231, 200);
			this.label1.TabIndex = 0;
			this.label1.Text = resources.GetString("label1.Text");
			// 
			// userControlBanner
			// 
			this.userControlBanner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(64)))), ((int)(((byte)(144)))));
			this.userControlBanner.Caption = "Hệ thống chấm điểm trực tuyến Alpha 2.1";
			this.userControlBanner.Dock = System.Windows.Forms.DockStyle.Top;
			this.userControlBanner.Location = new System.Drawing.Point(0, 0);
			this.userControlBanner.MaximumSize = new System.Drawing.Size(65535, 64);
			this.userControlBanner.MinimumSize = new System.Drawing.Size(420, 64);
			this.userControlBanner.Name = "userControlBanner";
			this.userControlBanner.Size = new System.Drawing.Size(534, 64);
			this.userControlBanner.TabIndex = 10;
			// 
			// FormSecurity
			// 
			this.AcceptButton = this.buttonTest;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.CancelButton = buttonCancel;
			this.ClientSize = new System.Drawing.Size(534, 338);
			this.Controls.Add(this.textBoxResult);
			this.Controls.Add(buttonCancel);
			this.Controls.Add(this.buttonTest);
			this.Controls.Add(this.buttonShutdown);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.textBoxPasswordConfirm);
			this.Controls.Add(this.textBoxPassword);
			this.Controls.Add(this.textBoxUser);
			this.Controls.Add(this.labelConfirmPassword);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.labelUser);
			this.Controls.Add(ultraExplorerBarHelp);
			this.Controls.Add(this.userControlBanner);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSecurity";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Phân quyền";
			this.Load += new System.EventHandler(this.FormSecurity_Load);
			((System.ComponentModel.ISupportInitialize)(ultraExplorerBarHelp)).EndInit();
			ultraExplorerBarHelp.ResumeLayout(false);
			this.ultraExplorerBarContainerControlHelp.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private UserControlBanner userControlBanner;
		private System.Windows.Forms.Label labelUser;
		private System.Windows.Forms.TextBox textBoxUser;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.TextBox textBoxPassword;
		private System.Windows.Forms.Label labelConfirmPassword;
		private System.Windows.Forms.TextBox textBoxPasswordConfirm;
		private System.Windows.Forms.Button buttonTest;
		private System.Windows.Forms.TextBox textBoxResult;
		private System.Windows.Forms.Button buttonShutdown;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControlHelp;
		private System.Windows.Forms.Label label1;
	}
}
