/*
 * Represents one contestant's folder and the submissions found in it. The public constructor
 * derives the folder from the contest and scans its files at once, keeping those whose base name
 * matches an exam and whose extension matches a configured compiler. C++ and Pascal files are
 * switched to another compiler when their first line carries a marker. ContestantList adds
 * case-insensitive lookup by ID.
 */
using System;
using System.Collections.Generic;
using WELVORO.Configuration;
using System.IO;
using WELVORO.Utilities;

namespace WELVORO.Data
{
    public class Contestant
    {
        public readonly Contest contest;
        public readonly string sFullPath;   //Ten day du cua thu muc
        public readonly string sID; //Ten ngan gon, ko co extension

        public readonly SubmissionList submissionList;

        public Contestant(Contest contest, string sID)
        {
            this.sID = sID;
            this.contest = contest;
            // E.g. ID "c01" gives <contest folder>\Contestants\c01; submissions are loaded here,
            // and DirectoryInfo.GetFiles throws if that folder does not exist.
            this.sFullPath = Path.Combine(contest.sFullPath, "Contestants", sID);

            this.submissionList = LoadAllSubmissions();
        }

        /// <summary>
        /// Takes an explicit folder and starts with an empty list; no files are scanned.
        /// </summary>
        protected Contestant(Contest contest, string sID, string sFullPath)
        {
            this.contest = contest;
            this.sID = sID;
            this.sFullPath = sFullPath;

            this.submissionList = new SubmissionList(1);
        }

        private SubmissionList LoadAllSubmissions()
        {
            //Lay ds tat cac submissions
            DirectoryInfo di = new DirectoryInfo(sFullPath);
            // Only files directly in the folder are considered; subfolders are not scanned.
            FileInfo[] arrfiContestantSubmission = di.GetFiles();
            int nTotalSubmission = arrfiContestantSubmission.Length;
            SubmissionList submissionList = new SubmissionList(nTotalSubmission);
            for (int i = 0; i < nTotalSubmission; i++)
            {
                string sSubmisionFileName = arrfiContestantSubmission[i].Name;
                Exam exam = contest.examList.FindExam(Path.GetFileNameWithoutExtension(sSubmisionFileName));
                // A file such as "bai1.cpp" is kept only if "bai1" names an exam and the extension
                // without its dot, "cpp", names a compiler; any other file is skipped without
                // error.
                if (exam != null && Path.GetExtension(sSubmisionFileName) != "")
                {
                    Compiler compiler = Configuration.Configuration.compilerList.FindCompiler(Path.GetExtension(sSubmisionFileName).Substring(1));
                    if (compiler != null)
                    {
                        // A CPP file whose first line starts with //VC goes to the compiler found
                        // as VC, and a PAS file starting with {FP} goes to PP. The sExtension
                        // comparisons are case-sensitive, while the header test ignores case.
                        if(compiler.sExtension == "CPP" && DetectHeader(Path.Combine(sFullPath,sSubmisionFileName), "//VC"))
                        {
                            compiler = Configuration.Configuration.compilerList.FindCompiler("VC");
                        }
                        else if(compiler.sExtension == "PAS" && DetectHeader(Path.Combine(sFullPath,sSubmisionFileName), "{FP}"))
                        {
                            compiler = Configuration.Configuration.compilerList.FindCompiler("PP");
                        }
                        submissionList.Add(new Submission(this, exam, compiler, sSubmisionFileName));
                    }
                }
            }
            return submissionList;
        }

        /// <summary>
        /// Returns false on any read error and on an empty file, where ReadLine yields null and
        /// StartsWith throws inside the try.
        /// </summary>
        protected static bool DetectHeader(string sPathName, string sPrefix)
        {
            try
            {
                string sFirstLine;
                using (StreamReader sr = File.OpenText(sPathName))
                {
                    sFirstLine = sr.ReadLine();
                    sr.Close();
                }
                return sFirstLine.StartsWith(sPrefix, true, null);
            }
            catch (Exception)
            {
                return false;
            }
        }

    }

    public class ContestantList:List<Contestant>
    {
        public ContestantList(int nCapacity):base(nCapacity)
        {
        }

        /// <summary>
        /// Linear, case-insensitive search on sID; an unknown ID throws ArgumentOutOfRangeException
        /// rather than returning null.
        /// </summary>
        public Contestant this[string sID]
        {
            get
            {
                int nTotalContestant = Count;
                for (int i = 0; i < nTotalContestant; i++)
                {
                    Contestant contestant = this[i];
                    if (String.Compare(sID, contestant.sID, true) == 0)
                        return contestant;
                }
                throw new ArgumentOutOfRangeException();
            }
        }
    }
}
