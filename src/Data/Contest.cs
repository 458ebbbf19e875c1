/*
 * Loads one contest from the folder named by its ID under the working directory's Contests folder.
 * Each subfolder of Exams becomes an Exam and each subfolder of Contestants becomes a Contestant,
 * with the folder name as its ID. A missing folder makes GetDirectories throw out of the
 * constructor.
 */
using System.IO;

using WELVORO.Configuration;

namespace WELVORO.Data
{
	public class Contest
	{
		public readonly string			sFullPath;
		public readonly string			sID;
		
		public string					sName;
		
		public readonly ExamList		examList;


		public readonly ContestantList	contestantList;

		public Contest(string sID)
		{
			this.sID = sID;
			sName = sID;
			sFullPath = Path.Combine(Configuration.Configuration.sWorkingDirectory, "Contests", sID);

			// Each Exam is handed this contest before examList or contestantList is assigned, and
			// each Contestant before contestantList is.
			examList = LoadAllExams();
			contestantList = LoadAllContestants();
		}

		private ContestantList LoadAllContestants()
		{
			DirectoryInfo		diContestant = new DirectoryInfo(Path.Combine(sFullPath, @"Contestants"));
			DirectoryInfo[]		arrdirContestant = diContestant.GetDirectories();
			int					nCount = arrdirContestant.Length;

			ContestantList		contestantList = new ContestantList(nCount);

			for (int i = 0; i < nCount; ++i)
			{
				contestantList.Add(new Contestant(this, arrdirContestant[i].Name));
			}

			return contestantList;
		}

		private ExamList LoadAllExams()
		{
			DirectoryInfo		diExam = new DirectoryInfo(Path.Combine(sFullPath, @"Exams"));
			DirectoryInfo[]		arrdirExam = diExam.GetDirectories();
			int					nCount = arrdirExam.Length;

			ExamList			examList = new ExamList(nCount);

			for (int i = 0; i < nCount; ++i)
			{
				examList.Add(new Exam(this, arrdirExam[i].Name));
			}

			return examList;
		}
	}
}
