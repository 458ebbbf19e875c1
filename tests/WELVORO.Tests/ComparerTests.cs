/*
 * Checks each result comparer against one contest shared by every case. The static constructor
 * builds exams X and N, each with one test, and gives contestant C an empty submission for each,
 * so there is always a mark result to fill. Each case writes the output a run would have left,
 * calls the comparer directly with no compile or run, and checks the returned flag, the status and
 * the score.
 */
using System.IO;
using WELVORO.Data;
using Xunit;

namespace WELVORO.Tests
{
	public class ComparerTests : WorkingFolder
	{
		private static readonly Contest contest;

		static ComparerTests()
		{
			string sContest = WorkingFolder.MakeContest("Comparers");
			// X expects the words 3, Ab and 1.50 on two lines. N expects 3 and 150, which the
			// Double and Long comparers read as numbers, so 1.5E2 or 0150 still match where
			// allowed.
			WorkingFolder.AddTest(sContest, "X", "T1", "", "3 Ab\n1.50\n");
			WorkingFolder.AddTest(sContest, "N", "T1", "", "3 150\n");
			WorkingFolder.AddSubmission(sContest, "C", "X.CPP", "");
			WorkingFolder.AddSubmission(sContest, "C", "N.CPP", "");
			// The External comparer's checker: reads the test folder from its input, answers with the submission's output.
			string sChecker = Path.Combine(sContest, "Exams", "X", "X.EXE");
			// The checker copies only when the expected output exists under the folder it is
			// given. So in the External cases sOutput is itself the verdict text, and an unknown
			// one such as KHONGRO ends in ErrorComparerError.
			File.WriteAllText(sChecker, "#!/bin/sh\n[ -f \"$(cat 'COMPAR$R.INP')X.OUT\" ] && cp X.OUT 'COMPAR$R.OUT'\n");
			MarkingTests.MakeRunnable(sChecker);
			contest = new Contest("Comparers");
		}

		[Theory]
		[InlineData("X", "WordIgnoreCase", "3  ab\r\n1.50", MarkResult.EnumErrorCode.ResultRight, 2.0)]
		[InlineData("X", "WordIgnoreCase", "3 Ab 1.5", MarkResult.EnumErrorCode.ResultWrong, 0.0)]
		[InlineData("X", "Word", "3 Ab\n1.50\n\n", MarkResult.EnumErrorCode.ResultRight, 2.0)]
		[InlineData("X", "Word", "3 ab\n1.50\n", MarkResult.EnumErrorCode.ResultWrong, 0.0)]
		[InlineData("N", "Double", "3.0\n1.5E2", MarkResult.EnumErrorCode.ResultRight, 2.0)]
		[InlineData("N", "Double", "3 150.5", MarkResult.EnumErrorCode.ResultWrong, 0.0)]
		[InlineData("N", "Long", "+3 0150", MarkResult.EnumErrorCode.ResultRight, 2.0)]
		[InlineData("N", "Long", "3 1.5E2", MarkResult.EnumErrorCode.ResultWrong, 0.0)]
		[InlineData("X", "ACM", "3 Ab  \n1.50", MarkResult.EnumErrorCode.ResultRight, 2.0)]
		[InlineData("X", "ACM", "3Ab\n\n1. 50\n", MarkResult.EnumErrorCode.ResultWrongFormat, 0.0)]
		[InlineData("X", "ACM", "3 Ab\n1.5\n", MarkResult.EnumErrorCode.ResultWrong, 0.0)]
		[InlineData("X", "Binary", "3 Ab\n1.50\n", MarkResult.EnumErrorCode.ResultRight, 2.0)]
		[InlineData("X", "Binary", "3 Ab\r\n1.50\n", MarkResult.EnumErrorCode.ResultWrong, 0.0)]
		[InlineData("X", "External", "DUNG\n", MarkResult.EnumErrorCode.ResultRight, 2.0)]
		[InlineData("X", "External", "SAI\ndòng 2", MarkResult.EnumErrorCode.ResultWrong, 0.0)]
		[InlineData("X", "External", "SAIDINHDANG", MarkResult.EnumErrorCode.ResultWrongFormat, 0.0)]
		[InlineData("X", "External", "DUNGMOTPHAN 25\n", MarkResult.EnumErrorCode.ResultPartialRight, 0.5)]
		[InlineData("X", "External", "KHONGRO", MarkResult.EnumErrorCode.ErrorComparerError, 0.0)]
		public void ComparerJudgesTheOutput(string sExam, string sComparer, string sOutput, MarkResult.EnumErrorCode nStatus, double fScore)
		{
			Exam exam = contest.examList[sExam];
			// The contest is static, so the score and comparer are set again for each case. With 2
			// per test, the partial answer of 25 yields 0.5, a quarter of it.
			exam.fTestScore = 2;
			exam.resultComparer = Configuration.Configuration.resultcomparerList.FindComparer(sComparer);
			MarkResult markresult = contest.contestantList["C"].submissionList.FindSubmission(exam).markresultList[0];
			// Clearing drops the status and score left by the previous case on the same shared
			// result.
			markresult.Clear();
			File.WriteAllText(Path.Combine(Configuration.Configuration.sFullRunTestDir, sExam + ".OUT"), sOutput);

			// Compare returns true only for right and partial-right verdicts.
			Assert.Equal(nStatus == MarkResult.EnumErrorCode.ResultRight || nStatus == MarkResult.EnumErrorCode.ResultPartialRight, exam.resultComparer.Compare(markresult));
			Assert.Equal(nStatus, markresult.nMarkStatus);
			Assert.Equal(fScore, markresult.fScore);
		}
	}
}
