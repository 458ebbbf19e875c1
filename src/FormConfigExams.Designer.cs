namespace WELVORO
{
    partial class FormConfigExams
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ImageList imageListIconAll;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfigExams));
            Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTest;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Mặc định mỗi test đều sử dụng thông tin điểm và thời hạn chấm từ Thông tin chung.\nThông tin Điểm & Thời hạn có thể cấu hình lại tùy ý.\nTên test chỉ sử dụng trong hiển thị, có thể khác với mã.", Infragistics.Win.ToolTipImage.Default, "Thông tin riêng cho từng test (có thể tùy biến lại)", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxExam;
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager;
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Chỉ sử dụng trong hiển thị báo biểu.\nCó thể đặt khác với mã bài thi.", Infragistics.Win.ToolTipImage.Default, "Tên bài thi", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Tên file chứa kết quả.\nThông thường chỉ gồm một file nhưng cũng có thể gồm vài file.\nCác tập tin này phải có trong tất cả các thư mục test.\nMàu nền đỏ để chỉ ra bài thi này thiếu file output.", Infragistics.Win.ToolTipImage.Default, "Danh sách file output", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Tên file chứa dữ liệu test.\nThông thường chỉ gồm một file nhưng cũng có thể gồm vài file.\nCác tập tin này phải có trong tất cả các thư mục test.\nMàu nền đỏ để chỉ ra bài thi này thiếu file input.", Infragistics.Win.ToolTipImage.Default, "Danh sách file input", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Đây là thời gian giới hạn mặc định cho mỗi test, tính bằng giây.\nGiá trị này có thể được tùy biến lại cho một vài test nếu muốn.", Infragistics.Win.ToolTipImage.Default, "Thời gian chấm", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(resources.GetString("comboBoxComparer.UltraToolTip"), Infragistics.Win.ToolTipImage.Default, "Chương trình chấm", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Đây là điểm mặc định cho mỗi test.\nGiá trị này có thể được tùy biến lại cho một vài test nếu muốn.", Infragistics.Win.ToolTipImage.Default, "Điểm mỗi test", Infragistics.Win.DefaultableBoolean.Default);
            System.Windows.Forms.Panel FormConfigExams_Fill_Panel;
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.Windows.Forms.Panel panelDemo;
            Infragistics.Win.Misc.UltraLabel ultraLabelDemo;
            Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxDemo;
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Score");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Timeout");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Score");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Timeout");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbarSelectedExam");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("SelectedExamLabel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveSelectedExam");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DiscardChangesSelectedExam");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbarAllExams");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("AllExamsLabel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveAllExams");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DiscardChangesAllExams");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("DemoPicturePopup");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("SelectedExamLabel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveSelectedExam");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DiscardChangesSelectedExam");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("AllExamsLabel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveAllExams");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DiscardChangesAllExams");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("DemoPicturePopup");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.textBoxOutputs = new System.Windows.Forms.TextBox();
            this.textBoxInputs = new System.Windows.Forms.TextBox();
            this.numericUpDownTestTimeout = new System.Windows.Forms.NumericUpDown();
            this.comboBoxComparer = new System.Windows.Forms.ComboBox();
            this.numericUpDownTestScore = new System.Windows.Forms.NumericUpDown();
            this.ultraTabStripControlExams = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ultraTabSharedControlsPageExams = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGridTests = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSourceTests = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManagerMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            imageListIconAll = new System.Windows.Forms.ImageList(this.components);
            ultraGroupBoxTest = new Infragistics.Win.Misc.UltraGroupBox();
            ultraGroupBoxExam = new Infragistics.Win.Misc.UltraGroupBox();
            label1 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            ultraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            FormConfigExams_Fill_Panel = new System.Windows.Forms.Panel();
            panelDemo = new System.Windows.Forms.Panel();
            ultraLabelDemo = new Infragistics.Win.Misc.UltraLabel();
            ultraPictureBoxDemo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            UserControlBanner userControlBanner = new UserControlBanner();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBoxTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBoxExam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestScore)).BeginInit();
            FormConfigExams_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControlExams)).BeginInit();
            this.ultraTabStripControlExams.SuspendLayout();
            this.ultraTabSharedControlsPageExams.SuspendLayout();
            panelDemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridTests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceTests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListIconAll
            // 
            imageListIconAll.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIconAll.ImageStream")));
            imageListIconAll.TransparentColor = System.Drawing.Color.Magenta;
            imageListIconAll.Images.SetKeyName(0, "");
            imageListIconAll.Images.SetKeyName(1, "");
            imageListIconAll.Images.SetKeyName(2, "");
            imageListIconAll.Images.SetKeyName(3, "");
            imageListIconAll.Images.SetKeyName(4, "");
            imageListIconAll.Images.SetKeyName(5, "");
            imageListIconAll.Images.SetKeyName(6, "");
            imageListIconAll.Images.SetKeyName(7, "");
            imageListIconAll.Images.SetKeyName(8, "");
            imageListIconAll.Images.SetKeyName(9, "");
            imageListIconAll.Images.SetKeyName(10, "");
            imageListIconAll.Images.SetKeyName(11, "");
            // 
            // ultraGroupBoxTest
            // 
            ultraGroupBoxTest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            ultraGroupBoxTest.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGroupBoxTest.ContentAreaAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            ultraGroupBoxTest.HeaderAppearance = appearance2;
            ultraGroupBoxTest.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraGroupBoxTest.Location = new System.Drawing.Point(269, 3);
            ultraGroupBoxTest.Name = "ultraGroupBoxTest";
            ultraGroupBoxTest.Size = new System.Drawing.Size(377, 18);
            ultraGroupBoxTest.SupportThemes = false;
            ultraGroupBoxTest.TabIndex = 12;
            ultraGroupBoxTest.Text = "          Thông tin riêng cho từng test (có thể tùy biến lại)";
            ultraToolTipInfo1.ToolTipText = "Mặc định mỗi test đều sử dụng thông tin điểm và thời hạn chấm từ Thông tin chung.\nThông tin Điểm & Thời hạn có thể cấu hình lại tùy ý.\nTên test chỉ sử dụng trong hiển thị, có thể khác với mã.";
            ultraToolTipInfo1.ToolTipTitle = "Thông tin riêng cho từng test (có thể tùy biến lại)";
            ultraToolTipManager.SetUltraToolTip(ultraGroupBoxTest, ultraToolTipInfo1);
            ultraGroupBoxTest.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraGroupBoxExam
            // 
            ultraGroupBoxExam.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGroupBoxExam.ContentAreaAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            ultraGroupBoxExam.HeaderAppearance = appearance4;
            ultraGroupBoxExam.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraGroupBoxExam.Location = new System.Drawing.Point(4, 3);
            ultraGroupBoxExam.Name = "ultraGroupBoxExam";
            ultraGroupBoxExam.Size = new System.Drawing.Size(259, 18);
            ultraGroupBoxExam.SupportThemes = false;
            ultraGroupBoxExam.TabIndex = 12;
            ultraGroupBoxExam.Text = "          Thông tin chung cho bài thi (tất cả test)";
            ultraGroupBoxExam.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(52, 30);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(63, 13);
            label1.TabIndex = 0;
            label1.Text = "Tên bài thi :";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Location = new System.Drawing.Point(5, 188);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(111, 13);
            label6.TabIndex = 10;
            label6.Text = "Danh sách file ouput :";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(9, 134);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(107, 13);
            label5.TabIndex = 8;
            label5.Text = "Danh sách file input :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(39, 55);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(76, 13);
            label2.TabIndex = 2;
            label2.Text = "Điểm mỗi test :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(13, 107);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(102, 13);
            label4.TabIndex = 6;
            label4.Text = "Chương trình chấm :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(30, 81);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(85, 13);
            label3.TabIndex = 4;
            label3.Text = "Thời gian (giây) :";
            // 
            // ultraToolTipManager
            // 
            ultraToolTipManager.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipManager.ToolTipTitle = "Hướng dẫn";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(121, 27);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(142, 20);
            this.textBoxName.TabIndex = 1;
            ultraToolTipInfo2.ToolTipText = "Chỉ sử dụng trong hiển thị báo biểu.\nCó thể đặt khác với mã bài thi.";
            ultraToolTipInfo2.ToolTipTitle = "Tên bài thi";
            ultraToolTipManager.SetUltraToolTip(this.textBoxName, ultraToolTipInfo2);
            this.textBoxName.TextChanged += new System.EventHandler(this.OnExamInfoChanged);
            // 
            // textBoxOutputs
            // 
            this.textBoxOutputs.Location = new System.Drawing.Point(121, 185);
            this.textBoxOutputs.Multiline = true;
            this.textBoxOutputs.Name = "textBoxOutputs";
            this.textBoxOutputs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxOutputs.Size = new System.Drawing.Size(142, 48);
            this.textBoxOutputs.TabIndex = 11;
            ultraToolTipInfo3.ToolTipText = "Tên file chứa kết quả.\nThông thường chỉ gồm một file nhưng cũng có thể gồm vài file.\nCác tập tin này phải có trong tất cả các thư mục test.\nMàu nền đỏ để chỉ ra bài thi này thiếu file output.";
            ultraToolTipInfo3.ToolTipTitle = "Danh sách file output";
            ultraToolTipManager.SetUltraToolTip(this.textBoxOutputs, ultraToolTipInfo3);
            this.textBoxOutputs.TextChanged += new System.EventHandler(this.textBoxOutputs_TextChanged);
            // 
            // textBoxInputs
            // 
            this.textBoxInputs.Location = new System.Drawing.Point(121, 131);
            this.textBoxInputs.Multiline = true;
            this.textBoxInputs.Name = "textBoxInputs";
            this.textBoxInputs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxInputs.Size = new System.Drawing.Size(142, 48);
            this.textBoxInputs.TabIndex = 9;
            ultraToolTipInfo4.ToolTipText = "Tên file chứa dữ liệu test.\nThông thường chỉ gồm một file nhưng cũng có thể gồm vài file.\nCác tập tin này phải có trong tất cả các thư mục test.\nMàu nền đỏ để chỉ ra bài thi này thiếu file input.";
            ultraToolTipInfo4.ToolTipTitle = "Danh sách file input";
            ultraToolTipManager.SetUltraToolTip(this.textBoxInputs, ultraToolTipInfo4);
            this.textBoxInputs.TextChanged += new System.EventHandler(this.textBoxInputs_TextChanged);
            // 
            // numericUpDownTestTimeout
            // 
            this.numericUpDownTestTimeout.Location = new System.Drawing.Point(121, 79);
            this.numericUpDownTestTimeout.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numericUpDownTestTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTestTimeout.Name = "numericUpDownTestTimeout";
            this.numericUpDownTestTimeout.Size = new System.Drawing.Size(142, 20);
            this.numericUpDownTestTimeout.TabIndex = 5;
            this.numericUpDownTestTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ultraToolTipInfo5.ToolTipText = "Đây là thời gian giới hạn mặc định cho mỗi test, tính bằng giây.\nGiá trị này có thể được tùy biến lại cho một vài test nếu muốn.";
            ultraToolTipInfo5.ToolTipTitle = "Thời gian chấm";
            ultraToolTipManager.SetUltraToolTip(this.numericUpDownTestTimeout, ultraToolTipInfo5);
            this.numericUpDownTestTimeout.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTestTimeout.ValueChanged += new System.EventHandler(this.OnExamInfoChanged);
            // 
            // comboBoxComparer
            // 
            this.comboBoxComparer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComparer.FormattingEnabled = true;
            this.comboBoxComparer.Location = new System.Drawing.Point(121, 104);
            this.comboBoxComparer.Name = "comboBoxComparer";
            this.comboBoxComparer.Size = new System.Drawing.Size(142, 21);
            this.comboBoxComparer.TabIndex = 7;
            ultraToolTipInfo6.ToolTipText = resources.GetString("ultraToolTipInfo6.ToolTipText");
            ultraToolTipInfo6.ToolTipTitle = "Chương trình chấm";
            ultraToolTipManager.SetUltraToolTip(this.comboBoxComparer, ultraToolTipInfo6);
            this.comboBoxComparer.SelectedIndexChanged += new System.EventHandler(this.OnExamInfoChanged);
            // 
            // numericUpDownTestScore
            // 
            this.numericUpDownTestScore.DecimalPlaces = 1;
            this.numericUpDownTestScore.Location = new System.Drawing.Point(121, 53);
            this.numericUpDownTestScore.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownTestScore.Name = "numericUpDownTestScore";
            this.numericUpDownTestScore.Size = new System.Drawing.Size(142, 20);
            this.numericUpDownTestScore.TabIndex = 3;
            this.numericUpDownTestScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ultraToolTipInfo7.ToolTipText = "Đây là điểm mặc định cho mỗi test.\nGiá trị này có thể được tùy biến lại cho một vài test nếu muốn.";
            ultraToolTipInfo7.ToolTipTitle = "Điểm mỗi test";
            ultraToolTipManager.SetUltraToolTip(this.numericUpDownTestScore, ultraToolTipInfo7);
            this.numericUpDownTestScore.ValueChanged += new System.EventHandler(this.OnExamInfoChanged);
            // 
            // FormConfigExams_Fill_Panel
            // 
            FormConfigExams_Fill_Panel.Controls.Add(this.ultraTabStripControlExams);
            FormConfigExams_Fill_Panel.Controls.Add(this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Left);
            FormConfigExams_Fill_Panel.Controls.Add(this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Right);
            FormConfigExams_Fill_Panel.Controls.Add(this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Top);
            FormConfigExams_Fill_Panel.Controls.Add(this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Bottom);
            FormConfigExams_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            FormConfigExams_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            FormConfigExams_Fill_Panel.Location = new System.Drawing.Point(0, 64);
            FormConfigExams_Fill_Panel.Name = "FormConfigExams_Fill_Panel";
            FormConfigExams_Fill_Panel.Size = new System.Drawing.Size(660, 373);
            FormConfigExams_Fill_Panel.TabIndex = 0;
            // 
            // ultraTabStripControlExams
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            appearance5.ForeColor = System.Drawing.Color.Blue;
            this.ultraTabStripControlExams.ActiveTabAppearance = appearance5;
            appearance6.FontData.BoldAsString = "True";
            this.ultraTabStripControlExams.Appearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance7.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraTabStripControlExams.ClientAreaAppearance = appearance7;
            this.ultraTabStripControlExams.Controls.Add(this.ultraTabSharedControlsPageExams);
            this.ultraTabStripControlExams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabStripControlExams.Location = new System.Drawing.Point(0, 27);
            this.ultraTabStripControlExams.Name = "ultraTabStripControlExams";
            this.ultraTabStripControlExams.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            panelDemo,
            this.ultraGridTests,
            this.textBoxName,
            ultraGroupBoxTest,
            ultraGroupBoxExam,
            this.textBoxOutputs,
            label1,
            label6,
            this.textBoxInputs,
            label5,
            label2,
            this.numericUpDownTestTimeout,
            this.comboBoxComparer,
            label4,
            label3,
            this.numericUpDownTestScore});
            this.ultraTabStripControlExams.SharedControlsPage = this.ultraTabSharedControlsPageExams;
            this.ultraTabStripControlExams.Size = new System.Drawing.Size(660, 346);
            this.ultraTabStripControlExams.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            this.ultraTabStripControlExams.TabIndex = 2;
            this.ultraTabStripControlExams.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Standard;
            this.ultraTabStripControlExams.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.ultraTabStripControlExams_ActiveTabChanged);
            // 
            // ultraTabSharedControlsPageExams
            // 
            this.ultraTabSharedControlsPageExams.Controls.Add(panelDemo);
            this.ultraTabSharedControlsPageExams.Controls.Add(this.ultraGridTests);
            this.ultraTabSharedControlsPageExams.Controls.Add(this.textBoxName);
            this.ultraTabSharedControlsPageExams.Controls.Add(ultraGroupBoxTest);
            this.ultraTabSharedControlsPageExams.Controls.Add(ultraGroupBoxExam);
            this.ultraTabSharedControlsPageExams.Controls.Add(this.textBoxOutputs);
            this.ultraTabSharedControlsPageExams.Controls.Add(label1);
            this.ultraTabSharedControlsPageExams.Controls.Add(label6);
            this.ultraTabSharedControlsPageExams.Controls.Add(this.textBoxInputs);
            this.ultraTabSharedControlsPageExams.Controls.Add(label5);
            this.ultraTabSharedControlsPageExams.Controls.Add(label2);
            this.ultraTabSharedControlsPageExams.Controls.Add(this.numericUpDownTestTimeout);
            this.ultraTabSharedControlsPageExams.Controls.Add(this.comboBoxComparer);
            this.ultraTabSharedControlsPageExams.Controls.Add(label4);
            this.ultraTabSharedControlsPageExams.Controls.Add(label3);
            this.ultraTabSharedControlsPageExams.Controls.Add(this.numericUpDownTestScore);
            this.ultraTabSharedControlsPageExams.Location = new System.Drawing.Point(2, 21);
            this.ultraTabSharedControlsPageExams.Name = "ultraTabSharedControlsPageExams";
            this.ultraTabSharedControlsPageExams.Size = new System.Drawing.Size(656, 323);
            // 
            // panelDemo
            // 
            panelDemo.BackColor = System.Drawing.Color.LightSteelBlue;
            panelDemo.Controls.Add(ultraLabelDemo);
            panelDemo.Controls.Add(ultraPictureBoxDemo);
            panelDemo.Location = new System.Drawing.Point(330, 113);
            panelDemo.Name = "panelDemo";
            panelDemo.Size = new System.Drawing.Size(316, 200);
            panelDemo.TabIndex = 14;
            panelDemo.Visible = false;
            // 
            // ultraLabelDemo
            // 
            ultraLabelDemo.Location = new System.Drawing.Point(188, 3);
            ultraLabelDemo.Name = "ultraLabelDemo";
            ultraLabelDemo.Size = new System.Drawing.Size(125, 192);
            ultraLabelDemo.TabIndex = 8;
            ultraLabelDemo.Text = resources.GetString("ultraLabelDemo.Text");
            ultraLabelDemo.UseMnemonic = false;
            // 
            // ultraPictureBoxDemo
            // 
            appearance8.AlphaLevel = ((short)(16));
            appearance8.BackColor = System.Drawing.Color.LightBlue;
            appearance8.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance8.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Client;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance8.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            appearance8.Image = resources.GetObject("appearance8.Image");
            appearance8.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance8.ImageBackground = global::WELVORO.Properties.Resources.WELVOROTextOnly;
            appearance8.ImageBackgroundOrigin = Infragistics.Win.ImageBackgroundOrigin.Container;
            appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraPictureBoxDemo.Appearance = appearance8;
            ultraPictureBoxDemo.BorderShadowColor = System.Drawing.Color.Empty;
            ultraPictureBoxDemo.Image = resources.GetObject("ultraPictureBoxDemo.Image");
            ultraPictureBoxDemo.ImageTransparentColor = System.Drawing.Color.White;
            ultraPictureBoxDemo.Location = new System.Drawing.Point(3, 3);
            ultraPictureBoxDemo.Name = "ultraPictureBoxDemo";
            ultraPictureBoxDemo.Size = new System.Drawing.Size(179, 192);
            ultraPictureBoxDemo.TabIndex = 7;
            // 
            // ultraGridTests
            // 
            this.ultraGridTests.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGridTests.DataSource = this.ultraDataSourceTests;
            appearance9.AlphaLevel = ((short)(12));
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance9.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance9.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            appearance9.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance9.ImageBackground = global::WELVORO.Properties.Resources.WELVOROTextOnly;
            appearance9.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            appearance9.ImageBackgroundOrigin = Infragistics.Win.ImageBackgroundOrigin.Container;
            appearance9.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGridTests.DisplayLayout.Appearance = appearance9;
            this.ultraGridTests.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 147;
            appearance10.Image = 10;
            ultraGridColumn2.CellButtonAppearance = appearance10;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 118;
            appearance11.Image = 10;
            ultraGridColumn3.CellButtonAppearance = appearance11;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 100;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ultraGridTests.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridTests.DisplayLayout.InterBandSpacing = 10;
            appearance12.BackColor = System.Drawing.Color.SteelBlue;
            appearance12.BackColor2 = System.Drawing.Color.Blue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGridTests.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            this.ultraGridTests.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridTests.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridTests.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGridTests.DisplayLayout.Override.BorderStyleRowSelector = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraGridTests.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.FloralWhite;
            appearance14.BackColor2 = System.Drawing.Color.Khaki;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ImageBackground = global::WELVORO.Properties.Resources.WELVOROTextOnly;
            this.ultraGridTests.DisplayLayout.Override.CellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance15.BackColor2 = System.Drawing.Color.White;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGridTests.DisplayLayout.Override.EditCellAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.CornflowerBlue;
            appearance16.BackColor2 = System.Drawing.Color.RoyalBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.FontData.BoldAsString = "True";
            appearance16.FontData.SizeInPoints = 10F;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.ImageBackground = global::WELVORO.Properties.Resources.WELVOROTextOnly;
            appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraGridTests.DisplayLayout.Override.HeaderAppearance = appearance16;
            appearance17.FontData.ItalicAsString = "False";
            appearance17.FontData.UnderlineAsString = "False";
            appearance17.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGridTests.DisplayLayout.Override.RowAlternateAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.ultraGridTests.DisplayLayout.Override.RowSelectorAppearance = appearance18;
            this.ultraGridTests.DisplayLayout.Override.RowSelectorWidth = 10;
            this.ultraGridTests.DisplayLayout.Override.RowSpacingAfter = 3;
            this.ultraGridTests.DisplayLayout.Override.RowSpacingBefore = 3;
            appearance19.BackColor = System.Drawing.Color.Navy;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance19.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance19.ForeColor = System.Drawing.Color.White;
            this.ultraGridTests.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            this.ultraGridTests.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.ultraGridTests.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGridTests.ImageList = imageListIconAll;
            this.ultraGridTests.Location = new System.Drawing.Point(269, 27);
            this.ultraGridTests.Name = "ultraGridTests";
            this.ultraGridTests.Size = new System.Drawing.Size(377, 286);
            this.ultraGridTests.TabIndex = 13;
            this.ultraGridTests.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ultraGridTests_BeforeCellUpdate);
            this.ultraGridTests.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGridTests_ClickCellButton);
            this.ultraGridTests.Leave += new System.EventHandler(this.ultraGridTests_Leave);
            // 
            // ultraDataSourceTests
            // 
            ultraDataColumn1.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn1.DefaultValue = "";
            ultraDataColumn2.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn2.DataType = typeof(double);
            ultraDataColumn3.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn3.DataType = typeof(int);
            this.ultraDataSourceTests.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // _FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Left
            // 
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Left";
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 346);
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerMain;
            // 
            // ultraToolbarsManagerMain
            // 
            this.ultraToolbarsManagerMain.DesignerFlags = 0;
            this.ultraToolbarsManagerMain.DockWithinContainer = FormConfigExams_Fill_Panel;
            this.ultraToolbarsManagerMain.ImageListSmall = imageListIconAll;
            this.ultraToolbarsManagerMain.ShowFullMenusDelay = 500;
            this.ultraToolbarsManagerMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
            ultraToolbar1.DockedColumn = 1;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "Bài thi hiện hành";
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool1,
            buttonTool1,
            buttonTool2});
            ultraToolbar2.DockedColumn = 2;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.Text = "Tất cả bài thi";
            ultraToolbar2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool2,
            buttonTool3,
            buttonTool4});
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 0;
            ultraToolbar3.Text = "Minh họa";
            popupControlContainerTool1.Checked = true;
            ultraToolbar3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupControlContainerTool1});
            this.ultraToolbarsManagerMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            labelTool3.SharedProps.Caption = "Bài thi đang chọn";
            labelTool3.SharedProps.Category = "SelectedExam";
            labelTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance20.Image = 3;
            buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance20;
            buttonTool5.SharedProps.Caption = "Lưu";
            buttonTool5.SharedProps.Category = "SelectedExam";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool5.SharedProps.Enabled = false;
            appearance21.Image = 7;
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance21;
            buttonTool6.SharedProps.Caption = "Bỏ qua thay đổi";
            buttonTool6.SharedProps.Category = "SelectedExam";
            buttonTool6.SharedProps.Enabled = false;
            labelTool4.SharedProps.Caption = "Tất cả bài thi";
            labelTool4.SharedProps.Category = "AllExams";
            labelTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance22.Image = 3;
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance22;
            buttonTool7.SharedProps.Caption = "Lưu";
            buttonTool7.SharedProps.Category = "AllExams";
            buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool7.SharedProps.Enabled = false;
            appearance23.Image = 7;
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance23;
            buttonTool8.SharedProps.Caption = "Bỏ qua thay đổi";
            buttonTool8.SharedProps.Category = "AllExams";
            buttonTool8.SharedProps.Enabled = false;
            popupControlContainerTool2.AllowTearaway = true;
            popupControlContainerTool2.Checked = true;
            popupControlContainerTool2.Control = panelDemo;
            popupControlContainerTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            appearance24.BackColor = System.Drawing.Color.LightBlue;
            appearance24.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            popupControlContainerTool2.PopupAppearance = appearance24;
            appearance25.Image = 0;
            popupControlContainerTool2.SharedProps.AppearancesSmall.Appearance = appearance25;
            popupControlContainerTool2.SharedProps.Caption = "Hình minh họa";
            popupControlContainerTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManagerMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool3,
            buttonTool5,
            buttonTool6,
            labelTool4,
            buttonTool7,
            buttonTool8,
            popupControlContainerTool2});
            this.ultraToolbarsManagerMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManagerMain_ToolClick);
            // 
            // _FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Right
            // 
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(660, 27);
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Right";
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 346);
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerMain;
            // 
            // _FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Top
            // 
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Top";
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(660, 27);
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerMain;
            // 
            // _FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Bottom
            // 
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 373);
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Bottom";
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(660, 0);
            this._FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerMain;
            // 
            // userControlBanner
            // 
            userControlBanner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(64)))), ((int)(((byte)(144)))));
            userControlBanner.Caption = "Cấu hình bài thi...";
            userControlBanner.Dock = System.Windows.Forms.DockStyle.Top;
            userControlBanner.Location = new System.Drawing.Point(0, 0);
            userControlBanner.MaximumSize = new System.Drawing.Size(65535, 64);
            userControlBanner.MinimumSize = new System.Drawing.Size(420, 64);
            userControlBanner.Name = "userControlBanner";
            userControlBanner.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            userControlBanner.Size = new System.Drawing.Size(660, 64);
            userControlBanner.TabIndex = 0;
            // 
            // FormConfigExams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(660, 437);
            this.Controls.Add(FormConfigExams_Fill_Panel);
            this.Controls.Add(userControlBanner);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(540, 420);
            this.Name = "FormConfigExams";
            this.Text = "Cấu hình bài thi...";
            this.Load += new System.EventHandler(this.FormConfigExams_Load);
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBoxTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ultraGroupBoxExam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestScore)).EndInit();
            FormConfigExams_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControlExams)).EndInit();
            this.ultraTabStripControlExams.ResumeLayout(false);
            this.ultraTabSharedControlsPageExams.ResumeLayout(false);
            this.ultraTabSharedControlsPageExams.PerformLayout();
            panelDemo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridTests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSourceTests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerMain)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl ultraTabStripControlExams;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.NumericUpDown numericUpDownTestTimeout;
        private System.Windows.Forms.ComboBox comboBoxComparer;
        private System.Windows.Forms.NumericUpDown numericUpDownTestScore;
        private System.Windows.Forms.TextBox textBoxOutputs;
        private System.Windows.Forms.TextBox textBoxInputs;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormConfigExams_Fill_Panel_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridTests;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceTests;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPageExams;
    }
}
