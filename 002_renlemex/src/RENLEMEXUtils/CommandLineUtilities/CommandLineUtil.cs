using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace renlemex.RENLEMEXUtils.CommandLineUtilities
{
    /// <summary>
    /// Turns switches such as "-name value", "--name value" and "-name=value" into a lookup table.
    /// A switch with no value reads as "true".
    /// </summary>
    public class CommandLineUtil
    {
        // Variables
        private StringDictionary Parameters;
        // Constructor
        public CommandLineUtil(string[] Args)
        {
            // StringDictionary stores keys in lowercase, so "-Site" and "-site" are the same
            // switch.
            Parameters = new StringDictionary();
            // The split is capped at three parts, so an "=" inside a value survives. "-a" gives
            // ["", "a"], "-a=b=c" gives ["", "a", "b=c"], and a bare word gives one part.
            Regex Spliter = new Regex(@"^-{1,2}|(?<=^-{1,2}[^=]*)=",
                RegexOptions.IgnoreCase | RegexOptions.Compiled);

            // Removes one optional quote character, either kind, from each end: "'x y'" becomes "x
            // y".
            Regex Remover = new Regex(@"^['""]?(.*?)['""]?$",
                RegexOptions.IgnoreCase | RegexOptions.Compiled);

            string Parameter = null;
            string[] Parts;

            // Valid parameters forms:
            // {-,--}param{ ,=}((",')value(",'))
            // Examples: 
            // -param1 value1 --param2 -param3="Test-:-work" 
            //   -param4=happy
            foreach (string Txt in Args)
            {
                // Look for new parameters (- or --) and a
                // possible enclosed value (=)
                Parts = Spliter.Split(Txt, 3);

                switch (Parts.Length)
                {
                    // Found a value (for the last parameter 
                    // found (space separator))
                    case 1:
                        if (Parameter != null)
                        {
                            // The first occurrence wins. A repeated switch keeps its earlier value
                            // and the new one is dropped.
                            if (!Parameters.ContainsKey(Parameter))
                            {
                                Parts[0] =
                                    Remover.Replace(Parts[0], "$1");

                                Parameters.Add(Parameter, Parts[0]);
                            }
                            Parameter = null;
                        }
                        // else Error: no parameter waiting for a value (skipped)
                        break;

                    // Found just a parameter
                    case 2:
                        // The last parameter is still waiting. 
                        // With no value, set it to true.
                        if (Parameter != null)
                        {
                            // A switch followed directly by another switch is treated as a flag.
                            if (!Parameters.ContainsKey(Parameter)) Parameters.Add(Parameter, "true");
                        }
                        Parameter = Parts[1];
                        break;

                    // Parameter with enclosed value
                    case 3:
                        // The last parameter is still waiting. 
                        // With no value, set it to true.
                        if (Parameter != null)
                        {
                            if (!Parameters.ContainsKey(Parameter)) Parameters.Add(Parameter, "true");
                        }

                        Parameter = Parts[1];

                        // Remove possible enclosing characters (",')
                        if (!Parameters.ContainsKey(Parameter))
                        {
                            Parts[2] = Remover.Replace(Parts[2], "$1");
                            Parameters.Add(Parameter, Parts[2]);
                        }

                        Parameter = null;
                        break;
                }
            }
            // In case a parameter is still waiting
            if (Parameter != null)
            {
                // A trailing switch with nothing after it is also a flag.
                if (!Parameters.ContainsKey(Parameter)) Parameters.Add(Parameter, "true");
            }
        }

        /// <summary>
        /// Returns null when the switch was not given. The lookup ignores case.
        /// </summary>
        public string this[string Param]
        {
            get
            {
                return Parameters[Param];
            }
        }
    }
}
