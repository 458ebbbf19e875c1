/*
 * Starts the form's service mode and talks to it over loopback on port 29578 with
 * NetworkStreamUtilities. It checks the verdicts for a half-right program and for several bad
 * requests. It also checks that a client breaking the protocol stops the service, that the service
 * starts again, and that stopping it closes the port.
 */
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WELVORO.Data;
using WELVORO.Utilities;
using Xunit;

namespace WELVORO.Tests
{
	public class ServiceModeTests : WorkingFolder
	{
		// A client as the service expects one: the file name and its bytes in, the verdict out.
		private static string Send(string sFileName, string sContent)
		{
			StringBuilder sbAnswer = new StringBuilder();
			// Each call opens its own connection and makes one request on it.
			using (TcpClient client = new TcpClient("127.0.0.1", 29578))
			{
				NetworkStream stream = client.GetStream();
				NetworkStreamUtilities.Write(stream, sFileName);
				NetworkStreamUtilities.Write(stream, Encoding.ASCII.GetBytes(sContent));
				// A false first reply means the request was refused, and only an error text
				// follows. Otherwise a text comes first, then a count, then a score and a text for
				// each test, joined here with |.
				if (!NetworkStreamUtilities.ReadBoolean(stream))
					return "lỗi: " + NetworkStreamUtilities.ReadString(stream);
				sbAnswer.Append(NetworkStreamUtilities.ReadString(stream));
				for (int i = NetworkStreamUtilities.ReadInt32(stream); i > 0; --i)
					sbAnswer.Append("|" + NetworkStreamUtilities.ReadDouble(stream) + " " + NetworkStreamUtilities.ReadString(stream));
			}
			return sbAnswer.ToString();
		}

		[Fact]
		public void ServiceGradesFilesSentOverLoopback()
		{
			string sContest = WorkingFolder.MakeContest("Service");
			WorkingFolder.AddTest(sContest, "SUM", "T1", "1 2\n", "3\n");
			WorkingFolder.AddTest(sContest, "SUM", "T2", "40 2\n", "42\n");
			ContestList.contestCurrent = new Contest("Service");
			Configuration.Configuration.security.sUserName = "thisinh";

			using (FormMain form = new FormMain())
			{
				string[] arrsAnswers = null;
				// The client runs on its own thread, so this thread stays free to pump the form's
				// messages while the client waits for answers.
				Thread client = new Thread(() => arrsAnswers = new[] {
					Send("SUM.CPP", "#include <cstdio>\nint main() { int a, b; FILE *f = fopen(\"SUM.INP\", \"r\"); fscanf(f, \"%d %d\", &a, &b); fprintf(fopen(\"SUM.OUT\", \"w\"), \"%d\\n\", a * b + 1); }\n"),
					Send("SUM.CPP", "int main() { return 0 }\n"),
					Send("MAX.CPP", "int main() {}\n"),
					Send("SUM.XYZ", "?"),
					Send("SUM.CPP", "") });
				UserControlServiceMode userControlServiceMode = WorkingFolder.Field<UserControlServiceMode>(form, "userControlServiceMode");
				Label labelStatus = WorkingFolder.Field<Label>(userControlServiceMode, "labelStatus");
				// Requests go out only after the status label reads Idle.
				WorkingFolder.Pump(() => WorkingFolder.Call(form, "DoChangeServiceState", true), () => labelStatus.Text == "Idle");
				client.Start();
				WorkingFolder.Pump(() => { }, () => !client.IsAlive);
				// The program prints a*b+1: input 1 2 gives 3, which is right, and 40 2 gives 81,
				// which is wrong. The empty leading text and the test entries are compared after
				// sorting, so their order doesn't matter.
				Assert.Equal(new[] { "", "0 Kết quả sai", "1 " }, arrsAnswers[0].Split('|').OrderBy(sTest => sTest));
				Assert.StartsWith("Lỗi biên dịch", arrsAnswers[1]);
				Assert.Equal("lỗi: Bài thi [MAX] không tồn tại", arrsAnswers[2]);
				Assert.Equal("lỗi: Bài nộp [SUM.XYZ] không có trình biên dịch tương ứng", arrsAnswers[3]);
				// An empty file is still compiled and fails, rather than being refused.
				Assert.StartsWith("Lỗi biên dịch", arrsAnswers[4]);

				// A client that leaves before its file has come stops the service, which can then be started again.
				using (TcpClient tcpClient = new TcpClient("127.0.0.1", 29578))
				{
					NetworkStreamUtilities.Write(tcpClient.GetStream(), "SUM.CPP");
					// A length of 10 promises ten bytes, but the client closes without sending
					// them.
					NetworkStreamUtilities.Write(tcpClient.GetStream(), 10);
				}
				WorkingFolder.Pump(() => { }, () => labelStatus.Text == "Stopped");
				Assert.StartsWith("Error: ", (string)WorkingFolder.Field<ListBox>(userControlServiceMode, "listBoxLogs").Items[0]);
				WorkingFolder.Pump(() => WorkingFolder.Call(form, "DoChangeServiceState", true), () => labelStatus.Text == "Idle");
				Assert.StartsWith("Lỗi biên dịch", Send("SUM.CPP", "int main() { return 0 }\n"));

				// A client whose file length makes no sense is not left waiting: its connection is closed.
				using (TcpClient tcpClient = new TcpClient("127.0.0.1", 29578))
				{
					// If the service kept the connection open, the 10-second timeout makes Read
					// throw instead of blocking the test.
					tcpClient.ReceiveTimeout = 10000;
					NetworkStreamUtilities.Write(tcpClient.GetStream(), "SUM.CPP");
					NetworkStreamUtilities.Write(tcpClient.GetStream(), -1);
					// Read returning 0 means the service closed the connection.
					Assert.Equal(0, tcpClient.GetStream().Read(new byte[1], 0, 1));
				}
				WorkingFolder.Pump(() => { }, () => labelStatus.Text == "Stopped");

				// Turning the service off is complete when the form's bServiceMode field reads
				// false.
				WorkingFolder.Pump(() => WorkingFolder.Call(form, "DoChangeServiceState", false), () => !WorkingFolder.Field<bool>(form, "bServiceMode"));
			}
			// Once the form is disposed, nothing listens on the port, so connecting fails.
			Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", 29578));
		}
	}
}
