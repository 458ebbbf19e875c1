/*
 * Compiles a C# submission with CSC.EXE from the configured .NET directory. It follows the same
 * sequence as the Pascal compiler, minus the config file: delete the old executable, run the
 * compiler with its output captured, then treat a missing EXE as a compile error whose description
 * is the compiler's text.
 */
using System;
using System.Diagnostics;
using System.IO;
using WELVORO.Data;
using WELVORO.Utilities;

namespace WELVORO.Configuration.InternalCompiler
{
	public class CS2Compiler : Compiler
	{
		public override bool Compile(CompileResult compileresult)
		{
			String sCOMPILER_Dir = Configuration.sFullDotNetDir;

			String sCOMPILER = Path.Combine(sCOMPILER_Dir, "CSC.EXE");

			Submission	submission = compileresult.submission;
			Contestant	contestant = submission.contestant;
			Exam		exam = submission.exam;

			String sInput = Path.Combine(WindowsFileSystem.GetShortPathName(contestant.sFullPath), submission.sFileName);
			String sOutput = Path.Combine(Configuration.sFullCompileDir, exam.sEXEFileName);

			try
			{
				WindowsFileSystem.SafeDelete(sOutput);
			}
			catch (Exception)
			{
				compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPreCompile;
				compileresult.sCompileDescription = "Không thể xóa file EXE cũ [" + sOutput + "]";
				return false;
			}

			bool	bReturn = true;
			String	sStandardOutput = null;
			try
			{
				using (Process pc = new Process())
				{
					pc.StartInfo.WorkingDirectory = Configuration.sFullCompileDir;
					Directory.SetCurrentDirectory(Configuration.sFullCompileDir);

					pc.StartInfo.CreateNoWindow = true;
					pc.StartInfo.RedirectStandardOutput = true;
					pc.StartInfo.UseShellExecute = false;
					pc.StartInfo.FileName = sCOMPILER;
					// Options: suppress warnings 1701 and 1702, warning level 4, console exe
					// target, no debug info, optimisation on, no logo. The input path is quoted,
					// and only its directory part goes through GetShortPathName.
					pc.StartInfo.Arguments = String.Format("/nowarn:1701,1702 /w:4 /t:exe /debug- /o+ /nologo \"{0}\"", sInput);

					pc.Start();
					sStandardOutput = pc.StandardOutput.ReadToEnd();
					pc.WaitForExit();
				}
			}
			catch (Exception ex)
			{
				compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorRunningCompile;
				compileresult.sCompileDescription = ex.Message;
				bReturn = false;
			}

			// Success means the EXE named by the exam exists in the compile directory; the exit
			// code is not checked. No /out option is passed, so the file csc writes must carry
			// that name for this check to pass.
			if (bReturn && !File.Exists(sOutput))
			{
				compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorCompile;
				compileresult.sCompileDescription = sStandardOutput;
				bReturn = false;
			}

			if (bReturn == true)
			{
				compileresult.nCompileStatus = CompileResult.EnumErrorCode.CompileSucceed;
			}

			return bReturn;
		}

		public CS2Compiler()
			: base("CS", "Visual C# 2.0 (2005)")
		{
		}
	}
}
