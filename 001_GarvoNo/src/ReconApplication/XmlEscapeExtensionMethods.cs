/*
 * Escapes and unescapes the five XML special characters in strings, passing null or empty input
 * back unchanged.
 */
using System;
using System.Security;

namespace ReconApplication
{
	public static class XmlEscapeExtensionMethods
	{
		public static string XmlEscape(string p_String)
		{
			if (String.IsNullOrEmpty(p_String))
			{
				return p_String;
			}
			else
			{
				return System.Security.SecurityElement.Escape(p_String);
			}
		}

		public static string XmlUnescape(string p_String)
		{
			if (String.IsNullOrEmpty(p_String))
			{
				return p_String;
			}
			else
			{
				string escapedString = p_String;
				escapedString = escapedString.Replace("&apos;", "'");
				escapedString = escapedString.Replace("&quot;", "\"");
				escapedString = escapedString.Replace("&gt;", ">");
				escapedString = escapedString.Replace("&lt;", "<");
				// The &amp; entity is replaced last so that "&amp;lt;" becomes the literal text
				// "&lt;" rather than being turned into "<".
				escapedString = escapedString.Replace("&amp;", "&");
				return escapedString;
			}
		}
	}
}
