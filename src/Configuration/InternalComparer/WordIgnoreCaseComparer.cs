/*
 * Treats two output words as equal when they match under a case-insensitive comparison that uses
 * the current culture.
 */
using System;

namespace WELVORO.Configuration.InternalComparer
{
	public class WordIgnoreCaseComparer : WordComparer
	{
		protected override bool Compare(Data.MarkResult markresult, string sRunTestWord, string sSourceTestWord)
		{
			return String.Compare(sRunTestWord, sSourceTestWord, true) == 0;
		}

		public WordIgnoreCaseComparer()
			: base("WordIgnoreCase")
		{

		}
	}
}
