/*
 * Gives an editor for per-exam grading settings that works on a copy of the current contest's data
 * and writes an exam back only when the user saves it. On load, the copy is built by
 * DoDiscardAllExams, the comparer list is filled and one tab is added per exam. The tab index is
 * the index into contestinfo.arrExamInfo and into the contest's examList. Switching tabs copies
 * the screen into the old exam's copy and then fills the controls from the new one. Edit events
 * mark the active exam dirty, and UpdateDirty enables or disables the four save and discard
 * toolbar tools.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace WELVORO
{
    public partial class FormConfigExams : Form
    {
        /// <summary>
        /// Copy of the exams being edited; it is replaced as a whole by DoDiscardAllExams, and one
        /// entry is replaced by DoDiscardSelectedExam.
        /// </summary>
        ContestInfo contestinfo;
        /// <summary>
        /// The order matters to UpdateDirty: the first half acts on the selected exam and the
        /// second half on all exams.
        /// </summary>
        readonly string[] arrsSavingTools = new string[] {"SaveSelectedExam", "DiscardChangesSelectedExam", "SaveAllExams", "DiscardChangesAllExams"};
        /// <summary>
        /// Starts true so change events raised while the form is built or filled do not mark an
        /// exam dirty; OnExamInfoChanged also reads ActiveTab, which is null until a tab exists.
        /// </summary>
        bool bOnLoadingScreen = true;

        public FormConfigExams()
        {
            InitializeComponent();
        }

        void FormConfigExams_Load(object sender, EventArgs e)
        {
            // With no exams there are no tabs, so every handler that reads ActiveTab.Index must
            // not run.
            if (0 == Data.ContestList.contestCurrent.examList.Count)
            {
                ultraTabStripControlExams.Enabled = false; // Tránh thêm tab trong UI DT khi chưa có bài thi nào...

                // Không có bài thi nào cả. Bắt buộc người dùng xem hướng dẫn hiển thị...
                PopupControlContainerTool c = (PopupControlContainerTool) ultraToolbarsManagerMain.Tools["DemoPicturePopup"];
                c.ShowPopup(ultraTabStripControlExams.PointToScreen(new Point(8, 20)));
            }
            else
            {
                // This must run before CreateExamTabs, which reads contestinfo; no tab is active
                // yet, so it only builds the copy and refreshes the toolbar.
                DoDiscardAllExams();

                // Tạo UI cho đúng số bài thi
                FillComparerComboBox();
                // The combo is filled before the tabs are added, so LoadScreenExam can select the
                // exam's comparer by its ID.
                CreateExamTabs();
            }
        }

        void FillComparerComboBox()
        {
            Configuration.ResultComparerList resultcomparerList = Configuration.Configuration.resultcomparerList;

            int count = resultcomparerList.Count;
            string[] arrsResultComparer = new string[count];

            for (int i = 0; i < count; i++)
                arrsResultComparer[i] = resultcomparerList[i].sID;

            comboBoxComparer.DataSource = arrsResultComparer;
        }

        void CreateExamTabs()
        {
            // Tất cả phải có ở đây; Dựa trên kết quả xây dựng của Contest Initialize...

            int len = contestinfo.arrExamInfo.Length;

            for (int i = 0; i < len; i++)
            {
                // The exam ID is used as both the tab key and its caption, so tab i stands for
                // arrExamInfo[i].
                string sExamID = contestinfo.arrExamInfo[i].exam.sID;

                ultraTabStripControlExams.Tabs.Add(sExamID, sExamID);
            }
        }

        void LoadScreenExam(int nCurrentExam)
        {
            // Refreshes the toolbar so it matches the dirty state of the tab now being shown.
            UpdateDirty();

            ExamInfo examinfo = contestinfo.arrExamInfo[nCurrentExam];

            // show data for new active tab
            bOnLoadingScreen = true;

            textBoxName.Text = examinfo.sName;
            // NumericUpDown rejects values outside Minimum..Maximum, so the stored score must lie
            // in 0..1000 and the timeout in 1..600.
            numericUpDownTestScore.Value = (decimal) examinfo.fTestScore;
            numericUpDownTestTimeout.Value = examinfo.nTestTimeOut;
            comboBoxComparer.Text = examinfo.resultComparer.sID;
            textBoxInputs.Lines = examinfo.arrsInput;
            textBoxOutputs.Lines = examinfo.arrsOutput;

            // One grid row is added per test, in arrTestInfo order; SaveScreenExam relies on row i
            // matching test i.
            ultraDataSourceTests.Rows.Clear();
            int count = examinfo.arrTestInfo.Length;
            for (int i = 0; i < count; i++)
            {
                TestInfo testinfo = examinfo.arrTestInfo[i];
                ultraDataSourceTests.Rows.Add(new object[] {testinfo.test.sID, testinfo.fScore, testinfo.nTimeOut});
            }

            // Called directly because assigning identical Lines raises no TextChanged, and the red
            // marking still has to be updated for the new exam.
            CheckTestInputs();
            CheckTestOutputs();

            bOnLoadingScreen = false;
        }

        /// <summary>
        /// Trims each line and drops blank ones; for example {" a.inp ", "", "  "} becomes
        /// {"a.inp"}.
        /// </summary>
        string[] FilterEmptyLines(string[] arrsFileList)
        {
            int count = arrsFileList.Length;

            List<string> sl = new List<string>(count);

            for (int i = 0; i < count; i++)
            {
                string s = arrsFileList[i].Trim();

                if (s != "")
                    sl.Add(s);
            }

            return sl.ToArray();
        }

        /// <summary>
        /// Copies the controls and grid into the working ExamInfo in memory only; ExamInfo.Save is
        /// called separately.
        /// </summary>
        void SaveScreenExam(int nCurrentExam)
        {
            ExamInfo examinfo = contestinfo.arrExamInfo[nCurrentExam];

            string[] arrsInputs = FilterEmptyLines(textBoxInputs.Lines);
            string[] arrsOutputs = FilterEmptyLines(textBoxOutputs.Lines);

            examinfo.sName = textBoxName.Text;
            examinfo.fTestScore = (double) numericUpDownTestScore.Value;
            examinfo.nTestTimeOut = (int) numericUpDownTestTimeout.Value;
            // The comparer is looked up again by the ID string shown in the combo.
            examinfo.resultComparer = Configuration.Configuration.resultcomparerList.FindComparer(comboBoxComparer.Text);
            examinfo.arrsInput = arrsInputs;
            examinfo.arrsOutput = arrsOutputs;

            int count = examinfo.arrTestInfo.Length;
            for (int i = 0; i < count; i++)
            {
                TestInfo testinfo = examinfo.arrTestInfo[i];
                UltraDataRow ultradatarow = ultraDataSourceTests.Rows[i];

                // Columns are read by position, 1 is Score and 2 is Timeout; the casts unbox, so
                // the stored values must be a double and an int.
                double fTestScore = (double)ultradatarow[1];
                int nTimeout = (int)ultradatarow[2];

                testinfo.fScore = fTestScore;
                testinfo.nTimeOut = nTimeout;
            }
        }

        void UpdateDirty()
        {
            int nExamCount = contestinfo.arrExamInfo.Length;
            // No tab is active before the tabs are created or when there are no exams; then only
            // the all-exams check applies.
            int nCurrentExam = (null == ultraTabStripControlExams.ActiveTab) ? -1 : ultraTabStripControlExams.ActiveTab.Index;

            bool bExamDirty = (nCurrentExam >= 0) ? contestinfo.arrExamInfo[nCurrentExam].Dirty : false;
            bool bAtLeastOneExamDirty = bExamDirty;

            // The loop is skipped when the active exam is already dirty, since that alone makes at
            // least one exam dirty.
            if (!bAtLeastOneExamDirty)
                for (int i = 0; i < nExamCount; i++)
                    if (contestinfo.arrExamInfo[i].Dirty)
                    {
                        bAtLeastOneExamDirty = true;
                        break;
                    }

            int nToolCount = arrsSavingTools.Length;

            // With four tools, indices 0 and 1 (save or discard the selected exam) follow the
            // active exam.
            for (int i = 0; i < nToolCount/2; i++)
                ultraToolbarsManagerMain.Tools[arrsSavingTools[i]].SharedProps.Enabled = bExamDirty;

            // Indices 2 and 3 (save or discard all exams) follow whether any exam is dirty.
            for (int i = nToolCount/2; i < nToolCount; i++)
                ultraToolbarsManagerMain.Tools[arrsSavingTools[i]].SharedProps.Enabled = bAtLeastOneExamDirty;
        }

        // ==========================================================
        // Update state & view info from active tab...
        // ==========================================================

        void ultraTabStripControlExams_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
        {
            // The screen is saved into the old tab's exam before it is overwritten with the new
            // tab's data.
            if (null != e.PreviousActiveTab) // Trường hợp bắt đầu
                SaveScreenExam(e.PreviousActiveTab.Index);

            // show data for new active tab
            LoadScreenExam(e.Tab.Index);
        }

        // ==========================================================
        // Subsequence edit events...
        // ==========================================================

        void ultraGridTests_ClickCellButton(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Score":
                    // The values are typed to match the Score (double) and Timeout (int) columns,
                    // which SaveScreenExam later unboxes.
                    e.Cell.Value = 0.0;
                    break;

                case "Timeout":
                    e.Cell.Value = 0;
                    break;
            }
        }

        void ultraGridTests_Leave(object sender, System.EventArgs e)
        {
            ultraGridTests.UpdateData(); // Tránh mất các thay đổi chưa được commit
        }

        // ==========================================================
        // Toolbar click (save/close)...
        // ==========================================================

        void ultraToolbarsManagerMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "SaveSelectedExam":
                    DoSaveSelectedExam();
                    break;

                case "DiscardChangesSelectedExam":
                    DoDiscardSelectedExam();
                    break;

                case "SaveAllExams":
                    DoSaveAllExams();
                    break;

                case "DiscardChangesAllExams":
                    DoDiscardAllExams();
                    break;
            }
        }

        void DoSaveAllExams()
        {
            ultraGridTests.UpdateData(); // Tránh mất các thay đổi chưa được commit
            // The current screen is stored first, because the other tabs were already stored when
            // the user switched away from them.
            int nCurrentExam = ultraTabStripControlExams.ActiveTab.Index;
            SaveScreenExam(nCurrentExam);

            // Lưu tất cả
            int len = contestinfo.arrExamInfo.Length;
            for (int i = 0; i < len; i++)
                contestinfo.arrExamInfo[i].Save();

            UpdateDirty();
        }

        void DoSaveSelectedExam()
        {
            ultraGridTests.UpdateData(); // Tránh mất các thay đổi chưa được commit
            int nCurrentExam = ultraTabStripControlExams.ActiveTab.Index;
            SaveScreenExam(nCurrentExam);

            // Chỉ lưu bài thi hiện hành
            ExamInfo ei = contestinfo.arrExamInfo[nCurrentExam];
            // Only the active exam is written; edits to the other exams stay in memory and keep
            // their dirty flags.
            ei.Save();

            UpdateDirty();
        }

        void DoDiscardAllExams()
        {
            // A new copy is made from the contest data, which drops unsaved edits in every exam.
            contestinfo = new ContestInfo(Data.ContestList.contestCurrent);

            UpdateDirty();

            // Null during form load, before the tabs exist; then only the copy and the toolbar are
            // refreshed.
            if (null != ultraTabStripControlExams.ActiveTab)
                LoadScreenExam(ultraTabStripControlExams.ActiveTab.Index);
        }

        void DoDiscardSelectedExam()
        {
            // Xóa data của bài thi hiện hành
            int nCurrentExam = ultraTabStripControlExams.ActiveTab.Index;

            // This relies on tab index and examList index being the same exam.
            contestinfo.arrExamInfo[nCurrentExam] = new ExamInfo(Data.ContestList.contestCurrent.examList[nCurrentExam]);

            UpdateDirty();

            // Called by hand because the active tab does not change, so no ActiveTabChanged event
            // reloads the screen.
            LoadScreenExam(nCurrentExam);
        }

        // ==========================================================
        // Form events...
        // ==========================================================

        void OnExamInfoChanged(object sender, EventArgs e)
        {
            if (!bOnLoadingScreen)
            {
                int nCurrentExam = ultraTabStripControlExams.ActiveTab.Index;

                contestinfo.arrExamInfo[nCurrentExam].SetDirty();

                UpdateDirty();
            }
        }

        private void ultraGridTests_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // Any cell edit in the grid marks the exam dirty before the value is committed.
            OnExamInfoChanged(sender, e);
        }

        private void textBoxInputs_TextChanged(object sender, EventArgs e)
        {
            OnExamInfoChanged(sender, e);
            CheckTestInputs();
        }

        void CheckTestInputs()
        {
            int nCurrentExam = ultraTabStripControlExams.ActiveTab.Index;
            string[] arrsFileNames = FilterEmptyLines(textBoxInputs.Lines);

            // An empty list starts as false, so it shows red just like a missing file.
            bool b = arrsFileNames.Length > 0;

            int len = arrsFileNames.Length;
            // Stops at the first name missing from any test folder; for example with names {a, b}
            // and three tests, a missing in the second folder ends the check and b is never
            // tested.
            for (int i = 0; b && i < len; i++)
                b = CheckFilesInDir(arrsFileNames[i], contestinfo.arrExamInfo[nCurrentExam].exam);

            // Red shows that at least one listed file is absent from some test folder, or that the
            // list is empty.
            textBoxInputs.BackColor = b ? SystemColors.Window : Color.Red;
        }

        bool CheckFilesInDir(string sFileName, Data.Exam exam)
        {
            int len = exam.testList.Count;
            // Every test folder of the exam must contain the file.
            for (int i = 0; i < len; i++)
                if (!File.Exists(Path.Combine(exam.testList[i].sFullPath, sFileName)))
                    return false;
            // Also true when the exam has no tests, since the loop does not run.
            return true;
        }

        private void textBoxOutputs_TextChanged(object sender, EventArgs e)
        {
            OnExamInfoChanged(sender, e);
            CheckTestOutputs();
        }

        void CheckTestOutputs()
        {
            int nCurrentExam = ultraTabStripControlExams.ActiveTab.Index;
            string[] arrsFileNames = FilterEmptyLines(textBoxOutputs.Lines);

            bool b = arrsFileNames.Length > 0;

            int len = arrsFileNames.Length;
            for (int i = 0; b && i < len; i++)
                b = CheckFilesInDir(arrsFileNames[i], contestinfo.arrExamInfo[nCurrentExam].exam);

            // Same rule as the input list: red when the list is empty or a file is missing from
            // any test folder.
            textBoxOutputs.BackColor = b ? SystemColors.Window : Color.Red;
        }
    }
}
