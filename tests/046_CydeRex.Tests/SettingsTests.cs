using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using CydeRex.Core.Settings;
using WELVANIX.Common.Serialization;
using Xunit;

namespace CydeRex.Tests
{
    public class SettingsTests
    {
        static TypeMap MapOf(Type t) => Settings.TypeMaps.Single(x => x.ModernTypeName == t.FullName);

        [Fact]
        public void SettingsGroupIsStoredUnderItsLegacyNameAndReadBack()
        {
            var shared = new SharedSettings
            {
                StoreNumber = 12,
                FirstDayOfWeek = DayOfWeek.Sunday,
                Pricing_MaxPrice = 123.45m,
                Labels_TextCaseUsedWhenCopyingFromItem = TextCaseEnum.UpperCase,
                Dw_StoreClose_BeforeMidnightStartTime = new DateTime(1990, 1, 1, 21, 30, 0),
                DefaultCoupon = "99999",
            };
            XmlDocument doc;
            using (var xs = new XmlSerializer())
                doc = xs.Serialize(shared, MapOf(typeof(SharedSettings)));
            Assert.Equal("CydeRex.Settings.Shared", doc.DocumentElement.GetAttribute("type"));

            object back;
            using (var xd = new XmlDeserializer())
                back = xd.Deserialize(doc.OuterXml, MapOf(typeof(SharedSettings)));
            var read = Assert.IsType<SharedSettings>(back);
            Assert.Equal(12, read.StoreNumber);
            Assert.Equal(DayOfWeek.Sunday, read.FirstDayOfWeek);
            Assert.Equal(123.45m, read.Pricing_MaxPrice);
            Assert.Equal(TextCaseEnum.UpperCase, read.Labels_TextCaseUsedWhenCopyingFromItem);
            Assert.Equal(new DateTime(1990, 1, 1, 21, 30, 0), read.Dw_StoreClose_BeforeMidnightStartTime);
            Assert.Equal("0000000099999", read.DefaultCoupon);

            var user = new UserSettings { AutoOpenTypeNames = new List<string> { "CydeRex.Store.OrdersPage", "CydeRex.Shared.Buckets" } };
            using (var xs = new XmlSerializer())
                doc = xs.Serialize(user, MapOf(typeof(UserSettings)));
            Assert.Equal("WELVANIX.UI.WinAppUserSettings", doc.DocumentElement.GetAttribute("type"));
            using (var xd = new XmlDeserializer())
                Assert.Equal(user.AutoOpenTypeNames, ((UserSettings)xd.Deserialize(doc.OuterXml, MapOf(typeof(UserSettings)))).AutoOpenTypeNames);
        }

        [Fact]
        public void StoredValuesThatNoLongerFitAreSkippedOnlyWhenCreationErrorsAreIgnored()
        {
            const string xml = "<PropertySet type=\"CydeRex.Settings.Licensing\" assembly=\"CydeRex\">"
                + "<Property name=\"Retired\">1</Property>"
                + "<Property name=\"StoreType\">ChainHq</Property></PropertySet>";
            var map = MapOf(typeof(LicensingSettings));
            using (var xd = new XmlDeserializer { IgnoreCreationErrors = true })
            {
                Assert.Equal(StoreType.ChainHq, ((LicensingSettings)xd.Deserialize(xml, map)).StoreType);
                Assert.Null(xd.Deserialize(xml.Replace("CydeRex.Settings.Licensing", "CydeRex.Settings.Gone"), map));
            }
            using (var xd = new XmlDeserializer())
                Assert.Throws<MissingMemberException>(() => xd.Deserialize(xml, map));
        }
    }
}
