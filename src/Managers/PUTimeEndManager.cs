/*
 * Reads, pages, counts, deletes and rewrites the time-stamped amount rows that belong to an order.
 * Paging and counting share the same Order_ID filter, so a caller can use the count to work out
 * how many pages there are. Deletion goes through the entity context, but the update runs as raw
 * SQL with named parameters, which CreateParameter builds from the context's own connection.
 */
#region Using

using BRATAFEN.Data.Entities;
using BRATAFEN.Data.Managers;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Dynamic.Core;

#endregion

namespace BRATAFEN.Data.Managers
{
    public class PUTimeEndManager : BaseDataManager<PUTimeEnd>
    {
        public List<PUTimeEnd> GetByOrder(int id)
        {
            return Context.PUTimeEnds.Where(p => p.Order_ID == id).ToList();
        }
        /// <summary>
        /// sortOrder is a Dynamic LINQ expression such as "PUTime desc". Ordering comes before Skip
        /// so the pages are stable; skip 20 and take 10 returns rows 21 to 30.
        /// </summary>
        public List<PUTimeEnd> GetByOrder(int id, string sortOrder, int skip, int take)
        {
            return Context.PUTimeEnds.Where(p => p.Order_ID == id).OrderBy(sortOrder).Skip(skip).Take(take).ToList();
        }
        public int GetByOrderCount(int id)
        {
            return Context.PUTimeEnds.Count(p => p.Order_ID == id);
        }

        public void Delete(DateTime time, int orderId)
        {
            // Single throws if no row, or more than one row, matches this time and order.
            var lastHour = Context.PUTimeEnds.Single(p => p.PUTime == time && p.Order_ID == orderId);
            Delete(lastHour);
        }
        public void Update(int orderId, double amount, DateTime oldDate, DateTime newDate)
        {
            var paramAmount = CreateParameter("amount", amount);
            var paramId = CreateParameter("id", orderId);
            var paramNew = CreateParameter("newTime", newDate);
            var paramOld = CreateParameter("oldTime", oldDate);

            // Every row that matches the order and the old time is rewritten, and the count of
            // affected rows is discarded. Each @name in the SQL must match a name given to
            // CreateParameter.
            Context.Database.ExecuteSqlCommand("update PUTimeEnd set PUTime = @newTime, Amount = @amount where Order_ID = @id and PUTime = @oldTime", paramAmount, paramId, paramNew, paramOld);
        }

        /// <summary>
        /// Made through the context's own connection, so the parameter suits whichever provider
        /// the config names.
        /// </summary>
        DbParameter CreateParameter(string name, object value)
        {
            var parameter = Context.Database.Connection.CreateCommand().CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            return parameter;
        }
    }
}
