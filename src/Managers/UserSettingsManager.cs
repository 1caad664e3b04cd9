/*
 * Stores per-user string settings as rows keyed by user id and key, with static helpers that build
 * a fresh manager for each call. SetValue and GetValue handle raw strings, their generic forms
 * write and read JSON with a NodaTime time-zone converter built on the BCL provider, and
 * RemoveValue deletes a row. Each helper catches every exception and reports it only as false,
 * null or default.
 */
using BRATAFEN.Data.Entities;
using System;
using System.Data.Entity;
using System.Linq;
using Newtonsoft.Json;
using NodaTime.Serialization.JsonNet;

namespace BRATAFEN.Data.Managers
{
    public class UserSettingsManager : BaseDataManager<UserSetting>
    {
        #region keys
        /// <summary>
        /// Keys are matched exactly against stored rows, so renaming a constant leaves existing
        /// values unreachable.
        /// </summary>
        public const string AD_UPDATE_KEY = "AdUpdate";
        public const string AD_LAST_UPDATE_KEY = "AdLastUpdate";
        public const string AD_UPDATE_PENDING_KEY = "AdUpdatePending";
        public const string REPORT_VIEW = "ReportView";
        public const string REPORT_VIEW_PARAMETERS = "ReportViewParameters";
        #endregion


        private UserSetting Save(UserSetting setting)
        {
            // With ID 0 an existing row for the same user and key is looked up and updated in
            // place, so repeated SetValue calls do not add a second row.
            if(setting.ID == 0)
            {
                UserSetting us = Load(setting.User_Id, setting.Key);
                if(us != null)
                {
                    us.Value = setting.Value;
                }
                else
                {
                    Context.Entry(setting).State = EntityState.Added;
                }
            }
            else
            {
                Context.Entry(setting).State = EntityState.Modified;
            }

            Context.SaveChanges();
            // When an existing row was updated, the returned object is the caller's unattached
            // one, still with ID 0.
            return setting;
        }

        private UserSetting Load(int userId, string key)
        {
            // FirstOrDefault picks one row if several share a user and key, and null if none does.
            return Context.UserSettings.FirstOrDefault(us => us.User_Id == userId && us.Key == key);
        }

        private void Delete(int userId, string key)
        {
            UserSetting us = Load(userId, key);
            if(us != null)
            {
                Delete(us);
            }
        }

        #region Static helpers

        public static bool SetValue(string key, string value, int userId)
        {
            try
            {

                UserSettingsManager mgr = new UserSettingsManager();
                UserSetting us = new UserSetting()
                {
                    Key = key,
                    User_Id = userId,
                    Value = value
                };
                mgr.Save(us);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        public static bool SetValue<T>(string key, T value, int userId)
        {
            try
            {

                // GetValue<T> builds the same converter, which time-zone values need to read back
                // as they were written.
                var dateTimeZoneConverter = NodaConverters.CreateDateTimeZoneConverter(NodaTime.DateTimeZoneProviders.Bcl);

                UserSettingsManager mgr = new UserSettingsManager();
                UserSetting us = new UserSetting()
                {
                    Key = key,
                    User_Id = userId,
                    Value = JsonConvert.SerializeObject(value, dateTimeZoneConverter)
                };
                mgr.Save(us);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        public static string GetValue(string key, int userId)
        {
            try
            {
                UserSettingsManager mgr = new UserSettingsManager();

                UserSetting us = mgr.Load(userId, key);
                return us?.Value;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public static T GetValue<T>(string key, int userId)
        {
            try
            {

                var dateTimeZoneConverter = NodaConverters.CreateDateTimeZoneConverter(NodaTime.DateTimeZoneProviders.Bcl);

                UserSettingsManager mgr = new UserSettingsManager();

                UserSetting us = mgr.Load(userId, key);
                // A missing key, invalid JSON or a type mismatch ends in default(T) rather than an
                // exception.
                var result = JsonConvert.DeserializeObject<T>(us?.Value, dateTimeZoneConverter);
                return result;
            }
            catch (Exception e)
            {
                return default(T);
            }
        }

        public static bool RemoveValue(string key, int userId)
        {
            try
            {
                UserSettingsManager mgr = new UserSettingsManager();
                // Returns true even when no row existed for the key.
                mgr.Delete(userId, key);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        #endregion

    }
}
