/*
 * Searches the given program folders for plugin files and returns each one's name, folder and file
 * version. GetPlugins walks each existing root, and GetDirectories lazily yields every directory
 * at any depth whose name matches "plug*". Each of those directories is scanned recursively for a
 * fixed set of extensions. FillPluginInformation turns each file into a new Plugin and appends it
 * to PluginCollection. That collection is shared state and is never cleared, so a second call also
 * returns the earlier results.
 */
using renlemex.WMIQuery;
using renlemex.RENLEMEXUtils;
using System;
using System.Collections.Generic;
using System.Linq;
using GarvoNo;
using Microsoft.Win32;
using System.IO;
using System.Management;
using System.Diagnostics;

namespace renlemex.DeviceDetails.Plugins
{
    public class PluginInformation
    {
        #region Accessors
        public Plugin PluginInfo { get; set; }
        public List<Plugin> PluginCollection { get; set; }
        public List<String> PathsToProgramsFolders { get; set; }
        #endregion

        #region Constructors
        public PluginInformation(List<String> pathsToProgramsFolders)
        {
            PluginInfo = new Plugin();
            PluginCollection = new List<Plugin>();
            PathsToProgramsFolders = pathsToProgramsFolders;
        }
        #endregion

        #region Methods
        /// <summary>
        /// This Method attempt's to gather Plugin information.
        /// </summary>
        /// <returns></returns>
        public Plugin[] GetPlugins()
        {
            MsgLog.Instance.ProcessInfo("Locating Plugin Information...\n");

            String[] pluginFileTypes = { "*.8bf", "*.8ba", "*.8be", "*.8bi", "*.8ly", "*.8bs", "*.8by", "*.dll", "*.api" };

            foreach (String path in PathsToProgramsFolders)
            {
                // Roots that do not exist are skipped without being logged.
                if (Directory.Exists(path))
                {
                    IEnumerable<String> pluginDirectories = GetDirectories(path, "plug*");

                    foreach (String pDir in pluginDirectories)
                    {
                        MsgLog.Instance.ProcessVerbose("Searching plugin directory -> " + pDir + "...");

                        DirectoryInfo di = new DirectoryInfo(pDir);

                        // The try wraps the whole extension loop, so an exception from one
                        // pattern, such as an access error deep in the tree, drops the remaining
                        // patterns for that directory. Other plugin directories are still
                        // searched.
                        try
                        {
                            foreach (String type in pluginFileTypes)
                            {
                                FileInfo[] fiArray = di.GetFiles(type, System.IO.SearchOption.AllDirectories);

                                foreach (FileInfo fi in fiArray)
                                    FillPluginInformation(fi);
                            }
                        }
                        catch (Exception ex)
                        {
                            MsgLog.Instance.ProcessVerbose("Plugin Search -> Error searching directory " + pDir, ex);
                        }
                    }
                }
            }

            return PluginCollection.Count == 0 ? new Plugin[] { } : PluginCollection.ToArray();
        }

        /// <summary>
        /// This Method is a "safe" method for getting the directories.
        /// </summary>
        /// <param name="root"></param>
        /// <param name="searchPattern"></param>
        /// <returns></returns>
        IEnumerable<string> GetDirectories(string root, string searchPattern)
        {
            // Walks the tree depth-first with an explicit stack, so a folder that cannot be listed
            // is logged and skipped without ending the walk. Because this is an iterator, the walk
            // only advances as the caller consumes results.
            var stack = new Stack<string>();

            stack.Push(root);

            while (stack.Count > 0)
            {
                string dir = stack.Pop();

                string[] subDirs = null;
                try
                {
                    subDirs = Directory.GetDirectories(dir, searchPattern);
                }
                catch (Exception ex)
                {
                    MsgLog.Instance.ProcessVerbose("Plugin Search -> Error searching directory " + dir, ex);
                }

                // Matches are yielded before the children are pushed, and every child is pushed
                // whether or not it matched. Directories below a match are therefore searched for
                // further matches too.
                if (subDirs != null && subDirs.Length > 0)
                {
                    foreach (string subDir in subDirs)
                        yield return subDir;
                }

                try
                {
                    subDirs = Directory.GetDirectories(dir);
                    foreach (String subDir in subDirs)
                        stack.Push(subDir);
                }
                catch (Exception ex)
                {
                    MsgLog.Instance.ProcessVerbose("Plugin Search -> Error searching directory " + dir, ex);
                }
            }
        }

        /// <summary>
        /// This Method will fill the PluginInformation object and add it to the collection.
        /// </summary>
        /// <param name="fi"></param>
        private void FillPluginInformation(FileInfo fi)
        {
            //-- Reset Path Information incase the plugin has no version info
            PluginInfo = new Plugin();
            PluginInfo.name = "";
            PluginInfo.path = "";
            PluginInfo.version = "";

            // Replace removes every occurrence of the extension text, not just the suffix.
            // "Filter.8bf" gives "Filter", and "x.dll.dll" gives "x".
            PluginInfo.name = fi.Name.Replace(fi.Extension, "");
            PluginInfo.path = fi.DirectoryName;

            try
            {
                // A file with no version resource can yield a null FileVersion. Calling ToString
                // on it throws, and the catch turns that into "n/a".
                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(fi.FullName);
                PluginInfo.version = versionInfo.FileVersion.ToString();
            }
            catch
            {
                PluginInfo.version = "n/a";
            }

            //-- Version might come back with weird encoding
            if (PluginInfo.version == null || PluginInfo.version.Equals(""))
                PluginInfo.version = "n/a";

            //-- Add the plugin only if it has a name
            if (!PluginInfo.name.Equals(""))
            {
                MsgLog.Instance.ProcessVerbose("Plugin Name -> " + PluginInfo.name + "...");
                PluginCollection.Add(PluginInfo);
            }
        }

        #endregion
    }
}
