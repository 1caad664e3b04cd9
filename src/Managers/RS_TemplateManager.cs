/*
 * Reads and writes report template rows through the base data manager's context. A template
 * inserted here gets a free code index written into its name, is checked against existing
 * templates with the same code prefix and the same title, and receives an id above 10000, which is
 * what IsUserDefinedTemplate tests. Updates repeat the index and duplicate checks only for some
 * templates, and GetOldRepId maps template ids back to an older numbering.
 */
using BRATAFEN.Data.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.Data.Managers
{
    public class RS_TemplateManager : BaseDataManager<RS_Template>
    {
        public const int CUSTOM_REPORT_IDS_BASE = 10000;

        public const int STANDARD_NON_DEFAULT_ORIENTATION_IDS_BASE = CUSTOM_REPORT_IDS_BASE / 2; // This in case to be able to also reserve enough id space

        /// <summary>
        /// GetOldRepId subtracts this 1000 from ids between 5001 and 10000.
        /// </summary>
        public const int STANDARD_NON_DEFAULT_ORIENTATION_ID_ICREMENT = CUSTOM_REPORT_IDS_BASE / 10; // This in case to be able to also reserve enough id space

        public static bool IsUserDefinedTemplate(int templateId)
        {
            // Strictly greater, so 10000 itself is not user-defined; inserts through
            // CheckAndInsert start at 10001.
            return templateId > CUSTOM_REPORT_IDS_BASE;
        }

        public List<RS_Template> GetByTemplateIds(List<int> templateIds)
        {
            return Context.RS_Template.Where(template => templateIds.Contains(template.Id)).ToList();
        }

        public RS_Template GetByTemplateId(int templateId)
        {
            return Context.RS_Template.Where(template => template.Id == templateId).SingleOrDefault();
        }

        public RS_Template GetByTemplateCode(string name)
        {
            string code = RS_Template.GetCode(name);
            // Prefix match on Name with the code RS_Template.GetCode derives; SingleOrDefault
            // throws when more than one name starts with it.
            return Context.RS_Template.Where(template => template.Name.StartsWith(code)).SingleOrDefault();
        }

        public List<RS_Template> GetAllByTemplateCode(string name)
        {
            string code = RS_Template.GetCode(name);
            return Context.RS_Template.Where(template => template.Name.StartsWith(code)).ToList();
        }

        public List<RS_Template> GetAllByTemplateNameText(string name)
        {
            string title = RS_Template.GetTemplateTitle(name);
            // Suffix match on the title RS_Template.GetTemplateTitle derives, so every template
            // whose full name ends with that text is returned.
            return Context.RS_Template.Where(template => template.Name.EndsWith(title)).ToList();
        }

        public bool CheckAndInsert(RS_Template template)
        {
            // A nonzero id marks a template already stored, so nothing is inserted and false is
            // returned.
            if (template.Id != 0)
            {
                return false;
            }

            ReportTemplateName nameEntity = new ReportTemplateName(template.Name);
            if (!nameEntity.SetNewIndexForEmpty(GenerateNewTemplateIndex()))
            {
                throw new TemplateMaxCodeOverflow("Max code index overflow");
            }
            // Name is rewritten into the base-index. text form before the duplicate queries, so
            // they search with the assigned code.
            template.Name = nameEntity.Name;

            List<RS_Template> existingCodeTemplates = GetAllByTemplateCode(template.Name);
            // A clash counts only if matches exist and none carries this template's id; here the
            // id is still 0, so any match is a clash.
            bool codeExists = !existingCodeTemplates.Any(t => t.Id == template.Id) && existingCodeTemplates.Any();

            List<RS_Template> existingNameTemplates = GetAllByTemplateNameText(template.Name);
            bool nameExists = !existingNameTemplates.Any(t => t.Id == template.Id) && existingNameTemplates.Any();

            if (codeExists)
            {
                throw new TemplateAlreadyExistsException("Template code already exists");
            }

            if (nameExists)
            {
                throw new TemplateNameAlreadyExistsException("Template name already exists");
            }

            int maxId = 0;
            // Only failures from here on are logged and turned into false, while the overflow and
            // duplicate exceptions above reach the caller.
            try
            {
                // An empty table counts as max 0, so the first template gets id 10001.
                maxId = Context.RS_Template.Max(some => (int?)some.Id) ?? 0;
                maxId = Math.Max(maxId, CUSTOM_REPORT_IDS_BASE); // In case of old standards - ids may have not reached the custom ids base yet.
                template.Id = maxId + 1;
                Insert(template);
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return false;
            }

            return true;
        }

        private string GenerateNewTemplateIndex()
        {
            // AsEnumerable pulls every template row into memory, since parsing names through
            // ReportTemplateName cannot be translated into the database query.
            var usedCodesInt =
                Context.RS_Template.AsEnumerable().Select(template =>
                {
                    ReportTemplateName templateName = new ReportTemplateName(template.Name);
                    int result = -1;
                    int.TryParse(templateName.CodeIndex, out result);
                    return result;
                }
                ).Where(i => i >= 0).Distinct().ToList();

            if (!usedCodesInt.Any())
            {
                return ReportTemplateName.FormatCodeIndex(1);
            }

            var firstFreeIndex =
                usedCodesInt.OrderBy(c => c).Select((value, index) => new { value, index }).FirstOrDefault(c => (c.value > c.index))?.index;

            return ReportTemplateName.FormatCodeIndex(firstFreeIndex ?? (usedCodesInt.Max() + 1));
        }

        public void TryChange(RS_Template template)
        {
            if (GetByTemplateId(template.Id) == null)
            {
                throw new TemplateNotFoundException("Template Id not found");
            }

            // The index assignment and duplicate checks below run only for templates that are not
            // Standard and are either OldStandard or have an id above 10000; all others go
            // straight to Update.
            bool checkForDuplicates = !template.OldStandard && !IsUserDefinedTemplate(template.Id);

            if (!template.Standard && !checkForDuplicates)
            {
                ReportTemplateName nameEntity = new ReportTemplateName(template.Name);
                if (!nameEntity.SetNewIndexForEmpty(GenerateNewTemplateIndex()))
                {
                    throw new TemplateMaxCodeOverflow("Max code index overflow");
                }

                template.Name = nameEntity.Name;

                List<RS_Template> existingCodeTemplates = GetAllByTemplateCode(template.Name);
                // When this template's stored row is among the matches because it keeps its code,
                // codeExists is false.
                bool codeExists = !existingCodeTemplates.Any(t => t.Id == template.Id) && existingCodeTemplates.Any();

                List<RS_Template> existingNameTemplates = GetAllByTemplateNameText(template.Name);
                bool nameExists = !existingNameTemplates.Any(t => t.Id == template.Id) && existingNameTemplates.Any();

                if (codeExists)
                {
                    throw new TemplateAlreadyExistsException("Template code already exists");
                }

                if (nameExists)
                {
                    throw new TemplateNameAlreadyExistsException("Template name already exists");
                }
            }

            Update(template);
        }

        public static int GetOldRepId(int templateId)
        {
            // Examples: 10001 gives 0, 4200 gives 4200, and 6003 gives 5003.
            if (IsUserDefinedTemplate(templateId))
            {
                return 0;
            }
            else if (templateId <= STANDARD_NON_DEFAULT_ORIENTATION_IDS_BASE)
            {
                return templateId;
            }
            else
            {
                return templateId - STANDARD_NON_DEFAULT_ORIENTATION_ID_ICREMENT;
            }
        }

        public bool Delete(int templateId)
        {
            RS_Template template = GetByTemplateId(templateId);
            if (template == null)
            {
                // A missing template counts as already deleted and returns true.
                return true;
            }

            try
            {
                Delete(template);
            }
            catch
            {
                // Any failure from the base Delete is swallowed and reported as false.
                return false;
            }

            return true;
        }

        public List<RS_Template> GetAllEnabled()
        {
            return Context.RS_Template.Where(template => template.SystemEnabled && template.Enabled).ToList();
        }

        public List<RS_Template> GetAllSystemEnabled()
        {
            return Context.RS_Template.Where(template => template.SystemEnabled).ToList();
        }
    }
}
