/*
 * Manages the links between a report template and user groups. Each change first deletes every
 * link of the template, then inserts the new ones. The && chaining means no insert happens when
 * the delete fails. If the insert fails after the delete, false is returned and the template is
 * left with no links. Group id 0 stands for "all groups".
 */
#region Using

using System.Collections.Generic;
using System.Linq;
using BRATAFEN.Data.Entities;

#endregion

namespace BRATAFEN.Data.Managers
{
    public class RS_ReportTemplateUserGroupManager : BaseDataManager<RS_ReportTemplateUserGroup>
    {
        /// <summary>
        /// Filters on the template id only, so it returns every group linked to that template.
        /// </summary>
        private List<RS_ReportTemplateUserGroup> GetUserGroupsByTemplateId(int templateId)
        {
            return Context.RS_ReportTemplateUserGroup.Where(template => template.ReportTemplate_Id == templateId).ToList() ?? new List<RS_ReportTemplateUserGroup>();
        }

        public List<RS_ReportTemplateUserGroup> GetAllUserGroups()
        {
            return Context.RS_ReportTemplateUserGroup.ToList() ?? new List<RS_ReportTemplateUserGroup>();
        }

        public bool Update(int templateId, List<int> userGroupIds)
        {
            // Example: Update(7, [2, 3]) removes every link of template 7 and then adds links to
            // groups 2 and 3.
            return Delete(templateId) && Insert(templateId, userGroupIds);
        }

        bool Insert(int templateId, int userGroupId)
        {
            try
            {
                var newUserGroup = new RS_ReportTemplateUserGroup
                {
                    ReportTemplate_Id = templateId,
                    UserGroup_Id = userGroupId
                };
                Insert(newUserGroup);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The whole list goes to one Insert call, and any exception there becomes false.
        /// </summary>
        bool Insert(int templateId, List<int> userGroupIds)
        {
            try
            {
                Insert(userGroupIds.Select(ugId => new RS_ReportTemplateUserGroup
                {
                    ReportTemplate_Id = templateId,
                    UserGroup_Id = ugId
                }).ToList());
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool ClearAndLinkToSingle(int templateId, int userGroupId)
        {
            return Delete(templateId) && Insert(templateId, userGroupId);
        }

        public bool ClearAndLinkToAll(int templateId)
        {
            //as long as group 0 doesnt exist it is ok to default group to that
            return ClearAndLinkToSingle(templateId, 0);
        }

        /// <summary>
        /// A template with no links counts as deleted. Only the delete itself sits inside the try,
        /// so a failing lookup still throws.
        /// </summary>
        public bool Delete(int templateId)
        {
            var userGroups = GetUserGroupsByTemplateId(templateId);
            if (userGroups.Count() == 0)
            {
                return true;
            }
            try
            {
                Delete(userGroups);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
