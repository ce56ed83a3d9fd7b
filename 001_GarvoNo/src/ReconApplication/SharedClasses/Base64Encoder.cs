using System;
using System.Text;

namespace ReconApplication.SharedClasses
{
    internal class Base64Encoder
    {
        /// <summary>
        /// Encodes the UTF-8 bytes, so "ab" gives "YWI=". Null input throws.
        /// </summary>
        public static string GetBase64EncodedString(string stringToEncode)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(stringToEncode));
        }
    } // end internal class Base64Encoder
} // end namespace ReconApplication.SharedClasses
