using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ReconApplication.SharedClasses
{
    /// <summary>
    /// Writes files embedded in this assembly to disk. Resource names carry the "ReconApplication."
    /// prefix.
    /// </summary>
    public static class EmbeddedResource
    {
        private const string EmbeddedRenlemexExeName = "ReconApplication.renlemex.exe";
        private const string EmbeddedQuickAddMsiName = "ReconApplication.quickadd.msi";

        /// ---------------------------------------------------------------------
        ///
        /// Gets the bytes for our embedded renlemex.exe resource
        /// and extracts the embedded renlemex.exe binary to the specified file path
        /// 
        /// </summary>
        /// <returns></returns>
        public static bool ExtractRenlemexExe(string targetPath)
        {
            return ExtractEmbeddedFile(EmbeddedRenlemexExeName, targetPath);
        }

        /// ---------------------------------------------------------------------
        ///
        /// Gets the bytes for our embedded quickadd.msi resource
        /// and extracts the embedded quickadd.msi binary to the specified file path
        /// 
        /// </summary>
        /// <returns></returns>
        public static bool ExtractQuickAddMsi(string targetPath)
        {
            return ExtractEmbeddedFile(EmbeddedQuickAddMsiName, targetPath);
        }

        /// <summary>
        /// Returns true only after the whole resource is written. Any failure shows a message box
        /// and returns false instead of throwing. File.Create overwrites an existing target.
        /// </summary>
        private static bool ExtractEmbeddedFile(string embeddedFileName, string targetPath)
        {
            var result = false;
            var assembly = Assembly.GetExecutingAssembly();
            var embeddedDisplayFilename = FormatEmbeddedFilenameForDisplay(embeddedFileName);
            try {
                var inStream = assembly.GetManifestResourceStream(embeddedFileName);
                if (inStream == null) {
                    throw new NullReferenceException(string.Format("Unable to read and extract '{0}'!", embeddedDisplayFilename));
                }

                // The resource is buffered in memory before the target is created, so a missing
                // resource never leaves an empty file.
                var bytes = new byte[inStream.Length];
                inStream.Read(bytes, 0, (int) inStream.Length);
                inStream.Flush();
                inStream.Close();

                using (var fs = File.Create(targetPath)) {
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Flush();
                }

                result = true;
            } catch (Exception ex) {
                var message = string.Format("There was expected error extracting the file '{0}' from '{1}'", embeddedDisplayFilename, assembly.FullName);
                MessageBox.Show(
                    message + Environment.NewLine + Environment.NewLine + ex.Message,
                    "Error in EmbeddedResource.ExtractEmbeddedFile",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                    );
            }

            return result;
        }

        /// <summary>
        /// "ReconApplication.renlemex.exe" becomes "renlemex.exe". Replace removes every
        /// occurrence, not only a leading one.
        /// </summary>
        private static string FormatEmbeddedFilenameForDisplay(string fileName)
        {
            if (fileName.Contains("ReconApplication.")) {
                fileName = fileName.Replace("ReconApplication.", "");
            }

            return fileName;
        }
    } // end public static class EmbeddedResource
} // end namespace ReconApplication.SharedClasses
