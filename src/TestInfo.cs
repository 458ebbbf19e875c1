/*
 * Editable copy of one test's score and time limit. Save writes them only into the Test object,
 * and they are persisted when the owning ExamInfo saves its exam.
 */
using WELVORO.Data;

namespace WELVORO
{
	public class TestInfo
	{
		public readonly ExamInfo		examinfo;
		public readonly Test			test;
		public double					fScore;

		
		public int						nTimeOut;

		public TestInfo(ExamInfo examinfo, Test testSource)
		{
			this.examinfo = examinfo;
			test = testSource;
			fScore = testSource.fScore;

			
			nTimeOut = testSource.nTimeOut;
		}

		public void Save()
		{
			test.fScore = fScore;

			
			test.nTimeOut = nTimeOut;
		}
	}
}
