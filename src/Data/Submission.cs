/*
 * Ties one contestant's source file to an exam and the compiler chosen for it, and holds its
 * compile result plus one mark result per test. Compile and CleanCompile act on the exam's
 * executable in Configuration.sFullCompileDir. Mark grades a single test: inputs are copied into
 * Configuration.sFullRunTestDir, the executable runs there under the configured account, time
 * limit and optional memory job, and the exam's result comparer judges the outputs. Each step
 * reports failure through the MarkResult and returns false, and inputs and outputs are cleared
 * from the run folder even when an earlier step failed.
 */
using System;
using WELVORO.Configuration;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.Security;
using WELVORO.Utilities;
using PublicDomain.Win32;

namespace WELVORO.Data
{
    public class Submission
    {
        public readonly Contestant contestant;
        public readonly Exam exam;
        public readonly Compiler compiler;
        public readonly string sFileName;
        public readonly MarkResultList markresultList;
        public readonly CompileResult compileresult;

        public Submission(Contestant contestant, Exam exam, Compiler compiler, string sFileName)
        {
            this.contestant = contestant;
            this.exam = exam;
            this.sFileName = sFileName;
            this.compiler = compiler;

            // Mark results are created one per test, in the same order as exam.testList.
            int nTotalTest = exam.testList.Count;
            markresultList = new MarkResultList(nTotalTest);
            for (int i = 0; i < nTotalTest; i++)
                markresultList.Add(new MarkResult(this, exam.testList[i]));

            compileresult = new CompileResult(this);
        }

        public void ClearResult()
        {
            compileresult.Clear();
            int nTotalTest = markresultList.Count;
            for (int i = 0; i < nTotalTest; i++)
                markresultList[i].Clear();
        }

        /// <summary>
        /// The MarkResult's test supplies the input folder and time limit. The exe from Compile
        /// must already exist; otherwise Process.Start fails and ErrorRunningTest is recorded.
        /// </summary>
        public bool Mark(MarkResult markresult)
        {
            // Chuan bi input, output
            bool fRet = CopyInput(markresult);
            // CleanOutput sits left of && so stale outputs are deleted even if copying failed; a
            // leftover output would otherwise satisfy CheckOutput.
            fRet = CleanOutput(markresult) && fRet;

            // Thuc hien mark
            if (fRet)
                fRet = RunTest(markresult);
            // Inputs are removed before comparing, whatever happened in the run.
            fRet = CleanInput(markresult) && fRet;
            if (fRet)
                fRet = CheckOutput(markresult);
            if (fRet)
                fRet = exam.resultComparer.Compare(markresult);

            // Cu tri lai lan cuoi
            fRet = CleanOutput(markresult) && fRet;
            return fRet;
        }

        /// <summary>
        /// Stops at the first expected output file the program did not create, recording its name.
        /// </summary>
        private bool CheckOutput(MarkResult markresult)
        {
            string[] arrsOutput = markresult.submission.exam.arrsOutput;
            int nOutputCount = arrsOutput.Length;
            for (int i = 0; i < nOutputCount; i++)
            {
                string sDstFileName = Path.Combine(Configuration.Configuration.sFullRunTestDir, arrsOutput[i]);
                if (!File.Exists(sDstFileName))
                {
                    markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorNoOutput;
                    markresult.sMarkDescription = arrsOutput[i];
                    return false;
                }
            }
            return true;
        }

        private bool CleanInput(MarkResult markresult)
        {
            string[] arrsInput = markresult.submission.exam.arrsInput;
            int nInputCount = arrsInput.Length;
            for (int i = 0; i < nInputCount; i++)
            {
                string sDstFileName = Path.Combine(Configuration.Configuration.sFullRunTestDir, arrsInput[i]);
                try
                {
                    WindowsFileSystem.SafeDelete(sDstFileName);
                }
                catch (Exception)
                {
                    markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorCantClean;
                    markresult.sMarkDescription = arrsInput[i];
                    return false;
                }
            }
            return true;
        }

        private bool CleanOutput(MarkResult markresult)
        {
            string[] arrsOutput = markresult.submission.exam.arrsOutput;
            int nOutputCount = arrsOutput.Length;
            for (int i = 0; i < nOutputCount; i++)
            {
                string sDstFileName = Path.Combine(Configuration.Configuration.sFullRunTestDir, arrsOutput[i]);
                try
                {
                    WindowsFileSystem.SafeDelete(sDstFileName);
                }
                catch (Exception)
                {
                    markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorCantClean;
                    markresult.sMarkDescription = arrsOutput[i];
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the exe under the configured user name and password, which Process accepts only
        /// with UseShellExecute false. The ResolvedTimeout budget, in seconds, covers the program
        /// and every process that appears after it starts, and timeRun is recorded both on timeout
        /// and on normal exit.
        /// </summary>
        private bool RunTest(MarkResult markresult)
        {
            string sFile = Path.Combine(Configuration.Configuration.sFullCompileDir, markresult.submission.exam.sEXEFileName);
            bool fSuccess = true;
            Job memoryjob = null;
            try
            {
                using (Process testprocess = new Process())
                {
                    testprocess.StartInfo.UserName = Configuration.Configuration.security.sUserName;
                    testprocess.StartInfo.Password = Configuration.Configuration.security.SecureString;
                    testprocess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    testprocess.StartInfo.CreateNoWindow = true;
                    testprocess.StartInfo.FileName = sFile;
                    testprocess.StartInfo.UseShellExecute = false;
                    testprocess.StartInfo.WorkingDirectory = Configuration.Configuration.sFullRunTestDir;
                    Directory.SetCurrentDirectory(Configuration.Configuration.sFullRunTestDir);
                    // Lay tat ca cac process dang goi
                    int[] arrnProcessIds = GetAllProcessIds();

                    DateTime dtStart = DateTime.Now;
                    testprocess.Start();
                    int nProcessMemoryLimitInMB = Configuration.Configuration.memorylimit.nMemoryLimitInMB;
                    // A limit of zero or less means no job. Otherwise the two values passed are
                    // the configured megabytes times 12 and times 30, e.g. 64 gives 768 and 1920;
                    // the job is created after the process has started.
                    if (nProcessMemoryLimitInMB > 0)
                    {
                        memoryjob = Job.CreateJobWithMemoryLimits(
                            (uint)(nProcessMemoryLimitInMB * 12),
                            (uint)(nProcessMemoryLimitInMB * 30),
                            new Process[] { testprocess });
                    }

                    bool fTimeOut = !testprocess.WaitForExit(markresult.test.ResolvedTimeout * 1000);
                    if (!fTimeOut)
                        fTimeOut = !WaitForNewCreatedProcessesExit(arrnProcessIds, dtStart, markresult.test.ResolvedTimeout * 1000);
                    if (fTimeOut)
                    {
                        markresult.timeRun = DateTime.Now.Subtract(dtStart);
                        markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorTimeOut;
                        fSuccess = false;
                        try
                        {
                            // When only child processes overran, the main process has already
                            // exited, so Kill is called only if it is still running.
                            if (!testprocess.WaitForExit(0))
                                testprocess.Kill();
                            testprocess.WaitForExit();
                            Thread.Sleep(55);    //  55 milisecond, lam cho no tro ve thoi gian binh thuong

                            // If any Kill throws, the status changes from ErrorTimeOut to
                            // ErrorCantEndTask.
                            KillAllNewCreatedProcesses(arrnProcessIds);
                        }
                        catch (Exception)
                        {
                            markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorCantEndTask;
                            markresult.sMarkDescription = markresult.submission.exam.sEXEFileName;
                        }
                    }
                    else
                    {
                        markresult.timeRun = DateTime.Now.Subtract(dtStart);
                    }
                }
            }
            catch (Exception exc)
            {
                markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorRunningTest;
                markresult.sMarkDescription = exc.Message;
                fSuccess = false;
            }
            // The empty using block disposes the job after the process object is released,
            // including after an exception caught above.
            if (memoryjob != null)
            {
                using (memoryjob)
                {
                    // NOP, to make it disposed
                }
            }
            return fSuccess;
        }

        private static int[] GetAllProcessIds()
        {
            Process[] processes = System.Diagnostics.Process.GetProcesses();
            int nCount = processes.Length;
            int[] arrnProcessIds = new int[nCount];
            for (int i = 0; i < nCount; ++i)
            {
                arrnProcessIds[i] = processes[i].Id;
            }
            return arrnProcessIds;
        }

        /// <summary>
        /// Kills each process absent from the snapshot, waits for it and pauses briefly; an
        /// exception from Kill propagates to RunTest's catch.
        /// </summary>
        private static void KillAllNewCreatedProcesses(int[] arrnProcessIds)
        {
            Process[] processes = System.Diagnostics.Process.GetProcesses();
            int nCount = processes.Length;
            for (int i = 0; i < nCount; ++i)
            {
                Process process = processes[i];
                if (Array.IndexOf(arrnProcessIds, process.Id) < 0)
                {
                    if (!process.WaitForExit(0))
                        process.Kill();
                    process.WaitForExit();
                    Thread.Sleep(55);
                }
            }
        }

        /// <summary>
        /// Repeatedly scans the process table; the first unknown process found is waited on for the
        /// remaining budget, and after it exits the scan restarts because new processes may have
        /// appeared. Returns true once a scan finds no unknown process, false when the budget runs
        /// out. Example: a 2000 ms budget with 1500 ms elapsed allows a 500 ms wait.
        /// </summary>
        private static bool WaitForNewCreatedProcessesExit(int[] arrnProcessIds, DateTime dtStart, int nMilliseconds)
        {
            bool fAllUnknownExited;
            do
            {
                fAllUnknownExited = true;
                Process[] processes = System.Diagnostics.Process.GetProcesses();
                int nCount = processes.Length;
                for (int i = 0; i < nCount; ++i)
                {
                    if (Array.IndexOf(arrnProcessIds, processes[i].Id) < 0)
                    {
                        fAllUnknownExited = false;
                        int nMillisec = nMilliseconds - (int)DateTime.Now.Subtract(dtStart).TotalMilliseconds;
                        if (nMillisec <= 0)
                            return false;
                        // break only leaves the for loop; fAllUnknownExited is still false, so the
                        // do loop rescans.
                        if (processes[i].WaitForExit(nMillisec))
                            break;
                        else
                            return false;
                    }
                }
            } while (!fAllUnknownExited);
            return true;
        }

        /// <summary>
        /// Copies each exam input from the test folder into the run folder, overwriting existing
        /// files, and stops at the first failure with that file name.
        /// </summary>
        private bool CopyInput(MarkResult markresult)
        {
            string[] arrsInput = markresult.submission.exam.arrsInput;
            int nInputCount = arrsInput.Length;
            for (int i = 0; i < nInputCount; i++)
            {
                string sSrcFileName = Path.Combine(markresult.test.sFullPath, arrsInput[i]);
                string sDstFileName = Path.Combine(Configuration.Configuration.sFullRunTestDir, arrsInput[i]);
                try
                {
                    File.Copy(sSrcFileName, sDstFileName, true);
                    // File.Copy carries the source's attributes over, so resetting to Normal
                    // clears read-only and similar flags on the copy.
                    File.SetAttributes(sDstFileName, FileAttributes.Normal);
                }
                catch (Exception)
                {
                    markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorCopyInput;
                    markresult.sMarkDescription = arrsInput[i];
                    return false;
                }
            }
            return true;
        }

        // Compile
        public bool Compile()
        {
            return compiler.Compile(compileresult);
        }

        /// <summary>
        /// Deletes the built exe; a failure is reported as ErrorPostCompile on the compile result.
        /// </summary>
        public bool CleanCompile()
        {
            string sExeFile = Path.Combine(Configuration.Configuration.sFullCompileDir, exam.sEXEFileName);
            try
            {
                WindowsFileSystem.SafeDelete(sExeFile);
            }
            catch (Exception)
            {
                compileresult.nCompileStatus = CompileResult.EnumErrorCode.ErrorPostCompile;
                compileresult.sCompileDescription = "Không thể xóa file [" + sExeFile + "]";
                return false;
            }
            return true;
        }
    }
}
