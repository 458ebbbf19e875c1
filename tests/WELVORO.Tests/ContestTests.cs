/*
 * Builds a contest folder with two exams, one of which has its own settings file, and two
 * contestants. It then loads the contest and checks what comes back: test counts, exam settings,
 * which files count as submissions, and which compiler each one gets.
 */
using System.IO;
using WELVORO.Configuration.InternalCompiler;
using WELVORO.Data;
using Xunit;

namespace WELVORO.Tests
{
	public class ContestTests : WorkingFolder
	{
		[Fact]
		public void ChosenContestLoadsExamsTestsSettingsAndSubmissions()
		{
			string sContest = WorkingFolder.MakeContest("Load");
			WorkingFolder.AddTest(sContest, "SUM", "T1", "1 2", "3");
			WorkingFolder.AddTest(sContest, "SUM", "T2", "2 2", "4");
			WorkingFolder.AddTest(sContest, "MAX", "T1", "1 2", "2");
			// T1's own Score of 4 wins over the exam's TestScore of 2.5. Its Timeout of 0 falls
			// back to the exam's 3, as the asserts below expect.
			File.WriteAllText(Path.Combine(sContest, "Exams", "MAX", "MAX.XML"),
				"<Exam Name=\"Số lớn nhất\" TestScore=\"2.5\" TestTimeout=\"3\" ResultComparer=\"Long\">" +
				"<Inputs><Text>MAX.INP</Text></Inputs><Outputs><Text>MAX.OUT</Text></Outputs>" +
				"<Tests><Test ID=\"T1\" Score=\"4\" Timeout=\"0\" /></Tests></Exam>");
			// A first line of //VC or {FP} picks VC8 or FP. Without one, .CPP goes to BC31 and
			// .PAS goes to BP7.
			WorkingFolder.AddSubmission(sContest, "A", "SUM.CPP", "//VC\nint main(){}");
			WorkingFolder.AddSubmission(sContest, "A", "MAX.PAS", "{FP}\nbegin end.");
			WorkingFolder.AddSubmission(sContest, "B", "SUM.CPP", "int main(){}");
			WorkingFolder.AddSubmission(sContest, "B", "MAX.PAS", "begin end.");
			// OTHER.CPP names no exam and SUM.TXT is not taken, which leaves B with two
			// submissions.
			WorkingFolder.AddSubmission(sContest, "B", "OTHER.CPP", "int main(){}");
			WorkingFolder.AddSubmission(sContest, "B", "SUM.TXT", "");

			Assert.Contains("Load", ContestList.GetAllContestID());
			Contest contest = new Contest("Load");

			Exam exam = contest.examList["MAX"];
			Assert.Equal(new[] { 1, 2 }, new[] { exam.testList.Count, contest.examList["SUM"].testList.Count });
			Assert.Equal("Số lớn nhất", exam.sName);
			Assert.Equal("Long", exam.resultComparer.sID);
			Assert.Equal(new[] { 4.0, 2.5 }, new[] { exam.testList[0].ResolvedScore, exam.fTestScore });
			Assert.Equal(3, exam.testList[0].ResolvedTimeout);

			Contestant a = contest.contestantList["A"], b = contest.contestantList["B"];
			Assert.Equal(2, b.submissionList.Count);
			Assert.IsType<VC8Compiler>(a.submissionList.FindSubmission(contest.examList["SUM"]).compiler);
			Assert.IsType<FPCompiler>(a.submissionList.FindSubmission(exam).compiler);
			Assert.IsType<BC31Compiler>(b.submissionList.FindSubmission(contest.examList["SUM"]).compiler);
			Assert.IsType<BP7Compiler>(b.submissionList.FindSubmission(exam).compiler);
		}
	}
}
