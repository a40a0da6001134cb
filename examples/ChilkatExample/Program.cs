/*
 * Creates one wrapper of each kind inside a using block, so Dispose always runs, and prints
 * properties read from its native object. It then reads two properties of a Url that has already
 * been disposed.
 */
using System;
using Chilkat;

static class Program
{
    static void Main()
    {
        using (var url = new Url())
            Console.WriteLine("Url: port {0}, ssl {1}", url.Port, url.Ssl);
        using (var chain = new CertChain())
            Console.WriteLine("CertChain: {0} certificates, {1} expired, reaches root {2}", chain.NumCerts, chain.NumExpiredCerts, chain.ReachesRoot);
        using (var secret = new SecureString())
        {
            // The value set here is read back through the getter on the next line, which shows the
            // setter and getter reach the same native flag.
            secret.ReadOnly = true;
            Console.WriteLine("SecureString: read-only {0}", secret.ReadOnly);
        }
        using (var pkcs11 = new Pkcs11())
        {
            // LastMethodSuccess is written directly, so the printed value reflects this assignment
            // and not a preceding call.
            pkcs11.LastMethodSuccess = true;
            Console.WriteLine("Pkcs11: {0} certificates, last method success {1}", pkcs11.NumCerts, pkcs11.LastMethodSuccess);
        }
        using (var driver = new ScMinidriver())
            Console.WriteLine("ScMinidriver: max containers {0}", driver.MaxContainers);
        using (var sse = new ServerSentEvent())
            Console.WriteLine("ServerSentEvent: retry {0} ms", sse.Retry);
        using (var buffer = new ByteBuffer())
            Console.WriteLine("ByteBuffer: {0} bytes", buffer.GetBytes().Length);

        // url2 is disposed outside a using block and then read. What those reads return is decided
        // by the wrapper's post-Dispose behaviour.
        var url2 = new Url();
        url2.Dispose();
        Console.WriteLine("Disposed Url: last method success {0}, port {1}", url2.LastMethodSuccess, url2.Port);
    }
}
