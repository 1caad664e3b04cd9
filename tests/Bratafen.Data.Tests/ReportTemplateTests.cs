/*
 * Checks the report template managers on a new SQLite file per test. Insert goes through
 * CheckAndInsert, which assigns a code index and an id. InsertStandard writes a standard template
 * with the fixed id 120 through plain Insert. Layouts, parameters, user groups and departments are
 * linked to template ids that have no template row.
 */
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.Data;
using BRATAFEN.Data.Managers;
using Xunit;

namespace Bratafen.Data.Tests
{
    public class ReportTemplateTests : DatabaseTest
    {
        static RS_Template Insert(string name, bool enabled = true, bool systemEnabled = true)
        {
            var template = new RS_Template { Name = name, Enabled = enabled, SystemEnabled = systemEnabled };
            Assert.True(new RS_TemplateManager().CheckAndInsert(template));
            return template;
        }

        static void InsertStandard()
        {
            new RS_TemplateManager().Insert(new RS_Template { Id = 120, Name = "01a. Production", Standard = true, Enabled = true, SystemEnabled = true });
        }

        [DatabaseFact]
        public void FirstTemplateOfAnEmptyTableGetsId10001()
        {
            var template = Insert("Output");

            // The first user-defined template gets id 10001 and index 001, and its stored name
            // carries the code "0x-001. ".
            Assert.Equal(10001, template.Id);
            Assert.Equal("0x-001. Output", new RS_TemplateManager().GetByTemplateId(10001).Name);
        }

        [DatabaseFact]
        public void NewTemplatesTakeTheLowestFreeIndexAndIdsAboveTheHighest()
        {
            InsertStandard();
            var first = Insert("Output");
            var second = Insert("Scrap");
            Assert.Equal(("0x-001. Output", 10001), (first.Name, first.Id));
            Assert.Equal(("0x-002. Scrap", 10002), (second.Name, second.Id));

            // Deleting 10001 frees index 001 but not the id. The next template takes index 001
            // again and id 10003, one above the highest id still in use.
            Assert.True(new RS_TemplateManager().Delete(10001));
            var third = Insert("Downtime");
            Assert.Equal(("0x-001. Downtime", 10003), (third.Name, third.Id));
        }

        [DatabaseFact]
        public void CheckAndInsertRefusesAnIdAndDuplicateCodesOrTexts()
        {
            InsertStandard();
            Insert("Output");
            var manager = new RS_TemplateManager();

            // A template that already carries an id is refused with false, not an exception.
            Assert.False(manager.CheckAndInsert(new RS_Template { Id = 5, Name = "Other" }));
            // The code 0x-001 is taken by "Output", so this name is refused for its code even
            // though its text is new. The next line is refused for its text alone.
            Assert.Throws<TemplateAlreadyExistsException>(() => manager.CheckAndInsert(new RS_Template { Name = "0x-001. Other" }));
            Assert.Throws<TemplateNameAlreadyExistsException>(() => manager.CheckAndInsert(new RS_Template { Name = "Output" }));
            // Only the standard template and "Output" were stored, so none of the refused calls
            // left a row.
            Assert.Equal(2, new RS_TemplateManager().GetAllSystemEnabled().Count);
        }

        [DatabaseFact]
        public void TryChangeSavesAChangeAndRefusesAnUnknownId()
        {
            Insert("Output");
            var manager = new RS_TemplateManager();
            // Id 10099 has no row, so TryChange throws instead of inserting.
            Assert.Throws<TemplateNotFoundException>(() => manager.TryChange(new RS_Template { Id = 10099, Name = "0x-009. Ghost" }));

            manager.TryChange(new RS_Template { Id = 10001, Name = "0x-001. Output", Description = "Hourly output" });

            Assert.Equal("Hourly output", new RS_TemplateManager().GetByTemplateId(10001).Description);
        }

        [DatabaseFact]
        public void TemplatesAreFoundByIdCodeAndFlagsAndDeleted()
        {
            InsertStandard();
            Insert("Output");
            Insert("Scrap", enabled: false);
            Insert("Hidden", systemEnabled: false);

            var manager = new RS_TemplateManager();
            Assert.Equal(new[] { 120, 10002 }, manager.GetByTemplateIds(new List<int> { 120, 10002, 404 }).Select(t => t.Id).OrderBy(id => id));
            // Lookup by code matches on "0x-002" and ignores the text after it.
            Assert.Equal(10002, manager.GetByTemplateCode("0x-002. Anything").Id);
            // GetAllEnabled drops "Scrap" (Enabled false) and "Hidden" (10003, SystemEnabled
            // false). GetAllSystemEnabled keeps "Scrap".
            Assert.Equal(new[] { 120, 10001 }, manager.GetAllEnabled().Select(t => t.Id).OrderBy(id => id));
            Assert.Equal(new[] { 120, 10001, 10002 }, manager.GetAllSystemEnabled().Select(t => t.Id).OrderBy(id => id));

            Assert.True(manager.Delete(10002));
            // Delete returns true even for an id with no row.
            Assert.True(manager.Delete(404));
            Assert.Null(new RS_TemplateManager().GetByTemplateId(10002));
        }

        [DatabaseFact]
        public void LayoutIsStoredOnceChangedAndDeleted()
        {
            var manager = new RS_TemplateLayoutManager();
            Assert.True(manager.CheckAndInsert(10001, new byte[] { 1, 2, 3 }));
            // A second layout for the same template id is refused. Changing the layout of an id
            // with none stored also fails, so neither call creates a row.
            Assert.False(manager.CheckAndInsert(10001, new byte[] { 9 }));
            Assert.False(manager.CheckAndChange(10002, new byte[] { 9 }));
            Assert.Equal(new byte[] { 1, 2, 3 }, new RS_TemplateLayoutManager().GetLayoutByTemplateId(10001));

            Assert.True(new RS_TemplateLayoutManager().CheckAndChange(10001, new byte[] { 4, 5 }));
            Assert.Equal(new byte[] { 4, 5 }, new RS_TemplateLayoutManager().GetLayoutByTemplateId(10001));
            Assert.True(new RS_TemplateLayoutManager().CheckAndInsert(10003, new byte[] { 6 }));
            Assert.Equal(new[] { 10001, 10003 }, new RS_TemplateLayoutManager().GetAllUserDefinedTemplateIds().OrderBy(id => id));

            Assert.True(new RS_TemplateLayoutManager().Delete(10001));
            // After Delete, the layout reads as an empty array, not null.
            Assert.Empty(new RS_TemplateLayoutManager().GetLayoutByTemplateId(10001));
        }

        [DatabaseFact]
        public void ParamsAreInsertedAsABatchAndReadAndDeletedInTheReportSection()
        {
            var manager = new RS_ReportParamsManager();
            RS_ReportParams Param(int repId, string section, string name) =>
                new RS_ReportParams { RepId = repId, Section = section, ParamName = name, ParamValue = "1" };

            // One row that already has an id makes the whole batch fail. The check below shows the
            // valid row beside it was not stored either.
            Assert.False(manager.CheckAndInsert(new List<RS_ReportParams> { Param(10001, "rsApp", "a"), new RS_ReportParams { id = 3, RepId = 10001, Section = "rsApp", ParamName = "b", ParamValue = "1" } }));
            // A RepId of 0 likewise fails the whole batch.
            Assert.False(manager.CheckAndInsert(new List<RS_ReportParams> { Param(10001, "rsApp", "a"), Param(0, "rsApp", "b") }));
            Assert.Empty(new RS_ReportParamsManager().GetByTemplateId(10001));

            Assert.True(manager.CheckAndInsert(new List<RS_ReportParams> { Param(10001, "rsApp", "a"), Param(10001, "rsApp", "b"), Param(10001, "other", "c"), Param(10002, "rsApp", "d") }));
            // Only rows of template 10001 in the "rsApp" section come back: "c" sits in section
            // "other" and "d" belongs to 10002.
            Assert.Equal(new[] { "a", "b" }, new RS_ReportParamsManager().GetByTemplateId(10001).Select(p => p.ParamName).OrderBy(n => n));

            Assert.True(new RS_ReportParamsManager().Delete(10001));
            using (var context = new BratafenEntities())
            {
                // Delete removed only the rsApp rows of 10001, leaving "c" of the same template
                // and "d" of another.
                Assert.Equal(new[] { "c", "d" }, context.RS_ReportParams.Select(p => p.ParamName).OrderBy(n => n).ToList());
            }
        }

        [DatabaseFact]
        public void UserGroupLinksAreReplacedClearedAndDeleted()
        {
            var manager = new RS_ReportTemplateUserGroupManager();
            // Update replaces the groups linked to a template: after linking 1 and 2 and then 3,
            // only the link to 3 remains.
            Assert.True(manager.Update(10001, new List<int> { 1, 2 }));
            Assert.True(manager.Update(10001, new List<int> { 3 }));
            Assert.True(manager.ClearAndLinkToAll(10002));
            Assert.True(manager.ClearAndLinkToSingle(10003, 4));
            // ClearAndLinkToAll leaves a single link with group id 0, and ClearAndLinkToSingle
            // leaves a single link with the given group.
            Assert.Equal(new[] { (10001, 3), (10002, 0), (10003, 4) },
                new RS_ReportTemplateUserGroupManager().GetAllUserGroups().Select(l => (l.ReportTemplate_Id, l.UserGroup_Id)).OrderBy(l => l));

            Assert.True(new RS_ReportTemplateUserGroupManager().Delete(10001));
            Assert.DoesNotContain(new RS_ReportTemplateUserGroupManager().GetAllUserGroups(), l => l.ReportTemplate_Id == 10001);
        }

        [DatabaseFact]
        public void DepartmentLinksAreReplacedClearedAndDeleted()
        {
            var manager = new RS_ReportTemplate_DepartmentManager();
            // Department links follow the same rules as the user group links above, with
            // ClearAndLinkToAll again stored as id 0.
            Assert.True(manager.Update(10001, new List<int> { 1, 2 }));
            Assert.True(manager.Update(10001, new List<int> { 3 }));
            Assert.True(manager.ClearAndLinkToAll(10002));
            Assert.True(manager.ClearAndLinkToSingle(10003, 4));
            Assert.Equal(new[] { (10001, 3), (10002, 0), (10003, 4) },
                new RS_ReportTemplate_DepartmentManager().GetAllDepartments().Select(l => (l.ReportTemplate_Id, l.Department_Id)).OrderBy(l => l));

            Assert.True(new RS_ReportTemplate_DepartmentManager().Delete(10001));
            Assert.DoesNotContain(new RS_ReportTemplate_DepartmentManager().GetAllDepartments(), l => l.ReportTemplate_Id == 10001);
        }
    }
}
