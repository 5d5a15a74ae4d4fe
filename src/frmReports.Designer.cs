namespace CyteZo
{
    partial class frmReports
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
            sfButton12 = new Syncfusion.WinForms.Controls.SfButton();
            lblLoading = new Label();
            panel4 = new Panel();
            label2 = new Label();
            dtpSaleDate = new Syncfusion.Windows.Forms.Tools.DateTimePickerAdv();
            btnSalesTypeSummary = new Syncfusion.WinForms.Controls.SfButton();
            btnProductSummary = new Syncfusion.WinForms.Controls.SfButton();
            btnPaymentSummary = new Syncfusion.WinForms.Controls.SfButton();
            btnUnbilledSummary = new Syncfusion.WinForms.Controls.SfButton();
            btnUnbilledProductSummary = new Syncfusion.WinForms.Controls.SfButton();
            btnSaleBills = new Syncfusion.WinForms.Controls.SfButton();
            btnUnbilledKOTs = new Syncfusion.WinForms.Controls.SfButton();
            btnDeliveredKOTs = new Syncfusion.WinForms.Controls.SfButton();
            panel3 = new Panel();
            label3 = new Label();
            txtGrandTotal = new Label();
            label4 = new Label();
            txtRemark = new TextBox();
            btnReprint = new Syncfusion.WinForms.Controls.SfButton();
            btnCancelBill = new Syncfusion.WinForms.Controls.SfButton();
            dgReport = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            panel1.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.Bisque;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(lblLoading);
            panel1.Controls.Add(sfButton12);
            panel1.Dock = DockStyle.Top;
            panel1.Name = "panel1";
            panel1.Size = new Size(1200, 50);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Left;
            label1.Font = new Font("Segoe UI", 28F, FontStyle.Bold);
            label1.ForeColor = Color.SaddleBrown;
            label1.Name = "label1";
            label1.Text = "REPORTS";
            // 
            // sfButton12
            // 
            sfButton12.Dock = DockStyle.Right;
            sfButton12.Name = "sfButton12";
            sfButton12.Size = new Size(59, 50);
            sfButton12.Style.BackColor = Color.Bisque;
            sfButton12.Style.ForeColor = Color.SaddleBrown;
            sfButton12.Style.Image = Properties.Resources.close_window_481;
            sfButton12.Click += sfButton12_Click;
            // 
            // lblLoading
            // 
            lblLoading.Dock = DockStyle.Right;
            lblLoading.Font = new Font("Segoe UI", 28F);
            lblLoading.ForeColor = Color.SaddleBrown;
            lblLoading.Name = "lblLoading";
            lblLoading.Size = new Size(214, 50);
            lblLoading.Text = "Loading...";
            lblLoading.TextAlign = ContentAlignment.MiddleRight;
            lblLoading.Visible = false;
            // 
            // panel4
            // 
            panel4.BackColor = Color.Bisque;
            panel4.Controls.Add(label2);
            panel4.Controls.Add(dtpSaleDate);
            panel4.Controls.Add(btnSalesTypeSummary);
            panel4.Controls.Add(btnProductSummary);
            panel4.Controls.Add(btnPaymentSummary);
            panel4.Controls.Add(btnUnbilledSummary);
            panel4.Controls.Add(btnUnbilledProductSummary);
            panel4.Controls.Add(btnSaleBills);
            panel4.Controls.Add(btnUnbilledKOTs);
            panel4.Controls.Add(btnDeliveredKOTs);
            panel4.Dock = DockStyle.Left;
            panel4.Name = "panel4";
            panel4.Size = new Size(250, 500);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label2.ForeColor = Color.SaddleBrown;
            label2.Location = new Point(10, 10);
            label2.Name = "label2";
            label2.Text = "DATE :";
            // 
            // dtpSaleDate
            // 
            dtpSaleDate.CustomFormat = "dd/MM/yyyy";
            dtpSaleDate.Font = new Font("Segoe UI", 14F);
            dtpSaleDate.Format = DateTimePickerFormat.Custom;
            dtpSaleDate.Location = new Point(10, 40);
            dtpSaleDate.Name = "dtpSaleDate";
            dtpSaleDate.Size = new Size(230, 32);
            // 
            // btnSalesTypeSummary
            // 
            btnSalesTypeSummary.Font = new Font("Segoe UI Semibold", 12F);
            btnSalesTypeSummary.Location = new Point(10, 90);
            btnSalesTypeSummary.Name = "btnSalesTypeSummary";
            btnSalesTypeSummary.Size = new Size(230, 46);
            btnSalesTypeSummary.Style.BackColor = Color.SaddleBrown;
            btnSalesTypeSummary.Style.ForeColor = Color.White;
            btnSalesTypeSummary.Text = "Sales Type Summary";
            btnSalesTypeSummary.Click += btnSalesTypeSummary_Click;
            // 
            // btnProductSummary
            // 
            btnProductSummary.Font = new Font("Segoe UI Semibold", 12F);
            btnProductSummary.Location = new Point(10, 142);
            btnProductSummary.Name = "btnProductSummary";
            btnProductSummary.Size = new Size(230, 46);
            btnProductSummary.Style.BackColor = Color.SaddleBrown;
            btnProductSummary.Style.ForeColor = Color.White;
            btnProductSummary.Text = "Product Summary";
            btnProductSummary.Click += btnProductSummary_Click;
            // 
            // btnPaymentSummary
            // 
            btnPaymentSummary.Font = new Font("Segoe UI Semibold", 12F);
            btnPaymentSummary.Location = new Point(10, 194);
            btnPaymentSummary.Name = "btnPaymentSummary";
            btnPaymentSummary.Size = new Size(230, 46);
            btnPaymentSummary.Style.BackColor = Color.SaddleBrown;
            btnPaymentSummary.Style.ForeColor = Color.White;
            btnPaymentSummary.Text = "Payment Summary";
            btnPaymentSummary.Click += btnPaymentSummary_Click;
            // 
            // btnUnbilledSummary
            // 
            btnUnbilledSummary.Font = new Font("Segoe UI Semibold", 12F);
            btnUnbilledSummary.Location = new Point(10, 246);
            btnUnbilledSummary.Name = "btnUnbilledSummary";
            btnUnbilledSummary.Size = new Size(230, 46);
            btnUnbilledSummary.Style.BackColor = Color.SaddleBrown;
            btnUnbilledSummary.Style.ForeColor = Color.White;
            btnUnbilledSummary.Text = "Unbilled Summary";
            btnUnbilledSummary.Click += btnUnbilledSummary_Click;
            // 
            // btnUnbilledProductSummary
            // 
            btnUnbilledProductSummary.Font = new Font("Segoe UI Semibold", 12F);
            btnUnbilledProductSummary.Location = new Point(10, 298);
            btnUnbilledProductSummary.Name = "btnUnbilledProductSummary";
            btnUnbilledProductSummary.Size = new Size(230, 46);
            btnUnbilledProductSummary.Style.BackColor = Color.SaddleBrown;
            btnUnbilledProductSummary.Style.ForeColor = Color.White;
            btnUnbilledProductSummary.Text = "Unbilled Product Summary";
            btnUnbilledProductSummary.Click += btnUnbilledProductSummary_Click;
            // 
            // btnSaleBills
            // 
            btnSaleBills.Font = new Font("Segoe UI Semibold", 12F);
            btnSaleBills.Location = new Point(10, 350);
            btnSaleBills.Name = "btnSaleBills";
            btnSaleBills.Size = new Size(230, 46);
            btnSaleBills.Style.BackColor = Color.SaddleBrown;
            btnSaleBills.Style.ForeColor = Color.White;
            btnSaleBills.Text = "Sale Bills";
            btnSaleBills.Click += btnSaleBills_Click;
            // 
            // btnUnbilledKOTs
            // 
            btnUnbilledKOTs.Font = new Font("Segoe UI Semibold", 12F);
            btnUnbilledKOTs.Location = new Point(10, 402);
            btnUnbilledKOTs.Name = "btnUnbilledKOTs";
            btnUnbilledKOTs.Size = new Size(230, 46);
            btnUnbilledKOTs.Style.BackColor = Color.SaddleBrown;
            btnUnbilledKOTs.Style.ForeColor = Color.White;
            btnUnbilledKOTs.Text = "Unbilled KOTs";
            btnUnbilledKOTs.Click += btnUnbilledKOTs_Click;
            // 
            // btnDeliveredKOTs
            // 
            btnDeliveredKOTs.Font = new Font("Segoe UI Semibold", 12F);
            btnDeliveredKOTs.Location = new Point(10, 454);
            btnDeliveredKOTs.Name = "btnDeliveredKOTs";
            btnDeliveredKOTs.Size = new Size(230, 46);
            btnDeliveredKOTs.Style.BackColor = Color.SaddleBrown;
            btnDeliveredKOTs.Style.ForeColor = Color.White;
            btnDeliveredKOTs.Text = "Delivered KOTs";
            btnDeliveredKOTs.Click += btnDeliveredKOTs_Click;
            // 
            // panel3
            // 
            panel3.BackColor = Color.Bisque;
            panel3.Controls.Add(txtGrandTotal);
            panel3.Controls.Add(label3);
            panel3.Controls.Add(label4);
            panel3.Controls.Add(txtRemark);
            panel3.Controls.Add(btnReprint);
            panel3.Controls.Add(btnCancelBill);
            panel3.Dock = DockStyle.Bottom;
            panel3.Name = "panel3";
            panel3.Size = new Size(1200, 58);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = DockStyle.Left;
            label3.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label3.ForeColor = Color.Green;
            label3.Padding = new Padding(10, 18, 0, 0);
            label3.Name = "label3";
            label3.Text = "GRAND TOTAL : ₹";
            // 
            // txtGrandTotal
            // 
            txtGrandTotal.AutoSize = true;
            txtGrandTotal.Dock = DockStyle.Left;
            txtGrandTotal.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            txtGrandTotal.ForeColor = Color.Green;
            txtGrandTotal.Padding = new Padding(0, 18, 0, 0);
            txtGrandTotal.Name = "txtGrandTotal";
            txtGrandTotal.Text = "0.00";
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label4.Location = new Point(420, 18);
            label4.Name = "label4";
            label4.Text = "Remark :";
            // 
            // txtRemark
            // 
            txtRemark.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtRemark.Font = new Font("Segoe UI", 12F);
            txtRemark.Location = new Point(500, 14);
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new Size(310, 29);
            // 
            // btnReprint
            // 
            btnReprint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnReprint.Font = new Font("Segoe UI Semibold", 14F);
            btnReprint.Location = new Point(820, 6);
            btnReprint.Name = "btnReprint";
            btnReprint.Size = new Size(180, 46);
            btnReprint.Style.BackColor = Color.SaddleBrown;
            btnReprint.Style.ForeColor = Color.White;
            btnReprint.Style.Image = Properties.Resources.icons8_print_24;
            btnReprint.Text = "Reprint";
            btnReprint.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnReprint.Click += btnReprint_Click;
            // 
            // btnCancelBill
            // 
            btnCancelBill.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancelBill.Font = new Font("Segoe UI Semibold", 14F);
            btnCancelBill.Location = new Point(1008, 6);
            btnCancelBill.Name = "btnCancelBill";
            btnCancelBill.Size = new Size(180, 46);
            btnCancelBill.Style.BackColor = Color.SaddleBrown;
            btnCancelBill.Style.ForeColor = Color.White;
            btnCancelBill.Style.Image = Properties.Resources.icons8_cancel_24;
            btnCancelBill.Text = "Cancel Bill";
            btnCancelBill.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCancelBill.Click += btnCancelBill_Click;
            // 
            // dgReport
            // 
            dgReport.AllowEditing = false;
            dgReport.Dock = DockStyle.Fill;
            dgReport.Name = "dgReport";
            // 
            // frmReports
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1200, 608);
            Controls.Add(dgReport);
            Controls.Add(panel4);
            Controls.Add(panel1);
            Controls.Add(panel3);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmReports";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Reports";
            WindowState = FormWindowState.Maximized;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        private Panel panel1;
        private Label label1;
        private Syncfusion.WinForms.Controls.SfButton sfButton12;
        private Label lblLoading;
        private Panel panel4;
        private Label label2;
        private Syncfusion.Windows.Forms.Tools.DateTimePickerAdv dtpSaleDate;
        private Syncfusion.WinForms.Controls.SfButton btnSalesTypeSummary;
        private Syncfusion.WinForms.Controls.SfButton btnProductSummary;
        private Syncfusion.WinForms.Controls.SfButton btnPaymentSummary;
        private Syncfusion.WinForms.Controls.SfButton btnUnbilledSummary;
        private Syncfusion.WinForms.Controls.SfButton btnUnbilledProductSummary;
        private Syncfusion.WinForms.Controls.SfButton btnSaleBills;
        private Syncfusion.WinForms.Controls.SfButton btnUnbilledKOTs;
        private Syncfusion.WinForms.Controls.SfButton btnDeliveredKOTs;
        private Panel panel3;
        private Label label3;
        private Label txtGrandTotal;
        private Label label4;
        private TextBox txtRemark;
        private Syncfusion.WinForms.Controls.SfButton btnReprint;
        private Syncfusion.WinForms.Controls.SfButton btnCancelBill;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgReport;
    }
}
