/*
 * Compiles a contestant's Pascal submission by running FPC.EXE from the working directory's
 * compiler folder and records the outcome in the given CompileResult. The old EXE is deleted
 * first, then the compiler runs with its console output captured, and then the object file it
 * leaves behind is deleted. Only if every step so far worked is the EXE's existence checked. Each
 * failing step sets its own error code and description, and Compile returns false.
 */
using System;
using System.Diagnostics;
using WELVORO.Data;
using System.IO;
using WELVORO.Utilities;

namespace WELVORO.Configuration.InternalCompiler
{
	public class FPCompiler : Compiler
	{
		public FPCompiler()
			: base("PP", "Free Pascal 2.0.4")
		{
		}

		public override bool Compile(CompileResult compileresult)
		{
			string sFPBin = WindowsFileSystem.GetShortPathName(Path.Combine(WELVORO.Configuration.Configuration.sWorkingDirectory, "Compiler", "FPC", "BIN", "i386-win32"));
			string sCompileProgram = Path.Combine(sFPBin, "FPC.EXE");

			Submission submission = compileresult.submission;
			Contestant contestant = submission.contestant;
			Exam exam = submission.exam;
			string sSource = WindowsFileSystem.GetShortPathName(Path.Combine(contestant.sFullPath, submission.sFileName));
			string sDestination = WindowsFileSystem.GetShortPathName(WELVORO.Configuration.Configuration.sFullCompileDir);
			string sExeFile = Path.Combine(WELVORO.Configuration.Configuration.sFullCompileDir, exam.sEXEFileName);

			try 
			{
				// Removing the previous EXE means the File.Exists check near the end reflects this
				// run only, not a stale build.
				WindowsFileSystem.SafeDelete(sExeFile);
			}
			catch (Exception) 
			{
				compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPreCompile;
				compileresult.sCompileDescription = "Không thể xóa file EXE cũ [" + sExeFile + "]";
				return false;
			}

			bool bCompileProcessSucceed = true;
			string sOutput = null;

			try
			{
				using(Process compileprocess = new Process())
				{
					compileprocess.StartInfo.WorkingDirectory = WELVORO.Configuration.Configuration.sFullCompileDir;
					// This changes the current directory of the whole application, not just the
					// child process.
					System.IO.Directory.SetCurrentDirectory(WELVORO.Configuration.Configuration.sFullCompileDir);
					compileprocess.StartInfo.CreateNoWindow = true;
					compileprocess.StartInfo.RedirectStandardOutput = true;
					compileprocess.StartInfo.UseShellExecute = false;
					compileprocess.StartInfo.FileName = sCompileProgram;
					// -FE tells FPC where to write the executable, so the EXE lands in the compile
					// directory where sExeFile expects it.
					compileprocess.StartInfo.Arguments = sSource + " -FE" + sDestination;
					
					compileprocess.Start();
					// Reading all output before WaitForExit keeps the compiler from blocking on a
					// full output pipe.
					sOutput = compileprocess.StandardOutput.ReadToEnd();
					compileprocess.WaitForExit();
				}
			}
			catch (Exception ex)
			{
				compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorRunningCompile;
				compileresult.sCompileDescription = ex.Message;
				bCompileProcessSucceed = false;
			}

            try 
			{
				// Xoa cac tep sinh ra boi khong trinh bien dich
				string sOFile = Path.Combine(WELVORO.Configuration.Configuration.sFullCompileDir, submission.exam.sID + ".O");
				// The object file is named after the exam ID, not after the submitted source file.
				WindowsFileSystem.SafeDelete(sOFile);
			}
			catch (Exception) 
			{
				compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPostCompile;
				compileresult.sCompileDescription = "Không thể xóa file [" + submission.exam.sID + ".O]";
				bCompileProcessSucceed = false;
			}

			// A compiler that ran but produced no EXE means compile errors, and its captured
			// output becomes the description.
			if(bCompileProcessSucceed && !File.Exists(sExeFile))
			{
				compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorCompile;
				compileresult.sCompileDescription = sOutput;
				bCompileProcessSucceed = false;
			}

			// On success, sCompileDescription is left as it was.
			if(bCompileProcessSucceed)
				compileresult.nCompileStatus = CompileResult.EnumErrorCode.CompileSucceed;

			return bCompileProcessSucceed;
		}
	}
}
