/*
 * Checks the parsing of template names without a database. ReportTemplateName splits a name such
 * as "0x-007. Output" into code base, index and text, and rebuilds it. RS_Template has static
 * helpers on the same format, and RS_TemplateManager classifies and maps template ids.
 */
using BRATAFEN.Data;
using BRATAFEN.Data.Entities;
using BRATAFEN.Data.Managers;
using Xunit;

namespace Bratafen.Data.Tests
{
    public class TemplateNameTests
    {
        [Fact]
        public void ReportTemplateNameParsesAndRebuildsTheName()
        {
            var name = new ReportTemplateName("0x-007. Output");
            Assert.Equal("0x", name.CodeBase);
            Assert.Equal("007", name.CodeIndex);
            Assert.Equal("Output", name.Text);
            Assert.Equal("0x-007. Output", name.Name);

            // A name without a code reads as index 000, giving the code "0x-000".
            Assert.Equal("0x-000", new ReportTemplateName("Output").Code);
        }

        [Fact]
        public void SetNewIndexForEmptyKeepsAnIndexAndFillsAnEmptyOne()
        {
            var named = new ReportTemplateName("0x-007. Output");
            // A name that already has an index keeps it, and the call still returns true.
            Assert.True(named.SetNewIndexForEmpty("003"));
            Assert.Equal("0x-007. Output", named.Name);

            var empty = new ReportTemplateName("Output");
            Assert.True(empty.SetNewIndexForEmpty("003"));
            Assert.Equal("0x-003. Output", empty.Name);

            // The four-digit index "1000" is refused with false.
            Assert.False(new ReportTemplateName("Output").SetNewIndexForEmpty("1000"));
        }

        [Fact]
        public void TemplateCodeHelpersSplitTheName()
        {
            const string name = "12ab-3. Daily output";
            Assert.Equal("12ab-3", RS_Template.GetCode(name));
            Assert.Equal("Daily output", RS_Template.GetTemplateTitle(name));
            Assert.Equal("12ab", RS_Template.GetCodeBase(name));
            // In "12ab" the leading digits form the prefix 12, and the letters after them form the
            // type "ab".
            Assert.Equal("ab", RS_Template.GetCodeType(name));
            Assert.Equal(3, RS_Template.GetCodeIndex(name));
            Assert.Equal(12, RS_Template.GetCodePrefix(name));

            // A non-numeric index reads as 0, and a base without leading digits gives the prefix
            // -1.
            Assert.Equal(0, RS_Template.GetCodeIndex("ab-x. Output"));
            Assert.Equal(-1, RS_Template.GetCodePrefix("ab-1. Output"));

            Assert.Equal(string.Empty, RS_Template.GetCode("Output"));
            Assert.Equal("Output", RS_Template.GetTemplateTitle("Output"));
            Assert.Equal(0, RS_Template.GetCodeIndex("Output"));
            Assert.Equal(-1, RS_Template.GetCodePrefix("Output"));
        }

        [Fact]
        public void TemplateIdsSplitIntoStandardAndUserDefined()
        {
            Assert.False(RS_TemplateManager.IsUserDefinedTemplate(10000));
            // 10000 is still a standard id; user-defined ids start at 10001.
            Assert.True(RS_TemplateManager.IsUserDefinedTemplate(10001));

            // GetOldRepId maps 10000 to 9000 and 6003 to 5003, keeps 5000, and gives 0 for a
            // user-defined id.
            Assert.Equal(9000, RS_TemplateManager.GetOldRepId(10000));
            Assert.Equal(0, RS_TemplateManager.GetOldRepId(10001));
            Assert.Equal(5000, RS_TemplateManager.GetOldRepId(5000));
            Assert.Equal(5003, RS_TemplateManager.GetOldRepId(6003));
        }
    }
}
