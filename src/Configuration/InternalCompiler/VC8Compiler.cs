/*
 * Compiles a C++ submission with a Visual C++ toolchain kept under Compiler\VC in the working
 * directory. It deletes any old executable, runs CL with an environment pointing at that
 * toolchain, and removes the object file. It then treats the presence of the expected executable
 * as success. Each failing step sets a status and description on the CompileResult and skips the
 * checks after it.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace WELVORO.Configuration.InternalCompiler
{
	public class VC8Compiler : Compiler
	{
		public override bool Compile(Data.CompileResult compileresult)
		{
			string sMyDir = WELVORO.Utilities.WindowsFileSystem.GetShortPathName(Path.Combine(Configuration.sWorkingDirectory, "Compiler", "VC"));
			string sBinDir = Path.Combine(sMyDir, "BIN");
			string sCLFile = Path.Combine(sBinDir, "CL.EXE");

			Data.Submission submission = compileresult.submission;
			Data.Contestant contestant = submission.contestant;
			Data.Exam exam = submission.exam;

			string sSourcePath = Path.Combine(WELVORO.Utilities.WindowsFileSystem.GetShortPathName(contestant.sFullPath), submission.sFileName);

			string sTargetPath = Path.Combine(Configuration.sFullCompileDir, exam.sEXEFileName);
			try
			{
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
					// BIN goes first on PATH, so the linker and other tools the compiler launches
					// are found there before any other install.
					p.StartInfo.EnvironmentVariables["PATH"] = sBinDir + ";" + p.StartInfo.EnvironmentVariables["PATH"];
					// {0} is the toolchain folder, so for a folder X the first include entry is
					// X\ATLMFC\INCLUDE.
					p.StartInfo.EnvironmentVariables["INCLUDE"] = string.Format("{0}\\ATLMFC\\INCLUDE;{0}\\INCLUDE;{0}\\PlatformSDK\\include;", sMyDir);
					p.StartInfo.EnvironmentVariables["LIB"] = string.Format("{0}\\ATLMFC\\LIB;{0}\\LIB;{0}\\PlatformSDK\\lib;", sMyDir);
					p.StartInfo.EnvironmentVariables["LIBPATH"] = string.Format("{0}\\ATLMFC\\LIB", sMyDir);

					p.StartInfo.WorkingDirectory = Configuration.sFullCompileDir;
					Directory.SetCurrentDirectory(Configuration.sFullCompileDir);
					p.StartInfo.CreateNoWindow = true;
					p.StartInfo.RedirectStandardOutput = true;
					p.StartInfo.UseShellExecute = false;
					p.StartInfo.FileName = sCLFile;
					// /TP compiles the file as C++ whatever its extension, and /MT links the
					// runtime statically. The options after /link go to the linker, and the output
					// name is left to the compiler's default.
					p.StartInfo.Arguments = string.Format("\"{0}\" /O2 /GL /D \"WIN32\" /D \"NDEBUG\" /D \"_CONSOLE\" /D \"_MBCS\" /D \"_ATL_STATIC_REGISTRY\" /EHsc /MT /W3 /nologo /Wp64 /TP /ERRORREPORT:PROMPT /link /INCREMENTAL:NO /NOLOGO /MANIFEST:NO /SUBSYSTEM:CONSOLE /OPT:REF /OPT:ICF /LTCG /MACHINE:X86 kernel32.lib user32.lib gdi32.lib winspool.lib comdlg32.lib advapi32.lib shell32.lib ole32.lib oleaut32.lib uuid.lib odbc32.lib odbccp32.lib", sSourcePath);
					p.Start();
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

			try
			{
				// This runs even when the compiler failed to start, and a failure here overwrites
				// any earlier status with ErrorPostCompile. With sID BAI1, the file removed is
				// BAI1.obj in the compile folder.
				WELVORO.Utilities.WindowsFileSystem.SafeDelete(Path.Combine(Configuration.sFullCompileDir, exam.sID + ".obj"));
			}
			catch (Exception)
			{
				compileresult.nCompileStatus = Data.CompileResult.EnumErrorCode.ErrorPostCompile;
				compileresult.sCompileDescription = "Không thể xóa file [" + exam.sID + ".obj]";
				bContinue = false;
			}

			// This check is reached only when both earlier steps succeeded.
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

		public VC8Compiler()
			: base("VC", "Visual C++ 8.0 (2005)")
		{
		}
	}
}
