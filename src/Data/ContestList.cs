/*
 * Gives static access to the contests. contestCurrent holds the contest in use, and
 * GetAllContestID returns the name of every subfolder of the working directory's Contests folder.
 * The class is abstract with a protected constructor, so it is not created directly.
 */
using System.IO;

namespace WELVORO.Data
{
	public abstract class ContestList
	{
        #region Contest List

        public static Data.Contest contestCurrent = null;

        public static string[] GetAllContestID()
        {
            DirectoryInfo contest = new DirectoryInfo(Path.Combine(Configuration.Configuration.sWorkingDirectory, "Contests"));
            DirectoryInfo[] arrdirContest = contest.GetDirectories();
            int nCount = arrdirContest.Length;
            string[] arrscont = new string[nCount];
            for (int i = 0; i < nCount; i++)
                arrscont[i] = arrdirContest[i].Name;
            return arrscont;
        }

        #endregion

        protected ContestList()
		{
		}
	}
}
