/*
 * Checks ProdPlaceSettingsManager on a new SQLite file per test. A work center's row holds its
 * display fields as stored names, a font size, OT and Andon flags, and custom values. A place
 * without a row reads the defaults in DefaultFields and "AxSmall". A flag save on a new place
 * creates a row that holds those defaults. Reads go through a new manager so they see what was
 * saved.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BRATAFEN.Data;
using BRATAFEN.Data.Entities;
using BRATAFEN.Data.Managers;
using Xunit;

namespace Bratafen.Data.Tests
{
    public class WorkCenterSettingsTests : DatabaseTest
    {
        /// <summary>
        /// The field list a place reads when no other list is saved, in this order.
        /// </summary>
        static readonly MachineInfoConfigFields[] DefaultFields =
        {
            MachineInfoConfigFields.cState, MachineInfoConfigFields.cDtoType, MachineInfoConfigFields.cOrderNo,
            MachineInfoConfigFields.cArticleNo, MachineInfoConfigFields.cTeam
        };

        [DatabaseFact]
        public void MachineConfigIsSavedForEachPlaceAndReadBack()
        {
            var fields = new[] { MachineInfoConfigFields.cOrderNo, MachineInfoConfigFields.cOrderCS2 };
            // The list overload saves the same fields and font size for each place in the list.
            new ProdPlaceSettingsManager().SaveMachineConfigExceptAndon(new List<int> { 1, 2 }, fields, "ALarge");
            new ProdPlaceSettingsManager().SaveMachineConfigExceptAndon(3, new MachineInfoConfigFields[0], "ASmall");

            var reader = new ProdPlaceSettingsManager();
            Assert.Equal(fields, reader.GetMachineConfig(1));
            Assert.Equal(fields, reader.GetMachineConfig(2));
            Assert.Equal("ALarge", reader.GetMachineInfoFontSize(2));
            // An empty saved list reads back empty, not as the defaults.
            Assert.Empty(reader.GetMachineConfig(3));
            Assert.Equal(DefaultFields, reader.GetMachineConfig(4));
            Assert.Equal("AxSmall", reader.GetMachineInfoFontSize(4));
        }

        [DatabaseFact]
        public void StoredNamesParseIgnoringCaseAndUnknownOnesReadAsState()
        {
            using (var context = new BratafenEntities())
            {
                // The row is written directly, so the stored string can hold names the manager
                // would not write.
                context.ProdPlaceSettings.Add(new ProdPlaceSetting { ProdPlace_Id = 5, MachineInfo = "corderno,bogus,cOrderCS2" });
                context.SaveChanges();
            }

            // "corderno" matches cOrderNo ignoring case, and the unknown "bogus" becomes cState in
            // its place, so the list keeps its length of three.
            var expected = new[] { MachineInfoConfigFields.cOrderNo, MachineInfoConfigFields.cState, MachineInfoConfigFields.cOrderCS2 };
            Assert.Equal(expected, new ProdPlaceSettingsManager().GetMachineConfig(5));
        }

        [DatabaseFact]
        public void PlaceIdsOfZeroOrBelowSaveNothing()
        {
            var manager = new ProdPlaceSettingsManager();
            // Place ids of 0 and below are skipped by each of these saves, so the table stays
            // empty.
            manager.SaveMachineConfigExceptAndon(new List<int> { 0, -1 }, DefaultFields, "ALarge");
            manager.SaveIsOTEnabled(0, true);
            manager.SaveCustomSettings(-2, "a");

            using (var context = new BratafenEntities())
            {
                Assert.Empty(context.ProdPlaceSettings);
            }
        }

        [DatabaseFact]
        public void FlagsAreSavedReadAndCounted()
        {
            new ProdPlaceSettingsManager().SaveIsOTEnabled(1, true);
            new ProdPlaceSettingsManager().SaveIsAndonEnabled(1, true);
            new ProdPlaceSettingsManager().SaveIsAndonEnabled(2, true);
            // Place 2's later false overwrites its earlier true.
            new ProdPlaceSettingsManager().SaveIsAndonEnabled(2, false);
            // Enabling both at once on a place without a row makes one row that holds both.
            var newPlaces = Enumerable.Range(4, 5).ToList();
            foreach (var place in newPlaces)
            {
                Task.WaitAll(
                    Task.Run(() => new ProdPlaceSettingsManager().SaveIsOTEnabled(place, true)),
                    Task.Run(() => new ProdPlaceSettingsManager().SaveIsAndonEnabled(place, true)));
            }

            var reader = new ProdPlaceSettingsManager();
            Assert.All(newPlaces, place => Assert.True(reader.IsOTEnabledOnProdplace(place) && reader.IsAndonEnabledOnProdplace(place)));
            Assert.True(reader.IsOTEnabledOnProdplace(1));
            Assert.True(reader.IsAndonEnabledOnProdplace(1));
            Assert.False(reader.IsAndonEnabledOnProdplace(2));
            Assert.False(reader.IsOTEnabledOnProdplace(3));
            // OT is on at place 1 and places 4 to 8, giving 6. Andon was also turned on at place 2
            // but then off, so it counts 6 as well.
            Assert.Equal(6, reader.CountOfProdplacesWithEnabledOT());
            Assert.Equal(6, reader.CountOfProdplacesWithEnabledAndon());
            Assert.Equal(DefaultFields, reader.GetMachineConfig(1));
        }

        [DatabaseFact]
        public void CreateDefaultForNewGivesANewRowTheDefaultsAndOverwritesFlags()
        {
            // The tests expect the second argument to land in the Andon flag and the third in the
            // OT flag.
            new ProdPlaceSettingsManager().CreateDefaultForNew(6, true, false);
            new ProdPlaceSettingsManager().CreateDefaultForNew(7, false, true);
            // Place 7 already has a row, and this call overwrites both of its flags.
            new ProdPlaceSettingsManager().CreateDefaultForNew(7, true, false);

            var reader = new ProdPlaceSettingsManager();
            Assert.Equal(DefaultFields, reader.GetMachineConfig(6));
            Assert.Equal("AxSmall", reader.GetMachineInfoFontSize(6));
            Assert.True(reader.IsAndonEnabledOnProdplace(6));
            Assert.False(reader.IsOTEnabledOnProdplace(6));
            Assert.True(reader.IsAndonEnabledOnProdplace(7));
            Assert.False(reader.IsOTEnabledOnProdplace(7));
        }

        [DatabaseFact]
        public void CustomSettingsAreNullWithoutARowAndOmittedValuesAreCleared()
        {
            // Without a row the result is null, not an empty array.
            Assert.Null(new ProdPlaceSettingsManager().GetCustomSettings(1));

            new ProdPlaceSettingsManager().SaveCustomSettings(1, "a", "b", "c");
            Assert.Equal(new[] { "a", "b", "c" }, new ProdPlaceSettingsManager().GetCustomSettings(1));

            new ProdPlaceSettingsManager().SaveCustomSettings(1, "x");
            // Saving one value clears the two not given, which read back as null.
            Assert.Equal(new[] { "x", null, null }, new ProdPlaceSettingsManager().GetCustomSettings(1));
        }
    }
}
