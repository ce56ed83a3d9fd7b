/*
 * Removes one trailing '/' from a URL: "host/app/" becomes "host/app", "host//" keeps one slash,
 * and other strings pass through unchanged.
 */
using System;

namespace ReconApplication.SharedClasses
{
    class CYVORIAUrlManipulation
    {
        public static string RemoveEndingSlash(String cyvoriaUrl)
        {
            if (cyvoriaUrl.EndsWith("/"))
            {
                return cyvoriaUrl.Substring(0, cyvoriaUrl.Length - 1);
            }
            else
            {
                return cyvoriaUrl;
            }
        }
    }
}
