/*
 * Checks PUTimeEndManager on a new SQLite file per test. The constructor seeds four hourly rows
 * for order 7 with amounts 0, 10, 20 and 30, plus one row for order 8 at the same start time. Each
 * test can then show that work on order 7 leaves order 8 alone.
 */
using System;
using System.Linq;
using BRATAFEN.Data;
using BRATAFEN.Data.Managers;
using Xunit;

namespace Bratafen.Data.Tests
{
    public class OrderTimeTests : DatabaseTest
    {
        static readonly DateTime Start = new DateTime(2026, 3, 2, 6, 0, 0);

        public OrderTimeTests()
        {
            var manager = new PUTimeEndManager();
            for (int hour = 0; hour < 4; hour++)
            {
                manager.Insert(new PUTimeEnd { Order_ID = 7, PUTime = Start.AddHours(hour), Amount = 10 * hour });
            }
            manager.Insert(new PUTimeEnd { Order_ID = 8, PUTime = Start, Amount = 99 });
        }

        [DatabaseFact]
        public void GetByOrderListsCountsAndPagesOneOrder()
        {
            var manager = new PUTimeEndManager();
            Assert.Equal(4, manager.GetByOrder(7).Count);
            Assert.All(manager.GetByOrder(7), row => Assert.Equal(7, row.Order_ID));
            Assert.Equal(4, manager.GetByOrderCount(7));
            Assert.Equal(1, manager.GetByOrderCount(8));

            // Sorted by PUTime descending, order 7 runs hours 3, 2, 1, 0. The arguments 1 and 2
            // return hours 2 and 1, so the first skips one row and the second takes two.
            var page = manager.GetByOrder(7, "PUTime desc", 1, 2);
            Assert.Equal(new[] { Start.AddHours(2), Start.AddHours(1) }, page.Select(row => row.PUTime));
        }

        [DatabaseFact]
        public void DeleteRemovesOnlyThatRow()
        {
            // Order 8 has a row at the same time, so its count of 1 below shows that Delete
            // matches on both time and order.
            new PUTimeEndManager().Delete(Start, 7);

            var reader = new PUTimeEndManager();
            Assert.DoesNotContain(reader.GetByOrder(7), row => row.PUTime == Start);
            Assert.Equal(3, reader.GetByOrderCount(7));
            Assert.Equal(1, reader.GetByOrderCount(8));
        }

        [DatabaseFact]
        public void UpdateMovesARowToANewTimeAndAmount()
        {
            new PUTimeEndManager().Update(7, 55.5, Start.AddHours(3), Start.AddHours(5));

            var rows = new PUTimeEndManager().GetByOrder(7);
            Assert.DoesNotContain(rows, row => row.PUTime == Start.AddHours(3));
            Assert.Equal(55.5, rows.Single(row => row.PUTime == Start.AddHours(5)).Amount);
            Assert.Equal(99, new PUTimeEndManager().GetByOrder(8).Single().Amount);
        }
    }
}
