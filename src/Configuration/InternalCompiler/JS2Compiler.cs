/*
 * Compiles a submission with the J# compiler found in the runtime folder, writing into the shared
 * compile folder. It clears the expected executable, runs the compiler, and judges success only by
 * whether that executable exists afterwards. It records the status and message on the
 * CompileResult.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace WELVORO.Configuration.InternalCompiler
{
	public class JS2Compiler : Compiler
	{
		public override bool Compile(Data.CompileResult compileresult)
		{
			string sMyDir = Configuration.sFullDotNetDir;
			string sJSFile = Path.Combine(sMyDir, "VJC.EXE");

			Data.Submission submission = compileresult.submission;
			Data.Contestant contestant = submission.contestant;
			Data.Exam exam = submission.exam;

			string sSourcePath = Path.Combine(WELVORO.Utilities.WindowsFileSystem.GetShortPathName(contestant.sFullPath), submission.sFileName);

			string sTargetPath = Path.Combine(Configuration.sFullCompileDir, exam.sEXEFileName);
			try
			{
				// Removing the old target first means the existence check below can only pass for
				// a file that this run produced.
				WELVORO.Utilities.WindowsFileSystem.SafeDelete(sTargetPath);
			}
			catch (Exception)
			{
				compileresult.nCompileStatus = Data.CompileResult.EnumErrorCode.ErrorPreCompile;
				compileresult.sCompileDescription = "Không thể xóa file EXE cũ [" + sTargetPath + "]";
				return false;
			}

			bool bContinue = true;
			string sStandardOutput = null;
			try
			{
				using (Process p = new Process())
				{
					p.StartInfo.WorkingDirectory = Configuration.sFullCompileDir;
					// This changes the current directory of the whole process, and it is not
					// restored afterwards.
					Directory.SetCurrentDirectory(Configuration.sFullCompileDir);
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.RedirectStandardOutput = true;
					p.StartInfo.UseShellExecute = false;
					p.StartInfo.FileName = sJSFile;
					p.StartInfo.Arguments = string.Format("/w:4 /reference:System.Data.dll,System.dll,System.Xml.dll /debug- /o+ /t:exe /nologo \"{0}\"", sSourcePath);
					p.Start();
					// Output is read to the end before waiting, so a full pipe buffer cannot stall
					// the compiler.
					sStandardOutput = p.StandardOutput.ReadToEnd();
					p.WaitForExit();
				}
			}
			catch (Exception e)
			{
				compileresult.nCompileStatus = Data.CompileResult.EnumErrorCode.ErrorRunningCompile;
				compileresult.sCompileDescription = e.Message;
				bContinue = false;
			}

			// The exit code is not examined. A missing target with no earlier error counts as a
			// compile error, and the captured output becomes its message.
			if (bContinue && !File.Exists(sTargetPath))
			{
				compileresult.nCompileStatus = Data.CompileResult.EnumErrorCode.ErrorCompile;
				compileresult.sCompileDescription = sStandardOutput;
				bContinue = false;
			}

			if (bContinue)
			{
				compileresult.nCompileStatus = Data.CompileResult.EnumErrorCode.CompileSucceed;
			}
			return bContinue;
		}

		public JS2Compiler()
			: base("JSL", "Visual J# 2.0 (2005)")
		{
		}
	}
}
