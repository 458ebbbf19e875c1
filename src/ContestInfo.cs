/*
 * Wraps a contest's exams in editable ExamInfo objects, one per exam in examList order, and Save
 * writes every one back. The array is fixed at construction, so exams added to the contest later
 * are not picked up.
 */
using WELVORO.Configuration;
using WELVORO.Data;

namespace WELVORO
{
	public class ContestInfo
	{
		public readonly ExamInfo[]		arrExamInfo;

		public ContestInfo(Contest contestSource)
		{
			arrExamInfo = LoadAllExams(contestSource);
		}



		#region Load Save


		private ExamInfo[] LoadAllExams(Contest contestSource)
		{
			int			nCount = contestSource.examList.Count;
			ExamInfo[]	arrExamInfo = new ExamInfo[nCount];

			for (int i = 0; i < nCount; ++i)
			{
				arrExamInfo[i] = new ExamInfo(contestSource.examList[i]);
			}

			return arrExamInfo;
		}



		public void Save()
		{
			SaveAllExams();
		}
		private void SaveAllExams()
		{
			int	nCount = arrExamInfo.Length;

			for (int i = 0; i < nCount; ++i)
			{
				arrExamInfo[i].Save();
			}
		}


		#endregion

	}
}
