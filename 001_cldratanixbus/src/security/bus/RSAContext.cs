using cl.dratanix.security.Helper;

namespace cl.dratanix.security.bus
{
    /// <summary>
    /// Holds the RSA strategy in use and hands each decryption to it.
    /// </summary>
    public class RSAContext
    {
        private RSAInterface Strategy;

        public void SetStrategy(RSAInterface Strategy)
        {
            this.Strategy = Strategy;
        }

        public string Decrypt(string Value, string Encoding)
        {
            return Strategy.Decrypt(Value, Encoding);
        }
    }
}
