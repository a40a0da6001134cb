using System;
using System.Security.Cryptography;

namespace cl.dratanix.security.Helper
{
    /// <summary>
    /// Decrypts with the server's private key, kept in a persisted key container that is created on
    /// first use; a client encrypts with that container's public key (PKCS#1 v1.5 padding).
    /// </summary>
    public class RSAInterface
    {
        public const string KeyContainerName = "cl.dratanix.security";

        public string Decrypt(string Value, string Encoding)
        {
            if (Encoding != "base64")
                throw new NotSupportedException("Unsupported encoding: " + Encoding);
            byte[] Cipher = Convert.FromBase64String(Value);
            using (var Rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = KeyContainerName }))
            {
                return System.Text.Encoding.UTF8.GetString(Rsa.Decrypt(Cipher, false));
            }
        }
    }
}
