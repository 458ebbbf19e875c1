/*
 * Grades one test run by handing it to a separate checker program and turning that program's
 * verdict file into a mark. Compare runs a fixed sequence in Configuration.sFullRunTestDir: remove
 * any stale verdict file, write an input file naming the test folder, launch the checker with a
 * time limit, delete the input file, confirm the verdict file exists, parse it, and delete it.
 * Each step records its own failure status and description on the MarkResult it is given and
 * returns false. The two cleanup steps run even after an earlier failure, so the run folder is
 * left without these files for the next test.
 */
using System;
using WELVORO.Data;
using WELVORO.Utilities;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace WELVORO.Configuration.InternalComparer
{
    public class ExternalComparer : ResultComparer
    {
        /// <summary>
        /// The input and verdict files are placed in Configuration.sFullRunTestDir under these
        /// fixed names; the checker is expected to read the first and write the second there.
        /// </summary>
        private const string sInputName = "COMPAR$R.INP";
        private const string sOutputName = "COMPAR$R.OUT";
        private const string sEXEName = "COMPAR$R.EXE";

        /// <summary>
        /// Deletes the verdict file. It is called before the checker runs so a file left by an
        /// earlier test cannot be read as this run's verdict, and again at the end. A failed delete
        /// sets ErrorComparerCantClean with the file name.
        /// </summary>
        private bool CleanOutput(MarkResult markresult)
        {
            string sPathName = Path.Combine(Configuration.sFullRunTestDir, sOutputName);
            try
            {
                WindowsFileSystem.SafeDelete(sPathName);
            }
            catch (Exception)
            {
                markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorComparerCantClean;
                markresult.sMarkDescription = sOutputName;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true only when every step succeeds and the verdict is a full or partial pass; a
        /// wrong answer returns false with a Result status set rather than an error status.
        /// </summary>
        public override bool Compare(MarkResult markresult)
        {
            bool fRet = CleanOutput(markresult);
            if (fRet)
                fRet = PrepareInput(markresult);
            if (fRet)
                fRet = RunComparer(markresult);
            // CleanInput is on the left of && so it runs even when an earlier step failed; with
            // the operands swapped, short-circuiting would skip the delete and leave the input
            // file behind.
            fRet = CleanInput(markresult) && fRet;
            if (fRet)
                fRet = CheckOutput(markresult);
            if (fRet)
                fRet = ReadOutput(markresult);
            // Same ordering as the input cleanup: the verdict file is removed whatever happened,
            // and a cleanup failure turns an otherwise passing result into false.
            fRet = CleanOutput(markresult) && fRet;
            return fRet;
        }

        /// <summary>
        /// The first line, trimmed of trailing whitespace, selects the status by case-insensitive
        /// match; everything after it, also trimmed, becomes sMarkDescription. Only the two passing
        /// verdicts return true.
        /// </summary>
        private bool ReadOutput(MarkResult markresult)
        {
            string sPathName = Path.Combine(Configuration.sFullRunTestDir, sOutputName);
            bool fCorrect = false;
            try
            {
                using (StreamReader sr = File.OpenText(sPathName))
                {
                    // An empty file makes ReadLine return null, so TrimEnd throws and the catch
                    // below records ErrorComparerError.
                    string sLine1 = sr.ReadLine().TrimEnd('\r', '\n', '\t', ' ');
                    string sRest = sr.ReadToEnd().TrimEnd('\r', '\n', '\t', ' ');
                    if (String.Compare(sLine1, "DUNG", true) == 0)
                    {
                        markresult.nMarkStatus = MarkResult.EnumErrorCode.ResultRight;
                        markresult.fScore = markresult.test.ResolvedScore;
                        markresult.sMarkDescription = sRest;
                        fCorrect = true;
                    }
                    else if (String.Compare(sLine1, "SAI", true) == 0)
                    {
                        markresult.nMarkStatus = MarkResult.EnumErrorCode.ResultWrong;
                        markresult.sMarkDescription = sRest;
                        fCorrect = false;
                    }
                    else if (String.Compare(sLine1, "SAIDINHDANG", true) == 0)
                    {
                        markresult.nMarkStatus = MarkResult.EnumErrorCode.ResultWrongFormat;
                        markresult.sMarkDescription = sRest;
                        fCorrect = false;
                    }
                    else if (sLine1.StartsWith("DUNGMOTPHAN", StringComparison.CurrentCultureIgnoreCase))
                    {
                        markresult.nMarkStatus = MarkResult.EnumErrorCode.ResultPartialRight;
                        // The prefix is 11 characters, so Substring(12) also skips one separator
                        // after it. Example: "DUNGMOTPHAN 40" with a ResolvedScore of 10 gives 40
                        // × 0.01 × 10 = 4. A line with no number after the prefix throws here and
                        // ends as ErrorComparerError.
                        markresult.fScore = Convert.ToDouble(sLine1.Substring(12)) * 0.01 * markresult.test.ResolvedScore;
                        markresult.sMarkDescription = sRest;
                        fCorrect = true;
                    }
                    else
                    {
                        // Any other first line is treated as an unreadable verdict.
                        markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorComparerError;
                        markresult.sMarkDescription = sOutputName;
                    }
                    sr.Close();
                }
            }
            catch (Exception)
            {
                markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorComparerError;
                markresult.sMarkDescription = sOutputName;
            }
            return fCorrect;
        }

        /// <summary>
        /// A missing verdict file after an in-time run means the checker exited without writing
        /// one.
        /// </summary>
        private bool CheckOutput(MarkResult markresult)
        {
            string sPathName = Path.Combine(Configuration.sFullRunTestDir, sOutputName);
            if (!File.Exists(sPathName))
            {
                markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorComparerNoOutput;
                markresult.sMarkDescription = sOutputName;
                return false;
            }
            return true;
        }

        private bool CleanInput(MarkResult markresult)
        {
            string sPathName = Path.Combine(Configuration.sFullRunTestDir, sInputName);
            try
            {
                WindowsFileSystem.SafeDelete(sPathName);
            }
            catch (Exception)
            {
                markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorComparerCantClean;
                markresult.sMarkDescription = sInputName;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Success means only that the checker ended within ResolvedTimeout seconds (times 1000 for
        /// WaitForExit's milliseconds); its exit code is not examined, because the verdict file
        /// decides the mark.
        /// </summary>
        private bool RunComparer(MarkResult markresult)
        {
            // The program is taken from the test's exam folder and named by the submission exam's
            // sEXEFileName.
            string sFile = Path.Combine(markresult.test.exam.sFullPath, markresult.submission.exam.sEXEFileName);
            bool fSuccess = true;
            try
            {
                using (Process extprocess = new Process())
                {
                    extprocess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    extprocess.StartInfo.CreateNoWindow = true;
                    extprocess.StartInfo.FileName = sFile;
                    extprocess.StartInfo.UseShellExecute = false;
                    extprocess.StartInfo.WorkingDirectory = Configuration.sFullRunTestDir;
                    // This changes the current directory of the whole grading process, not just
                    // the child's start folder.
                    Directory.SetCurrentDirectory(Configuration.sFullRunTestDir);

                    extprocess.Start();
                    if (!extprocess.WaitForExit(markresult.test.ResolvedTimeout * 1000))
                    {
                        markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorComparerTimeOut;
                        fSuccess = false;
                        try
                        {
                            extprocess.Kill();
                            extprocess.WaitForExit();
                            Thread.Sleep(55);
                        }
                        catch (Exception)
                        {
                            markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorComparerCantEndTask;
                            markresult.sMarkDescription = markresult.submission.exam.sEXEFileName;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorComparerError;
                markresult.sMarkDescription = exc.Message;
                fSuccess = false;
            }
            return fSuccess;
        }

        /// <summary>
        /// The input file holds only the test folder's path as returned by
        /// WindowsFileSystem.GetShortPathName, with a directory separator appended when missing and
        /// no trailing newline.
        /// </summary>
        private bool PrepareInput(MarkResult markresult)
        {
            string sPathName = Path.Combine(Configuration.sFullRunTestDir, sInputName);
            try
            {
                using (StreamWriter sw = File.CreateText(sPathName))
                {
                    string pathshort = WindowsFileSystem.GetShortPathName(markresult.test.sFullPath);
                    if (!pathshort.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        pathshort = pathshort + Path.DirectorySeparatorChar;
                    }
                    sw.Write(pathshort);
                    sw.Close();
                }
            }
            catch (Exception)
            {
                markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorComparerInput;
                markresult.sMarkDescription = sInputName;
                return false;
            }
            return true;
        }

        public ExternalComparer()
            : base("External")
        {
        }

    }
}
