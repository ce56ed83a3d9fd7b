using System;
using System.Collections;

namespace ReconApplication
{
	/// <summary>
	/// Definition for a ReconSearchPathFile xml doc
	/// This does not download the file from a server - that is handled in the 
	/// compareExtensionAttributes.cs file, as that's the only place the search
	/// paths are used
	/// </summary>
	public class SearchPath
	{
        const string mixedSlashEnding = @"\/";
        
        /// <summary>
		/// Structure for storage of a search path and its scope
		/// No properties because this is only used internally to this reconext
		/// </summary>
		private string scope;
		private string path;
        private string platform;
		
		public string getScope()
		{
			return this.scope;
		}
		
		public string getPath()
		{
			if(path.EndsWith(mixedSlashEnding))
			{
                path = path.Remove(path.Length - mixedSlashEnding.Length);
			}
			else if (path.EndsWith("\\") || path.EndsWith("/"))
            {
                path = path.Remove(path.Length - 1);
            }
			
			if (path.EndsWith(":"))
			{
				path = path + "\\";
			}
			return this.path;
		}
        
        public string getPlatform()
        {
            return this.platform;
        }
        
        public SearchPath(string inScope, string inPath, string inPlatform)
        {
            this.scope = inScope;
            this.path = inPath;
            this.platform = inPlatform;
        }
        
        public void removeStartingHyphen()
        {
            this.path = path.Substring(1);
        }

        /// <summary>
        /// Goes though the searchpath structure list (possibly list multiple search path objects 'boot level', 'user level')
        /// if an overlap is found (searchpath1 (boot level) = "C:\" and searchpath2 (User level) = "C:\Documents and Settings\user\Desktop")
        /// Then remove that path from the list.  This is called in getRemoteExtensionStat() 
        /// when the paths have been pulled from lookup.
        /// </summary>
        /// <param name="inSearchPathsList"></param> 
        /// <returns></returns>
        public static ArrayList cleanseSearchPath(ArrayList inSearchPathsList)
        {
            ArrayList rejectSearchPaths = new ArrayList();
            foreach (SearchPath searchPath1 in inSearchPathsList)
            {
                string path1 = searchPath1.getPath().ToUpper();
                foreach (SearchPath searchPath2 in inSearchPathsList)
                {
                    string path2 = searchPath2.getPath().ToUpper();
                    if (inSearchPathsList.IndexOf(searchPath1) != inSearchPathsList.IndexOf(searchPath2))
                    {
                        if (isWithin(path1, path2) && !(path1 == path2 && rejectSearchPaths.Contains(searchPath2)))
                        {
                            rejectSearchPaths.Add(searchPath1);
                        }
                        else if (isWithin(path2, path1) && !rejectSearchPaths.Contains(searchPath2))
                        {
                            rejectSearchPaths.Add(searchPath2);
                        }
                    }
                }

            }
            foreach (SearchPath searchPath in rejectSearchPaths)
            {
                inSearchPathsList.Remove(searchPath);
            }
            return inSearchPathsList;
        }

        /// <summary>
        /// True when inner is outer itself or a folder below it: "C:\A\B" is within "C:\A" and
        /// "C:\", but "C:\AB" is not within "C:\A".
        /// </summary>
        private static bool isWithin(string inner, string outer)
        {
            return inner.StartsWith(outer) && (inner.Length == outer.Length || outer.EndsWith("\\") || outer.EndsWith("/")
                || inner[outer.Length] == '\\' || inner[outer.Length] == '/');
        }
	}
}
