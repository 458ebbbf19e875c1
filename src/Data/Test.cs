/*
 * Models one test of an exam, whose folder sits under the exam's folder, and a list of such tests.
 * A test's score and timeout fall back to the exam's defaults when its own value is not positive.
 * The list can find a test by ID, ignoring case, and can sum the tests' scores.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace WELVORO.Data
{
    public class Test
    {
        public readonly Exam exam;

        public readonly string sFullPath;
        public readonly string sID;

        public double fScore;
        public int nTimeOut;

        public double ResolvedScore
        {
            get
            {
                // A score of zero or below means the exam default is used; for example, fScore 0
                // with exam.fTestScore 10 yields 10.
                return fScore > 0 ? fScore : exam.fTestScore;
            }
        }
        public int ResolvedTimeout
        {
            get
            {
                return nTimeOut > 0 ? nTimeOut : exam.nTestTimeOut;
            }
        }


        public Test(Exam exam, string sID)
        {
            this.sID = sID;
            this.exam = exam;
            this.sFullPath = Path.Combine(exam.sFullPath, sID);
        }
    }

    public class TestList : List<Test>
    {
        public Test FindTest(string sID)
        {
            int n = this.Count;
            for (int i = 0; i < n; i++)
            {
                Test test = this[i];
                if (String.Compare(sID, test.sID, true) == 0)
                    return test;
            }
            // Returns the first test whose ID matches, or null when none does.
            return null;
        }

        public double TotalScore
        {
            get
            {
                // Sums the raw fScore values, not ResolvedScore, so tests that rely on the exam
                // default add zero.
                double scoreTotal = 0;

                int n = this.Count;
                for (int i = 0; i < n; i++)
                    scoreTotal += this[i].fScore;

                return scoreTotal;
            }
        }

        public TestList(int nCapacity) : base (nCapacity){}
    }
}
