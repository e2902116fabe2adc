using System.Security.Cryptography;
using System.Text;
using Microsoft.Extensions.Configuration;

namespace PelneVan.CommonUtils.EncryptionHelper;

/// <summary>
/// AES with a 256-bit key hashed from Encryption:Key; every text gets a fresh IV, which is put in
/// front of the cipher text before it is Base64 encoded.
/// </summary>
public class EncryptionHelper : IEncryptionHelper
{
    private readonly byte[] _key;

    public EncryptionHelper(IConfiguration configuration)
    {
        _key = SHA256.HashData(Encoding.UTF8.GetBytes(configuration["Encryption:Key"]!));
    }

    public string Encrypt(string plainText)
    {
        using var aes = Aes.Create();
        aes.Key = _key;
        var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(plainText), aes.IV);
        return Convert.ToBase64String([..aes.IV, ..cipher]);
    }

    public string Decrypt(string cipherText)
    {
        var data = Convert.FromBase64String(cipherText);
        using var aes = Aes.Create();
        aes.Key = _key;
        var ivLength = aes.BlockSize / 8;
        return Encoding.UTF8.GetString(aes.DecryptCbc(data.AsSpan(ivLength), data.AsSpan(0, ivLength)));
    }
}
