/*
 * Checks that settings classes built from API setting rows take only the rows of their own group,
 * parse typed values when they are read, and throw ArgumentNullException at construction when
 * their group is absent. It also checks how the services address list builds the legacy service
 * address and that the wall address is optional.
 */
using System;
using System.Collections.Generic;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using Xunit;

namespace SeldeZo.CrossCutting.Settings.Tests
{
    public class RootSettingsTests
    {
        private static ApiSetting Row(string group, string property, string value, string domain = "API") =>
            new ApiSetting { Domain = domain, Group = group, Property = property, Value = value };

        [Fact]
        public void EmailSettings_ReadsTheRowsOfItsGroup()
        {
            // The row in another group has the same property name as a real setting and must not
            // be picked up.
            var rows = new List<ApiSetting>
            {
                Row("EmailSettings", "Host", "127.0.0.1"), Row("EmailSettings", "Port", "2525"),
                Row("EmailSettings", "EnableSSL", "false"), Row("EmailSettings", "Username", "user"),
                Row("EmailSettings", "Password", "pwd"), Row("EmailSettings", "SenderEmail", "noreply@localhost"),
                Row("Other", "Host", "ignored"),
            };

            var settings = new EmailSettings(rows);

            Assert.Equal("127.0.0.1", settings.Host);
            Assert.Equal(2525, settings.Port);
            Assert.False(settings.EnableSSL);
        }

        [Fact]
        public void EmailSettings_AMissingGroupOrAnUnparsedValueThrows()
        {
            // A list with no row of the group fails at construction.
            Assert.Throws<ArgumentNullException>(() => new EmailSettings(new List<ApiSetting> { Row("Proxy", "Host", "x") }));

            var settings = new EmailSettings(new List<ApiSetting>
            {
                Row("EmailSettings", "Host", ""), Row("EmailSettings", "Port", "not a port"),
                Row("EmailSettings", "EnableSSL", "yes"), Row("EmailSettings", "Username", "u"),
                Row("EmailSettings", "Password", "p"), Row("EmailSettings", "SenderEmail", "s"),
            });
            // Construction with values that cannot be parsed succeeds; each typed property throws
            // only when it is read.
            Assert.Throws<ArgumentException>(() => settings.Port);
            Assert.Throws<ArgumentException>(() => settings.EnableSSL);
            // An empty host also throws on read; ThrowsAny accepts any ArgumentException subtype.
            Assert.ThrowsAny<ArgumentException>(() => settings.Host);
        }

        [Fact]
        public void ServicesAddresses_AppendTheLegacyServiceAndKeepTheWallOptional()
        {
            var addresses = new RootApiServicesAddresses(new List<ApiServicesAddresses>
            {
                new ApiServicesAddresses { Property = "GarvaTecLegacyServicesUrl", Value = "http://127.0.0.1:8733/" },
                new ApiServicesAddresses { Property = "DalneLioUrl", Value = "http://127.0.0.1:5001" },
                new ApiServicesAddresses { Property = "SeldeZoUrl", Value = "http://127.0.0.1:5000" },
            });

            // The service file name is appended to the configured base address, which ends in a
            // slash.
            Assert.Equal("http://127.0.0.1:8733/GarvaTecLegacyServices.svc", addresses.GarvaTecLegacyServices.ToString());
            // No wall row was given, and the property is null rather than an error.
            Assert.Null(addresses.M1Wall);
            // An empty list is rejected at construction, unlike the missing wall entry.
            Assert.Throws<ArgumentNullException>(() => new RootApiServicesAddresses(new List<ApiServicesAddresses>()));
        }
    }
}
