/*
 * Stores one binary layout per report template as Base64 text in the Data column, with separate
 * calls to add, replace and remove it. Reads return an empty array both when no layout exists and
 * when the stored text is not valid Base64, so callers cannot tell the two apart. Insert refuses
 * an existing layout, change refuses a missing one, and every write reports failure as false.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using BRATAFEN.Data.Entities;

#endregion

namespace BRATAFEN.Data.Managers
{
    public class RS_TemplateLayoutManager : BaseDataManager<RS_TemplateLayout>
    {
        public RS_TemplateLayout GetByTemplateId(int templateId)
        {
            // FirstOrDefault returns the first match and ignores any others for the same template.
            return Context.RS_TemplateLayout.FirstOrDefault(layout => layout.Template_Id == templateId);
        }

        public List<int> GetAllUserDefinedTemplateIds()
        {
            // Lists the template ids that have a stored layout, which is the set counted as
            // user-defined.
            return Context.RS_TemplateLayout.Select(template => template.Template_Id).ToList();
        }

        public byte[] GetLayoutByTemplateId(int templateId)
        {
            var result = GetByTemplateId(templateId);
            if (result == null)
            {
                return new byte[0];
            }
            return GetLayoutFromString(result.Data);
        }

        public byte[] GetLayoutFromString(string layout)
        {
            try
            {
                // Three bytes {1, 2, 3} are stored as "AQID". Null text or malformed text throws
                // here, and the catch turns that into an empty array.
                return Convert.FromBase64String(layout);
            }
            catch
            {
                return new byte[0];
            }
        }

        public bool CheckAndInsert(int templateId, byte[] layout)
        {
            var record = GetByTemplateId(templateId);
            // An existing layout makes this return false; CheckAndChange is the call that replaces
            // one.
            if (record != null)
            {
                return false;
            }

            try
            {
                var newTemplateLayout = new RS_TemplateLayout
                {
                    Template_Id = templateId,
                    Data = Convert.ToBase64String(layout)
                };

                Insert(newTemplateLayout);
            }
            catch
            {
                return false;
            }

            return true;
        }

        public bool CheckAndChange(int templateId, byte[] layout)
        {
            var record = GetByTemplateId(templateId);
            // A template with no layout returns false and nothing is created.
            if (record == null)
            {
                return false;
            }

            try
            {
                record.Data = Convert.ToBase64String(layout);
                Update(record);
            }
            catch
            {
                return false;
            }

            return true;
        }

        public bool Delete(int templateId)
        {
            var record = GetByTemplateId(templateId);
            // A missing layout counts as already deleted and returns true.
            if (record == null)
            {
                return true;
            }
            try
            {
                Delete(record);
            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}
