/*
 * Handles one remote upload at a time. Submit first deletes any previous submission, then checks
 * that the name resolves directly inside this contestant's folder. It deletes any stale file of
 * that name, finds the exam by base name and a compiler by extension, writes the bytes and records
 * a Submission. Errors come back as a message string, and null means success; bCriticalError is
 * set only when a file operation fails, not when the input is rejected. The Submission property
 * and CleanUp both work on the first entry of submissionList.
 */
using System;
using WELVORO.Configuration;
using WELVORO.Data;
using WELVORO.Utilities;
using System.IO;
namespace WELVORO.ServiceMode
{
    public class RemoteContestant : Contestant
    {
        public RemoteContestant(Contest contest)
            : base(contest, "Remote", Configuration.Configuration.sFullRemoteDir)
        {
        }

        public Submission Submission
        {
            get
            {
                return submissionList[0];
            }
        }

        public string Submit(string sFileName, byte[] arrbcontent, out bool bCriticalError)
        {
            bCriticalError = false;
            
            // The earlier submission is deleted before the new name is validated, so even a
            // rejected upload removes it.
            if (submissionList.Count > 0)
                if (!CleanUp())
                {
                    bCriticalError = true;
                    return "Không thể dọn dẹp bài nộp cũ";
                }

            if (!IsInsideFullPath(sFileName))
                return "Bài nộp [" + sFileName + "] không hợp lệ";

            if (!CleanOldSubmission(sFileName))
            {
                bCriticalError = true;
                return "Không thể dọn dẹp bài nộp cũ [" + sFileName + "]";
            }

            Exam exam = contest.examList.FindExam(Path.GetFileNameWithoutExtension(sFileName));
            if (exam == null)
                return "Bài thi [" + Path.GetFileNameWithoutExtension(sFileName) + "] không tồn tại";
            // This guard keeps Substring(1) off an empty extension. With it, "SUM.cpp" looks up
            // the compiler key "cpp".
            if (Path.GetExtension(sFileName) == "")
                return "Bài nộp [" + sFileName + "] không có trình biên dịch tương ứng";
            Compiler compiler = Configuration.Configuration.compilerList.FindCompiler(Path.GetExtension(sFileName).Substring(1));
            if (compiler == null)
                return "Bài nộp [" + sFileName + "] không có trình biên dịch tương ứng";
            
            string sFullFileName = Path.Combine(sFullPath, sFileName);

            try
            {
                using (FileStream fs = File.Create(sFullFileName))
                {
                    fs.Write(arrbcontent, 0, arrbcontent.Length);
                    fs.Close();
                }

                // After the file is written, a header marker can switch the compiler: a CPP source
                // with "//VC" uses the "VC" compiler, and a PAS source with "{FP}" uses "PP". The
                // extension comparison is case-sensitive.
                if (compiler.sExtension == "CPP" && DetectHeader(sFullFileName, "//VC"))
                {
                    compiler = Configuration.Configuration.compilerList.FindCompiler( "VC");
                }
                else if (compiler.sExtension == "PAS" && DetectHeader(sFullFileName, "{FP}"))
                {
                    compiler = Configuration.Configuration.compilerList.FindCompiler("PP");
                }


            }
            catch (Exception)
            {
                bCriticalError = true;
                return "Không thể tạo bài nộp [" + sFileName + "]";
            }

            submissionList.Add(new Submission(this, exam, compiler, sFileName));

            return null;
        }

        public bool CleanUp()
        {
            if (submissionList.Count > 0)
            {
                Submission submission = submissionList[0];
                if (!CleanOldSubmission(submission.sFileName))
                    return false;
                // The entry leaves the list only after its file was deleted, so a failed delete
                // keeps it and returns false.
                submissionList.RemoveAt(0);
            }

            return true;
        }

        private bool IsInsideFullPath(string sFileNameWithoutPath)
        {
            try
            {
                string sBase = Path.GetFullPath(String.IsNullOrEmpty(sFullPath) ? "." : sFullPath);
                string sFull = Path.GetFullPath(Path.Combine(sBase, sFileNameWithoutPath));
                string sDir = Path.GetDirectoryName(sFull);
                // Accepts the name only when its resolved parent folder equals the base folder,
                // ignoring case and trailing separators. "a.cpp" passes, while "..\a.cpp" or
                // "sub\a.cpp" resolve elsewhere and fail. Any exception during path resolution
                // also rejects the name.
                return sDir != null && String.Compare(sDir.TrimEnd(Path.DirectorySeparatorChar), sBase.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase) == 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool CleanOldSubmission(string sFileNameWithoutPath)
        {
            string sFullFileName = Path.Combine(sFullPath, sFileNameWithoutPath);

            try
            {
                WindowsFileSystem.SafeDelete(sFullFileName);
            }
            catch (Exception)
            {
                // Any exception from the delete is reported as false so that callers can set
                // bCriticalError.
                return false;
            }

            return true;
        }

    }
}
