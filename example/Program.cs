/*
 * Runs one pass over a new SQLite database. It recreates the file, then stores and reads back a
 * setting for user 7. It inserts a report template and saves the display fields and font size of
 * work center 3. The database must be created first, because every later call reads or writes its
 * tables.
 */
using System;
using Bratafen.Data.SQLite;
using BRATAFEN.Data;
using BRATAFEN.Data.Entities;
using BRATAFEN.Data.Managers;

namespace Bratafen.Data.Example
{
    /// <summary>
    /// The library's one example: a caller's use of the managers on a new SQLite database.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Console.WriteLine($"New database: {SQLiteDatabase.Create()}");

            UserSettingsManager.SetValue(UserSettingsManager.REPORT_VIEW, "grid", 7);
            Console.WriteLine($"User 7, {UserSettingsManager.REPORT_VIEW}: {UserSettingsManager.GetValue(UserSettingsManager.REPORT_VIEW, 7)}");

            var template = new RS_Template { Name = "Output", Enabled = true, SystemEnabled = true };
            bool inserted = new RS_TemplateManager().CheckAndInsert(template);
            // CheckAndInsert writes the id and the coded name back onto the object. On an empty
            // table the tests expect 10001 and "0x-001. Output".
            Console.WriteLine($"Template inserted: {inserted}, name \"{template.Name}\", id {template.Id}");

            var fields = new[] { MachineInfoConfigFields.cState, MachineInfoConfigFields.cOrderNo, MachineInfoConfigFields.cOrderCS1 };
            new ProdPlaceSettingsManager().SaveMachineConfigExceptAndon(3, fields, "ALarge");
            // A second manager reads the values back, so what is printed comes from the database
            // and not from the instance that saved it.
            var workCenter = new ProdPlaceSettingsManager();
            Console.WriteLine($"Work center 3: fields {string.Join(",", workCenter.GetMachineConfig(3))}, font size {workCenter.GetMachineInfoFontSize(3)}");
        }
    }
}
