/*
 * Looks up a comparer by ID with a case-insensitive match, returning the first match in list order
 * or null.
 */
using System;
using System.Collections.Generic;

namespace WELVORO.Configuration
{
	public class ResultComparerList : List<ResultComparer>
	{
		public ResultComparer FindComparer(string sID)
		{
			int nTotal = this.Count;
			for (int i = 0; i < nTotal; ++i)
			{
				ResultComparer item = this[i];

				if (String.Compare(sID, item.sID, true) == 0)
					return item;
			}

			return null;
		}
	}
}
