/*
 * Drives the main form through reflection on its private members. The first fact marks two script
 * submissions, reads the summary and test tables, exports to Excel and reads the workbook back
 * with NPOI. The second calls the marking progress handler for an exam with no tests and checks
 * the status bar.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using Infragistics.Win.UltraWinStatusBar;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using WELVORO.Data;
using Xunit;

namespace WELVORO.Tests
{
	public class ResultTests : WorkingFolder
	{
		[Fact]
		public void ExcelExportAfterMarkingHoldsTheResults()
		{
			string sContest = WorkingFolder.MakeContest("Export");
			WorkingFolder.AddTest(sContest, "SUM", "T1", "1 2\n", "3\n");
			WorkingFolder.AddTest(sContest, "SUM", "T2", "40 2\n", "42\n");
			WorkingFolder.AddSubmission(sContest, "A", "SUM.EXE", "#!/bin/sh\nread a b < SUM.INP\necho $((a + b)) > SUM.OUT\n");
			// A adds and gets both tests right. B multiplies, giving 2 and 80 against 3 and 42, so
			// B scores 0.
			WorkingFolder.AddSubmission(sContest, "B", "SUM.EXE", "#!/bin/sh\nread a b < SUM.INP\necho $((a * b)) > SUM.OUT\n");
			MarkingTests.MakeRunnable(Path.Combine(sContest, "Contestants", "A", "SUM.EXE"));
			MarkingTests.MakeRunnable(Path.Combine(sContest, "Contestants", "B", "SUM.EXE"));
			Contest contest = ContestList.contestCurrent = new Contest("Export");
			Configuration.Configuration.security.sUserName = "thisinh";

			using (FormMain form = new FormMain())
			{
				DataTable dataTableSummary = WorkingFolder.Field<DataTable>(form, "dataTableSummary");
				// Marking asked for again while it runs goes on with the first run.
				WorkingFolder.Pump(() => { WorkingFolder.Call(form, "DoMarkingSubmissions", contest.examList.ToArray(), contest.contestantList.ToArray()); WorkingFolder.Call(form, "DoMarkingSubmissions"); }, () => dataTableSummary.Rows.Count == 2);
				// Row order isn't fixed, so A's row is picked by its first column.
				DataRow rowA = dataTableSummary.Rows[dataTableSummary.Rows[0][0].Equals("A") ? 0 : 1];
				// Column 1 holds the score as text and column 2 holds it as a number.
				Assert.Equal(new object[] { "2", 2.0 }, new[] { rowA[1], rowA[2] });
				Assert.Equal(2, WorkingFolder.Field<DataTable>(form, "dataTableTest").Rows.Count);
				// The condition holds at once, so Pump just runs the export with any message box
				// answered No.
				WorkingFolder.Pump(() => WorkingFolder.Call(form, "DoExportExcel"), () => true);
			}

			using (FileStream fs = File.OpenRead(Path.Combine(sContest, "Result.xls")))
			{
				IWorkbook book = new HSSFWorkbook(fs);
				// The three sheets come in this order. On TONG KET, row 0 is the title, row 2 is
				// the header with exam names from column 1, and rows 3 and 4 are the contestants
				// in either order.
				Assert.Equal(new[] { "TONG KET", "DIEM", "CHI TIET" }, new[] { book.GetSheetName(0), book.GetSheetName(1), book.GetSheetName(2) });
				ISheet sheet = book.GetSheet("TONG KET");
				Assert.Equal("Kết quả chấm tự động", sheet.GetRow(0).GetCell(0).StringCellValue);
				Assert.Equal("SUM", sheet.GetRow(2).GetCell(1).StringCellValue);
				IRow rowB = sheet.GetRow(sheet.GetRow(3).GetCell(0).StringCellValue == "B" ? 3 : 4);
				// B's cell holds its total, then one line per test numbered from 0, each with its
				// score and verdict.
				Assert.Equal("0" + Environment.NewLine + "[0] = 0 : Kết quả sai" + Environment.NewLine + "[1] = 0 : Kết quả sai", rowB.GetCell(1).StringCellValue);
				Assert.Equal(0.0, rowB.GetCell(2).NumericCellValue);
				sheet = book.GetSheet("DIEM");
				Assert.Equal("0", sheet.GetRow(rowB.RowNum).GetCell(1).StringCellValue);
				sheet = book.GetSheet("CHI TIET");
				Assert.True(sheet.LastRowNum > 4);
			}
		}

		[Fact]
		public void MarkingProgressShowsAnExamWithNoTests()
		{
			string sContest = WorkingFolder.MakeContest("NoTests");
			Directory.CreateDirectory(Path.Combine(sContest, "Exams", "SUM"));
			WorkingFolder.AddSubmission(sContest, "A", "SUM.EXE", "");
			Contest contest = ContestList.contestCurrent = new Contest("NoTests");

			using (FormMain form = new FormMain())
			{
				// InternalMarkingInfo is a private nested type, built here with the same exam and
				// contestant arrays the marking worker reports.
				object info = Activator.CreateInstance(typeof(FormMain).GetNestedType("InternalMarkingInfo", BindingFlags.NonPublic), new object[] { contest.examList.ToArray(), contest.contestantList.ToArray() });
				// Progress 0 for an exam with no tests to count must still leave the Test panel
				// showing "Biên dịch".
				WorkingFolder.Call(form, "backgroundWorkerMarkingSubmission_ProgressChanged", form, new ProgressChangedEventArgs(0, info));
				Assert.Equal("Biên dịch", WorkingFolder.Field<UltraStatusBar>(form, "ultraStatusBar").Panels["Test"].Text);
			}
		}
	}
}
