using System;
using System.Text;
using System.Diagnostics;

namespace ReconApplication
{
	/// <summary>
	/// Summary description for ReconEncryption.
	/// </summary>
	public class ReconEncryption
	{
		public ReconEncryption()
		{
		}
		
		public static string encryptPassword(string inClearTextPassword)
		{
			string outString = inClearTextPassword;
			
			int keyChar;
			int char0 = 0;
			
			// derive the key
			int[] key = {0, 0};
			
			keyChar = key[0];
			char0 <<= 4;
			char0 = char0 + keyChar - 65 + 10;
			char0 <<= 4;
			char0 = char0 + keyChar - 65 + 10;
			key[0] = char0;
			
			char0 = 0;
			keyChar = key[1];
			char0 <<= 4;
			char0 = char0 + keyChar - 65 + 10;
			char0 <<= 4;
			char0 = char0 + keyChar - 65 + 10;
			key[1] = char0;
			
			
			StringBuilder hashedString = new StringBuilder();
			for (int i=0; i<outString.Length; i++)
			{
				hashedString.Append("%");
				// to get the correct encrypted number, we go through each character one at a time. Looking at the ascii 
				// table we can see the hex value for each character. Use that in a Convert.ToString to get back what ascii
				// character is represented in hex. Then we get the appropriate key entry by dividing by 2 and getting the
				// remainder. We perform an XOR and take that result and convert it to a string and return it
				
				hashedString.Append(System.Convert.ToString((outString[i]^key[i%2]), 16));
			}
			
			return hashedString.ToString();
		}
		
		public static string decryptPassword(bool isDebug, string inHashedPassword)
		{
			string outString = inHashedPassword;
			string[] unreadableString = new string[50];
			
			unreadableString = outString.Split('%');

			int keyChar;
			int char0 = 0;
			
			// derive the key
			int[] key = {0, 0};
			
			keyChar = key[0];
			char0 <<= 4;
			char0 = char0 + keyChar - 65 + 10;
			char0 <<= 4;
			char0 = char0 + keyChar - 65 + 10;
			key[0] = char0;
			
			char0 = 0;
			keyChar = key[1];
			char0 <<= 4;
			char0 = char0 + keyChar - 65 + 10;
			char0 <<= 4;
			char0 = char0 + keyChar - 65 + 10;
			key[1] = char0;
			
			
			StringBuilder clearStringBuilder = new StringBuilder();
			for (int i=0; i<unreadableString.Length; i++)
			{
				if (unreadableString[i] != "")
				{
					try
					{
						int tempInt = Convert.ToInt32(unreadableString[i],16);
						// to untranslate the number above, we perform the XOR that we originally did then convert
						// that value to a hex string. This value is a hex that represents the ascii value of the character
						// do a ushort.parse to convert back to a number then cast that number as a char then append
						// it to our return string builder
						clearStringBuilder.Append((char)ushort.Parse(System.Convert.ToString(tempInt^key[i%2],16),System.Globalization.NumberStyles.HexNumber));
					}
					catch(Exception ex)
					{
						Trace.WriteLineIf(isDebug, ex.ToString());
					}
				}
			}
			
			return clearStringBuilder.ToString();
		}
	}
}
