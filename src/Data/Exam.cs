using System;
using System.Xml;

using System.IO;

using WELVORO.Data;
using WELVORO.Configuration;
using System.Windows.Forms;

namespace WELVORO.Data
{
	/// <summary>
	/// Chua thong tin 1 bai thi cua ky thi
	/// </summary>
	public class Exam
	{
		/// <summary>
		/// Contest chua kyThi nay
		/// </summary>
		public readonly Contest contest;
		/// <summary>
		/// Duong dan toi thu muc chua kyThi nay
		/// </summary>
		public readonly string sFullPath;
		/// <summary>
		/// ID cua kyThi
		/// </summary>
		public readonly string sID;
		/// <summary>
		/// Ten tep EXE cua moi Bai nop
		/// </summary>
		public readonly string sEXEFileName;
		/// <summary>
		/// Ten hien thi cua ky thi
		/// </summary>
		public string sName;
		/// <summary>
		/// Danh sách tên các tập tin Input của từng test 
		/// </summary>
		public string[] arrsInput;
		/// <summary>
		/// Danh sách tên các tập tin Outputs được sinh ra khi chạy
		/// </summary>
		public string[] arrsOutput;
		/// <summary>
		/// Diem mac dinh cho mot bo test
		/// </summary>
		public double fTestScore = 1;
		/// <summary>
		/// Thoi gian toi da cho mot bo test
		/// </summary>
		public int nTestTimeOut = 5;
		public ResultComparer resultComparer;
		/// <summary>
		/// Danh sach cac bo test trong từng Exams 
		/// </summary>
		public readonly TestList testList;
		/// <summary>
		/// Defaults are set first: input ID.INP, output ID.OUT, the first comparer, score 1 and
		/// timeout 5. Load then overrides them from ID.XML. Tests are listed before Load, because
		/// Load only updates tests already found as subfolders.
		/// </summary>
		public Exam(Contest contest, string sID)
		{
			this.sID = sID;
			this.contest = contest;
			this.sName = sID;
			this.arrsInput = new string[1] { sID + ".INP" };
			this.arrsOutput = new string[1] { sID + ".OUT" };
			// Requires resultcomparerList to hold at least one entry.
			this.resultComparer = Configuration.Configuration.resultcomparerList[0];

			// Duong dan toi thu muc chua Exam nay
			this.sFullPath = Path.Combine(contest.sFullPath, "Exams", sID);
			// Every compiler writes this one name into the compile directory, so all submissions
			// of an exam share the same EXE path.
			this.sEXEFileName = sID + ".EXE";
			this.testList = LoadAllTests();

			Load();
		}

		/// <summary>
		/// Tao danh sach cac bo test tu cac thu muc con cua Exam
		/// </summary>
		private TestList LoadAllTests()
		{
			// Thu muc chua Exam nay
			DirectoryInfo directoryExam = new DirectoryInfo(this.sFullPath);

			// Danh sach cac thu muc con là cac bo test
			DirectoryInfo[] arrdirTest = directoryExam.GetDirectories();

			int nCount = arrdirTest.Length;
			TestList testList = new TestList(nCount);

			for (int i = 0; i < nCount; i++)
			{
				// Dua cac test co the bo sung vao Exam
				testList.Add(new Test(this, arrdirTest[i].Name));
			}
			return testList;
		}

		public void Save()
		{
			XmlDocument document = new XmlDocument();
			// Root
			XmlElement root = document.CreateElement("Exam");
			document.AppendChild(root);

			// Attribute
			root.SetAttribute("Name", sName);
			// Numbers are written with ToString() and read with Convert, both under the current
			// culture. The file must be read with the number format it was written with.
			root.SetAttribute("TestScore", fTestScore.ToString());
			root.SetAttribute("TestTimeout", nTestTimeOut.ToString());

			SaveStringArray(root, arrsInput, "Inputs");
			SaveStringArray(root, arrsOutput, "Outputs");

			root.SetAttribute("ResultComparer", resultComparer.sID);

			// Tests
			this.SaveAllTests(root);

			document.Save(Path.Combine(sFullPath, sID + ".XML"));
		}

		private void SaveAllTests(XmlElement root)
		{
			// Tests
			XmlElement element = root.OwnerDocument.CreateElement("Tests");
			root.AppendChild(element);

			int nCount = testList.Count;
			for (int i = 0; i < nCount; i++)
			{
				XmlElement test = element.OwnerDocument.CreateElement("Test");
				element.AppendChild(test);

				test.SetAttribute("ID", testList[i].sID);
				test.SetAttribute("Score", testList[i].fScore.ToString());
				test.SetAttribute("Timeout", testList[i].nTimeOut.ToString());
			}
		}

		private void SaveStringArray(XmlElement root, string[] arrsValue, string sElementName)
		{
			//Inputs
			XmlElement element = root.OwnerDocument.CreateElement(sElementName);
			root.AppendChild(element);
			for (int i = 0, nCount = arrsValue.Length; i < nCount; i++)
			{
				//Text1
				XmlElement text1 = element.OwnerDocument.CreateElement("Text");
				element.AppendChild(text1);
				text1.InnerText = arrsValue[i];
			}
		}

		public void Load()
		{
			XmlDocument document = new XmlDocument();
			string sFilePath = Path.Combine(sFullPath, sID + ".XML");
			// A missing file keeps the defaults silently. A failing one shows a message box and
			// keeps whatever was set before the error.
			if (!File.Exists(sFilePath))
				return;
			try
			{
				// nap tep xml cua Exam
				document.Load(sFilePath);
				XmlElement root = (XmlElement)document.FirstChild;

				this.sName = root.GetAttribute("Name");
				fTestScore = Convert.ToDouble(root.GetAttribute("TestScore"));
				nTestTimeOut = Convert.ToInt32(root.GetAttribute("TestTimeout"));

				arrsInput = LoadStringArray(root, "Inputs");
				arrsOutput = LoadStringArray(root, "Outputs");

				string sResultComparerID = root.GetAttribute("ResultComparer");
				resultComparer = WELVORO.Configuration.Configuration.resultcomparerList.FindComparer(sResultComparerID);

				// Nap tets (chi ban ghi cac thong tin chung chu khong ghi INP, OUT)
				LoadAllTests(root);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Không thể nạp cấu hình bài thi [" + sFilePath + "]\r\n" + ex.Message, "Lỗi",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private string[] LoadStringArray(XmlElement root, string sElement)
		{
			// A missing element leaves the cast null and throws, which Load catches and reports.
			XmlElement elementString = (XmlElement)root.GetElementsByTagName(sElement)[0];
			XmlNodeList listText1 = elementString.GetElementsByTagName("Text");
			int nLength = listText1.Count;
			string[] arrsValue = new string[nLength];
			for (int i = 0; i < nLength; i++)
			{
				arrsValue[i] = listText1[i].InnerText;
			}
			return arrsValue;
		}

		private void LoadAllTests(XmlElement root)
		{
			XmlElement elementTests = (XmlElement)root.GetElementsByTagName("Tests")[0];
			XmlNodeList testElementList = elementTests.GetElementsByTagName("Test");
			int nCount = testElementList.Count;
			for (int i = 0; i < nCount; i++)
			{
				XmlElement testElement = (XmlElement)testElementList[i];
				string sID = testElement.GetAttribute("ID");
				// Entries for tests with no folder are ignored. Tests not listed keep their
				// current values.
				Test test = testList.FindTest(sID);
				if (test != null)
				{
					test.fScore = Convert.ToDouble(testElement.GetAttribute("Score"));
					test.nTimeOut = Convert.ToInt32(testElement.GetAttribute("Timeout"));
				}
			}
		}

	}
}
