/*
 * Checks ContextResponser's JSON round trip for a single entity and for lists, along with its
 * handling of null and malformed text. Also checks ContextForm's decryption of RSA-encrypted form
 * fields, using the public half of the server's key container to encrypt as a client would.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Text;
using cl.dratanix.bus.Response;
using cl.dratanix.bus.Utils;
using cl.dratanix.core;
using cl.dratanix.security.Helper;
using Newtonsoft.Json;
using Xunit;

public class Person : Entity
{
    public string Name { get; set; }
    public int Age { get; set; }
}

public class ContextResponserTests
{
    [Fact]
    public void EntitiesComeBackFromTheirJson()
    {
        // A single entity and a list are serialized by the same method. Each is read back with its
        // matching deserializer.
        string single = ContextResponser.SerializeResponse(new Person { Name = "Ana", Age = 31 });
        Person back = ContextResponser.DeserializeSingleObjectResponse<Person>(single);
        Assert.Equal("Ana", back.Name);
        Assert.Equal(31, back.Age);

        string list = ContextResponser.SerializeResponse(new[] { new Person { Name = "Ana" }, new Person { Name = "Luis" } });
        List<Person> people = ContextResponser.DeserializeListObjectResponse<Person>(list);
        Assert.Equal(new[] { "Ana", "Luis" }, people.ConvertAll(p => p.Name));
    }

    [Fact]
    public void NullTextGivesNullAndBrokenTextThrows()
    {
        // The literal "null" yields null without throwing. Truncated JSON throws a JsonException
        // subtype.
        Assert.Null(ContextResponser.DeserializeSingleObjectResponse<Person>("null"));
        Assert.Null(ContextResponser.DeserializeListObjectResponse<Person>("null"));
        Assert.ThrowsAny<JsonException>(() => ContextResponser.DeserializeSingleObjectResponse<Person>("{\"Name\":"));
        Assert.ThrowsAny<JsonException>(() => ContextResponser.DeserializeListObjectResponse<Person>("[{"));
    }
}

public class ContextFormTests
{
    /// <summary>
    /// The client's part: encrypt with the public key of the server's key container.
    /// </summary>
    static string Encrypt(string value)
    {
        // The container is persisted under KeyContainerName, so the key pair opened here is the
        // one the server side uses to decrypt.
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = RSAInterface.KeyContainerName }))
        {
            var client = new RSACryptoServiceProvider();
            client.ImportParameters(rsa.ExportParameters(false));
            return Convert.ToBase64String(client.Encrypt(Encoding.UTF8.GetBytes(value), false));
        }
    }

    [Fact]
    public void EncryptedFieldsAreDecrypted()
    {
        var form = new NameValueCollection { { "user", "ana" }, { "pass", "contraseña" } };
        // AllKeys is an array snapshot, so the loop can assign form[key] while iterating.
        foreach (string key in form.AllKeys)
            form[key] = Encrypt(form[key]);

        Dictionary<string, string> plain = ContextForm.ProcessEncryptedForm(form);

        Assert.Equal(2, plain.Count);
        Assert.Equal("ana", plain["user"]);
        Assert.Equal("contraseña", plain["pass"]);
    }

    [Fact]
    public void OneFieldSentUnencryptedDiscardsTheForm()
    {
        var form = new NameValueCollection { { "user", Encrypt("ana") }, { "mail", "ana@example.com" } };
        // A single plaintext field makes the whole result null rather than a partial dictionary.
        Assert.Null(ContextForm.ProcessEncryptedForm(form));
    }

    [Fact]
    public void AnEncodingOtherThanBase64IsRefused()
    {
        // "hex" as the encoding name is refused with a NotSupportedException.
        Assert.Throws<NotSupportedException>(() => new RSAInterface().Decrypt(Encrypt("ana"), "hex"));
    }
}
