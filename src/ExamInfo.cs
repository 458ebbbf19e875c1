/*
 * Editable copy of one exam's settings and of its tests' settings, to be changed and then written
 * back. The constructor copies values from the Exam and wraps each test in a TestInfo. Save copies
 * them back, saves the tests, persists the exam and clears the dirty flag; otherwise only SetDirty
 * changes that flag.
 */
using WELVORO.Configuration;
using WELVORO.Data;

namespace WELVORO
{
	public class ExamInfo
	{
		public readonly Exam			exam;

		public					string			sName;
		public					ResultComparer	resultComparer;
		public					double			fTestScore = 1.0;
		public					int				nTestTimeOut = 5;

		public					string[]		arrsInput;
		public					string[]		arrsOutput;
		public readonly			TestInfo[]		arrTestInfo;

		private	bool	bDirty;
		public bool Dirty
		{
			get { return bDirty; }
		}
		public void ClearDirty()
		{
			bDirty = false;
		}
		public void SetDirty()
		{
			bDirty = true;
		}

		public ExamInfo(Exam examSource)
		{	
			this.exam = examSource;
			sName = examSource.sName;
			resultComparer = examSource.resultComparer;
			fTestScore = examSource.fTestScore;
			nTestTimeOut = examSource.nTestTimeOut;
			// The input and output arrays are copied by reference, so changing their elements also
			// changes the exam before Save.
			arrsInput = examSource.arrsInput;
			arrsOutput = examSource.arrsOutput;

			arrTestInfo = LoadAllTests();

			ClearDirty();
		}
		
		/// <summary>
		/// Returns a new array on each call; calling it after construction does not replace
		/// arrTestInfo.
		/// </summary>
		public TestInfo[] LoadAllTests()
		{
			int			nCount = exam.testList.Count;
			TestInfo[]	arrTestInfo = new TestInfo[nCount];

			for (int i = 0; i < nCount; ++i)
			{
				arrTestInfo[i] = new TestInfo(this, exam.testList[i]);
			}

			return arrTestInfo;
		}

		public void Save()
		{
			exam.sName = sName;
			exam.resultComparer = resultComparer;
			exam.fTestScore = fTestScore;
			exam.nTestTimeOut = nTestTimeOut;
			exam.arrsInput = arrsInput;
			exam.arrsOutput = arrsOutput;

			// Tests are pushed into their Test objects before exam.Save, so their values are in
			// place when the exam is persisted.
			SaveAllTests();

			exam.Save();

			ClearDirty();
		}
		private void SaveAllTests()
		{
			int	nCount = arrTestInfo.Length;

			for (int i = 0; i < nCount; ++i)
			{
				arrTestInfo[i].Save();
			}
		}
	}
}
