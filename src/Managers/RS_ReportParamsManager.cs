/*
 * Handles the report parameter rows of one template, limited to the "rsApp" section. Batch inserts
 * accept only new rows that name a template, and write or fail as one batch. Insert and delete
 * failures come back as false rather than as exceptions.
 */
#region Using

using System.Collections.Generic;
using System.Linq;
using BRATAFEN.Data.Entities;

#endregion

namespace BRATAFEN.Data.Managers
{
    public class RS_ReportParamsManager : BaseDataManager<RS_ReportParams>
    {
        public const string REPORT_SECTION = "rsApp";

        public List<RS_ReportParams> GetByTemplateId(int templateId)
        {
            return Context.RS_ReportParams.Where(template => template.RepId == templateId && template.Section == REPORT_SECTION).ToList();
        }

        public bool CheckAndInsert(List<RS_ReportParams> reportParams)
        {
            // An empty or null batch counts as success, since there is nothing to write.
            if (reportParams == null || !reportParams.Any())
            {
                return true;
            }

            // A nonzero id marks a row that is already saved, and RepId 0 names no template;
            // either one rejects the whole batch before any write.
            if (reportParams.Any(t => t.id != 0 || t.RepId == 0))
            {
                return false;
            }

            try
            {
                Insert(reportParams);
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex);
                return false;
            }

            return true;
        }

        public bool Delete(int templateId)
        {
            // Only parameters in the "rsApp" section are removed; rows of other sections for the
            // same template remain.
            var reportParams = GetByTemplateId(templateId);
            if (reportParams == null || !reportParams.Any())
            {
                return true;
            }
            try
            {
                Delete(reportParams);
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
