/*
 * Defines the event argument classes. Each one converts the engine's raw callback values into
 * managed values inside its constructor: UTF-8 text goes through CkMarshal.Utf8ToString, and byte
 * buffers are read into a managed byte[]. Because of that, the args stay valid after the native
 * pointers they came from are gone. Read-only properties carry what the engine sent, and the
 * settable Abort or Exclude flags are the subscriber's answer, which the handler reads back once
 * the event returns.
 */
using System;

namespace Chilkat
{
	/// <summary>
	/// Asked periodically during a long operation; a listener sets Abort to stop it.
	/// </summary>
	public class AbortCheckEventArgs : EventArgs
	{
		/// <summary>
		/// Abort starts false, so a check with no subscriber, or with subscribers that leave it
		/// alone, tells the engine to continue. The test on the Ai handler shows a true flag being
		/// overwritten with false.
		/// </summary>
		public bool Abort { get; set; }
	}

	public class ProgressInfoEventArgs : EventArgs
	{
		private readonly string m_name;
		private readonly string m_value;

		/// <summary>
		/// Both strings are decoded as UTF-8 here, so non-ASCII text such as "año" or "señal ✓"
		/// reaches subscribers intact.
		/// </summary>
		public unsafe ProgressInfoEventArgs(sbyte* name, sbyte* value)
		{
			m_name = CkMarshal.Utf8ToString(name);
			m_value = CkMarshal.Utf8ToString(value);
		}

		public string Name { get { return m_name; } }
		public string Value { get { return m_value; } }
	}

	public class TextDataEventArgs : EventArgs
	{
		private readonly string m_data;

		public unsafe TextDataEventArgs(sbyte* data)
		{
			m_data = CkMarshal.Utf8ToString(data);
		}

		public string Data { get { return m_data; } }
	}

	public class BinaryDataEventArgs : EventArgs
	{
		private readonly byte[] m_data;

		/// <summary>
		/// The buffer is read into a managed array of exactly length bytes. Zero and 255 bytes pass
		/// through unchanged because no text decoding is involved.
		/// </summary>
		public unsafe BinaryDataEventArgs(byte* data, uint length)
		{
			m_data = CkMarshal.UnmanagedToManaged(data, (int)length);
		}

		public byte[] Data { get { return m_data; } }
	}

	public class TaskCompletedEventArgs : EventArgs
	{
		/// <summary>
		/// The Task wraps the engine's task object, on which the handler has already added one
		/// reference. Disposing the Task releases that reference, as the test of the Stream handler
		/// shows, with the count going from 2 to 1.
		/// </summary>
		private readonly Task m_task;

		public TaskCompletedEventArgs(Task task)
		{
			m_task = task;
		}

		public Task Task { get { return m_task; } }
	}

	public class DataRateEventArgs : EventArgs
	{
		/// <summary>
		/// ByteCount is 64-bit and BytesPerSec is an unsigned 32-bit value, so 6,000,000,000 bytes
		/// at 4,000,000,000 per second both fit, the second being below uint.MaxValue of
		/// 4,294,967,295.
		/// </summary>
		private readonly long m_byteCount;
		private readonly uint m_bytesPerSec;

		public DataRateEventArgs(long byteCount, uint bytesPerSec)
		{
			m_byteCount = byteCount;
			m_bytesPerSec = bytesPerSec;
		}

		public long ByteCount { get { return m_byteCount; } }
		public uint BytesPerSec { get { return m_bytesPerSec; } }
	}

	public class StatusEventArgs : EventArgs
	{
		private readonly bool m_success;

		/// <summary>
		/// Success tells whether the HTTP send or receive phase finished successfully. It is false
		/// when the handler is called with false.
		/// </summary>
		public StatusEventArgs(bool success)
		{
			m_success = success;
		}

		public bool Success { get { return m_success; } }
	}

	/// <summary>
	/// A listener sets Abort to refuse the redirect.
	/// </summary>
	public class HttpRedirectEventArgs : EventArgs
	{
		private readonly string m_originalUrl;
		private readonly string m_redirectUrl;

		public unsafe HttpRedirectEventArgs(sbyte* originalUrl, sbyte* redirectUrl)
		{
			m_originalUrl = CkMarshal.Utf8ToString(originalUrl);
			m_redirectUrl = CkMarshal.Utf8ToString(redirectUrl);
		}

		public string OriginalUrl { get { return m_originalUrl; } }
		public string RedirectUrl { get { return m_redirectUrl; } }
		public bool Abort { get; set; }
	}

	/// <summary>
	/// The header of a mail that MailMan received.
	/// </summary>
	public class EmailEventArgs : EventArgs
	{
		private readonly string m_subject;
		private readonly string m_fromAddr;
		private readonly string m_fromName;
		private readonly string m_returnPath;
		/// <summary>
		/// The date is kept as the raw header text, not parsed into a DateTime.
		/// </summary>
		private readonly string m_date;
		private readonly string m_uidl;
		private readonly int m_sizeInBytes;

		public unsafe EmailEventArgs(sbyte* subject, sbyte* fromAddr, sbyte* fromName, sbyte* returnPath, sbyte* date, sbyte* uidl, int sizeInBytes)
		{
			m_subject = CkMarshal.Utf8ToString(subject);
			m_fromAddr = CkMarshal.Utf8ToString(fromAddr);
			m_fromName = CkMarshal.Utf8ToString(fromName);
			m_returnPath = CkMarshal.Utf8ToString(returnPath);
			m_date = CkMarshal.Utf8ToString(date);
			m_uidl = CkMarshal.Utf8ToString(uidl);
			m_sizeInBytes = sizeInBytes;
		}

		public string Subject { get { return m_subject; } }
		public string FromAddr { get { return m_fromAddr; } }
		public string FromName { get { return m_fromName; } }
		public string ReturnPath { get { return m_returnPath; } }
		public string Date { get { return m_date; } }
		public string Uidl { get { return m_uidl; } }
		public int SizeInBytes { get { return m_sizeInBytes; } }
	}

	/// <summary>
	/// A file about to be added to a zip; a listener sets Exclude to leave it out.
	/// </summary>
	public class ToBeAddedEventArgs : EventArgs
	{
		private readonly string m_fileName;
		private readonly long m_fileSize;

		/// <summary>
		/// FileSize is 64-bit, so entries over 2 GB are reported correctly.
		/// </summary>
		public unsafe ToBeAddedEventArgs(sbyte* fileName, long fileSize)
		{
			m_fileName = CkMarshal.Utf8ToString(fileName);
			m_fileSize = fileSize;
		}

		public string FileName { get { return m_fileName; } }
		public long FileSize { get { return m_fileSize; } }
		/// <summary>
		/// Exclude starts false, so the file is added unless some subscriber sets it.
		/// </summary>
		public bool Exclude { get; set; }
	}

	/// <summary>
	/// A directory about to be added to a zip; a listener sets Exclude to leave it out.
	/// </summary>
	public class DirToBeAddedEventArgs : EventArgs
	{
		private readonly string m_dirName;

		public unsafe DirToBeAddedEventArgs(sbyte* dirName)
		{
			m_dirName = CkMarshal.Utf8ToString(dirName);
		}

		public string DirName { get { return m_dirName; } }
		public bool Exclude { get; set; }
	}
}
