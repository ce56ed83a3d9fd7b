namespace renlemex.Encryption {
    /// <summary>
    /// Both methods take and return strings, so encrypted output must be text.
    /// </summary>
    public interface IEncryptionProvider {
        string Encrypt(string clearText);
        string Decrypt(string encryptedText);
    }
}
