namespace CyteZo
{
    partial class frmBilling
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            panel1 = new Panel();
            label1 = new Label();
            sfButton12 = new Syncfusion.WinForms.Controls.SfButton();
            lblLoading = new Label();
            panel3 = new Panel();
            btnGenerateBill = new Syncfusion.WinForms.Controls.SfButton();
            gbBill = new GroupBox();
            label2 = new Label();
            lblTotalValue = new Label();
            label3 = new Label();
            txtDiscountPercent = new TextBox();
            label4 = new Label();
            txtDiscountAmount = new TextBox();
            label5 = new Label();
            txtTip = new TextBox();
            label6 = new Label();
            txtPoints = new TextBox();
            lblPoints = new Label();
            chkPacking = new CheckBox();
            txtPackingQty = new TextBox();
            lblPackingCharge = new Label();
            label7 = new Label();
            cmbWaiter = new Syncfusion.WinForms.ListView.SfComboBox();
            lblCalculation = new Label();
            lblNetPayable = new Label();
            gbPayment = new GroupBox();
            rbCash = new RadioButton();
            rbCard = new RadioButton();
            rbUPI = new RadioButton();
            txtPaymentAmount = new TextBox();
            btnAddPayment = new Syncfusion.WinForms.Controls.SfButton();
            dgPayments = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            lblPaid = new Label();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            gbBill.SuspendLayout();
            gbPayment.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.Bisque;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(sfButton12);
            panel1.Controls.Add(lblLoading);
            panel1.Dock = DockStyle.Top;
            panel1.Name = "panel1";
            panel1.Size = new Size(1200, 50);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Left;
            label1.Font = new Font("Segoe UI", 28F, FontStyle.Bold, GraphicsUnit.Point);
            label1.ForeColor = Color.SaddleBrown;
            label1.Name = "label1";
            label1.Text = "BILLING";
            // 
            // sfButton12
            // 
            sfButton12.Dock = DockStyle.Left;
            sfButton12.Name = "sfButton12";
            sfButton12.Size = new Size(89, 50);
            sfButton12.Style.BackColor = Color.Bisque;
            sfButton12.Style.Image = Properties.Resources.arrow_121_321;
            sfButton12.Click += sfButton12_Click;
            // 
            // lblLoading
            // 
            lblLoading.AutoSize = true;
            lblLoading.Dock = DockStyle.Right;
            lblLoading.Font = new Font("Segoe UI", 28F, FontStyle.Regular, GraphicsUnit.Point);
            lblLoading.ForeColor = Color.SaddleBrown;
            lblLoading.Name = "lblLoading";
            lblLoading.Text = "Loading...";
            // 
            // panel3
            // 
            panel3.BackColor = Color.Bisque;
            panel3.Controls.Add(btnGenerateBill);
            panel3.Dock = DockStyle.Bottom;
            panel3.Name = "panel3";
            panel3.Size = new Size(1200, 58);
            // 
            // btnGenerateBill
            // 
            btnGenerateBill.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnGenerateBill.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnGenerateBill.Location = new Point(1009, 6);
            btnGenerateBill.Name = "btnGenerateBill";
            btnGenerateBill.Size = new Size(179, 46);
            btnGenerateBill.Style.BackColor = Color.SaddleBrown;
            btnGenerateBill.Style.ForeColor = Color.White;
            btnGenerateBill.Style.Image = Properties.Resources.icons8_print_241;
            btnGenerateBill.TabIndex = 20;
            btnGenerateBill.Text = "Generate Bill";
            btnGenerateBill.Click += btnGenerateBill_Click;
            // 
            // gbBill
            // 
            gbBill.Controls.Add(label2);
            gbBill.Controls.Add(lblTotalValue);
            gbBill.Controls.Add(label3);
            gbBill.Controls.Add(txtDiscountPercent);
            gbBill.Controls.Add(label4);
            gbBill.Controls.Add(txtDiscountAmount);
            gbBill.Controls.Add(label5);
            gbBill.Controls.Add(txtTip);
            gbBill.Controls.Add(label6);
            gbBill.Controls.Add(txtPoints);
            gbBill.Controls.Add(lblPoints);
            gbBill.Controls.Add(chkPacking);
            gbBill.Controls.Add(txtPackingQty);
            gbBill.Controls.Add(lblPackingCharge);
            gbBill.Controls.Add(label7);
            gbBill.Controls.Add(cmbWaiter);
            gbBill.Controls.Add(lblCalculation);
            gbBill.Controls.Add(lblNetPayable);
            gbBill.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            gbBill.Location = new Point(12, 60);
            gbBill.Name = "gbBill";
            gbBill.Size = new Size(560, 590);
            gbBill.Text = "Bill";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(20, 35);
            label2.Text = "Total Value";
            // 
            // lblTotalValue
            // 
            lblTotalValue.AutoSize = true;
            lblTotalValue.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            lblTotalValue.Location = new Point(200, 35);
            lblTotalValue.Name = "lblTotalValue";
            lblTotalValue.Text = "0.00";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(20, 75);
            label3.Text = "Discount %";
            // 
            // txtDiscountPercent
            // 
            txtDiscountPercent.Location = new Point(200, 72);
            txtDiscountPercent.Name = "txtDiscountPercent";
            txtDiscountPercent.Size = new Size(120, 29);
            txtDiscountPercent.TabIndex = 1;
            txtDiscountPercent.TextChanged += input_Changed;
            txtDiscountPercent.KeyPress += txtDecimal_KeyPress;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(20, 115);
            label4.Text = "Discount Amount";
            // 
            // txtDiscountAmount
            // 
            txtDiscountAmount.Location = new Point(200, 112);
            txtDiscountAmount.Name = "txtDiscountAmount";
            txtDiscountAmount.Size = new Size(120, 29);
            txtDiscountAmount.TabIndex = 2;
            txtDiscountAmount.TextChanged += input_Changed;
            txtDiscountAmount.KeyPress += txtDecimal_KeyPress;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(20, 155);
            label5.Text = "Tip";
            // 
            // txtTip
            // 
            txtTip.Location = new Point(200, 152);
            txtTip.Name = "txtTip";
            txtTip.Size = new Size(120, 29);
            txtTip.TabIndex = 3;
            txtTip.TextChanged += input_Changed;
            txtTip.KeyPress += txtInteger_KeyPress;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(20, 195);
            label6.Text = "Points";
            // 
            // txtPoints
            // 
            txtPoints.Location = new Point(200, 192);
            txtPoints.Name = "txtPoints";
            txtPoints.Size = new Size(120, 29);
            txtPoints.TabIndex = 4;
            txtPoints.TextChanged += input_Changed;
            txtPoints.KeyPress += txtInteger_KeyPress;
            // 
            // lblPoints
            // 
            lblPoints.AutoSize = true;
            lblPoints.Location = new Point(330, 195);
            lblPoints.Name = "lblPoints";
            lblPoints.Text = "Redeemable: 0";
            // 
            // chkPacking
            // 
            chkPacking.AutoSize = true;
            chkPacking.Location = new Point(20, 233);
            chkPacking.Name = "chkPacking";
            chkPacking.TabIndex = 5;
            chkPacking.Text = "Packing, quantity";
            chkPacking.CheckedChanged += input_Changed;
            // 
            // txtPackingQty
            // 
            txtPackingQty.Location = new Point(200, 232);
            txtPackingQty.Name = "txtPackingQty";
            txtPackingQty.Size = new Size(120, 29);
            txtPackingQty.TabIndex = 6;
            txtPackingQty.Text = "1";
            txtPackingQty.TextChanged += input_Changed;
            txtPackingQty.KeyPress += txtInteger_KeyPress;
            // 
            // lblPackingCharge
            // 
            lblPackingCharge.AutoSize = true;
            lblPackingCharge.Location = new Point(330, 235);
            lblPackingCharge.Name = "lblPackingCharge";
            lblPackingCharge.Text = "× ₹0.00";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(20, 275);
            label7.Text = "Waiter";
            // 
            // cmbWaiter
            // 
            cmbWaiter.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbWaiter.Location = new Point(200, 272);
            cmbWaiter.Name = "cmbWaiter";
            cmbWaiter.Size = new Size(240, 29);
            cmbWaiter.TabIndex = 7;
            // 
            // lblCalculation
            // 
            lblCalculation.Font = new Font(FontFamily.GenericMonospace, 12F);
            lblCalculation.Location = new Point(20, 320);
            lblCalculation.Name = "lblCalculation";
            lblCalculation.Size = new Size(520, 200);
            // 
            // lblNetPayable
            // 
            lblNetPayable.AutoSize = true;
            lblNetPayable.Font = new Font("Segoe UI", 16F, FontStyle.Bold, GraphicsUnit.Point);
            lblNetPayable.ForeColor = Color.SaddleBrown;
            lblNetPayable.Location = new Point(20, 535);
            lblNetPayable.Name = "lblNetPayable";
            lblNetPayable.Text = "NET PAYABLE : ₹0.00";
            // 
            // gbPayment
            // 
            gbPayment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gbPayment.Controls.Add(rbCash);
            gbPayment.Controls.Add(rbCard);
            gbPayment.Controls.Add(rbUPI);
            gbPayment.Controls.Add(txtPaymentAmount);
            gbPayment.Controls.Add(btnAddPayment);
            gbPayment.Controls.Add(dgPayments);
            gbPayment.Controls.Add(lblPaid);
            gbPayment.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            gbPayment.Location = new Point(590, 60);
            gbPayment.Name = "gbPayment";
            gbPayment.Size = new Size(598, 590);
            gbPayment.Text = "Payment (Delete key removes a line)";
            // 
            // rbCash
            // 
            rbCash.Checked = true;
            rbCash.Location = new Point(20, 33);
            rbCash.Size = new Size(88, 29);
            rbCash.Name = "rbCash";
            rbCash.TabIndex = 8;
            rbCash.Text = "Cash";
            // 
            // rbCard
            // 
            rbCard.Location = new Point(110, 33);
            rbCard.Size = new Size(88, 29);
            rbCard.Name = "rbCard";
            rbCard.TabIndex = 9;
            rbCard.Text = "Card";
            // 
            // rbUPI
            // 
            rbUPI.Location = new Point(200, 33);
            rbUPI.Size = new Size(88, 29);
            rbUPI.Name = "rbUPI";
            rbUPI.TabIndex = 10;
            rbUPI.Text = "UPI";
            // 
            // txtPaymentAmount
            // 
            txtPaymentAmount.Location = new Point(290, 32);
            txtPaymentAmount.Name = "txtPaymentAmount";
            txtPaymentAmount.Size = new Size(110, 29);
            txtPaymentAmount.TabIndex = 11;
            txtPaymentAmount.KeyPress += txtDecimal_KeyPress;
            // 
            // btnAddPayment
            // 
            btnAddPayment.ForeColor = Color.SaddleBrown;
            btnAddPayment.Location = new Point(410, 25);
            btnAddPayment.Name = "btnAddPayment";
            btnAddPayment.Size = new Size(165, 42);
            btnAddPayment.Style.Image = Properties.Resources.icons8_add_24;
            btnAddPayment.TabIndex = 12;
            btnAddPayment.Text = "Add Payment";
            btnAddPayment.Click += btnAddPayment_Click;
            // 
            // dgPayments
            // 
            dgPayments.AllowDeleting = true;
            dgPayments.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            dgPayments.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgPayments.Location = new Point(20, 80);
            dgPayments.Name = "dgPayments";
            dgPayments.Size = new Size(555, 430);
            dgPayments.TabIndex = 13;
            dgPayments.RecordDeleting += dgPayments_RecordDeleting;
            // 
            // lblPaid
            // 
            lblPaid.AutoSize = true;
            lblPaid.Font = new Font("Segoe UI", 16F, FontStyle.Bold, GraphicsUnit.Point);
            lblPaid.Location = new Point(20, 535);
            lblPaid.Name = "lblPaid";
            lblPaid.Text = "Paid : ₹0.00";
            // 
            // frmBilling
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1200, 720);
            Controls.Add(gbPayment);
            Controls.Add(gbBill);
            Controls.Add(panel3);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmBilling";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Billing";
            WindowState = FormWindowState.Maximized;
            Load += frmBilling_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel3.ResumeLayout(false);
            gbBill.ResumeLayout(false);
            gbBill.PerformLayout();
            gbPayment.ResumeLayout(false);
            gbPayment.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private Label label1;
        private Syncfusion.WinForms.Controls.SfButton sfButton12;
        private Label lblLoading;
        private Panel panel3;
        private Syncfusion.WinForms.Controls.SfButton btnGenerateBill;
        private GroupBox gbBill;
        private Label label2;
        private Label lblTotalValue;
        private Label label3;
        private TextBox txtDiscountPercent;
        private Label label4;
        private TextBox txtDiscountAmount;
        private Label label5;
        private TextBox txtTip;
        private Label label6;
        private TextBox txtPoints;
        private Label lblPoints;
        private CheckBox chkPacking;
        private TextBox txtPackingQty;
        private Label lblPackingCharge;
        private Label label7;
        private Syncfusion.WinForms.ListView.SfComboBox cmbWaiter;
        private Label lblCalculation;
        private Label lblNetPayable;
        private GroupBox gbPayment;
        private RadioButton rbCash;
        private RadioButton rbCard;
        private RadioButton rbUPI;
        private TextBox txtPaymentAmount;
        private Syncfusion.WinForms.Controls.SfButton btnAddPayment;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgPayments;
        private Label lblPaid;
    }
}
