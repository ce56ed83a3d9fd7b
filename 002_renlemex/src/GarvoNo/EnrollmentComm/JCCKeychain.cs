/*
 * Keeps an RSA key pair in a named CSP key container, in the user or machine store as a global
 * flag selects, and exports it as base64 DER byte strings or uses it to sign messages. The
 * constructor opens or creates the container, and the export methods build DER bytes back to front
 * from the exported RSA parameters. DeleteKeyFromContainer removes the stored key. SignMessage
 * opens its own instance and signs the serialized message XML with SHA-256.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

using GarvoNo;
using renlemex.GlobalFlags;
using renlemex.RENLEMEXUtils;

namespace renlemex.GarvoNo.EnrollmentComm
{
    public class JCCKeychain
    {
        /// <summary>
        /// The constructor and DeleteKeyFromContainer both use this one name, so every instance
        /// using the same store shares one key pair.
        /// </summary>
        private const string ContainerName = "JCCKeyChain";
        private CspParameters _cp;
        private RSACryptoServiceProvider _rsa;

        public JCCKeychain()
        {
            InitializeContainer();
        }

        private void InitializeContainer()
        {
            _cp = new CspParameters
                      {
                          KeyContainerName = ContainerName
                      };
            // DeleteKeyFromContainer repeats this store choice; if the two differed, they would
            // address different containers.
            if (Globals.OverrideRsaKeyStore == Globals.RsaKeyStore.UseLocalMachine)
            {
                _cp.Flags = CspProviderFlags.UseMachineKeyStore;
            }

            // With a named container, the provider loads the stored key if there is one; otherwise
            // it generates a key and persists it, so later instances see the same key.
            _rsa = new RSACryptoServiceProvider(_cp);
            if (Utilities.IsDebugModeOn() || Globals.IsDebug & Globals.IsVerbose)
            {
                MsgLog.Instance.ProcessDebug(string.Format("Saving the RSA Key container '{0}' in '{1}'.", ContainerName, _rsa.CspKeyContainerInfo.UniqueKeyContainerName));
            }                
        }

        /// <summary>
        /// Returns the provider this instance holds, not a copy.
        /// </summary>
        public RSACryptoServiceProvider GetRSACryptoServiceProvider()
        {
            return _rsa;
        }

        public string GetPublicKeyFromContainer()
        {
            List<byte> output = BuildPublicKey(_rsa);
            return Convert.ToBase64String(output.ToArray());
        }

        public string GetPrivateKeyFromContainer()
        {
            List<byte> output = BuildPrivateKey(_rsa);
            return Convert.ToBase64String(output.ToArray());
        }

        /// <summary>
        /// Opens a second provider on the same container with persistence turned off. Clear then
        /// removes the key from the store, while any existing instance keeps its in-memory _rsa.
        /// </summary>
        public void DeleteKeyFromContainer()
        {
            var cp = new CspParameters
                         {
                             KeyContainerName = ContainerName
                         };

            if (Globals.OverrideRsaKeyStore == Globals.RsaKeyStore.UseLocalMachine)
            {
                cp.Flags = CspProviderFlags.UseMachineKeyStore;
            }
            var rsa = new RSACryptoServiceProvider(cp) { PersistKeyInCsp = false };
            rsa.Clear();
        }

        /// <summary>
        /// Prepends a DER length, since the lists are built back to front. For example, 0x7F gives
        /// 7F, 200 gives 81 C8, and 270 gives 82 01 0E. Lengths above 0xFFFF make Convert.ToByte
        /// throw OverflowException.
        /// </summary>
        private static void AppendLength(ref List<byte> arrBinaryData, int nLen)
        {
            if (nLen < 0x80)
            {
                arrBinaryData.Insert(0, Convert.ToByte(nLen));
            }
            else if (nLen <= 0xFF)
            {
                arrBinaryData.Insert(0, Convert.ToByte(nLen));
                arrBinaryData.Insert(0, 0x81);
            }
            else
            {
                arrBinaryData.Insert(0, Convert.ToByte(nLen % 0x100));
                arrBinaryData.Insert(0, Convert.ToByte(nLen / 0x100));
                arrBinaryData.Insert(0, 0x82);
            }
        }

        /// <summary>
        /// DER integers are signed, so an unsigned value whose top bit is set gets a leading zero byte.
        /// </summary>
        private static byte[] AsPositiveInteger(byte[] value)
        {
            // For example, a 256-byte modulus starting 0xC3 becomes 257 bytes starting 0x00 0xC3.
            if (value[0] < 0x80) return value;
            byte[] positive = new byte[value.Length + 1];
            value.CopyTo(positive, 1);
            return positive;
        }

        /// <summary>
        /// Builds back to front: INTEGER exponent and INTEGER modulus inside a SEQUENCE, then a
        /// zero byte and a BIT STRING around that, then the fixed pbSeq bytes, and finally an outer
        /// SEQUENCE over everything.
        /// </summary>
        private List<byte> BuildPublicKey(RSACryptoServiceProvider rsa)
        {
            byte[] pbSeq = new byte[15] { 0x30, 0x0D, 0x06, 0x09, 0x2A, 0x86, 0x48, 0x86, 0xF7, 0x0D, 0x01, 0x01, 0x01, 0x05, 0x00 };
            byte bInt = 0x02;
            byte bSeq = 0x30;
            byte bBitString = 0x03;


            RSAParameters R = rsa.ExportParameters(false);
            R.Modulus = AsPositiveInteger(R.Modulus);
            List<byte> lstKey = new List<byte>();
            lstKey.InsertRange(0, R.Exponent);
            // The exponent length is written as one raw byte, so this form holds only for
            // exponents shorter than 0x80 bytes.
            lstKey.Insert(0, (byte)lstKey.Count);
            lstKey.Insert(0, bInt);
            lstKey.InsertRange(0, R.Modulus);
            AppendLength(ref lstKey, R.Modulus.Length);
            lstKey.Insert(0, bInt);
            // At this point lstKey holds both INTEGERs, so this length covers the inner SEQUENCE's
            // contents.
            AppendLength(ref lstKey, lstKey.Count);
            lstKey.Insert(0, bSeq);
            // This leading zero counts the BIT STRING's unused bits and is included in the length
            // added next.
            lstKey.Insert(0, (byte)0);
            AppendLength(ref lstKey, lstKey.Count);
            lstKey.Insert(0, bBitString);
            // pbSeq is inserted unchanged, ahead of the BIT STRING.
            lstKey.InsertRange(0, pbSeq);
            AppendLength(ref lstKey, lstKey.Count);
            lstKey.Insert(0, bSeq);
            return lstKey;
        }

        /// <summary>
        /// Produces a SEQUENCE of nine INTEGERs: version 0, Modulus, Exponent, D, P, Q, DP, DQ,
        /// InverseQ. They are written last to first, each with a zero byte prefixed where its top
        /// bit is set.
        /// </summary>
        private List<byte> BuildPrivateKey(RSACryptoServiceProvider rsa)
        {
            byte bInt = 0x02;
            byte bSeq = 0x30;

            RSAParameters R = rsa.ExportParameters(true);
            R.Modulus = AsPositiveInteger(R.Modulus);
            R.D = AsPositiveInteger(R.D);
            R.P = AsPositiveInteger(R.P);
            R.Q = AsPositiveInteger(R.Q);
            R.DP = AsPositiveInteger(R.DP);
            R.DQ = AsPositiveInteger(R.DQ);
            R.InverseQ = AsPositiveInteger(R.InverseQ);
            List<byte> lstKey = new List<byte>();
            lstKey.InsertRange(0, R.InverseQ);
            AppendLength(ref lstKey, R.InverseQ.Length);
            lstKey.Insert(0, bInt);
            lstKey.InsertRange(0, R.DQ);
            AppendLength(ref lstKey, R.DQ.Length);
            lstKey.Insert(0, bInt);
            lstKey.InsertRange(0, R.DP);
            AppendLength(ref lstKey, R.DP.Length);
            lstKey.Insert(0, bInt);
            lstKey.InsertRange(0, R.Q);
            AppendLength(ref lstKey, R.Q.Length);
            lstKey.Insert(0, bInt);
            lstKey.InsertRange(0, R.P);
            AppendLength(ref lstKey, R.P.Length);
            lstKey.Insert(0, bInt);
            lstKey.InsertRange(0, R.D);
            AppendLength(ref lstKey, R.D.Length);
            lstKey.Insert(0, bInt);
            lstKey.InsertRange(0, R.Exponent);
            AppendLength(ref lstKey, R.Exponent.Length);
            lstKey.Insert(0, bInt);
            lstKey.InsertRange(0, R.Modulus);
            AppendLength(ref lstKey, R.Modulus.Length);
            lstKey.Insert(0, bInt);
            lstKey.Insert(0, (byte)0);
            // Length 1 for the single zero byte above, giving the leading INTEGER with value 0.
            AppendLength(ref lstKey, 1);
            lstKey.Insert(0, bInt);
            AppendLength(ref lstKey, lstKey.Count);
            lstKey.Insert(0, bSeq);
            return lstKey;
        }

        public static string SignMessage(RENLEMEXMessage messageToBeSigned)
        {
            var keychain = new JCCKeychain();
            // Reads the private field of a fresh instance, which opens the same named container
            // and key as any other instance on that store.
            var rsa = keychain._rsa;
            rsa.FromXmlString(rsa.ToXmlString(true));

            string sMessageToSign = CyvoriaMessageHelper.saveToString(messageToBeSigned);
            // Convert the message to the corresponding utf-8 value.
            byte[] utfMessageBytes = System.Text.Encoding.UTF8.GetBytes(sMessageToSign);
            // Sign the message.
            var objOID = System.Security.Cryptography.CryptoConfig.MapNameToOID("SHA256");
            // The SHA-256 signature covers the exact UTF-8 bytes of the XML from saveToString, so
            // a check against any other serialization of the message would not match.
            utfMessageBytes = rsa.SignData(utfMessageBytes, objOID);
            // Convert the signed value to a string-represented bytes.
            string strSignedMessage = Convert.ToBase64String(utfMessageBytes);
            return strSignedMessage;
        }
    }

}
