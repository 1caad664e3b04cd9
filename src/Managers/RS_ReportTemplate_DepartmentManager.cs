/*
 * Manages the links between a report template and departments, using the same clear-then-insert
 * pattern as the user group links. Delete runs first and Insert only when it succeeds, so a failed
 * insert returns false with the old links already gone. Department id 0 is stored to mean every
 * department.
 */
#region Using

using System.Collections.Generic;
using System.Linq;
using BRATAFEN.Data.Entities;

#endregion

namespace BRATAFEN.Data.Managers
{
    public class RS_ReportTemplate_DepartmentManager : BaseDataManager<RS_ReportTemplate_Department>
    {
        private List<RS_ReportTemplate_Department> GetDepartmentsByTemplateId(int templateId)
        {
            return Context.RS_ReportTemplate_Department.Where(template => template.ReportTemplate_Id == templateId).ToList() ?? new List<RS_ReportTemplate_Department>();
        }

        public List<RS_ReportTemplate_Department> GetAllDepartments()
        {
            return Context.RS_ReportTemplate_Department.ToList() ?? new List<RS_ReportTemplate_Department>();
        }

        /// <summary>
        /// Both the lookup and the delete are inside the try, so a failure in either one returns
        /// false instead of throwing. A template with no departments returns true.
        /// </summary>
        public bool Delete(int templateId)
        {
            try
            {
                var departments = GetDepartmentsByTemplateId(templateId);
                if (departments.Count() > 0)
                {
                    Delete(departments);
                }
                return true;
            }
            catch
            {
                return false;
            }            
        }

        bool Insert(int templateId, int departmentId)
        {
            try
            {
                var newDepartment = new RS_ReportTemplate_Department
                {
                    ReportTemplate_Id = templateId,
                    Department_Id = departmentId
                };
                Insert(newDepartment);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// An empty id list inserts an empty batch and returns true, which leaves the template with
        /// no departments at all.
        /// </summary>
        bool Insert(int templateId, List<int> departmentIds)
        {
            try
            {
                Insert(departmentIds.Select(d => new RS_ReportTemplate_Department
                {
                    ReportTemplate_Id = templateId, Department_Id = d
                }).ToList());
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool ClearAndLinkToSingle(int templateId, int departmentId)
        {
            // Example: ClearAndLinkToSingle(4, 9) leaves template 4 linked to department 9 only.
            return Delete(templateId) && Insert(templateId, departmentId);
        }

        public bool ClearAndLinkToAll(int templateId)
        {
            //as long as department 0 doesnt exist it is ok to default department to that
            return ClearAndLinkToSingle(templateId, 0);
        }

        public bool Update(int templateId, List<int> departmentIds)
        {
            return Delete(templateId) && Insert(templateId, departmentIds);
        }
    }
}
