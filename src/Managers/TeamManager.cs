/*
 * Adds a query for teams whose Active flag is set, returned unexecuted so it runs when enumerated.
 */
using BRATAFEN.Data.Entities;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace BRATAFEN.Data.Managers
{
    public class TeamManager : BaseDataManager<Team>
    {
        public virtual IEnumerable<Team> GetAllActive()
        {
            return Context.Teams.Where(t => t.Active);
        }

    }
}
