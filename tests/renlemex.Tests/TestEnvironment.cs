using System;
using System.IO;

namespace renlemex.Tests
{
    /// <summary>
    /// Points ALLUSERSPROFILE at a folder of the test run's own before any command reads it, and
    /// captures what a command prints.
    /// </summary>
    public static class TestEnvironment
    {
        public static readonly string AllUsersProfile = Path.Combine(Path.GetTempPath(), "renlemex-tests-" + Guid.NewGuid().ToString("N"));

        static TestEnvironment()
        {
            Directory.CreateDirectory(AllUsersProfile);
            Environment.SetEnvironmentVariable("ALLUSERSPROFILE", AllUsersProfile);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", FromRepository("tests/renlemex.Tests/registry"));
            Environment.SetEnvironmentVariable("WMI_INSTANCE_FILE", FromRepository("tests/renlemex.Tests/wmi-instances.xml"));
        }

        /// <summary>
        /// A path inside the repository, from the test assembly's folder (tests/renlemex.Tests/bin/Debug/net48).
        /// </summary>
        public static string FromRepository(string relativePath)
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../..", relativePath));
        }

        public static string ConfigFolder
        {
            get { return AllUsersProfile + @"\Application Data\RENLEMEX Software\"; }
        }

        public static string Capture(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }

            return output.ToString();
        }
    }
}
