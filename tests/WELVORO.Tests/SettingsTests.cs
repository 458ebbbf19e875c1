/*
 * Checks that saved settings load back. Exam settings edited through ContestInfo and saved appear
 * in a freshly loaded Contest. Security keeps the user name and a password whose digits don't
 * appear in the file. The memory limit is written out and read back by a new MemoryLimit.
 */
using System.IO;
using WELVORO.Configuration;
using WELVORO.Data;
using Xunit;

namespace WELVORO.Tests
{
	public class SettingsTests : WorkingFolder
	{
		[Fact]
		public void SavedExamSettingsComeBackInAReloadedContest()
		{
			string sContest = WorkingFolder.MakeContest("Settings");
			WorkingFolder.AddTest(sContest, "SUM", "T1", "1 2", "3");
			WorkingFolder.AddTest(sContest, "SUM", "T2", "2 2", "4");
			ContestInfo contestinfo = new ContestInfo(new Contest("Settings"));
			// arrExamInfo holds the one exam, SUM, and its arrTestInfo holds T1 and T2 in that
			// order.
			ExamInfo examinfo = contestinfo.arrExamInfo[0];
			examinfo.sName = "Tổng hai số";
			examinfo.fTestScore = 1.5;
			examinfo.nTestTimeOut = 2;
			examinfo.resultComparer = Configuration.Configuration.resultcomparerList.FindComparer("ACM");
			examinfo.arrsInput = new[] { "SUM.INP", "EXTRA.INP" };
			examinfo.arrsOutput = new[] { "SUM.OUT" };
			// Only T2 gets its own score and timeout. T1 has none, so it resolves to the exam's
			// 1.5 and 2, as the asserts expect.
			examinfo.arrTestInfo[1].fScore = 3;
			examinfo.arrTestInfo[1].nTimeOut = 4;
			contestinfo.Save();

			Exam exam = new Contest("Settings").examList["SUM"];
			Assert.Equal("Tổng hai số", exam.sName);
			Assert.Equal("ACM", exam.resultComparer.sID);
			Assert.Equal(new[] { "SUM.INP", "EXTRA.INP" }, exam.arrsInput);
			Assert.Equal(new[] { "SUM.OUT" }, exam.arrsOutput);
			Assert.Equal(new[] { 1.5, 3 }, new[] { exam.testList[0].ResolvedScore, exam.testList[1].ResolvedScore });
			Assert.Equal(new[] { 2, 4 }, new[] { exam.testList[0].ResolvedTimeout, exam.testList[1].ResolvedTimeout });
		}

		[Fact]
		public void SecurityIsSavedWithTheUserAndAnEncryptedPassword()
		{
			Security security = Configuration.Configuration.security;
			security.sUserName = "thisinh";
			security.sPassword = "Mật khẩu 123";
			security.Save();

			// The digits must not appear in the saved file, yet a new Security still reads back
			// the original password.
			Assert.DoesNotContain("123", File.ReadAllText(Path.Combine(Configuration.Configuration.sFullConfigurationDir, "SECURITY.XML")));
			Security securityLoaded = new Security();
			Assert.True(securityLoaded.Configured);
			Assert.Equal(new[] { "thisinh", "Mật khẩu 123" }, new[] { securityLoaded.sUserName, securityLoaded.sPassword });

			// A password that can't be decrypted leaves the permissions unset, so marking warns again.
			File.WriteAllText(Path.Combine(Configuration.Configuration.sFullConfigurationDir, "SECURITY.XML"), "<Security UserName=\"thisinh\" Password=\"Mật khẩu 123\" />");
			Assert.False(new Security().Configured);
		}

		[Fact]
		public void MemoryLimitIsSavedAndLoaded()
		{
			MemoryLimit memorylimit = new MemoryLimit();
			memorylimit.nMemoryLimitInMB = 64;
			memorylimit.Save();
			Assert.Equal(64, new MemoryLimit().nMemoryLimitInMB);
			// Saving 0 back leaves the file holding the value the other tests run with.
			memorylimit.nMemoryLimitInMB = 0;
			memorylimit.Save();
		}
	}
}
