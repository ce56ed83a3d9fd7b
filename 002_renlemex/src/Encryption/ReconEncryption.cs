/*
 * Reversibly encodes a string. Each character is XORed with one of two integer keys, chosen by
 * whether its position is even or odd, and written as hexadecimal after a '%' marker; Decrypt
 * splits on '%' and reverses the XOR. Both methods get their keys from ShiftBits, so the two must
 * stay in step.
 */
namespace renlemex.Encryption
{
    using System;
    using System.Text;

    /// <summary>
    /// This class can **Not** be used to encrypt user controlled passwords
    /// </summary>
    public class ReconEncryption : IEncryptionProvider
    {

        public string Encrypt(string clearText)
        {
            int[] B = ShiftBits();
            int b;

            StringBuilder returnValue = new StringBuilder();

            for (int i = 0; i < clearText.Length; i++)
            {
            	returnValue.Append("%");
                // Even positions use B[0] and odd positions use B[1].
                b = B[i % 2];
                returnValue.Append(Convert.ToString((clearText[i] ^ b), 16));
            }
            return returnValue.ToString();

        }

        public string Decrypt(string encryptedText)
        {
            string[] s = new string[50];
            s = encryptedText.Split('%');
            int[] B = ShiftBits();
            int b;
            StringBuilder returnValue = new StringBuilder();

            for (int i = 0; i < s.Length; i++)
            {
                // Splitting on '%' gives an empty first piece before the leading marker, and empty
                // pieces are skipped.
                if (s[i] != "")
                {
                    int J;
                    b = B[i % 2];
                    J = Convert.ToInt32(s[i], 16);
                    returnValue.Append((char)ushort.Parse(Convert.ToString(J ^ b, 16), System.Globalization.NumberStyles.HexNumber));

                }
            }
            return returnValue.ToString();

        }


        private static int[] ShiftBits()
        {
            // Both keys go through the same shift-and-add steps from the same zero start, so they
            // come out equal and depend on no input.
            int ii = 0;
            int A;
            int[] B = { 0, 0 };

            A = B[0];
            ii = ii << 4;
            ii = ii + A - 65 + 10;
            ii = ii << 4;
            ii = ii + A - 65 + 10;
            B[0] = ii;

            ii = 0;

            A = B[1];
            ii = ii << 4;
            ii = ii + A - 65 + 10;
            ii = ii << 4;
            ii = ii + A - 65 + 10;
            B[1] = ii;

            return B;

        }


    }
}
