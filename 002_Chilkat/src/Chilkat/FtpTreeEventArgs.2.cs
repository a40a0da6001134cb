namespace Chilkat
{
using System;

/// <summary>
/// The Ftp2.SyncTree method can take a callback object that fires events for each file or directory synchronized.
/// </summary>
public class FtpTreeEventArgs : System.EventArgs, IDisposable
{
    /// <summary>
    /// Set only at construction and never changed afterwards, so one instance describes a single
    /// file or directory.
    /// </summary>
    private string m_path;
    /// <summary>
    /// The only field callers can change; the synchronizing code reads it after the event returns.
    /// </summary>
    private bool m_skip;
    private long m_numBytes;

    public unsafe FtpTreeEventArgs(sbyte* path, long numBytes)
    {
        m_path = CkMarshal.Utf8ToString(path);
        m_numBytes = numBytes;
        m_skip = false;
    }

    public unsafe FtpTreeEventArgs(sbyte* path)
    {
        m_path = CkMarshal.Utf8ToString(path);
        // Reports zero bytes when the path-only constructor is used.
        m_numBytes = 0;
        m_skip = false;
    }

    private void n_safeDispose()
    {
    }

    /// <summary>
    /// The current file or directory path
    /// </summary>
    public string Path
    {
        get { return m_path; }
    }

    /// <summary>
    /// The current number of bytes that have been transferred.  
    /// </summary>
    public long NumBytes
    {
        get { return m_numBytes; }
    }

    /// <summary>
    /// Set to true to skip this file or directory (i.e. not synchronize it).
    /// </summary>
    public bool Skip
    {
        get { return m_skip; }
        set { m_skip = value; }
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing) {
            n_safeDispose();
        }
    }

    // Dispose(), the public and private deterministic 
    // finalization methods
    public void Dispose()
    {
        Dispose(true);
        // The class declares no finalizer, so suppressing finalization has no work to skip here.
        GC.SuppressFinalize(this);
    }
}
}
