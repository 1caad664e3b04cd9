/*
 * Checks the active filter of TeamManager and the insert, update and delete of UserGroupManager on
 * a new SQLite file per test. Results are read through a separate BratafenEntities context.
 */
using System.Linq;
using BRATAFEN.Data;
using BRATAFEN.Data.Managers;
using Xunit;

namespace Bratafen.Data.Tests
{
    public class TeamAndGroupTests : DatabaseTest
    {
        [DatabaseFact]
        public void GetAllActiveGivesOnlyActiveTeams()
        {
            using (var context = new BratafenEntities())
            {
                // Teams are written straight through a context, so only GetAllActive is under
                // test.
                context.Teams.Add(new BRATAFEN.Data.Team { TeamName = "Morning", Active = true });
                context.Teams.Add(new BRATAFEN.Data.Team { TeamName = "Night", Active = false });
                context.SaveChanges();
            }

            Assert.Equal(new[] { "Morning" }, new TeamManager().GetAllActive().Select(t => t.TeamName));
        }

        [DatabaseFact]
        public void UserGroupIsInsertedUpdatedAndDeleted()
        {
            var group = new UserGroup { UserGroupName = "Operators" };
            new UserGroupManager().Insert(group);

            group.UserGroupName = "Shift leads";
            // The new manager's context does not track the group, so Update finds no tracked entry
            // and marks the detached object Modified.
            new UserGroupManager().Update(group);
            using (var context = new BratafenEntities())
            {
                Assert.Equal("Shift leads", context.UserGroups.Single(g => g.UserGroup_Id == group.UserGroup_Id).UserGroupName);
            }

            new UserGroupManager().Delete(group);
            using (var context = new BratafenEntities())
            {
                Assert.Empty(context.UserGroups);
            }
        }
    }
}
