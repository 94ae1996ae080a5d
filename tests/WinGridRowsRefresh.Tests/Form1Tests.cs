/*
 * Tests Form1 as the program runs it: each test shows a new form, finds the grid and buttons by
 * their control names, clicks buttons and checks the grid's rows, then disposes the form.
 * AssertShown is the shared check: the row count, newest-first order by SubmittedAt, and an image
 * on the IsUpgradeColumn cell exactly for upgrade orders. The tests rely on the form starting with
 * seven orders and on GetNewData adding three.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace WinGridRowsRefresh.Tests
{
    using System;

    public class Form1Tests
    {
        /// <summary>
        /// Shows Form1 as Program runs it, from src/bin/Debug as the start command has it.
        /// </summary>
        private static Form1 ShowForm1()
        {
            // Goes five folders up from the test assembly's folder, then into src/bin/Debug; the
            // current directory belongs to the whole process, so each test sets it again here.
            Environment.CurrentDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../src/bin/Debug");
            var form = new Form1();
            form.Show();
            return form;
        }

        private static UltraGrid Grid(Form form) { return (UltraGrid)form.Controls["OrdersGrid"]; }

        private static void Click(Form form, string button) { ((Button)form.Controls[button]).PerformClick(); }

        /// <summary>
        /// Asserts the rows newest first, and the dot on the upgrade orders' cells only; returns the
        /// orders as shown.
        /// </summary>
        private static List<Order> AssertShown(Form form, int count)
        {
            var rows = Grid(form).Rows;
            var orders = rows.Select(row => (Order)row.ListObject).ToList();
            Assert.Equal(count, rows.Count);
            // The rows are compared with a stable descending sort of the same list, so this proves
            // newest-first order and still allows equal timestamps.
            Assert.Equal(orders.OrderByDescending(order => order.SubmittedAt), orders);
            Assert.All(rows, row => Assert.Equal(((Order)row.ListObject).IsUpgrade, row.Cells["IsUpgradeColumn"].Appearance?.ImageBackground != null));
            return orders;
        }

        [Fact]
        public void StartListsTheOrdersNewestFirstWithTheDotOnUpgrades()
        {
            using (var form = ShowForm1())
            {
                AssertShown(form, 7);
            }
        }

        [Fact]
        public void GetNewDataAddsThreeOrdersOnTopWithTheirDots()
        {
            using (var form = ShowForm1())
            {
                var before = AssertShown(form, 7);
                Click(form, "ButtonGetNewData");
                var after = AssertShown(form, 10);
                // The seven earlier orders must be the last seven, in their old order, so all
                // three new orders are newer than every old one.
                Assert.Equal(before, after.Skip(3));
            }
        }

        [Fact]
        public void RemoveOrderTakesTheTopOrderForGood()
        {
            using (var form = ShowForm1())
            {
                var top = AssertShown(form, 7)[0];
                Click(form, "btnRemoveOrder");
                Assert.DoesNotContain(top, AssertShown(form, 6));
                Click(form, "ButtonGetNewData");
                // Fetching again must not bring the removed order back: 6 + 3 = 9 rows.
                Assert.DoesNotContain(top, AssertShown(form, 9));
            }
        }

        [Fact]
        public void RemoveOrderOnAnEmptyGridDoesNothing()
        {
            using (var form = ShowForm1())
            {
                // Seven clicks empty the starting list; the eighth must leave the empty grid as it
                // is.
                for (var i = 0; i < 7; i++) Click(form, "btnRemoveOrder");
                Assert.Empty(Grid(form).Rows);
                Click(form, "btnRemoveOrder");
                Assert.Empty(Grid(form).Rows);
            }
        }
    }
}
