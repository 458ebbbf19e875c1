/*
 * Builds a contestant's C++ source into the exam's executable by running BCC.EXE from the
 * Compiler\BC folder as a hidden child process. The old executable is deleted first and the
 * compiler's standard output is captured. The object file it leaves is deleted afterwards. Every
 * failure writes a status and description into the passed CompileResult and makes Compile return
 * false. Success is judged only by whether the executable exists once the compiler exits.
 */
using System;
using System.Diagnostics;
using System.IO;
using WELVORO.Data;
using WELVORO.Utilities;

namespace WELVORO.Configuration.InternalCompiler
{
	public class BC31Compiler : Compiler
	{
		public override bool Compile(CompileResult compileresult)
		{
			// ml = Large memory model, I/L = Include/Lib dir
			// n = Output dir, e = Exe name

			String		sBCDir = WindowsFileSystem.GetShortPathName(Path.Combine(Configuration.sWorkingDirectory, "Compiler", "BC"));
			String		sCOMPILER = Path.Combine(Path.Combine(sBCDir, "BIN"), "BCC.EXE");

			Submission	submission = compileresult.submission;
			Contestant	contestant = submission.contestant;
			Exam		exam = submission.exam;

			String		sInput = WindowsFileSystem.GetShortPathName(Path.Combine(contestant.sFullPath, submission.sFileName));
			String		sOutput = Path.Combine(Configuration.sFullCompileDir, exam.sEXEFileName);
			String		sObject = Path.Combine(Configuration.sFullCompileDir, exam.sID + ".OBJ");

			// Removing the old EXE first lets the File.Exists test below tell this run's output
			// apart from a previous one.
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
					// This changes the current directory of the whole process, not only the
					// child's.
					Directory.SetCurrentDirectory(Configuration.sFullCompileDir);

					pc.StartInfo.CreateNoWindow = true;
					pc.StartInfo.RedirectStandardOutput = true;
					pc.StartInfo.UseShellExecute = false;
					pc.StartInfo.FileName = sCOMPILER;
					pc.StartInfo.Arguments = String.Format("-ml -I{0} -L{1} -n{2} -e{3} {4}",
						Path.Combine(sBCDir, "INCLUDE"), Path.Combine(sBCDir, "LIB"),
						WindowsFileSystem.GetShortPathName(Configuration.sFullCompileDir), exam.sEXEFileName, sInput);

					pc.Start();
					// Output is read to the end before waiting, since the child can block on a
					// full output pipe if nothing drains it.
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

			// This runs even after a failed launch, and a failure here replaces the earlier
			// ErrorRunningCompile status and message.
			try
			{
				WindowsFileSystem.SafeDelete(sObject);
			}
			catch (Exception)
			{
				compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPostCompile;
				compileresult.sCompileDescription = "Không thể xóa file [" + exam.sID + ".OBJ]";
				bReturn = false;
			}

			// The exit code is not checked: a missing EXE means a compile error, described by the
			// captured compiler output.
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

		public BC31Compiler()
			: base("CPP", "Borland C++ 3.1")
		{
		}
	}
}
