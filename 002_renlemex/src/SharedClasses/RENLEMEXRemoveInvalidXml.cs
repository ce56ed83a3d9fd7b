/*
 * Strips decimal character references to control characters, allowing leading zeros but keeping
 * tab, newline and carriage return: "a&#11;b" becomes "ab", while "&#10;" stays.
 */
using System;
using System.Text.RegularExpressions;

namespace renlemex.SharedClasses
{
    public static class RENLEMEXRemoveInvalidXml
    {
        public static String removeInvalidEncodedChars(String data)
        {
            String invalidXMLChars = @"&#[0*]{0,}([0-8]|1[1-24-9]|2[0-9]|3[01]);";
            Regex xmlInvalidChars = new Regex(invalidXMLChars);
            String cleanedXMLString = xmlInvalidChars.Replace(data, "");

            return cleanedXMLString;
        }
    }
}
