/*
 * Compares one pair of output words as 64-bit integers, so "007" and "7" are equal. If either word
 * fails to parse or overflows, Convert throws and the pair is marked ResultWrong with a fixed
 * description.
 */
using System;
using WELVORO.Data;

namespace WELVORO.Configuration.InternalComparer
{
	public class LongComparer : WordComparer
	{
		protected override bool Compare(MarkResult markresult, string sRunTestWord, string sSourceTestWord)
		{
			long lRunTestValue;
			long lSourceTestValue;

			try
			{
				lRunTestValue = Convert.ToInt64(sRunTestWord);
				lSourceTestValue = Convert.ToInt64(sSourceTestWord);
			}
			catch (Exception)
			{
				markresult.sMarkDescription = "Không thể chuyển sang dạng số long";
				markresult.nMarkStatus = MarkResult.EnumErrorCode.ResultWrong;
				return false;
			}

			return lRunTestValue == lSourceTestValue;
		}

		public LongComparer()
			: base("Long")
		{

		}
	}
}
