/*
 * Reads and writes values on a NetworkStream in a fixed binary layout. An Int32 takes 4 bytes, a
 * Double 8 and a Boolean 1. A byte array is an Int32 length followed by its bytes, and a string is
 * its UTF-16 little-endian bytes sent as such an array. Each Read must be called in the same order
 * as the matching Write on the other side.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace WELVORO.Utilities
{
	public abstract class NetworkStreamUtilities
	{
		#region Send

		public static void Write(NetworkStream ns, Int32 nValue)
		{
			// BitConverter uses the machine's byte order, so both ends need the same endianness.
			Byte[] arrb = BitConverter.GetBytes(nValue);
			ns.Write(arrb, 0, 4);
		}

		public static void Write(NetworkStream ns, Double fValue)
		{
			Byte[] arrb = BitConverter.GetBytes(fValue);
			ns.Write(arrb, 0, 8);
		}

		public static void Write(NetworkStream ns, Boolean bValue)
		{
			Byte[] arrb = BitConverter.GetBytes(bValue);
			ns.Write(arrb, 0, 1);
		}

		public static void Write(NetworkStream ns, Byte[] arrbValue)
		{
			Int32 nLength = arrbValue.Length;
			Write(ns, nLength);
			ns.Write(arrbValue, 0, nLength);
		}

		public static void Write(NetworkStream ns, String sValue)
		{
			// The length prefix counts bytes, not characters: "AB" is sent as length 4 followed by
			// 4 bytes.
			Write(ns, Encoding.Unicode.GetBytes(sValue));
		}

		#endregion


		#region Receive

		public static Int32 ReadInt32(NetworkStream ns)
		{
			Byte[] arrb = new Byte[4];

			SafeReadByteArray(ns, arrb, 4);
			return BitConverter.ToInt32(arrb, 0);
		}

		public static Double ReadDouble(NetworkStream ns)
		{
			Byte[] arrb = new Byte[8];

			SafeReadByteArray(ns, arrb, 8);
			return BitConverter.ToDouble(arrb, 0);
		}

		public static Boolean ReadBoolean(NetworkStream ns)
		{
			Byte[] arrb = new Byte[1];

			SafeReadByteArray(ns, arrb, 1);
			return BitConverter.ToBoolean(arrb, 0);
		}

		public static void SafeReadByteArray(NetworkStream ns, Byte[] arrb, Int32 nLength)
		{
			Int32	nOffset = 0;
			Int32	nRead = nLength;

			// Read may return fewer bytes than requested, so this loops until nLength bytes
			// arrive. A return of 0 means the peer closed the connection and raises
			// EndOfStreamException.
			while (nRead > 0)
			{
				Int32	nReadBytes = ns.Read(arrb, nOffset, nRead);
				if (nReadBytes == 0)
					throw new EndOfStreamException("Kết nối bị đóng trước khi nhận đủ dữ liệu");

				nOffset += nReadBytes;
				nRead -= nReadBytes;
			}
		}

		public static Byte[] ReadBytes(NetworkStream ns)
		{
			Int32 nLength = ReadInt32(ns);

			// A zero length gives an empty array without reading; a negative length makes the
			// allocation throw.
			Byte[] arrb = new Byte[nLength];
			SafeReadByteArray(ns, arrb, nLength);

			return arrb;
		}

		public static String ReadString(NetworkStream ns)
		{
			Byte[] arrb = ReadBytes(ns);

			return Encoding.Unicode.GetString(arrb);
		}

		#endregion
	}
}
