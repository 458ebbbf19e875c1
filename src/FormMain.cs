/*
 * Main window of a marking application for the contest held in ContestList.contestCurrent. It
 * sends menu commands to handlers and marks every submission on a background worker, exam by exam
 * and contestant by contestant. It then rebuilds four related result tables that one grid
 * displays, and can export those tables to a three-sheet Excel file. A second worker runs a TCP
 * service that receives one submission at a time, compiles and tests it, and writes the outcome
 * back to the client. Both workers share state only through info objects, and hand progress to the
 * UI thread as clones.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Text;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinStatusBar;

using WELVORO.Data;
using WELVORO.Configuration;
using WELVORO.ServiceMode;
using WELVORO.Utilities;
using System.Net.Sockets;

namespace WELVORO
{
        /// <summary>
        /// Main window holding the result DataSet tables, the shared result grid, both background
        /// workers and the two task-pane user controls. Worker threads reach the controls only
        /// through the workers' ProgressChanged and RunWorkerCompleted events, which run on the UI
        /// thread.
        /// </summary>
        public class FormMain:System.Windows.Forms.Form
        {       
                /// <summary>
                /// Cleared before the contest dialog opens. Closing a modal dialog activates this
                /// form again, and the cleared flag stops that activation from starting a second
                /// contest selection.
                /// </summary>
                private bool bFirstActivated = true;
                
                /// <summary>
                /// Builds only the designer layout. No contest exists yet; FormMain_Activated picks
                /// one on first activation.
                /// </summary>
                public FormMain()
                {
                        // Required for Windows Form Designer support
                        InitializeComponent();
                }
                
                #region Menu Dispatcher
                /// <summary>
                /// Dispatches every toolbar and menu click by tool key. The keys must match the
                /// tool keys created in InitializeComponent; an unmatched key reaches the empty
                /// default and does nothing.
                /// </summary>
                private void ultraToolbarsManagerMain_ToolClick(object sender, 
                        Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
                {
                        switch(e.Tool.Key)
                        {
                        case "About":
                                DoAbout();
                                break;
                        case "Exit":
                                DoExit();
                                break;
                        case "SelectContest":
                                DoSelectContest();
                                break;
                        case "ConfigExams":
                                DoConfigExams();
                                break;
                        case "ExportExcel":
                                DoExportExcel();
                                break;
                        // These two keys have no action. The designer creates their buttons with
                        // Enabled set to false.
                        case "ConfigCompilers":
                                break;
                        case "ConfigResultComparers":
                                break;
                        case "ConfigPermissions":
                                DoConfigSecurity();
                                break;
                        case "ShowConfigMarking":
                                DoShowConfigMarking();
                                break;
                        case "ConfigMemoryLimit":
                                DoShowConfigMemoryLimit();
                                break;
                        // Marks all exams for all contestants. Marking a chosen subset goes
                        // through the marking pane's OnMarkSubmissions event, which calls the
                        // array overload directly.
                        case "MarkAll":
                                DoMarkingSubmissions();
                                break;
                        case "ShowServiceMode":
                                DoShowServiceMode();
                                break;
                        // This menu path only switches service mode on. Switching it off arrives
                        // through the service-mode pane's OnChangeServiceStatus event.
                        case "ServiceMode":
                                DoChangeServiceState(true);
                                break;
                        default:
                                break;
                        }
                }
                private void DoShowConfigMemoryLimit()
                {
                        using(FormMemoryLimit formMemoryLimit = new FormMemoryLimit())
                                formMemoryLimit.ShowDialog(this);
                }
                /// <summary>
                /// Shows the task pane on its service-mode page without starting the service. The
                /// toolbar key and tool key must match the names given in InitializeComponent.
                /// </summary>
                private void DoShowServiceMode()
                {
                        UltraTaskPaneToolbar toolbarTaskPane = (UltraTaskPaneToolbar)ultraToolbarsManagerMain.Toolbars["UltraToolbarTaskPane"];
                        toolbarTaskPane.SelectedTaskPaneTool = ultraToolbarsManagerMain.Tools["ServiceModeTaskPane"];
                        toolbarTaskPane.Visible = true;
                }

                private void DoConfigSecurity()
                {
                        using(FormSecurity formSecurity = new FormSecurity())
                                formSecurity.ShowDialog(this);
                }
                /// <summary>
                /// Builds a workbook from the grid by pointing its DataMember at one table after
                /// another. It writes a summary sheet, a score-only sheet and a details sheet to
                /// Result.xls in the contest folder, then offers to open the file. Any failure
                /// while building or writing shows a single message naming the folder.
                /// </summary>
                private void DoExportExcel()
                {
                        // Only UpdateMarkingResult fills dataTableSummary, and only after a run
                        // that was neither cancelled nor failed. An empty table therefore means
                        // there is nothing to export.
                        if(dataTableSummary.Rows.Count==0)
                        {
                                MessageBox.Show(this, "Chức năng chấm thi chưa được khởi tạo\r\n" +
                                        "Vui lòng thực hiện Chấm thi trước.", "Lỗi tạo kết quả", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                        }
                                
                        Contest contest = ContestList.contestCurrent;
                        try
                        {
                                // The grid is the export source, so the view the user is looking
                                // at is saved here and restored after the three exports.
                                string datamemberKeep = ultraGridResult.DataMember;
                                
                                // Tạo workbook
                                Workbook book = new Workbook();
                                // Summary layout for N exams: column 0 is the contestant ID,
                                // columns 1..N hold the exams, N+1 the total and N+2 the note, so
                                // nExamCol-1 is the total column. With 3 exams nExamCol is 5, the
                                // exams sit in 1-3, the total in 4, and the title merge 0..5 spans
                                // all six columns.
                                int nExamCol = 2 + contest.examList.Count;
                                
                                // Giao diện tổng kết
                                Worksheet sheet = book.Worksheets.Add("TONG KET");   
                                WorksheetCell cell = sheet.Rows[0].Cells[0];
                                cell.Value = "Kết quả chấm tự động";
                                cell.CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                                // The title cell is bold, centered across the merged first row and
                                // given a larger font height. The same title block is repeated at
                                // the top of each sheet.
                                cell.CellFormat.Font.Height = 480;
                                cell.CellFormat.Alignment = HorizontalCellAlignment.Center;
                                sheet.MergedCellsRegions.Add(0, 0, 0, nExamCol);                        
                                ultraGridResult.DataMember = "Tổng kết";
                                
                                // Export starts at row 2, leaving row 1 blank under the title. The
                                // loops below assume one header row at row 2, so contestant i is
                                // on row i+3.
                                ultraGridExcelExporterResult.Export(ultraGridResult, sheet, 2, 0);
                                // Only the exam columns are widened, because they carry multi-line
                                // score and error text.
                                for(int i = 1; i < nExamCol - 1; ++i)
                                        sheet.Columns[i].Width = 11000;
                                // Counts contestants from the contest, not from the sheet. This
                                // relies on the summary holding one row per contestant, in contest
                                // order, which UpdateMarkingResult produces.
                                for(int i = 0; i < contest.contestantList.Count; ++i)
                                {
                                        WorksheetRow row = sheet.Rows[i + 3];
                                        row.Cells[nExamCol-1].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                                        row.Cells[nExamCol-1].CellFormat.Alignment = HorizontalCellAlignment.Right;
                                        // Every exam cell wraps, and the row grows to fit its
                                        // tallest cell at 230 per line. Example: cells of 1, 3 and
                                        // 2 lines give 3*230 = 690; a row whose exam cells are all
                                        // empty keeps 230.
                                        int rowHeight = 230;
                                        for(int j = 1; j < nExamCol - 1; ++j)
                                        {
                                                row.Cells[j].CellFormat.WrapText = ExcelDefaultableBoolean.True;
                                                // An exam the contestant did not submit leaves
                                                // DBNull in the summary, so that cell is skipped
                                                // instead of being cast to string.
                                                if(!Convert.IsDBNull(row.Cells[j].Value))
                                                        rowHeight = Math.Max(CountLine((string)row.Cells[j].Value)*230, rowHeight);
                                        }
                                        row.Height = rowHeight;
                                }

                                // Giao diện điểm
                                sheet = book.Worksheets.Add("DIEM");
                                // Tổng đề biếu
                                cell = sheet.Rows[0].Cells[0];
                                cell.Value = "Kết quả chấm tự động";
                                cell.CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                                cell.CellFormat.Font.Height = 480;
                                cell.CellFormat.Alignment = HorizontalCellAlignment.Center;
                                sheet.MergedCellsRegions.Add(0, 0, 0, nExamCol);
                                // Exports the same summary table a second time; this sheet is then
                                // cut down to scores only.
                                ultraGridResult.DataMember = "Tổng kết";                        
                                ultraGridExcelExporterResult.Export(ultraGridResult, sheet, 2, 0);
                                for(int i = 0; i < contest.contestantList.Count; ++i)
                                {
                                        WorksheetRow row = sheet.Rows[i + 3];
                                        row.Cells[nExamCol-1].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                                        row.Cells[nExamCol-1].CellFormat.Alignment = HorizontalCellAlignment.Right;
                                        for(int j = 1; j < nExamCol - 1; ++j)
                                        {
                                                row.Cells[j].CellFormat.Alignment = HorizontalCellAlignment.Right;
                                                // The first line of every summary exam cell is the
                                                // score written by UpdateMarkingResult. Keeping the
                                                // text before the first newline leaves only that
                                                // score: "7", a newline and a test line become "7".
                                                if(!Convert.IsDBNull(row.Cells[j].Value))
                                                        row.Cells[j].Value = ((string)row.Cells[j].Value).Split(new string[]{Environment.NewLine}, StringSplitOptions.None)[0];
                                        }
                                }
                                
                                // Giao diện chi tiết
                                Worksheet sheetDetails = book.Worksheets.Add("CHI TIET");
                                // Tổng đề biếu
                                cell = sheetDetails.Rows[0].Cells[0];
                                cell.Value = "Kết quả chấm tự động";
                                cell.CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
                                cell.CellFormat.Font.Height = 480;
                                cell.CellFormat.Alignment = HorizontalCellAlignment.Center;
                                // The title merges only columns 0..1, matching the two columns of
                                // the contestant table.
                                sheetDetails.MergedCellsRegions.Add(0, 0, 0, 1);
                                // Exports the grid rooted at the contestant table, which the
                                // DataSet relations link to the exam-result and test-result
                                // tables.
                                ultraGridResult.DataMember = "Thí sinh";
                                ultraGridExcelExporterResult.Export(ultraGridResult, sheetDetails, 2, 0);
                                
                                // Khôi phục
                                ultraGridResult.DataMember = datamemberKeep;

                                // Kết xuất        
                                string sPath;
                                sPath = System.IO.Path.Combine(contest.sFullPath, "Result.xls");
                                // Writes in the binary BIFF8 format, which matches the .xls
                                // extension in the path.
                                BIFF8Writer.WriteWorkbookToFile(book, sPath);
                                if(MessageBox.Show(this, "Kết quả excel đã được lưu vào file [" + sPath + "]\r\nBạn có muốn mở file này không?", 
                                        "Kết quả đã được tạo thành công", 
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
                                {
                                        try
                                        {
                                                // Opens the file through the shell's file
                                                // association. A failure here only warns, because
                                                // the file has already been written.
                                                System.Diagnostics.Process.Start(sPath);
                                        }
                                        catch(Exception)
                                        {
                                                MessageBox.Show(this, "Không thể mở file excel [" + sPath + "]\r\n" +
                                                        "Kiểm tra lại excel trên máy và mở lại bằng tay", 
                                                        "Lỗi mở file", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        }
                                }
                        }
                        catch(Exception)
                        {
                                MessageBox.Show(this, "Không thể tạo kết quả excel vào thư mục [" + contest.sFullPath + "]",
                                        "Lỗi tạo kết quả", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                }
                /// <summary>
                /// Counts newline-separated lines. Split always returns at least one element, so an
                /// empty string counts as one line and a trailing newline adds an empty last line.
                /// </summary>
                private int CountLine(string sLines)
                {
                        string[] lines = sLines.Split(new string[]{Environment.NewLine}, StringSplitOptions.None);
                        return lines.Length;
                }
                /// <summary>
                /// Marks every exam for every contestant of the current contest by passing both
                /// lists, as arrays, to the batch-marking overload.
                /// </summary>
                private void DoMarkingSubmissions()
                {
                        Contest contest = ContestList.contestCurrent;
                        Exam[] arrexams = contest.examList.ToArray();
                        Contestant[] arrcontestants = contest.contestantList.ToArray();
                        DoMarkingSubmissions(arrexams, arrcontestants);
                }
                private void DoShowConfigMarking()
                {
                        UltraTaskPaneToolbar toolbarTaskPane = (UltraTaskPaneToolbar)ultraToolbarsManagerMain.Toolbars["UltraToolbarTaskPane"];
                        toolbarTaskPane.SelectedTaskPaneTool = ultraToolbarsManagerMain.Tools["MarkSubmissionsTaskPane"];
                        toolbarTaskPane.Visible = true;
                }
                private void DoConfigExams()
                {
                        using(FormConfigExams formconfigexams = new FormConfigExams())
                                formconfigexams.ShowDialog(this);
                }
                private void DoAbout()
                {
                        using(FormAbout formabout = new FormAbout())
                                formabout.ShowDialog(this);
                }
                /// <summary>
                /// The contest changes only when the dialog returns OK. On Cancel, contestCurrent
                /// keeps its old value, which on first activation is still whatever ContestList
                /// held before.
                /// </summary>
                private void DoSelectContest()
                {
                        using(FormSelectContest formselectcontest = new FormSelectContest())
                                if(formselectcontest.ShowDialog(this)==DialogResult.OK)
                                {
                                        string id = formselectcontest.SelectedContestID;
                                        // The new contest replaces the old one, the marking pane
                                        // reloads its content, and the old results are cleared
                                        // because they belonged to the previous contest.
                                        ContestList.contestCurrent = new Contest(id);
                                        userControlConfigMarkSubmissions.UpdateContent();
                                        // Tag holds the title prefix set in InitializeComponent,
                                        // and the contest name is appended to it.
                                        Text = (string)Tag + ContestList.contestCurrent.sName;
                                        ClearResult();
                                }
                }
                /// <summary>
                /// Clears the test table first, then the exam table, then the contestant table.
                /// Each table is cleared before the parent its enforced foreign key points to. The
                /// summary table has no relation and goes last.
                /// </summary>
                void ClearResult()
                {
                        dataTableTest.Rows.Clear();
                        dataTableExam.Rows.Clear();
                        dataTableContestant.Rows.Clear();
                        dataTableSummary.Rows.Clear();
                }
                private void DoExit()
                {
                        System.Windows.Forms.Application.Exit();
                }
                #endregion

                #region Marking Submission

                #region Form Hanlders
                /// <summary>
                /// On first activation only: asks for a contest, exits if none is current
                /// afterwards, and otherwise shows the About dialog.
                /// </summary>
                private void FormMain_Activated(object sender, System.EventArgs e)
                {
                        if(bFirstActivated)
                        {
                                bFirstActivated = false;
                                DoSelectContest();
                                // Without a contest, marking, export and service mode all have
                                // nothing to work on, so the application exits.
                                if(ContestList.contestCurrent==null)
                                        DoExit();
                                else
                                        DoAbout();
                        }
                }
                #endregion

                #region Marking Submission Core
                
                #region Marking Submission : Entry and Core
                /// <summary>
                /// Starts a batch run over the given exams and contestants. It resets the
                /// status-bar panels and hands an InternalMarkingInfo to the worker. The results
                /// appear in the tables only when the worker finishes without cancel or error.
                /// </summary>
                private void DoMarkingSubmissions(Exam[] arrexams, Contestant[] arrcontestants)
                {
                        // A request made while a run is active is ignored, not queued.
                        if(backgroundWorkerMarkingSubmission.IsBusy)
                                return;
                        if(!Configuration.Configuration.security.Configured)
                        {
                                DialogResult dlgResult = MessageBox.Show(this,
                                        "Chức năng phân quyền chưa được cài đặt.\r\n\r\n" +
                                        "Bài nộp của thí sinh có thể có lỗi ảnh hưởng đến kết quả chấm\r\n" +
                                        "Cần thực hiện phân quyền để đảm bảo kết quả công bằng.\r\n\r\n" +
                                        "Yes: Chuyển qua chức năng phân quyền.\r\n" +
                                        "No: Tiếp tục chấm (Nguy hiểm)", "Cảnh báo",
                                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                // Yes opens the security dialog and then still returns, so marking
                                // has to be started again afterwards. Cancel also returns; only No
                                // continues without configured security.
                                if(dlgResult==DialogResult.Yes)
                                        DoConfigSecurity();
                                if(dlgResult!=DialogResult.No)
                                        return;
                        }
                        int nExamCount = arrexams.Length;
                        int nContestantCount = arrcontestants.Length;
                        // The worker owns this object from now on; the UI thread only ever
                        // receives clones of it.
                        InternalMarkingInfo info = new InternalMarkingInfo(arrexams, arrcontestants);

                        // TestProgress and Progress get no maximum here, because ProgressChanged
                        // feeds them percentages from 0 to 100.
                        ultraStatusBar.Panels["Contestant"].Text = "";
                        ultraStatusBar.Panels["ContestantProgress"].ProgressBarInfo.Value = 0;
                        ultraStatusBar.Panels["ContestantProgress"].ProgressBarInfo.Maximum = nContestantCount;
                        ultraStatusBar.Panels["Exam"].Text = "";
                        ultraStatusBar.Panels["ExamProgress"].ProgressBarInfo.Value = 0;
                        ultraStatusBar.Panels["ExamProgress"].ProgressBarInfo.Maximum = nExamCount;
                        ultraStatusBar.Panels["Test"].Text = "";
                        ultraStatusBar.Panels["TestProgress"].ProgressBarInfo.Value = 0;
                        ultraStatusBar.Panels["Progress"].ProgressBarInfo.Value = 0;
                        // The progress panels are shown only while a run is active;
                        // RunWorkerCompleted hides them again.
                        ultraStatusBar.PanelsVisible = true;
                        
                        backgroundWorkerMarkingSubmission.RunWorkerAsync(info);
                }

                /// <summary>
                /// Runs on a worker thread and touches no controls. Everything the user sees goes
                /// through ReportProgress, and an exception thrown here ends the run and arrives as
                /// e.Error in RunWorkerCompleted.
                /// </summary>
                private void backgroundWorkerMarkingSubmission_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
                {
                        InternalMarkingInfo info = (InternalMarkingInfo)e.Argument;

                        Exam[] arrexams = info.arrexams;
                        Contestant[] arrcontestants = info.arrcontestants;

                        int nExamCount = arrexams.Length;
                        int nContestantCount = arrcontestants.Length;
                        
                        // Exams form the outer loop, so every contestant is marked for exam 0
                        // before any is marked for exam 1. The overall progress formula in
                        // ProgressChanged is built on this order.
                        for(int i = 0; i < nExamCount; ++i)
                        {
                                Exam exam = arrexams[i];
                                info.nExamIndex = i;

                                for(int j = 0; j < nContestantCount; ++j)
                                {
                                        // Cancellation is checked before each contestant and
                                        // before each test. A compile or test already under way
                                        // finishes before the run stops.
                                        if(backgroundWorkerMarkingSubmission.CancellationPending)
                                        {
                                                e.Cancel = true;
                                                return;
                                        }
                                        
                                        Contestant contestant = arrcontestants[j];
                                        info.nContestantIndex = j;
                                        // An index of -1 marks the compile stage, which the
                                        // progress handler shows as compiling.
                                        info.nTestIndex = -1;
                                        // The worker keeps changing the indices in info while the
                                        // UI handles earlier reports, so each report carries its
                                        // own clone.
                                        backgroundWorkerMarkingSubmission.ReportProgress(0, info.Clone());
                                        // A contestant with no submission for this exam is skipped
                                        // and gets no result row for it.
                                        Submission submission = contestant.submissionList.FindSubmission(exam);
                                        if(submission==null)
                                                continue;
                                        
                                        // Earlier results are cleared before compiling so that a
                                        // rerun never mixes old and new test outcomes.
                                        submission.ClearResult();
                                        bool bCompiled = submission.Compile();
                                        
                                        // Tests run only after a successful compile; a failed
                                        // compile leaves every test unrun.
                                        if(bCompiled)
                                        {
                                                int nTests = submission.markresultList.Count;
                                                for(int k = 0; k < nTests; ++k)
                                                {
                                                        if(backgroundWorkerMarkingSubmission.CancellationPending)
                                                        {
                                                                e.Cancel = true;
                                                                return;
                                                        }
                                                        MarkResult markresult = submission.markresultList[k];
                                                        info.nTestIndex = k;
                                                        backgroundWorkerMarkingSubmission.ReportProgress(0, info.Clone());
                                                        bool bMarked = submission.Mark(markresult);
                                                        // A failed test that is not critical counts only as
                                                        // a wrong result. A critical failure aborts the
                                                        // whole run, and this message becomes e.Error.
                                                        if(!bMarked && markresult.CriticalError)
                                                                throw new Exception("Lỗi chấm bài " + exam.sName + ", test " + markresult.test.sID +
                                                                        " của thí sinh " + contestant.sID + " - " + markresult.MarkDescription);
                                                }
                                        }

                                        // CleanCompile is evaluated before the &&, so it runs
                                        // whether or not the compile succeeded. The result is
                                        // false if either step failed.
                                        bCompiled = submission.CleanCompile() && bCompiled;

                                        // A critical compile or cleanup failure stops the whole
                                        // run, in the same way as a critical test failure.
                                        if(!bCompiled && submission.compileresult.CriticalError)
                                                throw new Exception("Lỗi biên dịch bài " + exam.sName +
                                                        " của thí sinh " + contestant.sID + " - " + submission.compileresult.CompileDescription);
                                }
                        }
                }

                private void backgroundWorkerMarkingSubmission_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
                {
                        // The text reports one of three outcomes: cancelled, success, or stopped
                        // by error. Line breaks in the error message are turned into " - " so it
                        // fits the one-line status bar.
                        ultraStatusBar.Text = e.Cancelled ? "Quá trình chấm bị dừng" : (e.Error==null ? "Bài đã được chấm thành công" :
                                "Dừng chấm do lỗi nghiêm trọng: " + e.Error.Message.Replace("\r\n", " - "));

                        ultraStatusBar.PanelsVisible = false;

                        // Only a run that completes without cancel or error rebuilds the tables. A
                        // stopped or failed run leaves the previous results in view.
                        if(!e.Cancelled && e.Error==null)
                                UpdateMarkingResult();
                }
                
                /// <summary>
                /// Rebuilds all four result tables from the current contest's submissions. The
                /// contestant table gets the total score, the exam table one row per submission,
                /// and the test table only the tests not judged right. The summary gets one column
                /// per exam holding a multi-line text of score and errors.
                /// </summary>
                private void UpdateMarkingResult()
                {
                        // The summary columns are rebuilt as well as its rows, because the exam
                        // list may have changed since the last run.
                        ClearResult();
                        Contest contest = ContestList.contestCurrent;

                        // Update dataTableSummary
                        for(int i = dataTableSummary.Columns.Count-1; i>0; --i)
                                dataTableSummary.Columns.RemoveAt(i);
                                
                        // The loop above removes every summary column but column 0, the
                        // contestant-ID primary key, working from the end so the indices stay
                        // valid. The columns are then rebuilt from the exam names; two exams with
                        // the same name would throw DuplicateNameException.
                        int nExamCount = contest.examList.Count;
                        for(int i = 0; i < contest.examList.Count; ++i)
                                dataTableSummary.Columns.Add(contest.examList[i].sName, typeof(string));
                        // For exams A and B the columns end up as ID, A, B, the total (a double)
                        // and the note, at indices 0 to 4.
                        dataTableSummary.Columns.Add("Tổng điểm", typeof(double));
                        
                        dataTableSummary.Columns.Add("Ghi chú", typeof(string));
                        
                        int nContestantCount = contest.contestantList.Count;
                        for(int i = 0; i < nContestantCount; ++i)
                        {
                                Contestant contestant = contest.contestantList[i];
                                // The contestant row is added before any of its exam rows, because
                                // the exam table's foreign key needs the parent contestant row to
                                // exist.
                                dataTableContestant.Rows.Add(new object[]{contestant.sID, contestant.submissionList.TotalScore});
                                DataRow summaryRow = dataTableSummary.NewRow();
                                summaryRow[0] = contestant.sID;   
                                // nExamCount+1 is the total column; with 2 exams that is column 3.
                                summaryRow[nExamCount + 1] = contestant.submissionList.TotalScore;
                                
                                for(int j = 0; j < nExamCount; ++j)
                                {
                                        Exam exam = contest.examList[j];
                                        Submission submission = contestant.submissionList.FindSubmission(exam);
                                        if(submission!=null)
                                        {
                                                StringBuilder descr = new StringBuilder();

                                                // The first line is always the exam score. The
                                                // score-only export sheet keeps just this line.
                                                descr.AppendLine("" + submission.markresultList.TotalScore);
                                                // The compile message is added only when compilation
                                                // did not succeed.
                                                if(submission.compileresult.nCompileStatus!=CompileResult.EnumErrorCode.CompileSucceed)
                                                        descr.AppendLine(submission.compileresult.CompileDescription);
                                                // One row per submitted exam, keyed by exam ID and
                                                // contestant ID; a repeated pair would break the
                                                // table's unique key.
                                                dataTableExam.Rows.Add(new object[]{
                                                        exam.sID, 
                                                        exam.sName, 
                                                        submission.markresultList.TotalScore,
                                                        submission.compileresult.CompileDescription, contestant.sID});

                                                int nTests = submission.markresultList.Count;
                                                for(int k = 0; k < nTests; ++k)
                                                {
                                                        MarkResult markresult = submission.markresultList[k];
                                                
                                                        // Only tests not judged right are listed, both in
                                                        // the summary text and in the test table, so a fully
                                                        // correct submission shows just its score.
                                                        if(markresult.nMarkStatus != MarkResult.EnumErrorCode.ResultRight)
                                                        {
                                                                // Example line: test 3 scoring 0 produces "[3] = 0 :
                                                                // " followed by its mark description.
                                                                descr.AppendLine("[" + k + "] = " + markresult.fScore + " : " + markresult.MarkDescription);
                                                                dataTableTest.Rows.Add(new object[]{markresult.test.sID, markresult.fScore, markresult.timeRun,
                                                                        markresult.MarkDescription, contestant.sID, exam.sID});
                                                        }
                                                }

                                                // AppendLine leaves a newline after the last line,
                                                // and it is removed so the cell ends in text. The
                                                // score line is always present, so there is always a
                                                // newline to remove.
                                                descr.Remove(descr.Length - Environment.NewLine.Length, Environment.NewLine.Length);

                                                // Tổng kết
                                                summaryRow[j + 1] = descr.ToString();
                                        }
                                }

                                // Exams with no submission leave their summary cell DBNull, which
                                // the Excel export checks for.
                                dataTableSummary.Rows.Add(summaryRow);
                        }
                }
                /// <summary>
                /// Turns a worker snapshot into status-bar text and progress bars: counters for
                /// exam and contestant, and percentages within the exam's tests and over the whole
                /// run.
                /// </summary>
                private void backgroundWorkerMarkingSubmission_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
                {
                        InternalMarkingInfo info = (InternalMarkingInfo)e.UserState;
                        
                        int nExamIndex = info.nExamIndex;
                        int nExamCount = info.arrexams.Length;
                        Exam exam = info.arrexams[nExamIndex];

                        int nTestIndex = info.nTestIndex;
                        // Math.Max(1, ...) keeps an exam without tests from dividing by zero in
                        // both percentage formulas.
                        int nTestCount = Math.Max(1, exam.testList.Count);
                        // There is no test during the compile stage (index -1), so test stays null
                        // and is not dereferenced below.
                        Test test = nTestIndex < 0 ? null : exam.testList[nTestIndex];
                        
                        int nContestantIndex = info.nContestantIndex;
                        int nContestanCount = info.arrcontestants.Length;
                        Contestant contestant = info.arrcontestants[nContestantIndex];
                        
                        // Each label panel's Tag holds its caption prefix, set in
                        // InitializeComponent, and the current name is appended to it.
                        ultraStatusBar.Panels["Contestant"].Text = (string)ultraStatusBar.Panels["Contestant"].Tag + contestant.sID;
                        ultraStatusBar.Panels["ContestantProgress"].ProgressBarInfo.Value = nContestantIndex;
                        ultraStatusBar.Panels["Exam"].Text = (string)ultraStatusBar.Panels["Exam"].Tag + exam.sName;
                        ultraStatusBar.Panels["ExamProgress"].ProgressBarInfo.Value = nExamIndex;
                        ultraStatusBar.Panels["Test"].Text = nTestIndex < 0 ? "Biên dịch" : (string)ultraStatusBar.Panels["Test"].Tag + test.sID;
                        // Percentage within the current exam's tests: test index 3 of 4 gives
                        // 3*100/4 = 75. The compile stage counts as 0.
                        ultraStatusBar.Panels["TestProgress"].ProgressBarInfo.Value = Math.Max(0, nTestIndex)*100/nTestCount;
                        // Counts finished test slots in the order the worker runs them. With 2
                        // exams, 3 contestants and 4 tests, at exam 1, contestant 2, test 3:
                        // ((1*3+2)*4+3)*100/24 = 2300/24 = 95.
                        ultraStatusBar.Panels["Progress"].ProgressBarInfo.Value =
                                ((nExamIndex*nContestanCount + nContestantIndex)*nTestCount + Math.Max(0, nTestIndex))*100/(nTestCount*nContestanCount*nExamCount);
                }

                /// <summary>
                /// The Cancel panel only requests cancellation. The worker stops at its next check,
                /// before the next contestant or test.
                /// </summary>
                private void ultraStatusBar_ButtonClick(object sender, Infragistics.Win.UltraWinStatusBar.PanelEventArgs e)
                {
                        if(e.Panel.Key=="Cancel")
                                backgroundWorkerMarkingSubmission.CancelAsync();
                }
                /// <summary>
                /// Worker state for one batch run. The arrays are fixed for the run; the three
                /// indices give the current position and are read by the UI through clones.
                /// </summary>
                private class InternalMarkingInfo
                {
                        public readonly Exam[] arrexams;
                        public readonly Contestant[] arrcontestants;
                        public int nExamIndex;
                        public int nContestantIndex;
                        /// <summary>
                        /// -1 means the current contestant is at the compile stage, not running a
                        /// test.
                        /// </summary>
                        public int nTestIndex = -1;

                        public InternalMarkingInfo(Exam[] arrexams, Contestant[] arrcontestants)
                        {
                                this.arrexams = arrexams;
                                this.arrcontestants = arrcontestants;
                        }

                        /// <summary>
                        /// MemberwiseClone copies the index values but shares the same two array
                        /// references with the original.
                        /// </summary>
                        public InternalMarkingInfo Clone()
                        {
                                return (InternalMarkingInfo)MemberwiseClone();
                        }
                }
                #endregion

                #region UI Handlers
                /// <summary>
                /// Points the shared grid at the summary table or at the contestant table; any
                /// other tab key leaves the grid as it is.
                /// </summary>
                private void ultraTabStripControlExams_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
                {
                        switch(e.Tab.Key)
                        {
                        case "Summary":
                                ultraGridResult.DataMember = "Tổng kết";
                                break;
                        case "Details":
                                ultraGridResult.DataMember = "Thí sinh";
                                break;
                        }
                }
                #endregion

                #endregion
                #endregion

                #region Service Mode
                /// <summary>
                /// Set when the service worker starts and cleared only in its RunWorkerCompleted. A
                /// stop request alone does not clear it.
                /// </summary>
                private bool bServiceMode; 
                /// <summary>
                /// The service worker's state object. The UI thread keeps it so it can signal a
                /// stop, and closes its wait event after the worker completes.
                /// </summary>
                private InternalServiceModeInfo servicemodeinfo;
                /// <summary>
                /// Starts or stops service mode. A start request shows the service pane every time,
                /// even when the service is already running.
                /// </summary>
                void DoChangeServiceState(bool bNewState)
                {
                        if(bNewState)
                                DoShowServiceMode();
                        
                        // A request for the state already in effect does nothing beyond showing
                        // the pane.
                        if(bNewState==bServiceMode)
                                return;
                        
                        if(bNewState)
                        {
                                // Uses the same security prompt as batch marking: only No lets the
                                // service start without configured security.
                                if(!Configuration.Configuration.security.Configured)
                                {
                                        DialogResult dlgResult = MessageBox.Show(this,
                                                "Chức năng phân quyền chưa được cài đặt.\r\n\r\n" +
                                                "Bài nộp của thí sinh có thể có lỗi ảnh hưởng đến kết quả chấm\r\n" +
                                                "Cần thực hiện phân quyền để đảm bảo kết quả công bằng.\r\n\r\n" +
                                                "Yes: Chuyển qua chức năng phân quyền.\r\n" +
                                                "No: Tiếp tục chấm (Nguy hiểm)", "Cảnh báo",
                                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                        if(dlgResult==DialogResult.Yes)
                                                DoConfigSecurity();
                                        if(dlgResult!=DialogResult.No)
                                                return;
                                }

                                userControlServiceMode.ClearLogs();
                                // One RemoteContestant serves every submission received in this
                                // session, for the contest current at start.
                                RemoteContestant remoteContestant = new RemoteContestant(ContestList.contestCurrent);
                                servicemodeinfo = new InternalServiceModeInfo(remoteContestant);
                                backgroundWorkerServiceMode.RunWorkerAsync(servicemodeinfo);
                                bServiceMode = true;
                                userControlServiceMode.UpdateButtonStates(bServiceMode);
                        }
                        else
                        {
                                // bCancel is set before the event is signalled, so the worker that
                                // wakes from WaitOne sees it and leaves the loop. CancelAsync
                                // alone would not wake a worker waiting for a client.
                                servicemodeinfo.bCancel = true;
                                servicemodeinfo.eventWaitForClient.Set();
                                backgroundWorkerServiceMode.CancelAsync();
                        }
                }

                /// <summary>
                /// Service loop on a worker thread. It accepts one client at a time, reads a file
                /// name and its bytes, submits, compiles and tests, and writes the outcome back. It
                /// ends on a stop request or on a critical error; the outer finally stops the
                /// listener on every exit.
                /// </summary>
                private void backgroundWorkerServiceMode_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
                {
                        InternalServiceModeInfo info = (InternalServiceModeInfo)e.Argument;
                        e.Result = info;
                        TcpListener tcpListener;
                        try
                        {
                                // Listens on all local interfaces at a fixed port. A start failure
                                // is rethrown with the port in the message, and RunWorkerCompleted
                                // shows it in the log.
                                tcpListener = new TcpListener(System.Net.IPAddress.Any, 29578);
                                tcpListener.Start();
                        }
                        catch(Exception e1)
                        {
                                throw new Exception("Không thể mở service tại cổng " + 29578 + " - " + e1.Message);
                        }
                        try
                        {
                        while(!backgroundWorkerServiceMode.CancellationPending)
                        {
                                // exam is null here, so this report shows the pane as Idle while
                                // waiting for a client.
                                backgroundWorkerServiceMode.ReportProgress(0, info.Clone());

                                // The accept completes on another thread and its callback sets
                                // eventWaitForClient, the same event a stop request sets.
                                IAsyncResult iar = tcpListener.BeginAcceptTcpClient(ServiceMode_SimpleWaitForSubmission, info.eventWaitForClient);
                                // Blocks until a client connects or DoChangeServiceState signals a
                                // stop.
                                info.eventWaitForClient.WaitOne();
                                // On a stop, the pending accept is abandoned and the outer finally
                                // stops the listener.
                                if(info.bCancel)
                                        break;                                
                                TcpClient tcpClient = tcpListener.EndAcceptTcpClient(iar);
                                bool bCritialError;
                                try
                                {
                                System.Net.Sockets.NetworkStream stream = tcpClient.GetStream();

                                // The request is a file name followed by the file's bytes, read in
                                // that order with NetworkStreamUtilities.
                                string sFileName = NetworkStreamUtilities.ReadString(stream);
                                byte[] data = NetworkStreamUtilities.ReadBytes(stream);

                                // Returns null when the file was accepted, or an error text; it
                                // also sets whether that error is critical.
                                string sErrorDescription = info.remotecontestant.Submit(sFileName, data, out bCritialError);
                                // Logged once through this report; sNewLog is cleared right after
                                // so later clones do not repeat the entry.
                                info.sNewLog = "Received " + sFileName;
                                backgroundWorkerServiceMode.ReportProgress(0, info.Clone());
                                info.sNewLog = null;
                                
                                if(sErrorDescription==null)
                                {
                                        Submission submission = info.remotecontestant.Submission;
                                        info.exam = submission.exam;
                                        // Reports the compile stage for this exam (test index -1).
                                        info.nTestIndex = -1;
                                        backgroundWorkerServiceMode.ReportProgress(0, info.Clone());

                                        bool bCompiled = submission.Compile();
                                        // Only a critical compile failure turns into an error
                                        // reply. An ordinary compile error is still a successful
                                        // reply that carries the compile message.
                                        if(!bCompiled && submission.compileresult.CriticalError)
                                        {
                                                sErrorDescription = submission.compileresult.CompileDescription;
                                                bCritialError = true;
                                        }

                                        // Each test is reported and then marked. A critical
                                        // failure ends the remaining tests and turns the reply
                                        // into an error.
                                        if(bCompiled)
                                        {
                                                int nTests = submission.markresultList.Count;
                                                for(int k = 0; k < nTests; ++k)
                                                {
                                                        MarkResult markresult = submission.markresultList[k];
                                                        info.nTestIndex = k;
                                                        backgroundWorkerServiceMode.ReportProgress(0, info.Clone());
                                                        bool bMarked = submission.Mark(markresult);
                                                        if(!bMarked && markresult.CriticalError)
                                                        {
                                                                bCritialError = true;
                                                                sErrorDescription = markresult.MarkDescription;
                                                                break;
                                                        }
                                                }
                                        }

                                        // Clearing exam makes the next report show Idle.
                                        info.exam = null;
                                }

                                // Reply layout on success: true, the compile message (empty when
                                // compiled), the test count (0 when not compiled), then a score
                                // and message per test. Example with 2 compiled tests: true, "",
                                // 2, score0, msg0, score1, msg1. On failure the reply is false and
                                // the error text.
                                bool bSucceed = (sErrorDescription==null);
                                NetworkStreamUtilities.Write(stream, bSucceed);
                                if(bSucceed)
                                {
                                        Submission submission =  info.remotecontestant.Submission;
                                        bool bCompiled = (submission.compileresult.nCompileStatus == CompileResult.EnumErrorCode.CompileSucceed);
                                        NetworkStreamUtilities.Write(stream, bCompiled ? "" : submission.compileresult.CompileDescription);
                                        int nTests = bCompiled ? submission.markresultList.Count : 0;
                                        NetworkStreamUtilities.Write(stream, nTests);

                                        for(int i = 0; i < nTests; ++i)
                                        {
                                                MarkResult markresult = submission.markresultList[i];
                                                NetworkStreamUtilities.Write(stream, markresult.fScore);
                                                NetworkStreamUtilities.Write(stream,
                                                        markresult.nMarkStatus == MarkResult.EnumErrorCode.ResultRight ? "" : markresult.MarkDescription);
                                        }
                                }
                                else
                                        NetworkStreamUtilities.Write(stream, sErrorDescription);
                                // The submission is cleaned up only after the reply has been
                                // written.
                                info.remotecontestant.CleanUp();
                                stream.Close();
                                }
                                finally
                                {
                                        // Closes the client even when reading, submitting or
                                        // writing throws; such an exception then ends the service.
                                        tcpClient.Close();
                                }

                                // A critical error is logged and ends the service after the reply
                                // has been sent to the client.
                                if(bCritialError)
                                {
                                        info.sNewLog = "Stopped by error";
                                        backgroundWorkerServiceMode.ReportProgress(0, info.Clone());
                                        break;
                                }
                        }
                        }
                        finally
                        {
                                // Stops the listener on every exit path, including a stop request,
                                // a critical error and an exception.
                                tcpListener.Stop();
                        }
                }
                /// <summary>
                /// Accept callback on a thread-pool thread. It only sets the event passed as
                /// AsyncState; the worker calls EndAcceptTcpClient itself.
                /// </summary>
                private static void ServiceMode_SimpleWaitForSubmission(System.IAsyncResult ar)
                {
		        ((AutoResetEvent)ar.AsyncState).Set();
		}
                /// <summary>
                /// Updates the service pane from a worker snapshot: appends a pending log line,
                /// then shows Idle, Compiling or the current test with its progress.
                /// </summary>
                private void backgroundWorkerServiceMode_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
                {
                        InternalServiceModeInfo info = (InternalServiceModeInfo)e.UserState;

        		if(info.sNewLog!=null)
                        {
		                userControlServiceMode.AddLog(info.sNewLog);
                                // Clears the line on this clone only; the worker has already
                                // cleared its own copy.
                                info.sNewLog = null;
                        }

                        if(info.exam!=null)
                        {
                                if(info.nTestIndex<0)
                                {
                                        userControlServiceMode.SetStatusText("Compiling: " + info.exam.sName);
                                        userControlServiceMode.SetProgressValue(0);
                                }
                                else
                                {
                                        int k = info.nTestIndex;
                                        userControlServiceMode.SetStatusText("[" + info.exam.testList[k].sID + "]: " + info.exam.sName);
                                        // Percentage of the exam's tests started: test 2 of 5
                                        // gives 2*100/5 = 40.
                                        userControlServiceMode.SetProgressValue(k*100/info.exam.testList.Count);
                                }
                        }
                        else
                        {
                                userControlServiceMode.SetStatusText("Idle");
                                userControlServiceMode.SetProgressValue(0);
                        }
                }

                /// <summary>
                /// Runs after the service loop ends for any reason. It logs an error if there was
                /// one, resets the pane, clears bServiceMode and re-enables the start controls.
                /// </summary>
                private void backgroundWorkerServiceMode_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
                {
                        if(e.Error!=null)
                                userControlServiceMode.AddLog("Error: " + e.Error.Message.Replace("\r\n", " - "));
                        userControlServiceMode.SetStatusText("Stopped");
                        userControlServiceMode.SetProgressValue(0);
                        bServiceMode = false;
                        userControlServiceMode.UpdateButtonStates(bServiceMode);
                        // The event is closed only here, once the worker that waits on it has
                        // finished.
                        servicemodeinfo.eventWaitForClient.Close();
                        servicemodeinfo = null;
                }
                /// <summary>
                /// Shared state of one service session. The UI writes bCancel and signals the
                /// event; the worker fills exam, the test index and log lines, and sends them out
                /// as clones.
                /// </summary>
                private class InternalServiceModeInfo
                {
                        /// <summary>
                        /// Read by the worker only after WaitOne returns, so a stop signalled
                        /// through the event is seen on that wake-up.
                        /// </summary>
                        public bool bCancel;
                        public readonly RemoteContestant remotecontestant;
                        /// <summary>
                        /// Auto-reset: each Set wakes one WaitOne and then resets, so every
                        /// accepted client or stop needs its own signal.
                        /// </summary>
                        public AutoResetEvent eventWaitForClient = new AutoResetEvent(false);
                        public Exam exam;
                        public int nTestIndex = -1;
                        /// <summary>
                        /// One pending log line. It is null when there is nothing new to add to the
                        /// log.
                        /// </summary>
                        public string sNewLog;
                        
                        public InternalServiceModeInfo(RemoteContestant remotecontestant)
                        {
                                this.remotecontestant = remotecontestant;
                        }

                        /// <summary>
                        /// The clone shares the event and the RemoteContestant reference; only the
                        /// value fields are copied.
                        /// </summary>
                        public InternalServiceModeInfo Clone()
                        {
                                return (InternalServiceModeInfo)MemberwiseClone();
                        }
                }
                #endregion

                #region Dispose
                /// <summary>
                /// Clean up any resources being used.
                /// </summary>
                protected override void Dispose( bool disposing )
                {
                        // Disposes the components container and what it holds only during explicit
                        // disposal, not during finalization.
                        if( disposing )
                        {
                                if (components != null) 
                                {
                                        components.Dispose();
                                }
                        }
                        base.Dispose( disposing );
                }
                #endregion

                #region InitializeComponent
                private System.ComponentModel.IContainer components;

                private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManagerMain;
                private System.Windows.Forms.Panel FormMain_Fill_Panel;
                private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMain_Fill_Panel_Toolbars_Dock_Area_Left;
                private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMain_Fill_Panel_Toolbars_Dock_Area_Right;
                private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMain_Fill_Panel_Toolbars_Dock_Area_Top;
                private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormMain_Fill_Panel_Toolbars_Dock_Area_Bottom;

                private UserControlConfigMarkSubmissions userControlConfigMarkSubmissions;
                private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar;
                /// <summary>
                /// These tables belong to one DataSet. Contestant rows are parents of exam-result
                /// rows, which are parents of test-result rows, through enforced foreign keys. The
                /// summary table has no relation.
                /// </summary>
                private System.Data.DataTable dataTableContestant;
                private System.Data.DataTable dataTableExam;
                private System.Data.DataTable dataTableTest;
                private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridResult;
                private System.Data.DataTable dataTableSummary;
                /// <summary>
                /// The summary's designer columns. The ID column stays as primary key, and the
                /// score column is removed on the first UpdateMarkingResult.
                /// </summary>
                private System.Data.DataColumn dataColumnSM_CTID;
                private System.Data.DataColumn dataColumnSMScore;
                private Infragistics.Win.UltraWinTabControl.UltraTabStripControl ultraTabStripControlResults;
                private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPageResults;
                /// <summary>
                /// Writes the grid's current DataMember view into a worksheet at a given row and
                /// column.
                /// </summary>
                private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporterResult;
                private UserControlServiceMode userControlServiceMode;
                /// <summary>
                /// Supports progress and cancellation; its handlers are wired in
                /// InitializeComponent.
                /// </summary>
                private System.ComponentModel.BackgroundWorker backgroundWorkerServiceMode;
                /// <summary>
                /// Supports progress and cancellation. IsBusy is checked before each start so only
                /// one batch runs at a time.
                /// </summary>
                private System.ComponentModel.BackgroundWorker backgroundWorkerMarkingSubmission;
                /// <summary>
                /// Required method for Designer support - do not modify
                /// the contents of this method with the code editor.
                /// </summary>
                private void InitializeComponent()
                {
	                this.components = new System.ComponentModel.Container();
	                System.Windows.Forms.ImageList imageListIconAll;
	                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
	                System.Data.DataColumn dataColumnCT_CTID;
	                System.Data.DataColumn dataColumnCT_Score;
	                System.Data.DataColumn dataColumnED_ExamID;
	                System.Data.DataColumn dataColumnED_ExamName;
	                System.Data.DataColumn dataColumnED_Score;
	                System.Data.DataColumn dataColumnED_CompileResult;
	                System.Data.DataColumn dataColumnED_CTID;
	                System.Data.DataColumn dataColumnTR_TestID;
	                System.Data.DataColumn dataColumnTR_Score;
	                System.Data.DataColumn dataColumnTR_TimeRun;
	                System.Data.DataColumn dataColumnTR_MarkResult;
	                System.Data.DataColumn dataColumnTR_CTID;
	                System.Data.DataColumn dataColumnTR_ExamID;
	                UserControlBanner userControlBanner;
	                System.Data.DataSet dataSetResult;
	                Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbarMain");
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SystemPop");
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ContestPop");
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MarkingPop");
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ReportPop");
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ConfigPop");
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ServiceModePopup");
	                Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbarStandard");
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectContest");
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConfigExams");
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConfigPermissions");
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MarkAll");
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportExcel");
	                Infragistics.Win.UltraWinToolbars.UltraTaskPaneToolbar ultraTaskPaneToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraTaskPaneToolbar("UltraToolbarTaskPane");
	                Infragistics.Win.UltraWinToolbars.TaskPaneTool taskPaneTool1 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("MarkSubmissionsTaskPane");
	                Infragistics.Win.UltraWinToolbars.TaskPaneTool taskPaneTool2 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("ServiceModeTaskPane");
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SystemPop");
	                Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About");
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ContestPop");
	                Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectContest");
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConfigExams");
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MarkingPop");
	                Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MarkAll");
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowConfigMarking");
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ReportPop");
	                Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportExcel");
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ConfigPop");
	                Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConfigCompilers");
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConfigResultComparers");
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConfigPermissions");
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConfigMemoryLimit");
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About");
	                Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectContest");
	                Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConfigExams");
	                Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportExcel");
	                Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConfigCompilers");
	                Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConfigResultComparers");
	                Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConfigPermissions");
	                Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.TaskPaneTool taskPaneTool3 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("MarkSubmissionsTaskPane");
	                Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowConfigMarking");
	                Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MarkAll");
	                Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowConfigMarking");
	                Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ServiceModePopup");
	                Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ServiceMode");
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowServiceMode");
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ServiceMode");
	                Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ShowServiceMode");
	                Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.TaskPaneTool taskPaneTool4 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("ServiceModeTaskPane");
	                Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConfigMemoryLimit");
	                Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
	                Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
	                Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
	                Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
	                Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
	                Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Tổng kết", -1);
	                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mã thí sinh");
	                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Điểm");
	                Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
	                Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
	                Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
	                Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
	                Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
	                Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
	                Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
	                Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
	                Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
	                Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
	                Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
	                Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
	                Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
	                Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
	                Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
	                Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
	                Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel9 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
	                this.dataTableContestant = new System.Data.DataTable();
	                this.dataTableExam = new System.Data.DataTable();
	                this.dataTableTest = new System.Data.DataTable();
	                this.dataTableSummary = new System.Data.DataTable();
	                this.dataColumnSM_CTID = new System.Data.DataColumn();
	                this.dataColumnSMScore = new System.Data.DataColumn();
	                this.userControlConfigMarkSubmissions = new WELVORO.UserControlConfigMarkSubmissions();
	                this.userControlServiceMode = new WELVORO.UserControlServiceMode();
	                this.ultraToolbarsManagerMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
	                this.FormMain_Fill_Panel = new System.Windows.Forms.Panel();
	                this.ultraTabStripControlResults = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
	                this.ultraTabSharedControlsPageResults = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
	                this.ultraGridResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
	                this.ultraStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
	                this.ultraGridExcelExporterResult = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
	                this.backgroundWorkerServiceMode = new System.ComponentModel.BackgroundWorker();
	                this.backgroundWorkerMarkingSubmission = new System.ComponentModel.BackgroundWorker();
	                imageListIconAll = new System.Windows.Forms.ImageList(this.components);
	                dataColumnCT_CTID = new System.Data.DataColumn();
	                dataColumnCT_Score = new System.Data.DataColumn();
	                dataColumnED_ExamID = new System.Data.DataColumn();
	                dataColumnED_ExamName = new System.Data.DataColumn();
	                dataColumnED_Score = new System.Data.DataColumn();
	                dataColumnED_CompileResult = new System.Data.DataColumn();
	                dataColumnED_CTID = new System.Data.DataColumn();
	                dataColumnTR_TestID = new System.Data.DataColumn();
	                dataColumnTR_Score = new System.Data.DataColumn();
	                dataColumnTR_TimeRun = new System.Data.DataColumn();
	                dataColumnTR_MarkResult = new System.Data.DataColumn();
	                dataColumnTR_CTID = new System.Data.DataColumn();
	                dataColumnTR_ExamID = new System.Data.DataColumn();
	                userControlBanner = new UserControlBanner();
	                dataSetResult = new System.Data.DataSet();
	                ((System.ComponentModel.ISupportInitialize)(dataSetResult)).BeginInit();
	                ((System.ComponentModel.ISupportInitialize)(this.dataTableContestant)).BeginInit();
	                ((System.ComponentModel.ISupportInitialize)(this.dataTableExam)).BeginInit();
	                ((System.ComponentModel.ISupportInitialize)(this.dataTableTest)).BeginInit();
	                ((System.ComponentModel.ISupportInitialize)(this.dataTableSummary)).BeginInit();
	                ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerMain)).BeginInit();
	                this.FormMain_Fill_Panel.SuspendLayout();
	                ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControlResults)).BeginInit();
	                this.ultraTabStripControlResults.SuspendLayout();
	                this.ultraTabSharedControlsPageResults.SuspendLayout();
	                ((System.ComponentModel.ISupportInitialize)(this.ultraGridResult)).BeginInit();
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
	                // dataColumnCT_CTID
	                // 
	                dataColumnCT_CTID.AllowDBNull = false;
	                dataColumnCT_CTID.Caption = "Thí sinh";
	                dataColumnCT_CTID.ColumnName = "Thí sinh";
	                // 
	                // dataColumnCT_Score
	                // 
	                dataColumnCT_Score.ColumnName = "Điểm";
	                dataColumnCT_Score.DataType = typeof(double);
	                // 
	                // dataColumnED_ExamID
	                // 
	                dataColumnED_ExamID.AllowDBNull = false;
	                dataColumnED_ExamID.ColumnName = "Mã bài thi";
	                // 
	                // dataColumnED_ExamName
	                // 
	                dataColumnED_ExamName.ColumnName = "Tên bài thi";
	                // 
	                // dataColumnED_Score
	                // 
	                dataColumnED_Score.ColumnName = "Điểm";
	                dataColumnED_Score.DataType = typeof(double);
	                // 
	                // dataColumnED_CompileResult
	                // 
	                dataColumnED_CompileResult.ColumnName = "Kết quả biên dịch";
	                // 
	                // dataColumnED_CTID
	                // 
	                dataColumnED_CTID.AllowDBNull = false;
	                dataColumnED_CTID.ColumnMapping = System.Data.MappingType.Hidden;
	                dataColumnED_CTID.ColumnName = "Thí sinh";
	                // 
	                // dataColumnTR_TestID
	                // 
	                dataColumnTR_TestID.AllowDBNull = false;
	                dataColumnTR_TestID.ColumnName = "Test";
	                // 
	                // dataColumnTR_Score
	                // 
	                dataColumnTR_Score.ColumnName = "Điểm";
	                dataColumnTR_Score.DataType = typeof(double);
	                // 
	                // dataColumnTR_TimeRun
	                // 
	                dataColumnTR_TimeRun.ColumnName = "Thời gian chạy";
	                dataColumnTR_TimeRun.DataType = typeof(System.TimeSpan);
	                // 
	                // dataColumnTR_MarkResult
	                // 
	                dataColumnTR_MarkResult.ColumnName = "Kết quả chấm";
	                // 
	                // dataColumnTR_CTID
	                // 
	                dataColumnTR_CTID.AllowDBNull = false;
	                dataColumnTR_CTID.ColumnMapping = System.Data.MappingType.Hidden;
	                dataColumnTR_CTID.ColumnName = "Thí sinh";
	                // 
	                // dataColumnTR_ExamID
	                // 
	                dataColumnTR_ExamID.AllowDBNull = false;
	                dataColumnTR_ExamID.ColumnMapping = System.Data.MappingType.Hidden;
	                dataColumnTR_ExamID.ColumnName = "Mã bài thi";
	                // 
	                // userControlBanner
	                // 
	                userControlBanner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(64)))), ((int)(((byte)(144)))));
	                userControlBanner.Caption = "Example Faculty - Example University";
	                userControlBanner.Dock = System.Windows.Forms.DockStyle.Top;
	                userControlBanner.Location = new System.Drawing.Point(0, 0);
	                userControlBanner.MaximumSize = new System.Drawing.Size(65535, 64);
	                userControlBanner.MinimumSize = new System.Drawing.Size(442, 64);
	                userControlBanner.Name = "userControlBanner";
	                userControlBanner.Size = new System.Drawing.Size(615, 64);
	                userControlBanner.TabIndex = 0;
	                // 
	                // dataSetResult
	                // 
	                dataSetResult.DataSetName = "Result";
	                dataSetResult.Relations.AddRange(new System.Data.DataRelation[] {
				new System.Data.DataRelation("Bài nộp", "Thí sinh", "Kết quả bài thi", new string[] {
						"Thí sinh"}, new string[] {
						"Thí sinh"}, false),
				new System.Data.DataRelation("Chấm test", "Kết quả bài thi", "Kết quả test", new string[] {
						"Mã bài thi",
						"Thí sinh"}, new string[] {
						"Mã bài thi",
						"Thí sinh"}, false)});
	                dataSetResult.Tables.AddRange(new System.Data.DataTable[] {
				this.dataTableContestant,
				this.dataTableExam,
				this.dataTableTest,
				this.dataTableSummary});
	                // 
	                // dataTableContestant
	                // 
	                this.dataTableContestant.Columns.AddRange(new System.Data.DataColumn[] {
				dataColumnCT_CTID,
				dataColumnCT_Score});
	                this.dataTableContestant.Constraints.AddRange(new System.Data.Constraint[] {
				new System.Data.UniqueConstraint("Constraint1", new string[] {
						"Thí sinh"}, true)});
	                this.dataTableContestant.PrimaryKey = new System.Data.DataColumn[] {
			dataColumnCT_CTID};
	                this.dataTableContestant.TableName = "Thí sinh";
	                // 
	                // dataTableExam
	                // 
	                this.dataTableExam.Columns.AddRange(new System.Data.DataColumn[] {
				dataColumnED_ExamID,
				dataColumnED_ExamName,
				dataColumnED_Score,
				dataColumnED_CompileResult,
				dataColumnED_CTID});
	                this.dataTableExam.Constraints.AddRange(new System.Data.Constraint[] {
				new System.Data.UniqueConstraint("Constraint1", new string[] {
						"Mã bài thi",
						"Thí sinh"}, true),
				new System.Data.ForeignKeyConstraint("Contestant_Exam", "Thí sinh", new string[] {
						"Thí sinh"}, new string[] {
						"Thí sinh"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
	                this.dataTableExam.PrimaryKey = new System.Data.DataColumn[] {
			dataColumnED_ExamID,
			dataColumnED_CTID};
	                this.dataTableExam.TableName = "Kết quả bài thi";
	                // 
	                // dataTableTest
	                // 
	                this.dataTableTest.Columns.AddRange(new System.Data.DataColumn[] {
				dataColumnTR_TestID,
				dataColumnTR_Score,
				dataColumnTR_TimeRun,
				dataColumnTR_MarkResult,
				dataColumnTR_CTID,
				dataColumnTR_ExamID});
	                this.dataTableTest.Constraints.AddRange(new System.Data.Constraint[] {
				new System.Data.UniqueConstraint("Constraint1", new string[] {
						"Test",
						"Thí sinh",
						"Mã bài thi"}, true),
				new System.Data.ForeignKeyConstraint("Chấm test", "Kết quả bài thi", new string[] {
						"Mã bài thi",
						"Thí sinh"}, new string[] {
						"Mã bài thi",
						"Thí sinh"}, System.Data.AcceptRejectRule.None, System.Data.Rule.Cascade, System.Data.Rule.Cascade)});
	                this.dataTableTest.PrimaryKey = new System.Data.DataColumn[] {
			dataColumnTR_TestID,
			dataColumnTR_CTID,
			dataColumnTR_ExamID};
	                this.dataTableTest.TableName = "Kết quả test";
	                // 
	                // dataTableSummary
	                // 
	                this.dataTableSummary.Columns.AddRange(new System.Data.DataColumn[] {
				this.dataColumnSM_CTID,
				this.dataColumnSMScore});
	                this.dataTableSummary.Constraints.AddRange(new System.Data.Constraint[] {
				new System.Data.UniqueConstraint("Constraint1", new string[] {
						"Mã thí sinh"}, true)});
	                this.dataTableSummary.PrimaryKey = new System.Data.DataColumn[] {
			this.dataColumnSM_CTID};
	                this.dataTableSummary.TableName = "Tổng kết";
	                // 
	                // dataColumnSM_CTID
	                // 
	                this.dataColumnSM_CTID.AllowDBNull = false;
	                this.dataColumnSM_CTID.ColumnName = "Mã thí sinh";
	                // 
	                // dataColumnSMScore
	                // 
	                this.dataColumnSMScore.ColumnName = "Điểm";
	                this.dataColumnSMScore.DataType = typeof(double);
	                // 
	                // userControlConfigMarkSubmissions
	                // 
	                this.userControlConfigMarkSubmissions.Location = new System.Drawing.Point(599, 0);
	                this.userControlConfigMarkSubmissions.Name = "userControlConfigMarkSubmissions";
	                this.userControlConfigMarkSubmissions.Size = new System.Drawing.Size(16, 16);
	                this.userControlConfigMarkSubmissions.TabIndex = 4;
	                this.userControlConfigMarkSubmissions.OnMarkSubmissions += new WELVORO.UserControlConfigMarkSubmissions.OnMarkSubmissionsEvent(this.DoMarkingSubmissions);
	                // 
	                // userControlServiceMode
	                // 
	                this.userControlServiceMode.BackColor = System.Drawing.Color.White;
	                this.userControlServiceMode.Location = new System.Drawing.Point(599, 22);
	                this.userControlServiceMode.Name = "userControlServiceMode";
	                this.userControlServiceMode.Size = new System.Drawing.Size(16, 16);
	                this.userControlServiceMode.TabIndex = 6;
	                this.userControlServiceMode.OnChangeServiceStatus += new WELVORO.UserControlServiceMode.OnChangeServiceStatusEvent(this.DoChangeServiceState);
	                // 
	                // ultraToolbarsManagerMain
	                // 
	                this.ultraToolbarsManagerMain.DesignerFlags = 1;
	                this.ultraToolbarsManagerMain.DockWithinContainer = this.FormMain_Fill_Panel;
	                this.ultraToolbarsManagerMain.ImageListSmall = imageListIconAll;
	                this.ultraToolbarsManagerMain.ShowFullMenusDelay = 500;
	                this.ultraToolbarsManagerMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
	                ultraToolbar1.DockedColumn = 0;
	                ultraToolbar1.DockedRow = 0;
	                ultraToolbar1.IsMainMenuBar = true;
	                ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				popupMenuTool1,
				popupMenuTool2,
				popupMenuTool3,
				popupMenuTool4,
				popupMenuTool5,
				popupMenuTool6});
	                ultraToolbar1.Text = "Thực đơn chính";
	                ultraToolbar2.DockedColumn = 0;
	                ultraToolbar2.DockedRow = 1;
	                ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool1,
				buttonTool2,
				buttonTool3,
				popupMenuTool7,
				buttonTool4});
	                ultraToolbar2.Text = "Chấm thi...";
	                ultraTaskPaneToolbar1.DockedColumn = 0;
	                ultraTaskPaneToolbar1.DockedContentExtent = 157;
	                ultraTaskPaneToolbar1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
	                ultraTaskPaneToolbar1.DockedRow = 0;
	                ultraTaskPaneToolbar1.HomeTaskPaneToolKey = "MarkSubmissionsTaskPane";
	                ultraTaskPaneToolbar1.NavigationButtonStyle = Infragistics.Win.UltraWinToolbars.NavigationButtonStyle.Office2003;
	                ultraTaskPaneToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				taskPaneTool1,
				taskPaneTool2});
	                ultraTaskPaneToolbar1.SelectedTaskPaneToolKey = "MarkSubmissionsTaskPane";
	                ultraTaskPaneToolbar1.Settings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
	                ultraTaskPaneToolbar1.ShowHomeButton = Infragistics.Win.DefaultableBoolean.False;
	                ultraTaskPaneToolbar1.Text = "UltraToolbarTaskPane";
	                this.ultraToolbarsManagerMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
				ultraToolbar1,
				ultraToolbar2,
				ultraTaskPaneToolbar1});
	                appearance1.Image = 0;
	                popupMenuTool8.SharedProps.AppearancesSmall.Appearance = appearance1;
	                popupMenuTool8.SharedProps.Caption = "Hệ thống";
	                popupMenuTool8.SharedProps.Category = "System";
	                buttonTool6.InstanceProps.IsFirstInGroup = true;
	                popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool5,
				buttonTool6});
	                appearance2.Image = 1;
	                popupMenuTool9.SharedProps.AppearancesSmall.Appearance = appearance2;
	                popupMenuTool9.SharedProps.Caption = "Kỳ thi";
	                popupMenuTool9.SharedProps.Category = "Contest";
	                popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool7,
				buttonTool8});
	                appearance3.Image = 4;
	                popupMenuTool10.SharedProps.AppearancesSmall.Appearance = appearance3;
	                popupMenuTool10.SharedProps.Caption = "Chấm thi";
	                popupMenuTool10.SharedProps.Category = "Marking";
	                popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				popupMenuTool11,
				buttonTool9});
	                appearance4.Image = 8;
	                popupMenuTool12.SharedProps.AppearancesSmall.Appearance = appearance4;
	                popupMenuTool12.SharedProps.Caption = "Báo biểu";
	                popupMenuTool12.SharedProps.Category = "Report";
	                popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool10});
	                appearance5.Image = 11;
	                popupMenuTool13.SharedProps.AppearancesSmall.Appearance = appearance5;
	                popupMenuTool13.SharedProps.Caption = "Cấu hình";
	                popupMenuTool13.SharedProps.Category = "Config";
	                popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool11,
				buttonTool12,
				buttonTool13,
				buttonTool14});
	                appearance6.Image = 0;
	                buttonTool15.SharedProps.AppearancesSmall.Appearance = appearance6;
	                buttonTool15.SharedProps.Caption = "Giới thiệu...";
	                buttonTool15.SharedProps.Category = "System";
	                buttonTool16.SharedProps.Caption = "Thoát";
	                buttonTool16.SharedProps.Category = "System";
	                appearance7.Image = 1;
	                buttonTool17.SharedProps.AppearancesSmall.Appearance = appearance7;
	                buttonTool17.SharedProps.Caption = "Chọn kỳ thi...";
	                buttonTool17.SharedProps.Category = "Contest";
	                buttonTool17.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
	                appearance8.Image = 11;
	                buttonTool18.SharedProps.AppearancesSmall.Appearance = appearance8;
	                buttonTool18.SharedProps.Caption = "Cấu hình bài thi...";
	                buttonTool18.SharedProps.Category = "Examination";
	                buttonTool18.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
	                appearance9.Image = 8;
	                buttonTool19.SharedProps.AppearancesSmall.Appearance = appearance9;
	                buttonTool19.SharedProps.Caption = "Kết xuất Excel";
	                buttonTool19.SharedProps.Category = "Report";
	                buttonTool19.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
	                appearance10.Image = 11;
	                buttonTool20.SharedProps.AppearancesSmall.Appearance = appearance10;
	                buttonTool20.SharedProps.Caption = "Tiện ích biên dịch";
	                buttonTool20.SharedProps.Category = "Config";
	                buttonTool20.SharedProps.Enabled = false;
	                appearance11.Image = 11;
	                buttonTool21.SharedProps.AppearancesSmall.Appearance = appearance11;
	                buttonTool21.SharedProps.Caption = "Tiện ích chấm thi";
	                buttonTool21.SharedProps.Category = "Config";
	                buttonTool21.SharedProps.Enabled = false;
	                appearance12.Image = 6;
	                buttonTool22.SharedProps.AppearancesSmall.Appearance = appearance12;
	                buttonTool22.SharedProps.Caption = "Phân quyền chấm thi";
	                buttonTool22.SharedProps.Category = "Config";
	                buttonTool22.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
	                taskPaneTool3.Control = this.userControlConfigMarkSubmissions;
	                taskPaneTool3.HeaderCaption = "Chấm thi";
	                appearance13.Image = 4;
	                taskPaneTool3.SharedProps.AppearancesSmall.Appearance = appearance13;
	                taskPaneTool3.SharedProps.Caption = "Chấm thi";
	                taskPaneTool3.SharedProps.Category = "TaskPaneMarking";
	                taskPaneTool3.SharedProps.ShowInCustomizer = false;
	                appearance14.Image = 4;
	                buttonTool23.SharedProps.AppearancesSmall.Appearance = appearance14;
	                buttonTool23.SharedProps.Caption = "Chọn bài chấm...";
	                buttonTool23.SharedProps.Category = "Marking";
	                popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
	                appearance15.Image = 4;
	                popupMenuTool14.SharedProps.AppearancesSmall.Appearance = appearance15;
	                popupMenuTool14.SharedProps.Caption = "Chấm toàn bộ";
	                popupMenuTool14.SharedProps.Category = "Marking";
	                popupMenuTool14.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
	                popupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool24});
	                appearance16.Image = 7;
	                popupMenuTool15.SharedProps.AppearancesSmall.Appearance = appearance16;
	                popupMenuTool15.SharedProps.Caption = "Chế độ service";
	                popupMenuTool15.SharedProps.Category = "ServiceMode";
	                popupMenuTool15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool25,
				buttonTool26});
	                appearance17.Image = 7;
	                buttonTool27.SharedProps.AppearancesSmall.Appearance = appearance17;
	                buttonTool27.SharedProps.Caption = "Sang chế độ service";
	                buttonTool27.SharedProps.Category = "ServiceMode";
	                appearance18.Image = 7;
	                buttonTool28.SharedProps.AppearancesSmall.Appearance = appearance18;
	                buttonTool28.SharedProps.Caption = "Xem trạng thái service...";
	                buttonTool28.SharedProps.Category = "ServiceMode";
	                taskPaneTool4.Control = this.userControlServiceMode;
	                taskPaneTool4.HeaderCaption = "Chế độ service";
	                appearance19.Image = 7;
	                taskPaneTool4.SharedProps.AppearancesSmall.Appearance = appearance19;
	                taskPaneTool4.SharedProps.Caption = "Chế độ service";
	                taskPaneTool4.SharedProps.Category = "TaskPaneMarking";
	                taskPaneTool4.SharedProps.ShowInCustomizer = false;
	                appearance20.Image = 11;
	                buttonTool29.SharedProps.AppearancesSmall.Appearance = appearance20;
	                buttonTool29.SharedProps.Caption = "Giới hạn bộ nhớ";
	                buttonTool29.SharedProps.Category = "Config";
	                this.ultraToolbarsManagerMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				popupMenuTool8,
				popupMenuTool9,
				popupMenuTool10,
				popupMenuTool12,
				popupMenuTool13,
				buttonTool15,
				buttonTool16,
				buttonTool17,
				buttonTool18,
				buttonTool19,
				buttonTool20,
				buttonTool21,
				buttonTool22,
				taskPaneTool3,
				buttonTool23,
				popupMenuTool14,
				popupMenuTool15,
				buttonTool27,
				buttonTool28,
				taskPaneTool4,
				buttonTool29});
	                this.ultraToolbarsManagerMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManagerMain_ToolClick);
	                // 
	                // FormMain_Fill_Panel
	                // 
	                this.FormMain_Fill_Panel.BackColor = System.Drawing.Color.White;
	                this.FormMain_Fill_Panel.Controls.Add(this.ultraTabStripControlResults);
	                this.FormMain_Fill_Panel.Controls.Add(this._FormMain_Fill_Panel_Toolbars_Dock_Area_Left);
	                this.FormMain_Fill_Panel.Controls.Add(this._FormMain_Fill_Panel_Toolbars_Dock_Area_Right);
	                this.FormMain_Fill_Panel.Controls.Add(this._FormMain_Fill_Panel_Toolbars_Dock_Area_Top);
	                this.FormMain_Fill_Panel.Controls.Add(this._FormMain_Fill_Panel_Toolbars_Dock_Area_Bottom);
	                this.FormMain_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
	                this.FormMain_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
	                this.FormMain_Fill_Panel.Location = new System.Drawing.Point(0, 64);
	                this.FormMain_Fill_Panel.Name = "FormMain_Fill_Panel";
	                this.FormMain_Fill_Panel.Size = new System.Drawing.Size(615, 373);
	                this.FormMain_Fill_Panel.TabIndex = 0;
	                // 
	                // ultraTabStripControlResults
	                // 
	                appearance21.BackColor = System.Drawing.Color.White;
	                appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
	                appearance21.ForeColor = System.Drawing.Color.Blue;
	                this.ultraTabStripControlResults.ActiveTabAppearance = appearance21;
	                appearance22.FontData.BoldAsString = "True";
	                this.ultraTabStripControlResults.Appearance = appearance22;
	                appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
	                appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
	                appearance23.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
	                appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
	                this.ultraTabStripControlResults.ClientAreaAppearance = appearance23;
	                this.ultraTabStripControlResults.Controls.Add(this.ultraTabSharedControlsPageResults);
	                this.ultraTabStripControlResults.Dock = System.Windows.Forms.DockStyle.Fill;
	                this.ultraTabStripControlResults.Location = new System.Drawing.Point(0, 95);
	                this.ultraTabStripControlResults.Name = "ultraTabStripControlResults";
	                this.ultraTabStripControlResults.SharedControls.AddRange(new System.Windows.Forms.Control[] {
				this.ultraGridResult});
	                this.ultraTabStripControlResults.SharedControlsPage = this.ultraTabSharedControlsPageResults;
	                this.ultraTabStripControlResults.Size = new System.Drawing.Size(454, 278);
	                this.ultraTabStripControlResults.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Excel;
	                this.ultraTabStripControlResults.TabIndex = 9;
	                ultraTab1.Key = "Summary";
	                ultraTab1.Text = "Tổng kết";
	                ultraTab2.Key = "Details";
	                ultraTab2.Text = "Chi tiết";
	                this.ultraTabStripControlResults.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
				ultraTab1,
				ultraTab2});
	                this.ultraTabStripControlResults.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Standard;
	                this.ultraTabStripControlResults.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabStripControlExams_SelectedTabChanged);
	                // 
	                // ultraTabSharedControlsPageResults
	                // 
	                this.ultraTabSharedControlsPageResults.Controls.Add(this.ultraGridResult);
	                this.ultraTabSharedControlsPageResults.Location = new System.Drawing.Point(2, 21);
	                this.ultraTabSharedControlsPageResults.Name = "ultraTabSharedControlsPageResults";
	                this.ultraTabSharedControlsPageResults.Size = new System.Drawing.Size(450, 255);
	                // 
	                // ultraGridResult
	                // 
	                this.ultraGridResult.DataMember = "Tổng kết";
	                this.ultraGridResult.DataSource = dataSetResult;
	                appearance24.AlphaLevel = ((short)(12));
	                appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(232)))), ((int)(((byte)(252)))));
	                appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
	                appearance24.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
	                appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
	                appearance24.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
	                appearance24.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
	                appearance24.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
	                appearance24.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
	                appearance24.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
	                appearance24.ImageBackgroundOrigin = Infragistics.Win.ImageBackgroundOrigin.Container;
	                appearance24.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Tiled;
	                appearance24.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
	                this.ultraGridResult.DisplayLayout.Appearance = appearance24;
	                ultraGridColumn1.Header.VisiblePosition = 0;
	                ultraGridColumn2.Header.VisiblePosition = 1;
	                ultraGridColumn2.Width = 322;
	                ultraGridBand1.Columns.AddRange(new object[] {
					ultraGridColumn1,
					ultraGridColumn2});
	                this.ultraGridResult.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
	                this.ultraGridResult.DisplayLayout.InterBandSpacing = 10;
	                appearance25.BackColor = System.Drawing.Color.SteelBlue;
	                appearance25.BackColor2 = System.Drawing.Color.Blue;
	                appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
	                this.ultraGridResult.DisplayLayout.Override.ActiveCellAppearance = appearance25;
	                this.ultraGridResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
	                this.ultraGridResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
	                this.ultraGridResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
	                this.ultraGridResult.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Rounded1;
	                appearance26.BackColor = System.Drawing.Color.Transparent;
	                this.ultraGridResult.DisplayLayout.Override.CardAreaAppearance = appearance26;
	                appearance27.BackColor = System.Drawing.Color.FloralWhite;
	                appearance27.BackColor2 = System.Drawing.Color.Khaki;
	                appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
	                appearance27.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance7.ImageBackground")));
	                this.ultraGridResult.DisplayLayout.Override.CellAppearance = appearance27;
	                appearance28.BackColor = System.Drawing.Color.LightSteelBlue;
	                appearance28.BackColor2 = System.Drawing.Color.White;
	                appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
	                this.ultraGridResult.DisplayLayout.Override.EditCellAppearance = appearance28;
	                appearance29.BackColor = System.Drawing.Color.CornflowerBlue;
	                appearance29.BackColor2 = System.Drawing.Color.RoyalBlue;
	                appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
	                appearance29.FontData.BoldAsString = "True";
	                appearance29.FontData.SizeInPoints = 10F;
	                appearance29.ForeColor = System.Drawing.Color.White;
	                appearance29.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance9.ImageBackground")));
	                appearance29.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
	                this.ultraGridResult.DisplayLayout.Override.HeaderAppearance = appearance29;
	                this.ultraGridResult.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
	                appearance30.FontData.ItalicAsString = "False";
	                appearance30.FontData.UnderlineAsString = "False";
	                appearance30.ForeColor = System.Drawing.Color.DarkBlue;
	                this.ultraGridResult.DisplayLayout.Override.RowAlternateAppearance = appearance30;
	                appearance31.BackColor = System.Drawing.Color.Transparent;
	                appearance31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
	                this.ultraGridResult.DisplayLayout.Override.RowSelectorAppearance = appearance31;
	                this.ultraGridResult.DisplayLayout.Override.RowSelectorWidth = 10;
	                this.ultraGridResult.DisplayLayout.Override.RowSpacingAfter = 3;
	                this.ultraGridResult.DisplayLayout.Override.RowSpacingBefore = 3;
	                appearance32.BackColor = System.Drawing.Color.Navy;
	                appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.None;
	                appearance32.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
	                appearance32.ForeColor = System.Drawing.Color.White;
	                this.ultraGridResult.DisplayLayout.Override.SelectedRowAppearance = appearance32;
	                this.ultraGridResult.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
	                this.ultraGridResult.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
	                this.ultraGridResult.DisplayLayout.UseFixedHeaders = true;
	                this.ultraGridResult.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
	                this.ultraGridResult.Dock = System.Windows.Forms.DockStyle.Fill;
	                this.ultraGridResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	                this.ultraGridResult.Location = new System.Drawing.Point(0, 0);
	                this.ultraGridResult.Name = "ultraGridResult";
	                this.ultraGridResult.Size = new System.Drawing.Size(450, 255);
	                this.ultraGridResult.TabIndex = 4;
	                // 
	                // _FormMain_Fill_Panel_Toolbars_Dock_Area_Left
	                // 
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 95);
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Left.Name = "_FormMain_Fill_Panel_Toolbars_Dock_Area_Left";
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 278);
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManagerMain;
	                // 
	                // _FormMain_Fill_Panel_Toolbars_Dock_Area_Right
	                // 
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(454, 95);
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Right.Name = "_FormMain_Fill_Panel_Toolbars_Dock_Area_Right";
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(161, 278);
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManagerMain;
	                // 
	                // _FormMain_Fill_Panel_Toolbars_Dock_Area_Top
	                // 
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Top.Name = "_FormMain_Fill_Panel_Toolbars_Dock_Area_Top";
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(615, 95);
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManagerMain;
	                // 
	                // _FormMain_Fill_Panel_Toolbars_Dock_Area_Bottom
	                // 
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 373);
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Bottom.Name = "_FormMain_Fill_Panel_Toolbars_Dock_Area_Bottom";
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(615, 0);
	                this._FormMain_Fill_Panel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManagerMain;
	                // 
	                // ultraStatusBar
	                // 
	                this.ultraStatusBar.Location = new System.Drawing.Point(0, 437);
	                this.ultraStatusBar.Name = "ultraStatusBar";
	                ultraStatusPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
	                ultraStatusPanel1.Key = "Exam";
	                ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
	                ultraStatusPanel1.Tag = "Bài thi :";
	                ultraStatusPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
	                ultraStatusPanel2.Key = "ExamProgress";
	                ultraStatusPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
	                ultraStatusPanel3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
	                ultraStatusPanel3.Key = "Contestant";
	                ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
	                ultraStatusPanel3.Tag = "Thí sinh :";
	                ultraStatusPanel4.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
	                ultraStatusPanel4.Key = "ContestantProgress";
	                ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
	                ultraStatusPanel5.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
	                ultraStatusPanel5.Key = "Test";
	                ultraStatusPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
	                ultraStatusPanel5.Tag = "Test: ";
	                ultraStatusPanel6.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
	                ultraStatusPanel6.Key = "TestProgress";
	                ultraStatusPanel6.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
	                ultraStatusPanel7.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
	                ultraStatusPanel7.Key = "Cancel";
	                ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
	                ultraStatusPanel7.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
	                ultraStatusPanel7.Text = "Dừng";
	                ultraStatusPanel8.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
	                ultraStatusPanel8.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
	                ultraStatusPanel8.Text = "Tiến đô:";
	                ultraStatusPanel9.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
	                ultraStatusPanel9.Key = "Progress";
	                ultraStatusPanel9.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
	                ultraStatusPanel9.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
	                this.ultraStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
				ultraStatusPanel1,
				ultraStatusPanel2,
				ultraStatusPanel3,
				ultraStatusPanel4,
				ultraStatusPanel5,
				ultraStatusPanel6,
				ultraStatusPanel7,
				ultraStatusPanel8,
				ultraStatusPanel9});
	                this.ultraStatusBar.PanelsVisible = false;
	                this.ultraStatusBar.Size = new System.Drawing.Size(615, 23);
	                this.ultraStatusBar.TabIndex = 5;
	                this.ultraStatusBar.Text = "Hệ thống chấm điểm Alpha 2.1 cho Windows - Example Faculty, Example University";
	                this.ultraStatusBar.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Standard;
	                this.ultraStatusBar.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.ultraStatusBar_ButtonClick);
	                // 
	                // backgroundWorkerServiceMode
	                // 
	                this.backgroundWorkerServiceMode.WorkerReportsProgress = true;
	                this.backgroundWorkerServiceMode.WorkerSupportsCancellation = true;
	                this.backgroundWorkerServiceMode.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerServiceMode_DoWork);
	                this.backgroundWorkerServiceMode.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerServiceMode_RunWorkerCompleted);
	                this.backgroundWorkerServiceMode.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerServiceMode_ProgressChanged);
	                // 
	                // backgroundWorkerMarkingSubmission
	                // 
	                this.backgroundWorkerMarkingSubmission.WorkerReportsProgress = true;
	                this.backgroundWorkerMarkingSubmission.WorkerSupportsCancellation = true;
	                this.backgroundWorkerMarkingSubmission.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerMarkingSubmission_DoWork);
	                this.backgroundWorkerMarkingSubmission.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerMarkingSubmission_RunWorkerCompleted);
	                this.backgroundWorkerMarkingSubmission.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerMarkingSubmission_ProgressChanged);
	                // 
	                // FormMain
	                // 
	                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	                this.ClientSize = new System.Drawing.Size(615, 460);
	                this.Controls.Add(this.userControlServiceMode);
	                this.Controls.Add(this.userControlConfigMarkSubmissions);
	                this.Controls.Add(this.FormMain_Fill_Panel);
	                this.Controls.Add(userControlBanner);
	                this.Controls.Add(this.ultraStatusBar);
	                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
	                this.Name = "FormMain";
	                this.Tag = "Hệ thống chấm điểm Alpha 2.1 - ";
	                this.Activated += new System.EventHandler(this.FormMain_Activated);
	                ((System.ComponentModel.ISupportInitialize)(dataSetResult)).EndInit();
	                ((System.ComponentModel.ISupportInitialize)(this.dataTableContestant)).EndInit();
	                ((System.ComponentModel.ISupportInitialize)(this.dataTableExam)).EndInit();
	                ((System.ComponentModel.ISupportInitialize)(this.dataTableTest)).EndInit();
	                ((System.ComponentModel.ISupportInitialize)(this.dataTableSummary)).EndInit();
	                ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManagerMain)).EndInit();
	                this.FormMain_Fill_Panel.ResumeLayout(false);
	                ((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControlResults)).EndInit();
	                this.ultraTabStripControlResults.ResumeLayout(false);
	                this.ultraTabSharedControlsPageResults.ResumeLayout(false);
	                ((System.ComponentModel.ISupportInitialize)(this.ultraGridResult)).EndInit();
	                this.ResumeLayout(false);
                }
                #endregion

        }
}
