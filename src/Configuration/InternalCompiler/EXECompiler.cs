/*
 * Handles submissions that are already executables, so no build runs. After the old output is
 * removed, the contestant's file is copied into the compile directory under the exam's EXE name. A
 * failed delete gives ErrorPreCompile, and a failed copy gives ErrorRunningCompile with the
 * exception message. Otherwise the status is CompileSucceed.
 */
using System;
using System.IO;
using WELVORO.Data;
using WELVORO.Utilities;

namespace WELVORO.Configuration.InternalCompiler
{
	public class EXECompiler : Compiler
	{
		public override bool Compile(CompileResult compileresult)
		{
			Submission	submission = compileresult.submission;
			Contestant	contestant = submission.contestant;
			Exam		exam = submission.exam;

			String sInput = Path.Combine(contestant.sFullPath, submission.sFileName);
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

			try
			{
				File.Copy(sInput, sOutput, true);
			}
			catch (Exception ex)
			{
				compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorRunningCompile;
				compileresult.sCompileDescription = ex.Message;
				return false;
			}

			compileresult.nCompileStatus = CompileResult.EnumErrorCode.CompileSucceed;
			return true;
		}

		public EXECompiler()
			: base("EXE", "Chương trình EXE")
		{
		}
	}
}
