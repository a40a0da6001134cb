/*
 * Plays both sides of an encrypted form post. The client part encrypts each field with the public
 * half of the server's RSA key container and Base64-encodes it, and
 * ContextForm.ProcessEncryptedForm turns the form back into plain name/value pairs. The program
 * then round-trips a Customer entity through ContextResponser's JSON serializer and prints both
 * the JSON and the fields read back.
 */
using System;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Text;
using cl.dratanix.bus.Response;
using cl.dratanix.bus.Utils;
using cl.dratanix.core;
using cl.dratanix.security.Helper;

class Customer : Entity
{
    public string Name { get; set; }
    public string Email { get; set; }
}

static class Program
{
    static void Main()
    {
        // The client's part: encrypt each field with the server key container's public key.
        RSAParameters publicKey;
        // Opening the CSP with the container name loads that persisted key pair, or creates it if
        // it does not exist. ExportParameters(false) exports only the modulus and exponent.
        using (var server = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = RSAInterface.KeyContainerName }))
            publicKey = server.ExportParameters(false);
        // The client holds only the public key, so it can encrypt but not decrypt.
        var client = new RSACryptoServiceProvider();
        client.ImportParameters(publicKey);
        var form = new NameValueCollection();
        // Encrypt with false uses PKCS#1 v1.5 padding, which limits one call to the modulus size
        // minus 11 bytes, so each field must fit in a single block.
        form.Add("name", Convert.ToBase64String(client.Encrypt(Encoding.UTF8.GetBytes("Ana Pérez"), false)));
        form.Add("email", Convert.ToBase64String(client.Encrypt(Encoding.UTF8.GetBytes("ana@example.com"), false)));

        // ProcessEncryptedForm returns null when any field fails to decrypt, as the tests show,
        // and foreach over null would throw a NullReferenceException.
        foreach (var field in ContextForm.ProcessEncryptedForm(form))
            Console.WriteLine("{0} = {1}", field.Key, field.Value);

        string json = ContextResponser.SerializeResponse(new Customer { Name = "Ana Pérez", Email = "ana@example.com" });
        // The generic argument picks the type the JSON is read into, so Name and Email come back
        // as they were set.
        Customer back = ContextResponser.DeserializeSingleObjectResponse<Customer>(json);
        Console.WriteLine("{0} -> {1} <{2}>", json, back.Name, back.Email);
    }
}
