namespace Chilkat {
public partial class AuthUtil : System.IDisposable
{
    
// m_lockImpl used to be readonly, but that prevents it from being used in ref/out contexts.
object m_lockImpl;

unsafe ClsAuthUtil *m_impl;

public unsafe AuthUtil(void *impl)
{
    m_impl = (ClsAuthUtil*)impl;
    m_lockImpl = new object();
    // Adopted pointers get their own reference, so this wrapper and the caller each hold one; a
    // null pointer leaves the wrapper inert.
    if (m_impl != null) Module1.IncRefCount((RefCountedObject*)m_impl);
    // The type code is written to a shared Module1 field on every construction, not stored per
    // instance, so the last object built sets it.
    Module1.LastCreatedClassId = 464;
}

public unsafe AuthUtil()
{
    m_lockImpl = new object();
    m_impl = Module1.CreateAuthUtil();
    if (m_impl != null) Module1.IncRefCount((RefCountedObject*)m_impl);
    Module1.LastCreatedClassId = 464;
}

public unsafe void *getImpl()
{   
    return m_impl;
}


public unsafe bool LastMethodSuccess
{
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    get { return (m_impl == null) ? false : Module1.GetLastMethodSuccess((ClsBase*)m_impl); }
    [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    set { if (m_impl != null) Module1.SetLastMethodSuccess((ClsBase*)m_impl,value); }
}



/// <summary>
/// Releases this wrapper's reference on its engine object, once.
/// </summary>
private unsafe void m_Dispose()
{
    lock (m_lockImpl)
    {
        if (m_impl != null)
            Module1.DecRefCount((RefCountedObject*)m_impl);
        m_impl = null;
    }
}

private void m_Finalize()
{
    m_Dispose();
}

[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool 
    disposing)
{
    if (disposing)
    {
        this.m_Dispose();
    }
    else
    {
        // Dispose has been called via finalizer.
        // Finalize is only called if the subclass does not implement IDisposable or doesn’t call GC.SuppressFinalize and the user hasn’t called Dispose
        
        // Finalizers are not implemented because it creates unnecessary additional GC work and also, there is a risk of crashing the app if there is an
        // exception in the finalizer.

        this.m_Finalize();
    }
}

public void Dispose()
{
    Dispose(true);
    // Suppressing finalization after an explicit Dispose keeps the native object from being
    // released twice through the finalizer path.
    System.GC.SuppressFinalize(this);
}
}
}
