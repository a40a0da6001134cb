/*
 * Wraps one native blacklist object held through m_bl. Every member forwards that pointer to a
 * native routine. An Email argument is locked for the length of a single call to expose its native
 * object and is released afterwards. A StringArray argument is handed over through its
 * implementation pointer without locking. Dispose frees the native object and clears the pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using Chilkat;
namespace Chilkat
{
public class BlackList : IDisposable
{
	private unsafe ClsBlackList* m_bl;

	/// <summary>
	/// The constructor allocates 552 bytes and runs the native initializer on them. If the
	/// initializer throws, constructed is still false, so the finally block frees the raw memory.
	/// If the allocation returns null, m_bl is left null and nothing is thrown.
	/// </summary>
	public unsafe BlackList()
	{
		ClsBlackList* mem = (ClsBlackList*)Module1.@new(552uL);
		bool constructed = false;
		ClsBlackList* bl;
		try
		{
			if (mem != null)
			{
				bl = Module1.aqf(mem);
			}
			else
			{
				bl = null;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)mem);
			}
		}
		this.m_bl = bl;
	}

	public virtual unsafe void Dispose()
	{
		Module1.delete((void*)this.m_bl);
		// Clearing the field means a repeated Dispose passes null instead of the already freed
		// address.
		this.m_bl = null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool IsEmailBlackListed(Email email)
	{
		// A null email returns false without a native call, which is indistinguishable from a "not
		// blacklisted" answer.
		if (email == null)
		{
			return false;
		}
		// The email's native object is held locked only until the native check returns.
		ClsEmail* pClsEmail = (ClsEmail*)email.LockImpl();
		bool result = Module1.apk(this.m_bl, pClsEmail);
		email.ReleaseImpl();
		return result;
	}

	public unsafe int Count
	{
		get
		{
			return Module1.apu(this.m_bl);
		}
	}

	public unsafe bool BanDotInfo
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return Module1.apt(this.m_bl);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			Module1.aps(this.m_bl, value);
		}
	}

	public unsafe bool BanDotBiz
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return Module1.apr(this.m_bl);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			Module1.apq(this.m_bl, value);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool ExtractEmailDomains(Email email, StringArray sa)
	{
		if (email == null)
		{
			return false;
		}
		if (sa == null)
		{
			return false;
		}

		ClsEmail* pClsEmail = (ClsEmail*)email.LockImpl();
		// Only the email is locked here; the string array's native object is passed straight
		// through.
		ClsStringArray* implementation = sa.GetImplementation();
		bool result = Module1.aqa(this.m_bl, pClsEmail, implementation);
		email.ReleaseImpl();
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool ExtractEmailIpAddresses(Email email, StringArray sa)
	{
		if (email == null)
		{
			return false;
		}
		if (sa == null)
		{
			return false;
		}
		ClsEmail* pClsEmail = (ClsEmail*)email.LockImpl();
		ClsStringArray* implementation = sa.GetImplementation();
		bool result = Module1.apz(this.m_bl, pClsEmail, implementation);
		email.ReleaseImpl();
		return result;
	}

	/// <summary>
	/// This only stops the runtime from finalizing this wrapper; it does not free the native
	/// object.
	/// </summary>
	public void fqs()
	{
		GC.SuppressFinalize(this);
	}
}
}
