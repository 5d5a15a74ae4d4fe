using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CyteZo
{
    partial class frmProductSummary

    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridViewTextBoxColumn paymentMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn billCount;
        private System.Windows.Forms.Panel panel3;
        private Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private SfButton sfButton12;
        private System.Windows.Forms.Label txtGrandTotal;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgReport;
        private Syncfusion.Windows.Forms.Tools.DateTimePickerAdv dtpSaleDate;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel3 = new Panel();
            dtpSaleDate = new Syncfusion.Windows.Forms.Tools.DateTimePickerAdv();
            txtGrandTotal = new Label();
            label3 = new Label();
            panel1 = new Panel();
            sfButton12 = new Syncfusion.WinForms.Controls.SfButton();
            label1 = new Label();
            panel2 = new Panel();
            dgReport = new SfDataGrid();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpSaleDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpSaleDate.Calendar).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgReport).BeginInit();
            SuspendLayout();
            // 
            // panel3
            // 
            panel3.BackColor = Color.Bisque;
            panel3.Controls.Add(dtpSaleDate);
            panel3.Controls.Add(txtGrandTotal);
            panel3.Controls.Add(label3);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(0, 476);
            panel3.Name = "panel3";
            panel3.Size = new Size(900, 24);
            panel3.TabIndex = 2;
            // 
            // dtpSaleDate
            // 
            dtpSaleDate.BorderColor = Color.Empty;
            // 
            // dtpSaleDate.Calendar
            // 
            dtpSaleDate.Calendar.AllowMultipleSelection = false;
            dtpSaleDate.Calendar.BorderColor = Color.FromArgb(209, 211, 212);
            dtpSaleDate.Calendar.BottomHeight = 35;
            dtpSaleDate.Calendar.Culture = new System.Globalization.CultureInfo("en-US");
            dtpSaleDate.Calendar.DayNamesFont = new Font("Verdana", 14F, FontStyle.Bold, GraphicsUnit.Point);
            dtpSaleDate.Calendar.DayNamesHeight = 28;
            dtpSaleDate.Calendar.DaysFont = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            dtpSaleDate.Calendar.Dock = DockStyle.Fill;
            dtpSaleDate.Calendar.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            dtpSaleDate.Calendar.HeaderFont = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            dtpSaleDate.Calendar.HeaderHeight = 68;
            dtpSaleDate.Calendar.Iso8601CalenderFormat = false;
            dtpSaleDate.Calendar.Location = new Point(0, 0);
            dtpSaleDate.Calendar.Margin = new Padding(5, 5, 5, 5);
            dtpSaleDate.Calendar.MetroColor = Color.FromArgb(22, 165, 220);
            dtpSaleDate.Calendar.Name = "monthCalendar";
            dtpSaleDate.Calendar.NoneButton.AutoSize = true;
            dtpSaleDate.Calendar.NoneButton.Location = new Point(199, 0);
            dtpSaleDate.Calendar.NoneButton.Margin = new Padding(5, 5, 5, 5);
            dtpSaleDate.Calendar.NoneButton.Size = new Size(113, 35);
            dtpSaleDate.Calendar.NoneButton.Text = "None";
            dtpSaleDate.Calendar.ScrollButtonSize = new Size(27, 32);
            dtpSaleDate.Calendar.Size = new Size(312, 299);
            dtpSaleDate.Calendar.SizeToFit = true;
            dtpSaleDate.Calendar.TabIndex = 0;
            dtpSaleDate.Calendar.TodayButton.AutoSize = true;
            dtpSaleDate.Calendar.TodayButton.Location = new Point(0, 0);
            dtpSaleDate.Calendar.TodayButton.Margin = new Padding(5, 5, 5, 5);
            dtpSaleDate.Calendar.TodayButton.Size = new Size(199, 35);
            dtpSaleDate.Calendar.TodayButton.Text = "Today";
            dtpSaleDate.Calendar.WeekFont = new Font("Verdana", 8F, FontStyle.Regular, GraphicsUnit.Point);
            dtpSaleDate.CalendarSize = new Size(189, 176);
            dtpSaleDate.CustomFormat = "dd/MM/yyyy";
            dtpSaleDate.Dock = DockStyle.Right;
            dtpSaleDate.DropDownImage = null;
            dtpSaleDate.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            dtpSaleDate.Format = DateTimePickerFormat.Custom;
            dtpSaleDate.Location = new Point(665, 0);
            dtpSaleDate.MetroColor = Color.FromArgb(22, 165, 220);
            dtpSaleDate.MinValue = new DateTime(0L);
            dtpSaleDate.Name = "dtpSaleDate";
            dtpSaleDate.Size = new Size(235, 24);
            dtpSaleDate.TabIndex = 31;
            dtpSaleDate.Value = new DateTime(2024, 9, 7, 10, 52, 15, 306);
            dtpSaleDate.Leave += dtpSaleDate_Leave;
            // 
            // txtGrandTotal
            // 
            txtGrandTotal.Dock = DockStyle.Left;
            txtGrandTotal.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            txtGrandTotal.ForeColor = Color.Green;
            txtGrandTotal.Location = new Point(138, 0);
            txtGrandTotal.Name = "txtGrandTotal";
            txtGrandTotal.Size = new Size(126, 24);
            txtGrandTotal.TabIndex = 1;
            txtGrandTotal.Text = "0.00";
            txtGrandTotal.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = DockStyle.Left;
            label3.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            label3.ForeColor = Color.Green;
            label3.Location = new Point(0, 0);
            label3.Name = "label3";
            label3.Size = new Size(138, 21);
            label3.TabIndex = 2;
            label3.Text = "GRAND TOTAL : ₹";
            label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            panel1.BackColor = Color.Bisque;
            panel1.Controls.Add(sfButton12);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(900, 50);
            panel1.TabIndex = 21;
            // 
            // sfButton12
            // 
            sfButton12.AutoSize = true;
            sfButton12.BackColor = Color.Bisque;
            sfButton12.Dock = DockStyle.Right;
            sfButton12.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            sfButton12.ForeColor = Color.SaddleBrown;
            sfButton12.ImageSize = new Size(48, 45);
            sfButton12.Location = new Point(841, 0);
            sfButton12.Name = "sfButton12";
            sfButton12.Padding = new Padding(6, 0, 6, 0);
            sfButton12.Size = new Size(59, 50);
            sfButton12.Style.BackColor = Color.Bisque;
            sfButton12.Style.ForeColor = Color.SaddleBrown;
            sfButton12.Style.Image = Properties.Resources.close_window_481;
            sfButton12.TabIndex = 29;
            sfButton12.TextAlign = ContentAlignment.MiddleRight;
            sfButton12.UseVisualStyleBackColor = false;
            sfButton12.Click += sfButton12_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Left;
            label1.Font = new Font("Segoe UI", 28F, FontStyle.Bold, GraphicsUnit.Point);
            label1.ForeColor = Color.SaddleBrown;
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(405, 51);
            label1.TabIndex = 0;
            label1.Text = "PRODUCT SUMMARY";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            panel2.Controls.Add(dgReport);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 50);
            panel2.Name = "panel2";
            panel2.Size = new Size(900, 426);
            panel2.TabIndex = 22;
            // 
            // dgReport
            // 
            dgReport.AccessibleName = "Table";
            dgReport.AllowEditing = false;
            dgReport.AllowFiltering = true;
            dgReport.AllowResizingColumns = true;
            dgReport.AutoSizeColumnsMode = AutoSizeColumnsMode.Fill;
            dgReport.Dock = DockStyle.Fill;
            dgReport.FilterRowPosition = RowPosition.Top;
            dgReport.Location = new Point(0, 0);
            dgReport.Name = "dgReport";
            dgReport.PreviewRowHeight = 42;
            dgReport.SelectionMode = GridSelectionMode.Extended;
            dgReport.Size = new Size(900, 426);
            dgReport.Style.BorderColor = Color.FromArgb(100, 100, 100);
            dgReport.Style.CheckBoxStyle.CheckedBackColor = Color.FromArgb(0, 120, 215);
            dgReport.Style.CheckBoxStyle.CheckedBorderColor = Color.FromArgb(0, 120, 215);
            dgReport.Style.CheckBoxStyle.IndeterminateBorderColor = Color.FromArgb(0, 120, 215);
            dgReport.Style.HyperlinkStyle.DefaultLinkColor = Color.FromArgb(0, 120, 215);
            dgReport.TabIndex = 0;
            dgReport.Text = "sfDataGrid1";
            // 
            // frmProductSummary
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 500);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(panel3);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmProductSummary";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Product Summary";
            WindowState = FormWindowState.Maximized;
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpSaleDate.Calendar).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpSaleDate).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgReport).EndInit();
            ResumeLayout(false);
        }
    }

}
