namespace WELVORO
{
	partial class FormSelectContest
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBarHelp;
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroupGuide = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItemGuide1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItemGuide2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroupSample = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControlSample;
			Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxSample;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectContest));
			Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxExam;
			Infragistics.Win.Appearance appearanceGroupHeader = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceListView = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearanceListItem = new Infragistics.Win.Appearance();
			this.ultraListViewContestList = new Infragistics.Win.UltraWinListView.UltraListView();
			this.buttonSelect = new System.Windows.Forms.Button();
			ultraExplorerBarHelp = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			ultraExplorerBarContainerControlSample = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			ultraPictureBoxSample = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			ultraGroupBoxExam = new Infragistics.Win.Misc.UltraGroupBox();
			System.Windows.Forms.Button buttonCancel = new System.Windows.Forms.Button();
			UserControlBanner userControlBanner = new UserControlBanner();
			((System.ComponentModel.ISupportInitialize)(ultraExplorerBarHelp)).BeginInit();
			ultraExplorerBarHelp.SuspendLayout();
			ultraExplorerBarContainerControlSample.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(ultraGroupBoxExam)).BeginInit();
			ultraGroupBoxExam.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraListViewContestList)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraExplorerBarHelp
			// 
			ultraExplorerBarHelp.Controls.Add(ultraExplorerBarContainerControlSample);
			ultraExplorerBarHelp.Dock = System.Windows.Forms.DockStyle.Left;
			ultraExplorerBarItemGuide1.Settings.ReserveImageSpace = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItemGuide1.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItemGuide1.Text = "Toàn bộ thông tin về các kỳ thi đều được đặt trong thư mục CONTESTS.";
			ultraExplorerBarItemGuide2.Settings.ReserveImageSpace = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItemGuide2.Settings.UseDefaultImage = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarItemGuide2.Text = "Mỗi thư mục con trong thư mục CONTESTS sẽ ứng với một kỳ thi cụ thể. Ví dụ: OLP06CH, OLP06KC, ...";
			ultraExplorerBarGroupGuide.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
				ultraExplorerBarItemGuide1,
				ultraExplorerBarItemGuide2});
			ultraExplorerBarGroupGuide.ItemSettings.MaxLines = 10;
			ultraExplorerBarGroupGuide.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Label;
			ultraExplorerBarGroupGuide.Text = "Hướng dẫn";
			ultraExplorerBarGroupSample.Container = ultraExplorerBarContainerControlSample;
			ultraExplorerBarGroupSample.Settings.ContainerHeight = 99;
			ultraExplorerBarGroupSample.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
			ultraExplorerBarGroupSample.Text = "Minh họa";
			ultraExplorerBarHelp.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
				ultraExplorerBarGroupGuide,
				ultraExplorerBarGroupSample});
			ultraExplorerBarHelp.GroupSettings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
			ultraExplorerBarHelp.GroupSpacing = 0;
			ultraExplorerBarHelp.Location = new System.Drawing.Point(0, 64);
			ultraExplorerBarHelp.Margins.Bottom = 0;
			ultraExplorerBarHelp.Margins.Left = 8;
			ultraExplorerBarHelp.Margins.Right = 8;
			ultraExplorerBarHelp.Margins.Top = 8;
			ultraExplorerBarHelp.Name = "ultraExplorerBarHelp";
			ultraExplorerBarHelp.Size = new System.Drawing.Size(216, 308);
			ultraExplorerBarHelp.TabIndex = 4;
			ultraExplorerBarHelp.TabStop = false;
			ultraExplorerBarHelp.GroupCollapsing += new Infragistics.Win.UltraWinExplorerBar.GroupCollapsingEventHandler(this.ultraExplorerBarHelp_GroupCollapsing);
			// 
			// ultraExplorerBarContainerControlSample
			// 
			ultraExplorerBarContainerControlSample.AutoSize = true;
			ultraExplorerBarContainerControlSample.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			ultraExplorerBarContainerControlSample.Controls.Add(ultraPictureBoxSample);
			ultraExplorerBarContainerControlSample.Location = new System.Drawing.Point(21, 196);
			ultraExplorerBarContainerControlSample.Name = "ultraExplorerBarContainerControlSample";
			ultraExplorerBarContainerControlSample.Size = new System.Drawing.Size(135, 99);
			ultraExplorerBarContainerControlSample.TabIndex = 0;
			// 
			// ultraPictureBoxSample
			// 
			ultraPictureBoxSample.BackColor = System.Drawing.Color.Transparent;
			ultraPictureBoxSample.BorderShadowColor = System.Drawing.Color.Empty;
			ultraPictureBoxSample.Image = resources.GetObject("ultraPictureBoxSample.Image");
			ultraPictureBoxSample.ImageTransparentColor = System.Drawing.Color.White;
			ultraPictureBoxSample.Location = new System.Drawing.Point(0, 0);
			ultraPictureBoxSample.Name = "ultraPictureBoxSample";
			ultraPictureBoxSample.Size = new System.Drawing.Size(132, 96);
			ultraPictureBoxSample.TabIndex = 0;
			// 
			// ultraGroupBoxExam
			// 
			ultraGroupBoxExam.Controls.Add(this.ultraListViewContestList);
			appearanceGroupHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
			appearanceGroupHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
			ultraGroupBoxExam.HeaderAppearance = appearanceGroupHeader;
			ultraGroupBoxExam.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ultraGroupBoxExam.Location = new System.Drawing.Point(222, 70);
			ultraGroupBoxExam.Name = "ultraGroupBoxExam";
			ultraGroupBoxExam.Size = new System.Drawing.Size(252, 273);
			ultraGroupBoxExam.SupportThemes = false;
			ultraGroupBoxExam.TabIndex = 0;
			ultraGroupBoxExam.Text = "          Danh sách kỳ thi";
			ultraGroupBoxExam.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			// 
			// ultraListViewContestList
			// 
			appearanceListView.AlphaLevel = ((short)(12));
			appearanceListView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
			appearanceListView.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
			appearanceListView.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
			appearanceListView.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearanceListView.BorderAlpha = Infragistics.Win.Alpha.Opaque;
			appearanceListView.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
			appearanceListView.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearanceListView.ImageBackground = global::WELVORO.Properties.Resources.WELVOROTextOnly;
			appearanceListView.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			appearanceListView.ImageBackgroundOrigin = Infragistics.Win.ImageBackgroundOrigin.Container;
			appearanceListView.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
			appearanceListView.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			this.ultraListViewContestList.Appearance = appearanceListView;
			this.ultraListViewContestList.Dock = System.Windows.Forms.DockStyle.Fill;
			appearanceListItem.Image = global::WELVORO.Properties.Resources.navigate_check;
			appearanceListItem.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraListViewContestList.ItemSettings.Appearance = appearanceListItem;
			this.ultraListViewContestList.Location = new System.Drawing.Point(2, 18);
			this.ultraListViewContestList.Name = "ultraListViewContestList";
			this.ultraListViewContestList.Size = new System.Drawing.Size(248, 253);
			this.ultraListViewContestList.TabIndex = 0;
			this.ultraListViewContestList.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
			this.ultraListViewContestList.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.ultraListViewContestList_ItemSelectionChanged);
			this.ultraListViewContestList.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.ultraListViewContestList_ItemDoubleClick);
			// 
			// buttonCancel
			// 
			buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			buttonCancel.Location = new System.Drawing.Point(397, 346);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new System.Drawing.Size(75, 23);
			buttonCancel.TabIndex = 2;
			buttonCancel.Text = "Thoát";
			buttonCancel.UseVisualStyleBackColor = true;
			buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// userControlBanner
			// 
			userControlBanner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(64)))), ((int)(((byte)(144)))));
			userControlBanner.Caption = "Chọn kỳ thi...";
			userControlBanner.Dock = System.Windows.Forms.DockStyle.Top;
			userControlBanner.Location = new System.Drawing.Point(0, 0);
			userControlBanner.MaximumSize = new System.Drawing.Size(65535, 64);
			userControlBanner.MinimumSize = new System.Drawing.Size(420, 64);
			userControlBanner.Name = "userControlBanner";
			userControlBanner.Size = new System.Drawing.Size(478, 64);
			userControlBanner.TabIndex = 3;
			// 
			// buttonSelect
			// 
			this.buttonSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonSelect.Enabled = false;
			this.buttonSelect.Image = global::WELVORO.Properties.Resources.navigate_check;
			this.buttonSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonSelect.Location = new System.Drawing.Point(316, 346);
			this.buttonSelect.Name = "buttonSelect";
			this.buttonSelect.Size = new System.Drawing.Size(75, 23);
			this.buttonSelect.TabIndex = 1;
			this.buttonSelect.Text = "Chọn";
			this.buttonSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonSelect.UseVisualStyleBackColor = true;
			this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
			// 
			// FormSelectContest
			// 
			this.AcceptButton = this.buttonSelect;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightSteelBlue;
			this.CancelButton = buttonCancel;
			this.ClientSize = new System.Drawing.Size(478, 372);
			this.Controls.Add(buttonCancel);
			this.Controls.Add(this.buttonSelect);
			this.Controls.Add(ultraGroupBoxExam);
			this.Controls.Add(ultraExplorerBarHelp);
			this.Controls.Add(userControlBanner);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSelectContest";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Chọn kỳ thi...";
			((System.ComponentModel.ISupportInitialize)(ultraExplorerBarHelp)).EndInit();
			ultraExplorerBarHelp.ResumeLayout(false);
			ultraExplorerBarHelp.PerformLayout();
			ultraExplorerBarContainerControlSample.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(ultraGroupBoxExam)).EndInit();
			ultraGroupBoxExam.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraListViewContestList)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button buttonSelect;
		private Infragistics.Win.UltraWinListView.UltraListView ultraListViewContestList;
	}
}
