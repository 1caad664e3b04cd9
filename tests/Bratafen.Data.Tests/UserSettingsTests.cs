/*
 * Checks the static UserSettingsManager on a new SQLite file per test. Values are kept per user
 * and key and can be plain strings or typed objects. They read back as null once removed or when
 * never set.
 */
using System.Linq;
using BRATAFEN.Data;
using BRATAFEN.Data.Managers;
using NodaTime;
using Xunit;

namespace Bratafen.Data.Tests
{
    public class UserSettingsTests : DatabaseTest
    {
        /// <summary>
        /// A typed value with a NodaTime DateTimeZone member, used to show that such a member
        /// survives being stored and read back.
        /// </summary>
        public class ZoneChoice
        {
            public string Label { get; set; }
            public DateTimeZone Zone { get; set; }
        }

        [DatabaseFact]
        public void SecondSetValueOverwritesPerUserAndKey()
        {
            Assert.True(UserSettingsManager.SetValue(UserSettingsManager.REPORT_VIEW, "grid", 1));
            Assert.True(UserSettingsManager.SetValue(UserSettingsManager.REPORT_VIEW, "chart", 1));
            Assert.True(UserSettingsManager.SetValue(UserSettingsManager.REPORT_VIEW, "list", 2));

            Assert.Equal("chart", UserSettingsManager.GetValue(UserSettingsManager.REPORT_VIEW, 1));
            Assert.Equal("list", UserSettingsManager.GetValue(UserSettingsManager.REPORT_VIEW, 2));
            using (var context = new BratafenEntities())
            {
                // User 1 set the key twice, and this count shows the second call changed the row
                // instead of adding one.
                Assert.Equal(1, context.UserSettings.Count(s => s.User_Id == 1));
            }
        }

        [DatabaseFact]
        public void TypedValueRoundTripsADateTimeZone()
        {
            var stockholm = DateTimeZoneProviders.Bcl["Europe/Stockholm"];
            Assert.True(UserSettingsManager.SetValue(UserSettingsManager.REPORT_VIEW_PARAMETERS, new ZoneChoice { Label = "plant", Zone = stockholm }, 3));

            var read = UserSettingsManager.GetValue<ZoneChoice>(UserSettingsManager.REPORT_VIEW_PARAMETERS, 3);
            Assert.Equal("plant", read.Label);
            Assert.Equal(stockholm, read.Zone);
        }

        [DatabaseFact]
        public void RemovedOrMissingValuesReadAsNullOrDefault()
        {
            UserSettingsManager.SetValue(UserSettingsManager.AD_UPDATE_KEY, "yes", 4);
            Assert.True(UserSettingsManager.RemoveValue(UserSettingsManager.AD_UPDATE_KEY, 4));

            Assert.Null(UserSettingsManager.GetValue(UserSettingsManager.AD_UPDATE_KEY, 4));
            // The typed read of a missing value also gives null, the default of a class.
            Assert.Null(UserSettingsManager.GetValue<ZoneChoice>(UserSettingsManager.AD_UPDATE_KEY, 4));
        }
    }
}
