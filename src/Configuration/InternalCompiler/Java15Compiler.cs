/*
 * Builds a contestant's Java source into the exam's executable in Configuration.sFullCompileDir.
 * The steps run in order: delete stale class, jar and exe files, write a manifest naming the main
 * class, run javac, package the class with jar, then pass AJar.exe and the jar to
 * WindowsFileSystem.AppendFile to produce the exe. Each tool's success is judged by whether its
 * expected output file exists, and otherwise its captured standard output becomes the error
 * description. Later stages run only while the earlier ones succeeded, but the manifest, jar and
 * class are deleted whatever the outcome.
 */
using System;
using WELVORO.Data;
using System.IO;
using System.Diagnostics;
using WELVORO.Utilities;

namespace WELVORO.Configuration.InternalCompiler
{
    public class Java15Compiler : Compiler
    {
        public override bool Compile(CompileResult compileresult)
        {
            // The JDK is looked for under Configuration.sWorkingDirectory\Compiler\JDK, and the
            // short form of that path is the base of every tool path built here.
            string sRootPath = WindowsFileSystem.GetShortPathName(Path.Combine(Configuration.sWorkingDirectory, "Compiler", "JDK"));
            string sBinPath = Path.Combine(sRootPath, @"BIN");
            string sPathToJavac = Path.Combine(sBinPath, "JAVAC.EXE");
            string sPathToJAR = Path.Combine(sBinPath, "JAR.EXE");

            Submission submission = compileresult.submission;
            Contestant contestant = submission.contestant;
            Exam exam = submission.exam;

            // Only the first letter of the exam ID is upper-cased, e.g. "bAI1" becomes "Bai1", so
            // the source is looked up as Bai1.java in the contestant folder and the manifest names
            // Bai1 as main class. sID must be non-empty for Substring to succeed.
            string sJavaClassName = exam.sID.Substring(0, 1).ToUpper() + exam.sID.Substring(1).ToLower();

            string sJavaFile = Path.Combine(WindowsFileSystem.GetShortPathName(contestant.sFullPath), sJavaClassName + ".java");
            string sExeFile = Path.Combine(Configuration.sFullCompileDir, exam.sEXEFileName);
            string sJarFile = Path.Combine(Configuration.sFullCompileDir, sJavaClassName + ".jar");
            string sClassFile = Path.Combine(Configuration.sFullCompileDir, sJavaClassName + ".class");


            // Xoa cac file nguon
            try
            {
                // Removing old outputs first is what makes the later File.Exists checks
                // meaningful: a class, jar or exe left by an earlier build would otherwise look
                // like a fresh success.
                WindowsFileSystem.SafeDelete(sClassFile);
            }
            catch (Exception)
            {
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPreCompile;
                compileresult.sCompileDescription = "Không thể xóa file [" + sJavaClassName + ".class]";
                return false;
            }
            try
            {
                WindowsFileSystem.SafeDelete(sJarFile);
            }
            catch (Exception)
            {
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPreCompile;
                compileresult.sCompileDescription = "Không thể xóa file [" + sJavaClassName + ".jar]";
                return false;
            }
            try
            {
                WindowsFileSystem.SafeDelete(sExeFile);
            }
            catch (Exception)
            {
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPreCompile;
                compileresult.sCompileDescription = "Không thể xóa file EXE cũ [" + sExeFile + "]";
                return false;
            }

            // Tao manifest.mf
            string sManifestTo = Path.Combine(Configuration.sFullCompileDir, @"MANIFEST.MF");
            string sManifestContent;
            try
            {
                // The manifest is one line, e.g. "Main-Class: Bai1" followed by CRLF; jar uses it
                // to set the entry point of the archive.
                sManifestContent = string.Format("Main-Class: {0}\r\n", sJavaClassName);


                TextFile.CreateTextFile(sManifestTo, sManifestContent);
            }
            catch (Exception)
            {
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPreCompile;
                compileresult.sCompileDescription = "Không thể chuẩn bị MMANIFEST.MF";
                return false;
            }

            // Chay javac.exe
            bool fSuccess = true;
            string sStandardOutput = null;
            try
            {
                using (Process comprocess = new Process())
                {
                    comprocess.StartInfo.WorkingDirectory = Configuration.sFullCompileDir;
                    Directory.SetCurrentDirectory(Configuration.sFullCompileDir);

                    comprocess.StartInfo.CreateNoWindow = true;

                    comprocess.StartInfo.RedirectStandardOutput = true;
                    comprocess.StartInfo.UseShellExecute = false;
                    comprocess.StartInfo.FileName = sPathToJavac;
                    // "-d ." is relative to the working directory, so the class file lands in
                    // sFullCompileDir where the existence check below looks for it.
                    comprocess.StartInfo.Arguments = string.Format(@"-d . ""{0}""", sJavaFile);

                    comprocess.Start();
                    // Standard output is read to the end before WaitForExit; waiting first could
                    // block if the child fills the redirected pipe.
                    sStandardOutput = comprocess.StandardOutput.ReadToEnd();

                    comprocess.WaitForExit();
                }
            }
            catch (Exception exc)
            {
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorRunningCompile;
                compileresult.sCompileDescription = exc.Message;
                fSuccess = false;
            }
            // javac's exit code is not checked; a missing class file is the failure signal, and
            // the captured standard output is stored as the description.
            if (fSuccess && !File.Exists(sClassFile))
            {
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorCompile;
                compileresult.sCompileDescription = sStandardOutput;
                fSuccess = false;
            }

            // Chay jar.exe
            if (fSuccess)
            try
            {
                // Each later stage runs only while fSuccess is still true, so the first failing
                // stage keeps its status unless cleanup fails afterwards.
                using (Process cmdProcess = new Process())
                {
                    cmdProcess.StartInfo.WorkingDirectory = Configuration.sFullCompileDir;
                    Directory.SetCurrentDirectory(Configuration.sFullCompileDir);

                    cmdProcess.StartInfo.CreateNoWindow = true;

                    cmdProcess.StartInfo.RedirectStandardOutput = true;
                    cmdProcess.StartInfo.UseShellExecute = false;
                    cmdProcess.StartInfo.FileName = sPathToJAR;
                    // Expands to cmf MANIFEST.MF "Bai1.jar" "Bai1.class"; because the m flag
                    // precedes f, the manifest path comes before the jar name.
                    cmdProcess.StartInfo.Arguments = string.Format(@"cmf MANIFEST.MF ""{0}.jar"" ""{0}.class""", sJavaClassName);

                    cmdProcess.Start();
                    sStandardOutput = cmdProcess.StandardOutput.ReadToEnd();

                    cmdProcess.WaitForExit();
                }
            }
            catch (Exception exc)
            {
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorRunningCompile;
                compileresult.sCompileDescription = exc.Message;
                fSuccess = false;
            }
            if (fSuccess && !File.Exists(sJarFile))
            {
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorCompile;
                compileresult.sCompileDescription = sStandardOutput;
                fSuccess = false;
            }

            // Chay AJar
            if (fSuccess)
            try
            {
                // AJar.exe sits under the JDK root in an AJar folder; AppendFile is given it and
                // the new jar and writes the exam's exe.
                string sAJarFileFrom = Path.Combine(sRootPath, "AJar", "AJar.exe");
                WindowsFileSystem.AppendFile(sAJarFileFrom, sJarFile, sExeFile);
            }
            catch (Exception exc)
            {
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorRunningCompile;
                compileresult.sCompileDescription = exc.Message;
                fSuccess = false;
            }

            // Xoa cac file nguon
            try
            {
                // Cleanup runs even after a failure; each failing delete sets ErrorPostCompile and
                // false, overwriting the status and description of any earlier failure.
                WindowsFileSystem.SafeDelete(sManifestTo);
            }
            catch (Exception)
            {
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPostCompile;
                compileresult.sCompileDescription = "Không thể xóa file MANIFEST.MF";
                fSuccess = false;
            }
            try
            {
                WindowsFileSystem.SafeDelete(sJarFile);
            }
            catch (Exception)
            {
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPostCompile;
                compileresult.sCompileDescription = "Không thể xóa file [" + sJavaClassName + ".jar]";
                fSuccess = false;
            }
            try
            {
                WindowsFileSystem.SafeDelete(sClassFile);
            }
            catch (Exception)
            {
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPostCompile;
                compileresult.sCompileDescription = "Không thể xóa file [" + sJavaClassName + ".class]";
                fSuccess = false;
            }
            try
            {
                WindowsFileSystem.SafeDelete(Path.Combine(Configuration.sFullCompileDir, sClassFile));
            }
            catch (Exception)
            {
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPostCompile;
                compileresult.sCompileDescription = "Không thể xóa file [" + sJavaClassName + ".class]";
                fSuccess = false;
            }

            // CompileSucceed is set only here; on failure the status of the last failing step
            // remains.
            if (fSuccess)
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.CompileSucceed;
            return fSuccess;
        }

        public Java15Compiler() : base("JAVA", "Java 1.5.0.06") { }
    }
}
