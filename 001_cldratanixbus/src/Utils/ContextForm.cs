/*
 * Decrypts each value of a submitted name/value form with an RSA context set to an RSAInterface
 * strategy, keyed by the original field names.
 */
using cl.dratanix.security.bus;
using cl.dratanix.security.Helper;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cl.dratanix.bus.Utils
{
    public static class ContextForm
    {
        public static Dictionary<string, string> ProcessEncryptedForm(NameValueCollection FormContextObject)
        {
            try
            {
                var rsaContext = new RSAContext();
                rsaContext.SetStrategy(new RSAInterface());
                var ContextReturn = new Dictionary<string, string>();
                for (int i = 0; i < FormContextObject.Count; i++)
                {
                    string Key = FormContextObject.GetKey(i);
                    // Each value is passed to Decrypt with the "base64" format argument.
                    string Decripted = rsaContext.Decrypt(FormContextObject.Get(i), "base64");
                    ContextReturn.Add(Key, Decripted);
                }
                return ContextReturn;
            }
            catch
            {
                // Any failure, including one bad field, yields null instead of a partial
                // dictionary.
                return null;
            }

        }
    }
}
