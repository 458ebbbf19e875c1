/*
 * Compiles a Pascal submission by running BPC.EXE from the working directory's Compiler\BP\BIN
 * folder. The steps run in a fixed order: write BPC.CFG into the compile directory, delete any old
 * executable, run the compiler while capturing its console text, delete BPC.CFG, then judge
 * success by whether the expected EXE now exists. Each failure sets a status and description on
 * the CompileResult, and a later failure overwrites an earlier one.
 */
using System;
using System.Diagnostics;
using System.IO;

using WELVORO.Data;
using WELVORO.Utilities;

namespace WELVORO.Configuration.InternalCompiler
{
	public class BP7Compiler : Compiler
	{
		public override bool Compile(CompileResult compileresult)
		{
			// E/F = Exe Path
			// Q = QuietMode

			String sBPCC = WindowsFileSystem.GetShortPathName(Path.Combine(Configuration.sWorkingDirectory, "Compiler", "BP"));
			// The config file sits in the compile directory, which is also the compiler's working
			// directory, and must be removed after the run.
			String sOptions = Path.Combine(Configuration.sFullCompileDir, "BPC.CFG");

			try
			{
				String sCompilePath = WindowsFileSystem.GetShortPathName(Configuration.sFullCompileDir);
				String sOptionsContent = String.Format("/E{0}\r\n/Q", sCompilePath);
				TextFile.CreateTextFile(sOptions, sOptionsContent);
			}
			catch (Exception)
			{
				compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPreCompile;
                compileresult.sCompileDescription = "Không thể chuẩn bị BPCC.CFG";
				return false;
			}

			String		sBINDir = Path.Combine(sBPCC, @"BIN");
			String		sCOMPILER = Path.Combine(sBINDir, @"BPC.EXE");

			Submission	submission = compileresult.submission;
			Contestant	contestant = submission.contestant;
			Exam		exam = submission.exam;

			String		sInput = WindowsFileSystem.GetShortPathName(Path.Combine(contestant.sFullPath, submission.sFileName));
			String		sOutput = Path.Combine(Configuration.sFullCompileDir, exam.sEXEFileName);

			// The old EXE must be removed first because success is judged only by the file
			// existing after the run; a stale file would pass.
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
					// SetCurrentDirectory changes the current directory of the whole process, not
					// just of the child.
					Directory.SetCurrentDirectory(Configuration.sFullCompileDir);
					
					pc.StartInfo.CreateNoWindow = true;
					pc.StartInfo.RedirectStandardOutput = true;
					pc.StartInfo.UseShellExecute = false;
					pc.StartInfo.FileName = sCOMPILER;
					pc.StartInfo.Arguments = sInput;

					pc.Start();
					// Reading standard output to the end before WaitForExit keeps the child from
					// blocking on a full pipe.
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

			// This runs even when compiling failed, so the config file is removed on every path
			// past its creation.
			try
			{
				WindowsFileSystem.SafeDelete(sOptions);
			}
			catch (Exception)
			{
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPostCompile;
                compileresult.sCompileDescription = "Không thể xóa file [" + sOptions + "]";
                bReturn = false;
			}


            // The exit code is not checked. A missing EXE counts as a compile error, and the
            // compiler's captured text becomes the description.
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

		public BP7Compiler()
			: base("PAS", "Borland Pascal 7")
		{
		}
	}
}
