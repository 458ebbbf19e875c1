/*
 * Lets the user choose which exams and contestants of the current contest to mark, using two
 * checked lists and a toolbar. UpdateContent refills both lists from ContestList.contestCurrent
 * with every item checked. Toolbar clicks either check or uncheck all items of one list, or raise
 * OnMarkSubmissions with the checked exams and contestants. DoMark maps checked positions straight
 * back into the contest's lists, so the contest and the order of its lists must not change between
 * UpdateContent and marking.
 */
using WELVORO.Data;
using WELVORO.ServiceMode;
using WELVORO.Utilities;
using Infragistics.Win.UltraWinToolbars;
using System.Windows.Forms;
using System.Drawing;
namespace WELVORO
{
	public class UserControlConfigMarkSubmissions : UserControl
	{
        #region Form Controls

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private CheckedListBox checkedListBoxExams;
        private CheckedListBox checkedListBoxContestants;
        private UltraToolbarsManager ultraToolbarsManager;
        private UltraToolbarsDockArea _UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxContestants;
        
        
        #endregion

        /// <summary>
        /// Backing delegate for OnMarkSubmissions; it stays null until a handler is attached, and
        /// DoMark does nothing while it is null.
        /// </summary>
        private OnMarkSubmissionsEvent onmarksubmissions;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                // The container owns the toolbar manager and image list created with it, so
                // disposing it releases them as well.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBoxExams;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Windows.Forms.ImageList imageListIconAll;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WELVORO.UserControlConfigMarkSubmissions));
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbarStandard = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbarStandard");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolMarkSubmissions = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MarkSubmissions");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuToolMarkSubmissions2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MarkSubmissions");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSelectAllExams = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAllExams");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSelectNoExam = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectNoExam");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSelectAllContestants = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAllContestants");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSelectNoContestant = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectNoContestant");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSelectAllExams2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAllExams");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSelectNoExam2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectNoExam");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSelectAllContestants2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAllContestants");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonToolSelectNoContestant2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectNoContestant");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.checkedListBoxExams = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxContestants = new System.Windows.Forms.CheckedListBox();
            this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraGroupBoxContestants = new Infragistics.Win.Misc.UltraGroupBox();
            ultraExpandableGroupBoxExams = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            imageListIconAll = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(ultraExpandableGroupBoxExams)).BeginInit();
            ultraExpandableGroupBoxExams.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContestants)).BeginInit();
            this.ultraGroupBoxContestants.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraExpandableGroupBoxExams
            // 
            ultraExpandableGroupBoxExams.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            ultraExpandableGroupBoxExams.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            ultraExpandableGroupBoxExams.Dock = System.Windows.Forms.DockStyle.Top;
            ultraExpandableGroupBoxExams.ExpandedSize = new System.Drawing.Size(270, 185);
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            ultraExpandableGroupBoxExams.HeaderAppearance = appearance1;
            ultraExpandableGroupBoxExams.Location = new System.Drawing.Point(0, 27);
            ultraExpandableGroupBoxExams.Name = "ultraExpandableGroupBox1";
            ultraExpandableGroupBoxExams.Size = new System.Drawing.Size(277, 86);
            ultraExpandableGroupBoxExams.SupportThemes = false;
            ultraExpandableGroupBoxExams.TabIndex = 0;
            ultraExpandableGroupBoxExams.Text = "Bài thi sẽ chấm";
            ultraExpandableGroupBoxExams.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.checkedListBoxExams);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(2, 20);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(273, 64);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // checkedListBoxExams
            // 
            this.checkedListBoxExams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxExams.FormattingEnabled = true;
            this.checkedListBoxExams.IntegralHeight = false;
            this.checkedListBoxExams.Location = new System.Drawing.Point(0, 0);
            this.checkedListBoxExams.Name = "checkedListBoxExams";
            this.checkedListBoxExams.Size = new System.Drawing.Size(273, 64);
            this.checkedListBoxExams.TabIndex = 0;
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
            // checkedListBoxContestants
            // 
            this.checkedListBoxContestants.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxContestants.FormattingEnabled = true;
            this.checkedListBoxContestants.IntegralHeight = false;
            this.checkedListBoxContestants.Location = new System.Drawing.Point(2, 18);
            this.checkedListBoxContestants.Name = "checkedListBoxContestants";
            this.checkedListBoxContestants.Size = new System.Drawing.Size(273, 367);
            this.checkedListBoxContestants.TabIndex = 0;
            // 
            // ultraToolbarsManager
            // 
            this.ultraToolbarsManager.DesignerFlags = 1;
            this.ultraToolbarsManager.DockWithinContainer = this;
            this.ultraToolbarsManager.ImageListSmall = imageListIconAll;
            this.ultraToolbarsManager.LockToolbars = true;
            this.ultraToolbarsManager.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            ultraToolbarStandard.DockedColumn = 0;
            ultraToolbarStandard.DockedRow = 0;
            ultraToolbarStandard.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbarStandard.Text = "Chấm thi";
            ultraToolbarStandard.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuToolMarkSubmissions});
            this.ultraToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbarStandard});
            popupMenuToolMarkSubmissions2.AllowTearaway = true;
            popupMenuToolMarkSubmissions2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SingleArrow;
            appearance3.Image = 4;
            popupMenuToolMarkSubmissions2.SharedProps.AppearancesSmall.Appearance = appearance3;
            popupMenuToolMarkSubmissions2.SharedProps.Caption = "Chấm thi";
            popupMenuToolMarkSubmissions2.SharedProps.Category = "MarkSubmissions";
            popupMenuToolMarkSubmissions2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyInMenus;
            buttonToolSelectAllContestants.InstanceProps.IsFirstInGroup = true;
            popupMenuToolMarkSubmissions2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonToolSelectAllExams,
            buttonToolSelectNoExam,
            buttonToolSelectAllContestants,
            buttonToolSelectNoContestant});
            buttonToolSelectAllExams2.SharedProps.Caption = "Chọn tất cả bài thi";
            buttonToolSelectAllExams2.SharedProps.Category = "MarkSubmissions";
            buttonToolSelectAllExams2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolSelectNoExam2.SharedProps.Caption = "Không chọn bài thi nào";
            buttonToolSelectNoExam2.SharedProps.Category = "MarkSubmissions";
            buttonToolSelectNoExam2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolSelectAllContestants2.SharedProps.Caption = "Chọn tất cả bài nộp";
            buttonToolSelectAllContestants2.SharedProps.Category = "MarkSubmissions";
            buttonToolSelectAllContestants2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonToolSelectNoContestant2.SharedProps.Caption = "Không chọn bài nộp nào";
            buttonToolSelectNoContestant2.SharedProps.Category = "MarkSubmissions";
            buttonToolSelectNoContestant2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuToolMarkSubmissions2,
            buttonToolSelectAllExams2,
            buttonToolSelectNoExam2,
            buttonToolSelectAllContestants2,
            buttonToolSelectNoContestant2});
            this.ultraToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager_ToolClick);
            // 
            // _UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Left
            // 
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Left.Name = "_UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Left";
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 473);
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Right
            // 
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(277, 27);
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Right.Name = "_UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Right";
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 473);
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Top
            // 
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Top.Name = "_UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Top";
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(277, 27);
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Bottom
            // 
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 500);
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Bottom.Name = "_UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Bottom";
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(277, 0);
            this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // ultraGroupBoxContestants
            // 
            this.ultraGroupBoxContestants.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            this.ultraGroupBoxContestants.Controls.Add(this.checkedListBoxContestants);
            this.ultraGroupBoxContestants.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            this.ultraGroupBoxContestants.HeaderAppearance = appearance4;
            this.ultraGroupBoxContestants.Location = new System.Drawing.Point(0, 113);
            this.ultraGroupBoxContestants.Name = "ultraGroupBoxContestants";
            this.ultraGroupBoxContestants.Size = new System.Drawing.Size(277, 387);
            this.ultraGroupBoxContestants.SupportThemes = false;
            this.ultraGroupBoxContestants.TabIndex = 6;
            this.ultraGroupBoxContestants.Text = "Bài nộp sẽ chấm";
            this.ultraGroupBoxContestants.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // UserControlConfigMarkSubmissions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxContestants);
            this.Controls.Add(ultraExpandableGroupBoxExams);
            this.Controls.Add(this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._UserControlConfigMarkSubmissions_Toolbars_Dock_Area_Bottom);
            this.Name = "UserControlConfigMarkSubmissions";
            this.Size = new System.Drawing.Size(277, 500);
            ((System.ComponentModel.ISupportInitialize)(ultraExpandableGroupBoxExams)).EndInit();
            ultraExpandableGroupBoxExams.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContestants)).EndInit();
            this.ultraGroupBoxContestants.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        public delegate void OnMarkSubmissionsEvent(Exam[] arrexams, Contestant[] arrcontestants);

        /// <summary>
        /// The add and remove accessors forward to the private delegate so that DoMark can test it
        /// for null and invoke it directly.
        /// </summary>
        public event OnMarkSubmissionsEvent OnMarkSubmissions
        {
            add
            {
                onmarksubmissions += value;
            }
            remove
            {
                onmarksubmissions -= value;
            }
        }

        public UserControlConfigMarkSubmissions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        private void ultraToolbarsManager_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The keys match the tool keys set in InitializeComponent; the popup key
            // "MarkSubmissions" starts marking, and any other key is ignored.
            switch (e.Tool.Key)
            {
                case "MarkSubmissions":
                    DoMark();
                    break;

                case "SelectAllExams":
                    SetCheckedListBoxItemsState(checkedListBoxExams, true);
                    break;

                case "SelectNoExam":
                    SetCheckedListBoxItemsState(checkedListBoxExams, false);
                    break;

                case "SelectAllContestants":
                    SetCheckedListBoxItemsState(checkedListBoxContestants, true);
                    break;

                case "SelectNoContestant":
                    SetCheckedListBoxItemsState(checkedListBoxContestants, false);
                    break;

            }
        }
        
        private void SetCheckedListBoxItemsState(CheckedListBox checkedListBox, bool bChecked)
        {
            int max = checkedListBox.Items.Count;
            for (int i = 0; i < max; i++)
            {
                checkedListBox.SetItemChecked(i, bChecked);
            }
        }

        private void DoMark()
        {
            Contest contest = ContestList.contestCurrent;

            // With no subscriber, the checked items are not collected at all.
            if (onmarksubmissions != null)
            {
                Exam[] arrexams;
                int max = checkedListBoxExams.CheckedIndices.Count;
                arrexams = new Exam[max];
                int i;
                for (i = 0; i < max; i++)
                {
                    // List box positions line up with examList because UpdateContent adds one item
                    // per exam in order. For example, checking items 0 and 2 selects examList[0]
                    // and examList[2].
                    arrexams[i] = contest.examList[checkedListBoxExams.CheckedIndices[i]];
                }
                Contestant[] arrcontestants;
                max = checkedListBoxContestants.CheckedIndices.Count;
                arrcontestants = new Contestant[max];
                for (i = 0; i < max; i++)
                {
                    arrcontestants[i] = contest.contestantList[checkedListBoxContestants.CheckedIndices[i]];
                }
                // When nothing is checked, the handler still runs and receives empty arrays.
                onmarksubmissions(arrexams, arrcontestants);
            }
        }

        public void UpdateContent()
        {
            Contest contest = ContestList.contestCurrent;

            // Clearing first drops stale entries, and every item is re-added as checked, so
            // earlier user choices are reset on each call.
            checkedListBoxExams.Items.Clear();
            int n = contest.examList.Count;
            for (int i = 0; i < n; i++)
                checkedListBoxExams.Items.Add(contest.examList[i].sID, true);
            
            checkedListBoxContestants.Items.Clear();
            n = contest.contestantList.Count;
            for (int i = 0; i < n; i++)
                checkedListBoxContestants.Items.Add(contest.contestantList[i].sID, true);
        }
	}
}
