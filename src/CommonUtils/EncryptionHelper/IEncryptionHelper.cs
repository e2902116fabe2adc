namespace PelneVan.CommonUtils.EncryptionHelper;

public interface IEncryptionHelper
{
    string Encrypt(string plainText);
    string Decrypt(string cipherText);
}
