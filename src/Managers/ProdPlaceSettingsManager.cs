/*
 * Reads and saves one settings row per production place: the machine-info fields to show, the font
 * size, the Andon and OT flags and three custom strings. Reads fall back to built-in defaults when
 * a place has no row. Every save goes through AddOrUpdateSetting with a delegate that sets only
 * the fields that save owns. An existing row is changed in place. A missing row is created under a
 * lock, where it is read again first, seeded with defaults and then passed to the same delegate. A
 * place id of zero or less is skipped without any write.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.Data.Entities;
using System.Data.Entity;
using BRATAFEN.BL.Common.Extensions;
using System.Data.Entity.Core.Objects;

#endregion

namespace BRATAFEN.Data.Managers
{
    public class ProdPlaceSettingsManager : BaseDataManager<ProdPlaceSetting>
    {
        /// <summary>
        /// Used both when a place has no row and to seed MachineInfo in each new row.
        /// </summary>
        readonly IEnumerable<MachineInfoConfigFields> DefaultConfig = new List<MachineInfoConfigFields>
        {
            MachineInfoConfigFields.cState,
            MachineInfoConfigFields.cDtoType,
            MachineInfoConfigFields.cOrderNo,
            MachineInfoConfigFields.cArticleNo,
            MachineInfoConfigFields.cTeam
        };

        const string DEFAULT_FONT_SIZE = "AxSmall";

        public IEnumerable<MachineInfoConfigFields> GetMachineConfig(int prodplaceId)
        {
            var setting = Context.ProdPlaceSettings.FirstOrDefault(s => s.ProdPlace_Id == prodplaceId);

            // No row means the place has never been saved, so the defaults apply.
            if (setting == null)
            {
                return DefaultConfig;
            }

            // A row with empty MachineInfo is read as "show no fields" and does not fall back to
            // the defaults.
            if (string.IsNullOrEmpty(setting.MachineInfo))
            {
                return new List<MachineInfoConfigFields>();
            }

            // Reverses the save format, so "cState,cTeam" splits into two names before they become
            // enum values.
            return setting
                .MachineInfo
                .Split(',')
                .StringsToEnumList(MachineInfoConfigFields.cState, true)
                .ToList();
        }

        public string GetMachineInfoFontSize(int prodplaceId)
        {
            // SingleOrDefault throws if one place has more than one row; GetMachineConfig uses
            // FirstOrDefault and does not throw in that case.
            var setting = Context.ProdPlaceSettings.SingleOrDefault(s => s.ProdPlace_Id == prodplaceId);

            if (setting != null)
            {
                return setting.FontSizeValue;
            }
            return DEFAULT_FONT_SIZE;
        }

        public void SaveMachineConfigExceptAndon(List<int> prodplaceIds, IEnumerable<MachineInfoConfigFields> config, string fontSize)
        {
            // The field names are joined with commas, so [cState, cTeam] becomes "cState,cTeam",
            // the format GetMachineConfig splits again.
            string configToSave = config.Select(c => c.ToString()).Join(",");

            foreach (var prodplaceId in prodplaceIds)
            {
                // Each place is saved on its own, so a failure partway through leaves the earlier
                // places already saved.
                AddOrUpdateSetting(prodplaceId, (ProdPlaceSetting setting) =>
                {
                    setting.MachineInfo = configToSave;
                    setting.FontSizeValue = fontSize;
                });
            }
        }

        void AddOrUpdateSetting(int prodplaceId, Action<ProdPlaceSetting> doUpdate)
        {
            // Ids of zero or less end the call here, with no error and no write.
            if (prodplaceId <= 0)
            {
                return;
            }

            var setting = Context
                .ProdPlaceSettings
                .SingleOrDefault(s => s.ProdPlace_Id == prodplaceId);

            bool createNew = setting == null;

            // Updating an existing row needs no lock, because only creating a row can produce a
            // duplicate.
            if (!createNew)
            {
                doUpdate(setting);

                Context.Entry(setting).State = EntityState.Modified;
                Context.SaveChanges();
                return;
            }

            CreateProdPlaceSetting(prodplaceId, doUpdate, setting, createNew);
        }

        /// <summary>
        /// The setting and createNew arguments are overwritten by a fresh read before use. Example:
        /// SaveIsOTEnabled(5, true) for a place with no row creates a row with font "AxSmall", the
        /// default fields, Andon off and OT on.
        /// </summary>
        void CreateProdPlaceSetting(int prodplaceId, Action<ProdPlaceSetting> doUpdate, ProdPlaceSetting setting, bool createNew)
        {
            lock (syncRoot)
            {
                //we need to check if the setting has been created since thread has entered lock
                ReloadContext();

                setting = Context
                    .ProdPlaceSettings
                    .SingleOrDefault(s => s.ProdPlace_Id == prodplaceId);

                createNew = setting == null;

                if (createNew)
                {
                    // These defaults are set first, then doUpdate overrides only the fields its
                    // caller owns.
                    setting = new ProdPlaceSetting
                    {
                        ProdPlace_Id = prodplaceId,
                        FontSizeValue = DEFAULT_FONT_SIZE,
                        MachineInfo = DefaultConfig.Select(c => c.ToString()).Join(","),
                        IsAndonEnabled = false,
                        IsOTEnabled = false
                    };
                }

                // The update and save run inside the lock, so the next caller's re-read sees the row.
                doUpdate(setting);

                // The same delegate path serves a row created by another caller while this one
                // waited for the lock, and that row is saved as Modified.
                Context.Entry(setting).State = createNew ? EntityState.Added : EntityState.Modified;
                Context.SaveChanges();
            }
        }

        public void SaveMachineConfigExceptAndon(int prodplaceId, IEnumerable<MachineInfoConfigFields> config, string fontSize)
        {
            SaveMachineConfigExceptAndon(new List<int> { prodplaceId }, config, fontSize);
        }

        /// <summary>
        /// A place with no row counts as disabled.
        /// </summary>
        public bool IsOTEnabledOnProdplace(int prodplaceId)
        {
            var setting = Context
                .ProdPlaceSettings
                .SingleOrDefault(s => s.ProdPlace_Id == prodplaceId);

            return setting != null && setting.IsOTEnabled;
        }

        public bool IsAndonEnabledOnProdplace(int prodplaceId)
        {
            var setting = Context
                .ProdPlaceSettings
                .SingleOrDefault(s => s.ProdPlace_Id == prodplaceId);

            return setting != null && setting.IsAndonEnabled;
        }

        public void SaveIsOTEnabled(int prodplaceId, bool isOTEnabled)
        {
            AddOrUpdateSetting(prodplaceId, (ProdPlaceSetting setting) => setting.IsOTEnabled = isOTEnabled);
        }

        public void SaveIsAndonEnabled(int prodplaceId, bool isAndonEnabled)
        {
            AddOrUpdateSetting(prodplaceId, (ProdPlaceSetting setting) => setting.IsAndonEnabled = isAndonEnabled);
        }

        /// <summary>
        /// Only rows with the flag set are counted; places without a row never count.
        /// </summary>
        public int CountOfProdplacesWithEnabledOT()
        {
            return Context
                .ProdPlaceSettings
                .Count(s => s.IsOTEnabled);
        }

        public int CountOfProdplacesWithEnabledAndon()
        {
            return Context
                .ProdPlaceSettings
                .Count(s => s.IsAndonEnabled);
        }

        /// <summary>
        /// Returns null when there is no row; otherwise it returns exactly three entries, any of
        /// which may be null.
        /// </summary>
        public List<string> GetCustomSettings(int prodplaceId)
        {
            var setting = Context.ProdPlaceSettings.SingleOrDefault(s => s.ProdPlace_Id == prodplaceId);

            if (setting == null)
            {
                return null;
            }

            return new List<string>
            {
                setting.CS1,
                setting.CS2,
                setting.CS3
            };
        }

        /// <summary>
        /// All three values are always written, so leaving cs2 or cs3 out clears the stored value
        /// to null.
        /// </summary>
        public void SaveCustomSettings(int prodplaceId, string cs1, string cs2 = null, string cs3 = null)
        {
            AddOrUpdateSetting(prodplaceId, delegate (ProdPlaceSetting setting)
            {
                setting.CS1 = cs1;
                setting.CS2 = cs2;
                setting.CS3 = cs3;
            });
        }

        /// <summary>
        /// For a place that already has a row, only the two flags change; the font and field list
        /// stay as they were.
        /// </summary>
        public void CreateDefaultForNew(int prodplaceId, bool isAndonEnabled, bool isOTEnabled)
        {
            AddOrUpdateSetting(prodplaceId, delegate (ProdPlaceSetting setting)
            {
                setting.IsAndonEnabled = isAndonEnabled;
                setting.IsOTEnabled = isOTEnabled;
            });
        }
    }
}
