using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Chilkat
{
	/// <summary>
	/// Copies what the engine hands over (UTF-8 text, byte blocks) into managed objects.
	/// </summary>
	internal static class CkMarshal
	{
		/// <summary>
		/// Decodes a null-terminated UTF-8 string; a null pointer gives null.
		/// </summary>
		public static unsafe string Utf8ToString(sbyte* s)
		{
			if (s == null)
				return null;
			int n = 0;
			while (s[n] != 0)
				n++;
			return Encoding.UTF8.GetString((byte*)s, n);
		}

		/// <summary>
		/// Copies numBytes bytes; a null pointer or a count below one gives an empty array.
		/// </summary>
		public static unsafe byte[] UnmanagedToManaged(byte* data, int numBytes)
		{
			if (data == null || numBytes <= 0)
				return new byte[0];
			byte[] bytes = new byte[numBytes];
			Marshal.Copy((IntPtr)data, bytes, 0, numBytes);
			return bytes;
		}
	}
}
