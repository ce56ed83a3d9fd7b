using System.Collections.Generic;
using renlemex.RENLEMEXUtils;
using renlemex.RENLEMEXUtils.CommandLineUtilities;
using Xunit;

namespace renlemex.Tests
{
    [Collection("renlemex")]
    public class UrlAndConfigParsingTests
    {
        [Theory]
        [InlineData("https://host.example:8443/ctx", "host.example", "8443", "ctx")]
        [InlineData("http://127.0.0.1/", "127.0.0.1", "", "")]
        [InlineData("host", "host", "", "")]
        [InlineData("host:9443/a/b", "host", "9443", "a/b")]
        public void GetUrlPartsSplitsHostPortAndContext(string url, string host, string port, string context)
        {
            Dictionary<string, string> parts = ProcessUrls.GetUrlParts(url);
            Assert.Equal(host, parts["Url"]);
            Assert.Equal(port, parts["Port"]);
            Assert.Equal(context, parts["Context"]);
        }

        [Fact]
        public void CreateConfArgumentsLetPortAndPathOverrideTheUrl()
        {
            Dictionary<string, string> conf = ProcessArguments.ProcessCreateConfArguments(new[] { "createConf", "-url", "https://h:8443/ctx", "-port", "9000", "-path", "/other" });
            Assert.Equal("https://h:8443/ctx", conf["CyvoriaUrl"]);
            Assert.Equal("9000", conf["CyvoriaPort"]);
            Assert.Equal("other", conf["CyvoriaContext"]);
            Assert.Equal("false", conf["k"]);

            conf = ProcessArguments.ProcessCreateConfArguments(new[] { "createConf", "-server", "h", "-allowInvalidCertificate", "true" });
            Assert.Equal("h", conf["CyvoriaServer"]);
            Assert.Equal("8443", conf["CyvoriaPort"]);
            Assert.Equal("true", conf["k"]);

            // An "=" in a separate value stays in the value.
            conf = ProcessArguments.ProcessCreateConfArguments(new[] { "createConf", "-url", "https://h:8443/ctx?a=b" });
            Assert.Equal("https://h:8443/ctx?a=b", conf["CyvoriaUrl"]);
        }

        [Fact]
        public void ConfigTextGivesOnlyTheKeysItHolds()
        {
            Dictionary<string, string> values = ProcessRegex.GetConfigFileCyvoriaUrlAndAllowInvalidCertValues("CyvoriaServer=x\r\nCyvoriaUrl=http://h:1/c\r\nAllowInvalidCert=False\r\n");
            Assert.Equal("http://h:1/c", values["CyvoriaUrl"]);
            Assert.Equal("False", values["AllowInvalidCert"]);
            Assert.Empty(ProcessRegex.GetConfigFileCyvoriaUrlAndAllowInvalidCertValues("garbage"));
        }
    }
}
