using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace CyteZo
{
    partial class frmSalesTypeSummary
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesTypeSummary));
            panel3 = new Panel();
            dtpSaleDate = new Syncfusion.Windows.Forms.Tools.DateTimePickerAdv();
            txtGrandTotal = new Label();
            label3 = new Label();
            button5 = new Button();
            textBox1 = new TextBox();
            label1 = new Label();
            panel1 = new Panel();
            sfButton12 = new Syncfusion.WinForms.Controls.SfButton();
            panel2 = new Panel();
            dgReport = new Syncfusion.WinForms.DataGrid.SfDataGrid();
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
            panel3.TabIndex = 22;
            // 
            // dtpSaleDate
            // 
            dtpSaleDate.BorderColor = Color.Empty;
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
            dtpSaleDate.TabIndex = 32;
            dtpSaleDate.Value = new DateTime(2024, 9, 7, 10, 52, 15, 306);
            dtpSaleDate.Leave += dtpSaleDate_Leave;
            // 
            // txtGrandTotal
            // 
            txtGrandTotal.Dock = DockStyle.Left;
            txtGrandTotal.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            txtGrandTotal.ForeColor = Color.Green;
            txtGrandTotal.Location = new Point(138, 0);
            txtGrandTotal.Name = "txtGrandTotal";
            txtGrandTotal.Size = new Size(126, 24);
            txtGrandTotal.TabIndex = 0;
            txtGrandTotal.Text = "0.00";
            txtGrandTotal.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = DockStyle.Left;
            label3.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label3.ForeColor = Color.Green;
            label3.Location = new Point(0, 0);
            label3.Name = "label3";
            label3.Size = new Size(138, 21);
            label3.TabIndex = 0;
            label3.Text = "GRAND TOTAL : ₹";
            label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // button5
            // 
            button5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button5.BackColor = Color.SaddleBrown;
            button5.Image = (Image)resources.GetObject("button5.Image");
            button5.Location = new Point(1259, 12);
            button5.Name = "button5";
            button5.Size = new Size(75, 28);
            button5.TabIndex = 5;
            button5.UseVisualStyleBackColor = false;
            // 
            // textBox1
            // 
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Font = new Font("Segoe UI", 12F);
            textBox1.Location = new Point(1032, 12);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(221, 29);
            textBox1.TabIndex = 4;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Left;
            label1.Font = new Font("Segoe UI", 28F, FontStyle.Bold);
            label1.ForeColor = Color.SaddleBrown;
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(434, 51);
            label1.TabIndex = 0;
            label1.Text = "SALES TYPE SUMMARY";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.BackColor = Color.Bisque;
            panel1.Controls.Add(sfButton12);
            panel1.Controls.Add(button5);
            panel1.Controls.Add(textBox1);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(900, 50);
            panel1.TabIndex = 24;
            // 
            // sfButton12
            // 
            sfButton12.AutoSize = true;
            sfButton12.BackColor = Color.Bisque;
            sfButton12.Dock = DockStyle.Right;
            sfButton12.Font = new Font("Segoe UI Semibold", 14F);
            sfButton12.ForeColor = Color.SaddleBrown;
            sfButton12.ImageSize = new Size(48, 45);
            sfButton12.Location = new Point(841, 0);
            sfButton12.Name = "sfButton12";
            sfButton12.Padding = new Padding(6, 0, 6, 0);
            sfButton12.Size = new Size(59, 50);
            sfButton12.Style.BackColor = Color.Bisque;
            sfButton12.Style.ForeColor = Color.SaddleBrown;
            sfButton12.Style.Image = Properties.Resources.close_window_481;
            sfButton12.TabIndex = 30;
            sfButton12.TextAlign = ContentAlignment.MiddleRight;
            sfButton12.UseVisualStyleBackColor = false;
            sfButton12.Click += sfButton12_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(dgReport);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 50);
            panel2.Name = "panel2";
            panel2.Size = new Size(900, 426);
            panel2.TabIndex = 25;
            // 
            // dgReport
            // 
            dgReport.AccessibleName = "Table";
            dgReport.AllowEditing = false;
            dgReport.AllowFiltering = true;
            dgReport.AllowResizingColumns = true;
            dgReport.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.LastColumnFill;
            dgReport.Dock = DockStyle.Fill;
            dgReport.FilterRowPosition = Syncfusion.WinForms.DataGrid.Enums.RowPosition.Top;
            dgReport.Location = new Point(0, 0);
            dgReport.Name = "dgReport";
            dgReport.PreviewRowHeight = 42;
            dgReport.SelectionMode = Syncfusion.WinForms.DataGrid.Enums.GridSelectionMode.Extended;
            dgReport.Size = new Size(900, 426);
            dgReport.Style.BorderColor = Color.FromArgb(100, 100, 100);
            dgReport.Style.CheckBoxStyle.CheckedBackColor = Color.FromArgb(0, 120, 215);
            dgReport.Style.CheckBoxStyle.CheckedBorderColor = Color.FromArgb(0, 120, 215);
            dgReport.Style.CheckBoxStyle.IndeterminateBorderColor = Color.FromArgb(0, 120, 215);
            dgReport.Style.HyperlinkStyle.DefaultLinkColor = Color.FromArgb(0, 120, 215);
            dgReport.TabIndex = 0;
            dgReport.Text = "sfDataGrid1";
            // 
            // frmSalesTypeSummary
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 500);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(panel3);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmSalesTypeSummary";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Sales Type Summary";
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
        #endregion

        private Panel panel3;
        private Label label5;
        private Label label3;
        private Button button5;
        private TextBox textBox1;
        private Label label1;
        private Panel panel1;
        private Panel panel2;
        private Syncfusion.WinForms.Controls.SfButton sfButton12;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgReport;
        private Label txtGrandTotal;
        private Syncfusion.Windows.Forms.Tools.DateTimePickerAdv dtpSaleDate;
    }
}
