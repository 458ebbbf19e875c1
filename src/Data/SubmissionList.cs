/*
 * Holds one contestant's submissions, with lookup by exam and a sum of their scores.
 */
using System.Collections.Generic;
using WELVORO.Configuration;
using WELVORO.Utilities;

namespace WELVORO.Data
{
    public class SubmissionList:List<Submission>
    {
        public SubmissionList(int nCapacity):base(nCapacity)
        {
        }

        /// <summary>
        /// Matches by reference to the Exam object and returns the first hit, or null when there is
        /// none.
        /// </summary>
        public Submission FindSubmission(Exam exam)
        {
            int nTotalItem = Count;
            for (int item = 0; item < nTotalItem; item++)
            {
                Submission submission = this[item];
                if (submission.exam == exam)
                    return submission;
            }
            return null;
        }

        /// <summary>
        /// Sums each submission's mark-result total; an empty list gives 0.
        /// </summary>
        public double TotalScore
        {
            get
            {
                double fTotalScore = 0;
                int nTotalItem = Count;
                for (int i = 0; i < nTotalItem; i++)
                {
                    fTotalScore += this[i].markresultList.TotalScore;
                }
                return fTotalScore;
            }
        }

    }
}
