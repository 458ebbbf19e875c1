/*
 * Marks real submissions from end to end through the compilers copied into the working folder. The
 * exam adds two numbers over two tests, and each right test is worth 1, so a full score is 2.0.
 * Mark is the shared driver, which other test classes also use. MakeRunnable gives shell scripts
 * named as executables their execute bit. The facts cover each compiler on a right answer,
 * compilers with very long messages, each kind of fault, and the memory limit.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using WELVORO.Data;
using Xunit;

namespace WELVORO.Tests
{
	public class MarkingTests : WorkingFolder
	{
		/// <summary>
		/// Both sources read two numbers from SUM.INP and write their sum to SUM.OUT, the files the
		/// exam's tests fill and check.
		/// </summary>
		private const string sCpp = "#include <fstream>\nint main() { long long a, b; std::ifstream fi(\"SUM.INP\"); std::ofstream fo(\"SUM.OUT\"); fi >> a >> b; fo << a + b << std::endl; return 0; }\n";
		private const string sPascal = "var f, g: text; a, b: longint;\nbegin assign(f, 'SUM.INP'); reset(f); assign(g, 'SUM.OUT'); rewrite(g); readln(f, a, b); writeln(g, a + b); close(f); close(g); end.\n";

		// Marks one submission the way FormMain's marking worker does: compile, every test, clean the compile folder.
		public static Submission Mark(Contest contest, string sContestant, string sExam)
		{
			Submission submission = contest.contestantList[sContestant].submissionList.FindSubmission(contest.examList[sExam]);
			// Clearing first lets the same submission be marked again within one test, as the
			// memory test does.
			submission.ClearResult();
			// A failed compile leaves every test unmarked, so the total stays 0. CleanCompile runs
			// either way, which leaves the compile folder empty for the next submission.
			if (submission.Compile())
				foreach (MarkResult markresult in submission.markresultList)
					submission.Mark(markresult);
			submission.CleanCompile();
			return submission;
		}

		public static void MakeRunnable(string sPath)
		{
			// Waiting for chmod matters because the file must be executable before the marker
			// starts it.
			using (Process process = Process.Start("chmod", "+x \"" + sPath + "\""))
				process.WaitForExit();
		}

		private static string MakeSumContest(string sName)
		{
			string sContest = WorkingFolder.MakeContest(sName);
			WorkingFolder.AddTest(sContest, "SUM", "T1", "1 2\n", "3\n");
			WorkingFolder.AddTest(sContest, "SUM", "T2", "40 2\n", "42\n");
			return sContest;
		}

		[Fact]
		public void EveryCompilerHereMarksARightSubmission()
		{
			string sContest = MakeSumContest("Compilers");
			WorkingFolder.AddSubmission(sContest, "BC", "SUM.CPP", sCpp);
			WorkingFolder.AddSubmission(sContest, "VC", "SUM.CPP", "//VC\n" + sCpp);
			WorkingFolder.AddSubmission(sContest, "BP", "SUM.PAS", sPascal);
			WorkingFolder.AddSubmission(sContest, "FP", "SUM.PAS", "{FP}\n" + sPascal);
			WorkingFolder.AddSubmission(sContest, "CS", "SUM.CS", "using System.IO; class P { static void Main() { string[] s = File.ReadAllText(\"SUM.INP\").Split(' '); File.WriteAllText(\"SUM.OUT\", (int.Parse(s[0]) + int.Parse(s[1])) + \"\\n\"); } }");
			WorkingFolder.AddSubmission(sContest, "JAVA", "Sum.java", "import java.io.*; import java.util.*;\npublic class Sum { public static void main(String[] a) throws IOException { Scanner s = new Scanner(new File(\"SUM.INP\")); PrintWriter w = new PrintWriter(\"SUM.OUT\"); w.println(s.nextLong() + s.nextLong()); w.close(); } }\n");
			// This SUM.EXE is a shell script, so it gets the execute bit and needs no compiler.
			WorkingFolder.AddSubmission(sContest, "EXE", "SUM.EXE", "#!/bin/sh\nread a b < SUM.INP\necho $((a + b)) > SUM.OUT\n");
			MakeRunnable(Path.Combine(sContest, "Contestants", "EXE", "SUM.EXE"));
			Contest contest = new Contest("Compilers");

			foreach (string sContestant in new[] { "BC", "VC", "BP", "FP", "CS", "JAVA", "EXE" })
			{
				Submission submission = Mark(contest, sContestant, "SUM");
				// The message names the contestant and carries the compiler's description, so a
				// failing compiler is identified in the test output.
				Assert.True(CompileResult.EnumErrorCode.CompileSucceed == submission.compileresult.nCompileStatus, sContestant + ": " + submission.compileresult.CompileDescription);
				Assert.Equal(2.0, submission.markresultList.TotalScore);
			}
			// After each Mark, CleanCompile must have removed the built program.
			Assert.False(File.Exists(Path.Combine(Configuration.Configuration.sFullCompileDir, "SUM.EXE")));
		}

		[Fact]
		public void CompilersThatSayMoreThanAPipeHoldsAreReadToTheEnd()
		{
			string sContest = MakeSumContest("Messages");
			// Two thousand procedures with an assigned local go before the Pascal program, and
			// 3000 assigned locals go before the C# code. Both still compile, as asserted below.
			string sNotes = string.Concat(Enumerable.Range(0, 2000).Select(i => "procedure p" + i + "; var v: longint; begin v := 1; end;\n"));
			WorkingFolder.AddSubmission(sContest, "BP", "SUM.PAS", sNotes + sPascal);
			WorkingFolder.AddSubmission(sContest, "FP", "SUM.PAS", "{FP}\n" + sNotes + sPascal);
			WorkingFolder.AddSubmission(sContest, "CS", "SUM.CS", "using System.IO; class P { static void Main() { " + string.Concat(Enumerable.Range(0, 3000).Select(i => "int v" + i + " = 1; ")) + "string[] s = File.ReadAllText(\"SUM.INP\").Split(' '); File.WriteAllText(\"SUM.OUT\", (int.Parse(s[0]) + int.Parse(s[1])) + \"\\n\"); } }");
			// A hundred lines assign a 1000-character string to an int, so javac reports errors on
			// long lines. That is why JAVA alone expects ErrorCompile.
			WorkingFolder.AddSubmission(sContest, "JAVA", "Sum.java", "public class Sum {\n" + string.Concat(Enumerable.Repeat("int x = \"" + new string('x', 1000) + "\";\n", 100)) + "}\n");
			Contest contest = new Contest("Messages");

			foreach (string sContestant in new[] { "BP", "FP", "CS", "JAVA" })
			{
				// Marking runs on a task with a 60-second wait. A compiler stuck while writing its
				// message therefore fails the test with the contestant's name instead of hanging
				// the whole run.
				Task<Submission> task = Task.Run(() => Mark(contest, sContestant, "SUM"));
				Assert.True(task.Wait(60000), sContestant + " hangs");
				Assert.Equal(sContestant == "JAVA" ? CompileResult.EnumErrorCode.ErrorCompile : CompileResult.EnumErrorCode.CompileSucceed, task.Result.compileresult.nCompileStatus);
			}
		}

		[Fact]
		public void FaultySubmissionsGetTheirErrors()
		{
			string sContest = MakeSumContest("Faults");
			// This settings file gives each test 1 point, 1 second and the Word comparer. Its
			// Tests element is empty, yet T1 is still found below from its folder.
			File.WriteAllText(Path.Combine(sContest, "Exams", "SUM", "SUM.XML"), "<Exam Name=\"SUM\" TestScore=\"1\" TestTimeout=\"1\" ResultComparer=\"Word\"><Inputs><Text>SUM.INP</Text></Inputs><Outputs><Text>SUM.OUT</Text></Outputs><Tests /></Exam>");
			WorkingFolder.AddSubmission(sContest, "Syntax", "SUM.CPP", "int main() { return 0 }\n");
			// Adding (a == 1) spoils only T1: input 1 2 gives 4 instead of 3, while 40 2 still
			// gives 42, so the total is 1.0.
			WorkingFolder.AddSubmission(sContest, "Wrong", "SUM.CPP", sCpp.Replace("a + b", "a + b + (a == 1)"));
			WorkingFolder.AddSubmission(sContest, "Silent", "SUM.CPP", "int main() { return 0; }\n");
			WorkingFolder.AddSubmission(sContest, "Endless", "SUM.CPP", "int main() { for (volatile int i = 0; ; ) ; }\n");
			WorkingFolder.AddSubmission(sContest, "JSharp", "SUM.JSL", "class Sum {}\n");
			WorkingFolder.AddSubmission(sContest, "Java", "Sum.java", "public class Sum { int x = 1 }\n");
			WorkingFolder.AddSubmission(sContest, "CSharp", "SUM.CS", "class P { static void Main() { int x = 1 } }\n");
			WorkingFolder.AddSubmission(sContest, "VCSyntax", "SUM.CPP", "//VC\nint main() { return 0 }\n");
			Contest contest = new Contest("Faults");

			Submission submission = Mark(contest, "Syntax", "SUM");
			Assert.Equal(CompileResult.EnumErrorCode.ErrorCompile, submission.compileresult.nCompileStatus);
			// A plain compile error is not critical, unlike the JSharp case at the end.
			Assert.False(submission.compileresult.CriticalError);
			Assert.Equal(0.0, submission.markresultList.TotalScore);

			submission = Mark(contest, "Wrong", "SUM");
			Assert.Equal(MarkResult.EnumErrorCode.ResultWrong, submission.markresultList.Find(markresult => markresult.test.sID == "T1").nMarkStatus);
			Assert.Equal(1.0, submission.markresultList.TotalScore);

			submission = Mark(contest, "Silent", "SUM");
			// The program exits without writing SUM.OUT, which gives ErrorNoOutput for its first
			// test.
			Assert.Equal(MarkResult.EnumErrorCode.ErrorNoOutput, submission.markresultList[0].nMarkStatus);
			Assert.False(submission.markresultList[0].CriticalError);

			submission = Mark(contest, "Endless", "SUM");
			// The endless loop is stopped by the 1-second timeout, so it scores nothing.
			Assert.Equal(MarkResult.EnumErrorCode.ErrorTimeOut, submission.markresultList[0].nMarkStatus);
			Assert.Equal(0.0, submission.markresultList.TotalScore);

			// Each compiler's own message tells the contestant what went wrong.
			foreach (string sContestant in new[] { "Java", "CSharp", "VCSyntax" })
			{
				submission = Mark(contest, sContestant, "SUM");
				Assert.Equal(CompileResult.EnumErrorCode.ErrorCompile, submission.compileresult.nCompileStatus);
				Assert.Contains("error", submission.compileresult.CompileDescription);
			}

			submission = Mark(contest, "JSharp", "SUM");
			// Only this case ends in ErrorRunningCompile, and the compile result counts that as
			// critical.
			Assert.Equal(CompileResult.EnumErrorCode.ErrorRunningCompile, submission.compileresult.nCompileStatus);
			Assert.True(submission.compileresult.CriticalError);
		}

		[Fact]
		public void MemoryLimitStopsAGreedySubmission()
		{
			string sContest = MakeSumContest("Memory");
			// The inserted loop asks for 64 blocks of 32 MB, 2 GB in all, and writes to each one.
			// It returns 1 without output once malloc fails.
			WorkingFolder.AddSubmission(sContest, "Greedy", "SUM.CPP", "#include <cstdlib>\n#include <cstring>\n" + sCpp.Replace("int main() {", "int main() { for (int i = 0; i < 64; i++) { char *p = (char *)malloc(32 << 20); if (!p) return 1; memset(p, 1, 32 << 20); }"));
			Contest contest = new Contest("Memory");
			try
			{
				// At 16 MB the program can't get its memory, so both tests score 0. With 0, the
				// same submission runs to the end and scores 2.0.
				Configuration.Configuration.memorylimit.nMemoryLimitInMB = 16;
				Assert.Equal(0.0, Mark(contest, "Greedy", "SUM").markresultList.TotalScore);
				Configuration.Configuration.memorylimit.nMemoryLimitInMB = 0;
				Assert.Equal(2.0, Mark(contest, "Greedy", "SUM").markresultList.TotalScore);
			}
			finally
			{
				// The limit lives in shared static configuration. It is put back to 0 even when an
				// assert throws, so no later test runs under 16 MB.
				Configuration.Configuration.memorylimit.nMemoryLimitInMB = 0;
			}
		}
	}
}
