using System;
using System.Collections.Generic;

namespace WELVORO.Data
{
	public class ExamList : List<Exam>
	{
		public ExamList(int nCapacity)
			: base(nCapacity)
		{
		}
		#region Members
		/// <summary>
		/// Unlike FindExam, a missing ID throws here instead of returning null.
		/// </summary>
		public Exam this[string sID]
		{
			get
			{
				Exam e = FindExam(sID);
				if (e == null)
					throw new ArgumentOutOfRangeException();
				return e;
			}
		}
		/// <summary>
		/// Tìm chương trình với ID chỉ định và trả về.
		/// </summary>
		/// <param name="sID"></param>
		/// <returns>Chương trình cần tìm. Return null nếu không tìm thấy.</returns>
		public Exam FindExam(string sID)
		{
			int nCount = this.Count;
			for (int i = 0; i < nCount; i++)
			{
				Exam e = this[i];
				// IDs match case-insensitively, and with duplicates the first in list order wins.
				if (String.Compare(sID, e.sID, true) == 0)
					return e;
			}
			return null;
		}
		#endregion
	}
}
