/*
 * Base for output checkers, each identified by sID, that implement Compare on a MarkResult.
 */
namespace WELVORO.Configuration
{
	public abstract class ResultComparer
	{
		public readonly string sID;

		public abstract bool Compare(Data.MarkResult markresult);

		public ResultComparer(string sID)
		{
			this.sID = sID;
		}
	}
}
