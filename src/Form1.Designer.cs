using System.Drawing;
using Infragistics.Win.Misc;

namespace WinGridRowsRefresh
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Infragistics.Win.UltraWinGrid;

    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Indicates whether to dispose of unused resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Order", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubmittedAt", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsUpgrade");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsUpgradeColumn", 0);
            this.OrdersGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.orderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ButtonGetNewData = new System.Windows.Forms.Button();
            this.btnRemoveOrder = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.OrdersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // OrdersGrid
            // 
            this.OrdersGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.OrdersGrid.DataSource = this.orderBindingSource;
            this.OrdersGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 88;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 150;
            ultraGridColumn3.Format = "yyyy-MM-dd HH:mm:ss";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.MaskInput = "yyyy-MM-dd HH:mm:ss";
            ultraGridColumn3.Width = 137;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.DataType = typeof(System.Drawing.Bitmap);
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Width = 164;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.OrdersGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.OrdersGrid.Location = new System.Drawing.Point(12, 12);
            this.OrdersGrid.Name = "OrdersGrid";
            this.OrdersGrid.Size = new System.Drawing.Size(560, 308);
            this.OrdersGrid.TabIndex = 0;
            this.OrdersGrid.Text = "OrdersGrid";
            this.OrdersGrid.InitializeLayout += new InitializeLayoutEventHandler(this.OnOrdersGridInitializeLayout);
            this.OrdersGrid.InitializeRow += new InitializeRowEventHandler(this.OnOrdersGridInitializeRow);
            // 
            // orderBindingSource
            // 
            this.orderBindingSource.DataSource = typeof(WinGridRowsRefresh.Order);
            // 
            // ButtonGetNewData
            // 
            this.ButtonGetNewData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButtonGetNewData.Location = new System.Drawing.Point(12, 326);
            this.ButtonGetNewData.Name = "ButtonGetNewData";
            this.ButtonGetNewData.Size = new System.Drawing.Size(114, 23);
            this.ButtonGetNewData.TabIndex = 1;
            this.ButtonGetNewData.Text = "Get New Data";
            this.ButtonGetNewData.UseVisualStyleBackColor = true;
            this.ButtonGetNewData.Click += new System.EventHandler(this.OnButtonGetNewDataClick);
            // 
            // btnRemoveOrder
            // 
            this.btnRemoveOrder.Location = new System.Drawing.Point(143, 326);
            this.btnRemoveOrder.Name = "btnRemoveOrder";
            this.btnRemoveOrder.Size = new System.Drawing.Size(96, 23);
            this.btnRemoveOrder.TabIndex = 2;
            this.btnRemoveOrder.Text = "Remove Order";
            this.btnRemoveOrder.Click += new System.EventHandler(this.OnRemoveOrderButtonClick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.btnRemoveOrder);
            this.Controls.Add(this.ButtonGetNewData);
            this.Controls.Add(this.OrdersGrid);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.OrdersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid OrdersGrid;
        private System.Windows.Forms.Button ButtonGetNewData;
        private System.Windows.Forms.BindingSource orderBindingSource;
        private Infragistics.Win.Misc.UltraButton btnRemoveOrder;
    }
}
