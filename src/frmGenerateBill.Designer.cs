using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;

namespace CyteZo
{
    partial class frmGenerateBill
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
            panel1 = new Panel();
            label1 = new Label();
            sfButton12 = new SfButton();
            lblLoading = new Label();
            panel3 = new Panel();
            btnGenerateBill = new SfButton();
            gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            dgPendingKOTList = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gradientPanel1).BeginInit();
            gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgPendingKOTList).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.Bisque;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(sfButton12);
            panel1.Controls.Add(lblLoading);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1200, 50);
            panel1.TabIndex = 16;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Left;
            label1.Font = new Font("Segoe UI", 28F, FontStyle.Bold, GraphicsUnit.Point);
            label1.ForeColor = Color.SaddleBrown;
            label1.Location = new Point(89, 0);
            label1.Name = "label1";
            label1.Size = new Size(294, 51);
            label1.TabIndex = 0;
            label1.Text = "GENERATE BILL";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // sfButton12
            // 
            sfButton12.BackColor = Color.Bisque;
            sfButton12.Dock = DockStyle.Left;
            sfButton12.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            sfButton12.ForeColor = Color.SaddleBrown;
            sfButton12.ImageSize = new Size(32, 32);
            sfButton12.Location = new Point(0, 0);
            sfButton12.Name = "sfButton12";
            sfButton12.Size = new Size(89, 50);
            sfButton12.Style.BackColor = Color.Bisque;
            sfButton12.Style.ForeColor = Color.SaddleBrown;
            sfButton12.Style.Image = Properties.Resources.arrow_121_321;
            sfButton12.TabIndex = 27;
            sfButton12.TextAlign = ContentAlignment.MiddleRight;
            sfButton12.UseVisualStyleBackColor = false;
            sfButton12.Click += sfButton12_Click;
            // 
            // lblLoading
            // 
            lblLoading.AutoSize = true;
            lblLoading.Dock = DockStyle.Right;
            lblLoading.Font = new Font("Segoe UI", 28F, FontStyle.Regular, GraphicsUnit.Point);
            lblLoading.ForeColor = Color.SaddleBrown;
            lblLoading.Location = new Point(1020, 0);
            lblLoading.Name = "lblLoading";
            lblLoading.Size = new Size(180, 51);
            lblLoading.TabIndex = 0;
            lblLoading.Text = "Loading...";
            lblLoading.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            panel3.BackColor = Color.Bisque;
            panel3.Controls.Add(btnGenerateBill);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(0, 527);
            panel3.Name = "panel3";
            panel3.Size = new Size(1200, 58);
            panel3.TabIndex = 17;
            // 
            // btnGenerateBill
            // 
            btnGenerateBill.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btnGenerateBill.BackColor = Color.SaddleBrown;
            btnGenerateBill.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnGenerateBill.ForeColor = Color.White;
            btnGenerateBill.ImageSize = new Size(24, 24);
            btnGenerateBill.Location = new Point(1029, 6);
            btnGenerateBill.Name = "btnGenerateBill";
            btnGenerateBill.Size = new Size(159, 46);
            btnGenerateBill.Style.BackColor = Color.SaddleBrown;
            btnGenerateBill.Style.ForeColor = Color.White;
            btnGenerateBill.Style.Image = Properties.Resources.icons8_ok_24;
            btnGenerateBill.TabIndex = 26;
            btnGenerateBill.Text = "Submit";
            btnGenerateBill.TextAlign = ContentAlignment.MiddleRight;
            btnGenerateBill.UseVisualStyleBackColor = false;
            btnGenerateBill.Click += btnGenerateBill_Click;
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(dgPendingKOTList);
            gradientPanel1.Dock = DockStyle.Fill;
            gradientPanel1.Location = new Point(0, 50);
            gradientPanel1.Name = "gradientPanel1";
            gradientPanel1.Size = new Size(1200, 477);
            gradientPanel1.TabIndex = 18;
            // 
            // dgPendingKOTList
            // 
            dgPendingKOTList.AccessibleName = "Table";
            dgPendingKOTList.AllowEditing = false;
            dgPendingKOTList.AllowFiltering = true;
            dgPendingKOTList.AllowResizingColumns = true;
            dgPendingKOTList.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            dgPendingKOTList.Dock = DockStyle.Fill;
            dgPendingKOTList.FilterRowPosition = Syncfusion.WinForms.DataGrid.Enums.RowPosition.Bottom;
            dgPendingKOTList.Location = new Point(0, 0);
            dgPendingKOTList.Name = "dgPendingKOTList";
            dgPendingKOTList.PreviewRowHeight = 42;
            dgPendingKOTList.SelectionMode = Syncfusion.WinForms.DataGrid.Enums.GridSelectionMode.Extended;
            dgPendingKOTList.Size = new Size(1196, 473);
            dgPendingKOTList.Style.BorderColor = Color.FromArgb(100, 100, 100);
            dgPendingKOTList.Style.CheckBoxStyle.CheckedBackColor = Color.FromArgb(0, 120, 215);
            dgPendingKOTList.Style.CheckBoxStyle.CheckedBorderColor = Color.FromArgb(0, 120, 215);
            dgPendingKOTList.Style.CheckBoxStyle.IndeterminateBorderColor = Color.FromArgb(0, 120, 215);
            dgPendingKOTList.Style.HyperlinkStyle.DefaultLinkColor = Color.FromArgb(0, 120, 215);
            dgPendingKOTList.TabIndex = 0;
            dgPendingKOTList.Text = "sfDataGrid1";
            dgPendingKOTList.SelectionChanged += dgPendingKOTList_SelectionChanged;
            // 
            // frmGenerateBill
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1200, 585);
            Controls.Add(gradientPanel1);
            Controls.Add(panel3);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmGenerateBill";
            Text = "Pending KOT";
            WindowState = FormWindowState.Maximized;
            Load += frmGenerateBill_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgPendingKOTList).EndInit();
            ResumeLayout(false);
        }

        private Panel panel1;
        private Label label1;
        private Panel panel3;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgPendingKOTList;
        private SfButton sfButton12;
        private SfButton btnGenerateBill;
        private Label lblLoading;

        #endregion
    }
}
