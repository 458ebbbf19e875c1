/*
 * Compares a test run's output files with the expected files kept in the test folder.
 * StandardComparer.Compare opens each pair named in the exam's arrsOutput, hands both readers to a
 * subclass's stream comparison, and stops at the first mismatch; only when every pair matches does
 * it set ResultRight and the full score. WordComparer splits both contents into
 * whitespace-separated words and compares them pairwise, and DoubleComparer replaces only the
 * per-word test with a numeric one.
 */
using System;
using WELVORO.Data;
using System.IO;

namespace WELVORO.Configuration.InternalComparer
{
    public abstract class StandardComparer : ResultComparer
    {
        /// <summary>
        /// Implementations set the mark status themselves before returning false; the caller closes
        /// both readers afterwards.
        /// </summary>
        protected abstract bool Compare(MarkResult markresult, StreamReader srRunTestOutput, StreamReader srSourceTestOutput);

        public override bool Compare(MarkResult markresult)
        {
            Test test = markresult.test;
            Exam exam = test.exam;
            string sFullRunTestPath = Configuration.sFullRunTestDir;
            string sFullSourceTestPath = test.sFullPath;

            // An exam with no output files is marked right without any comparison.
            int nTotalOutputFile = test.exam.arrsOutput.Length;
            for (int i = 0; i < nTotalOutputFile; i++)
            {
                //Mo 2 file OUPUT de so sanh
                string sOutputFileName = exam.arrsOutput[i];
                StreamReader srRunTestOutput = null;
                StreamReader srSourceTestOutput = null;
                try
                {
                    srRunTestOutput = File.OpenText(Path.Combine(sFullRunTestPath, sOutputFileName));
                    srSourceTestOutput = File.OpenText(Path.Combine(sFullSourceTestPath, sOutputFileName));
                }
                catch (Exception)
                {
                    // If only the second open failed, the first reader is still open and is closed
                    // here.
                    if (srRunTestOutput != null)
                        srRunTestOutput.Close();
                    markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorComparerError;
                    markresult.sMarkDescription = "Không thể mở file output để so sánh";
                    return false;
                }

                bool fCompareResult = Compare(markresult, srRunTestOutput, srSourceTestOutput);
                srRunTestOutput.Close();
                srSourceTestOutput.Close();
                if (!fCompareResult)
                    return false;
            }

            // Dap An Dung, tra ve merkresult
            markresult.nMarkStatus = MarkResult.EnumErrorCode.ResultRight;
            markresult.fScore = test.ResolvedScore;
            return true;
        }

        public StandardComparer(string sID)
            : base(sID)
        {
        }

    }

    public class WordComparer : StandardComparer
    {
        protected override bool Compare(MarkResult markresult, StreamReader srRunTestOutput, StreamReader srSourceTestOutput)
        {
            string sRunTestContent, sSourceTestContent;

            try
            {
                sRunTestContent = srRunTestOutput.ReadToEnd();
                sSourceTestContent = srSourceTestOutput.ReadToEnd();
            }
            catch (Exception)
            {
                markresult.nMarkStatus = MarkResult.EnumErrorCode.ErrorComparerError;
                markresult.sMarkDescription = "Không thể đọc file output để so sánh";
                return false;
            }

            // Splitting on spaces, tabs and line breaks with empty entries dropped makes layout
            // irrelevant: "1  2\r\n3" and "1 2 3" both give the same three words.
            string[] sRunTestWords = sRunTestContent.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            string[] sSourceTestWords = sSourceTestContent.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            int i;
            bool fSameAmount = (sRunTestWords.Length == sSourceTestWords.Length);
            if (fSameAmount)
            {
                int nTotalWord = sSourceTestWords.Length;
                // fSameAmount doubles as the loop guard, so comparison stops at the first unequal
                // word pair.
                for (i = 0; fSameAmount && i < nTotalWord; i++)
                {
                    fSameAmount = Compare(markresult, sRunTestWords[i], sSourceTestWords[i]);
                }
            }
            if (fSameAmount)
                return true;

            // Overwrites whatever status the per-word test set, so a different word count and a
            // mismatching word both end as ResultWrong.
            markresult.nMarkStatus = MarkResult.EnumErrorCode.ResultWrong;
            return false;
        }

        /// <summary>
        /// The default per-word test is exact, case-sensitive string equality.
        /// </summary>
        protected virtual bool Compare(MarkResult markresult, string sRunTestWord, string sSourceTestWord)
        {
            return sRunTestWord == sSourceTestWord;
        }

        public WordComparer()
            : base("Word")
        {
        }

        public WordComparer(string sID)
            : base(sID)
        {
        }
    }

    public class DoubleComparer:WordComparer
    {
        protected override bool Compare(MarkResult markresult, string sRunTestWord, string sSourceTestWord)
        {
            double dRunTestWord, dSouceTestWord;
            try
            {
                dRunTestWord = Convert.ToDouble(sRunTestWord);
                dSouceTestWord = Convert.ToDouble(sSourceTestWord);
            }
            catch (Exception)
            {
                // A word that is not a number fails the whole output; the caller then sets
                // ResultWrong again.
                markresult.sMarkDescription = "Không thể chuyển sang dạng số double";
                markresult.nMarkStatus = MarkResult.EnumErrorCode.ResultWrong;
                return false;
            }

            return dRunTestWord == dSouceTestWord;
        }

        public DoubleComparer()
            : base("Double")
        {
        }
    }
}
