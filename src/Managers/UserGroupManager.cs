/*
 * A data manager for UserGroup entities with no members of its own.
 */
using BRATAFEN.Data.Entities;
using System.Data.Entity;

namespace BRATAFEN.Data.Managers
{
    public class UserGroupManager : BaseDataManager<UserGroup>
    {
    }
}
