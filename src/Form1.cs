/*
 * Keeps an in-memory list of orders as the data store and binds the grid, through the binding
 * source, to copies of it. When the grid's layout initializes, a named appearance carrying the
 * image is registered; each time a row initializes, the image column cell of an upgrade order gets
 * that appearance. Getting new data appends orders to the store, rebinds, then refreshes the rows
 * so InitializeRow runs again. Removing takes the grid's first row out of both the bound copy and
 * the store.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace WinGridRowsRefresh
{
    using System;

    public partial class Form1 : Form
    {
        private Image isUpgradeImage;
        /// <summary>
        /// Builds seven orders when the form is created; each Order constructor sleeps 500 ms, so
        /// this alone takes about 3.5 seconds.
        /// </summary>
        private readonly List<Order> _databaseOrders = new List<Order> {new Order(false), new Order(false), new Order(true), new Order(true), new Order(false), new Order(true), new Order(false),};


        public Form1()
        {
            InitializeComponent();
            isUpgradeImage = Image.FromFile("../../RedDot.png");
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            GetFirstData();
            orderBindingSource.DataSource = GetFirstData();
        }


        /// <summary>
        /// Returns a copy, so edits made through the binding source do not change the store by
        /// themselves.
        /// </summary>
        private List<Order> GetFirstData() { return new List<Order>(_databaseOrders); }

        /// <summary>
        /// Adds three orders to the store, e.g. 7 to 10, and returns a new copy to bind.
        /// </summary>
        private List<Order> GetSecondData()
        {
            _databaseOrders.Add(new Order(false));
            _databaseOrders.Add(new Order(true));
            _databaseOrders.Add(new Order(true));
            return new List<Order>(_databaseOrders);
        }

        private void OnOrdersGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var upgradeAppearance = e.Layout.Appearances.Add("UpgradeAppearance");
            upgradeAppearance.ImageBackground = isUpgradeImage;
        }

        private void OnOrdersGridInitializeRow(object sender, InitializeRowEventArgs e)
        {
            var grid = sender as UltraGrid;
            if (grid != null)
            {
                var order = e.Row.ListObject as Order;
                if (null != order)
                {
                    var isUpgradeCell = e.Row.Cells["IsUpgradeColumn"];
                    // Setting null clears the image from a row that is no longer an upgrade when
                    // it is initialized again.
                    isUpgradeCell.Appearance = order.IsUpgrade ? grid.DisplayLayout.Appearances["UpgradeAppearance"] : null;
                }
            }
        }

        private void OnButtonGetNewDataClick(object sender, EventArgs e)
        {
            orderBindingSource.DataSource = GetSecondData();
            // Raises InitializeRow again for the rows so that each image cell's appearance is
            // reapplied.
            this.OrdersGrid.Rows.Refresh(RefreshRow.FireInitializeRow, true);
        }

        private void OnRemoveOrderButtonClick(object sender, EventArgs e)
        {
            if (this.OrdersGrid.Rows.Count > 0)
            {
                // The first row in the grid's current order, which under the descending
                // SubmittedAt sort set in the designer is the newest order.
                var firstRow = this.OrdersGrid.Rows[0];

                var order = firstRow.ListObject as Order;

                if (null != order)
                {
                    orderBindingSource.Remove(order);
                    // The store is removed from separately because the bound list is only a copy
                    // of it.
                    _databaseOrders.Remove(order);
                }
            }
        }
    }
}
