using System;
using System.IO;
using renlemex.Commands;
using renlemex.RENLEMEXUtils;
using Xunit;

namespace renlemex.Tests
{
    [Collection("renlemex")]
    public class LocalVerbTests
    {
        public LocalVerbTests()
        {
            Assert.NotNull(TestEnvironment.AllUsersProfile);
        }

        private static System.Reflection.MethodInfo ProgramMethod(string name)
        {
            return typeof(CommandFactory).Assembly.GetType("renlemex.Program").GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        }

        private static ICommand Run(params string[] args)
        {
            ICommand command = CommandFactory.CommandFromArgs(args);
            command.ParseArguments(args);
            command.Execute();
            return command;
        }

        [Fact]
        public void TextVerbsPrintTheirUsageAndReturnNoCommand()
        {
            Assert.Contains("How To Use", TestEnvironment.Capture(() => Assert.Null(CommandFactory.CommandFromArgs(new string[0]))));
            Assert.Contains("How To Use", TestEnvironment.Capture(() => Assert.Null(CommandFactory.CommandFromArgs(new[] { "nosuchverb" }))));
            Assert.Contains("renlemex help <verb>", TestEnvironment.Capture(() => Assert.Null(CommandFactory.CommandFromArgs(new[] { "help" }))));
            Assert.Contains("renlemex createConf [-url", TestEnvironment.Capture(() => Assert.Null(CommandFactory.CommandFromArgs(new[] { "help", "createConf" }))));
            Assert.Contains("RENLEMEX Software Version", TestEnvironment.Capture(() => Assert.Null(CommandFactory.CommandFromArgs(new[] { "version" }))));
        }

        [Fact]
        public void TheEmbeddedLog4netIsLoadedOnceAndOnlyForLog4net()
        {
            var resolve = ProgramMethod("CurrentDomain_AssemblyResolve");
            Func<string, object> load = name => resolve.Invoke(null, new object[] { null, new ResolveEventArgs(name) });
            Assert.Null(load("renlemex.XmlSerializers, Version=1.0.0.0"));
            Assert.Same(load("log4net, Version=2.0.17.0"), load("log4net, Version=2.0.17.0"));
        }

        [Fact]
        public void AboutPrintsTheToolAndItsVersion()
        {
            Assert.Contains("RENLEMEX Command Line Tool", TestEnvironment.Capture(() => Run("about")));
        }

        [Fact]
        public void CreateConfWritesTheUrlThatTheConfigReaderReadsBack()
        {
            TestEnvironment.Capture(() => Run("createConf", "-url", "https://host:8443/ctx", "-k"));
            ReadRENLEMEXConfigFile config = new ReadRENLEMEXConfigFile();
            config.ReadFromFile();
            Assert.Equal("https://host:8443/ctx", config.CyvoriaURL);
            Assert.True(config.AllowInvalidCertificate);

            TestEnvironment.Capture(() => Run("createConf", "-server", "host", "-port", "9443", "-path", "/ctx"));
            config.ReadFromFile();
            Assert.Equal("https://host:9443/ctx", config.CyvoriaURL);
            Assert.False(config.AllowInvalidCertificate);
        }

        [Fact]
        public void CreateConfNeedsExactlyOneOfUrlAndServer()
        {
            TestEnvironment.Capture(() =>
            {
                Assert.Throws<Exception>(() => CommandFactory.CommandFromArgs(new[] { "createConf" }).ParseArguments(new[] { "createConf" }));
                Assert.Throws<Exception>(() => new CommandCreateConf().ParseArguments(new[] { "createConf", "-url", "https://a/", "-server", "b" }));
            });

            // From the command line, a failed parse ends the run before the command executes.
            var main = ProgramMethod("Main");
            string output = TestEnvironment.Capture(() => main.Invoke(null, new object[] { new[] { "createConf" } }));
            Assert.Contains("error parsing the arguments", output);
            Assert.DoesNotContain("executing", output);
            Assert.DoesNotContain("Configuration File Created", output);
        }

        [Fact]
        public void BeginSwapCopiesTheUpdateFilesAndCleanupRemovesTheUpdateFolder()
        {
            string app = Path.Combine(TestEnvironment.AllUsersProfile, "app");
            string update = Path.Combine(app, "bin", "Update");
            Directory.CreateDirectory(update);
            File.WriteAllText(Path.Combine(app, "a.txt"), "old");
            File.WriteAllText(Path.Combine(update, "a.txt"), "new");

            CommandBeginSwap swap = (CommandBeginSwap)CommandFactory.CommandFromArgs(new[] { "beginSwap" });
            swap.RenlemexApplicationDirectory = app;
            swap.RenlemexUpdateFolderPath = update;
            TestEnvironment.Capture(swap.Execute);
            Assert.Equal("new", File.ReadAllText(Path.Combine(app, "a.txt")));

            CommandCleanup cleanup = (CommandCleanup)CommandFactory.CommandFromArgs(new[] { "cleanup" });
            cleanup.RenlemexUpdateFolderPath = update;
            TestEnvironment.Capture(cleanup.Execute);
            Assert.False(Directory.Exists(update));
        }
    }
}
