namespace CyteZo
{
    partial class frmPunchOrder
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
            label2 = new Label();
            btnBack = new Syncfusion.WinForms.Controls.SfButton();
            lblLoading = new Label();
            panel2 = new Panel();
            btnPlaceOrder = new Syncfusion.WinForms.Controls.SfButton();
            panel3 = new Panel();
            gbCustomer = new GroupBox();
            rbDineIn = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            rbTakeAway = new Syncfusion.Windows.Forms.Tools.RadioButtonAdv();
            label1 = new Label();
            txtMobileNumber = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            label3 = new Label();
            txtCustomerName = new TextBox();
            label4 = new Label();
            txtEmail = new TextBox();
            gbAddProduct = new GroupBox();
            cmbProducts = new Syncfusion.WinForms.ListView.SfComboBox();
            label5 = new Label();
            btnDecreaseQty = new Syncfusion.WinForms.Controls.SfButton();
            txtQty = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            btnIncreaseQty = new Syncfusion.WinForms.Controls.SfButton();
            label7 = new Label();
            txtPrice = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            label9 = new Label();
            txtAmount = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            label10 = new Label();
            txtRemarks = new TextBox();
            btnAddProduct = new Syncfusion.WinForms.Controls.SfButton();
            chkNoSpoon = new Syncfusion.Windows.Forms.Tools.CheckBoxAdv();
            panel4 = new Panel();
            label11 = new Label();
            dgOrderSummary = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            label6 = new Label();
            lblPackets = new Label();
            label8 = new Label();
            lblTotalAmount = new Label();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            gbCustomer.SuspendLayout();
            gbAddProduct.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.Bisque;
            panel1.Controls.Add(label2);
            panel1.Controls.Add(btnBack);
            panel1.Controls.Add(lblLoading);
            panel1.Dock = DockStyle.Top;
            panel1.Name = "panel1";
            panel1.Size = new Size(1200, 50);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Left;
            label2.Font = new Font("Segoe UI", 28F, FontStyle.Bold, GraphicsUnit.Point);
            label2.ForeColor = Color.SaddleBrown;
            label2.Name = "label2";
            label2.Text = "PUNCH ORDER";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnBack
            // 
            btnBack.BackColor = Color.Bisque;
            btnBack.Dock = DockStyle.Left;
            btnBack.ForeColor = Color.SaddleBrown;
            btnBack.Name = "btnBack";
            btnBack.Size = new Size(89, 50);
            btnBack.Style.Image = Properties.Resources.arrow_121_321;
            btnBack.Click += sfButton12_Click;
            // 
            // lblLoading
            // 
            lblLoading.Dock = DockStyle.Right;
            lblLoading.Font = new Font("Segoe UI", 28F, FontStyle.Regular, GraphicsUnit.Point);
            lblLoading.ForeColor = Color.SaddleBrown;
            lblLoading.Name = "lblLoading";
            lblLoading.Size = new Size(214, 50);
            lblLoading.Text = "Loading...";
            lblLoading.TextAlign = ContentAlignment.MiddleRight;
            lblLoading.Visible = false;
            // 
            // panel2
            // 
            panel2.BackColor = Color.Bisque;
            panel2.Controls.Add(btnPlaceOrder);
            panel2.Dock = DockStyle.Bottom;
            panel2.Name = "panel2";
            panel2.Size = new Size(1200, 58);
            // 
            // btnPlaceOrder
            // 
            btnPlaceOrder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnPlaceOrder.BackColor = Color.SaddleBrown;
            btnPlaceOrder.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnPlaceOrder.ForeColor = Color.White;
            btnPlaceOrder.Location = new Point(1029, 6);
            btnPlaceOrder.Name = "btnPlaceOrder";
            btnPlaceOrder.Size = new Size(159, 46);
            btnPlaceOrder.Style.Image = Properties.Resources.icons8_ok_24;
            btnPlaceOrder.Text = "Place Order";
            btnPlaceOrder.TextAlign = ContentAlignment.MiddleRight;
            btnPlaceOrder.Click += btnPlaceOrder_Click;
            // 
            // panel3
            // 
            panel3.Controls.Add(gbCustomer);
            panel3.Controls.Add(gbAddProduct);
            panel3.Dock = DockStyle.Left;
            panel3.Name = "panel3";
            panel3.Size = new Size(458, 557);
            // 
            // gbCustomer
            // 
            gbCustomer.Controls.Add(rbDineIn);
            gbCustomer.Controls.Add(rbTakeAway);
            gbCustomer.Controls.Add(label1);
            gbCustomer.Controls.Add(txtMobileNumber);
            gbCustomer.Controls.Add(label3);
            gbCustomer.Controls.Add(txtCustomerName);
            gbCustomer.Controls.Add(label4);
            gbCustomer.Controls.Add(txtEmail);
            gbCustomer.Location = new Point(7, 6);
            gbCustomer.Name = "gbCustomer";
            gbCustomer.Size = new Size(444, 180);
            gbCustomer.Text = "Customer";
            // 
            // rbDineIn
            // 
            rbDineIn.Checked = true;
            rbDineIn.Font = new Font("Segoe UI", 12F);
            rbDineIn.Location = new Point(20, 24);
            rbDineIn.Name = "rbDineIn";
            rbDineIn.Size = new Size(110, 28);
            rbDineIn.Text = "Dine In";
            rbDineIn.KeyDown += rbOrderType_KeyDown;
            // 
            // rbTakeAway
            // 
            rbTakeAway.Font = new Font("Segoe UI", 12F);
            rbTakeAway.Location = new Point(160, 24);
            rbTakeAway.Name = "rbTakeAway";
            rbTakeAway.Size = new Size(130, 28);
            rbTakeAway.Text = "Take Away";
            rbTakeAway.KeyDown += rbOrderType_KeyDown;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 12F);
            label1.Location = new Point(20, 62);
            label1.Name = "label1";
            label1.Text = "Mobile Number*";
            // 
            // txtMobileNumber
            // 
            txtMobileNumber.Font = new Font("Segoe UI", 14F);
            txtMobileNumber.Location = new Point(175, 58);
            txtMobileNumber.MaxLength = 10;
            txtMobileNumber.Name = "txtMobileNumber";
            txtMobileNumber.Size = new Size(249, 32);
            txtMobileNumber.TextChanged += txtMobileNumber_TextChanged;
            txtMobileNumber.KeyPress += txtMobileNumber_KeyPress;
            txtMobileNumber.KeyDown += txtMobileNumber_KeyDown;
            txtMobileNumber.Leave += txtMobileNumber_Leave;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 12F);
            label3.Location = new Point(20, 100);
            label3.Name = "label3";
            label3.Text = "Customer Name*";
            // 
            // txtCustomerName
            // 
            txtCustomerName.Font = new Font("Segoe UI", 14F);
            txtCustomerName.Location = new Point(175, 96);
            txtCustomerName.Name = "txtCustomerName";
            txtCustomerName.Size = new Size(249, 32);
            txtCustomerName.KeyDown += txtCustomerName_KeyDown;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 12F);
            label4.Location = new Point(20, 138);
            label4.Name = "label4";
            label4.Text = "Email";
            // 
            // txtEmail
            // 
            txtEmail.Font = new Font("Segoe UI", 14F);
            txtEmail.Location = new Point(175, 134);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(249, 32);
            // 
            // gbAddProduct
            // 
            gbAddProduct.Controls.Add(cmbProducts);
            gbAddProduct.Controls.Add(label5);
            gbAddProduct.Controls.Add(btnDecreaseQty);
            gbAddProduct.Controls.Add(txtQty);
            gbAddProduct.Controls.Add(btnIncreaseQty);
            gbAddProduct.Controls.Add(label7);
            gbAddProduct.Controls.Add(txtPrice);
            gbAddProduct.Controls.Add(label9);
            gbAddProduct.Controls.Add(txtAmount);
            gbAddProduct.Controls.Add(label10);
            gbAddProduct.Controls.Add(txtRemarks);
            gbAddProduct.Controls.Add(btnAddProduct);
            gbAddProduct.Controls.Add(chkNoSpoon);
            gbAddProduct.Location = new Point(7, 192);
            gbAddProduct.Name = "gbAddProduct";
            gbAddProduct.Size = new Size(444, 340);
            gbAddProduct.Text = "Add Product";
            // 
            // cmbProducts
            // 
            cmbProducts.Font = new Font("Segoe UI", 14F);
            cmbProducts.Location = new Point(20, 28);
            cmbProducts.Name = "cmbProducts";
            cmbProducts.Size = new Size(404, 32);
            cmbProducts.SelectedIndexChanged += cmbProducts_SelectedIndexChanged;
            cmbProducts.KeyDown += cmbProducts_KeyDown;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 12F);
            label5.Location = new Point(20, 70);
            label5.Name = "label5";
            label5.Text = "Quantity";
            // 
            // btnDecreaseQty
            // 
            btnDecreaseQty.BackColor = Color.SaddleBrown;
            btnDecreaseQty.Location = new Point(20, 94);
            btnDecreaseQty.Name = "btnDecreaseQty";
            btnDecreaseQty.Size = new Size(60, 32);
            btnDecreaseQty.Style.Image = Properties.Resources.icons8_minus_24;
            btnDecreaseQty.Click += btnDecreaseQty_Click;
            // 
            // txtQty
            // 
            txtQty.Font = new Font("Segoe UI", 14F);
            txtQty.Location = new Point(86, 94);
            txtQty.Name = "txtQty";
            txtQty.Size = new Size(120, 32);
            txtQty.TextAlign = HorizontalAlignment.Center;
            txtQty.TextChanged += txtQty_TextChanged;
            txtQty.KeyPress += txtQty_KeyPress;
            // 
            // btnIncreaseQty
            // 
            btnIncreaseQty.BackColor = Color.SaddleBrown;
            btnIncreaseQty.Location = new Point(212, 94);
            btnIncreaseQty.Name = "btnIncreaseQty";
            btnIncreaseQty.Size = new Size(60, 32);
            btnIncreaseQty.Style.Image = Properties.Resources.icons8_add_24;
            btnIncreaseQty.Click += btnIncreaseQty_Click;
            btnIncreaseQty.KeyDown += btnIncreaseQty_KeyDown;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 12F);
            label7.Location = new Point(20, 134);
            label7.Name = "label7";
            label7.Text = "Unit Price";
            // 
            // txtPrice
            // 
            txtPrice.CurrencySymbol = "₹";
            txtPrice.Font = new Font("Segoe UI", 14F);
            txtPrice.Location = new Point(20, 158);
            txtPrice.Name = "txtPrice";
            txtPrice.ReadOnly = true;
            txtPrice.Size = new Size(120, 32);
            txtPrice.Text = "₹0.00";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 12F);
            label9.Location = new Point(212, 134);
            label9.Name = "label9";
            label9.Text = "Amount";
            // 
            // txtAmount
            // 
            txtAmount.CurrencySymbol = "₹";
            txtAmount.Font = new Font("Segoe UI", 14F);
            txtAmount.Location = new Point(212, 158);
            txtAmount.Name = "txtAmount";
            txtAmount.ReadOnly = true;
            txtAmount.Size = new Size(120, 32);
            txtAmount.Text = "₹0.00";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 12F);
            label10.Location = new Point(20, 198);
            label10.Name = "label10";
            label10.Text = "Remarks";
            // 
            // txtRemarks
            // 
            txtRemarks.Font = new Font("Segoe UI", 14F);
            txtRemarks.Location = new Point(20, 222);
            txtRemarks.Name = "txtRemarks";
            txtRemarks.Size = new Size(404, 32);
            txtRemarks.KeyDown += txtRemarks_KeyDown;
            // 
            // btnAddProduct
            // 
            btnAddProduct.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnAddProduct.ForeColor = Color.SaddleBrown;
            btnAddProduct.Location = new Point(224, 270);
            btnAddProduct.Name = "btnAddProduct";
            btnAddProduct.Size = new Size(200, 46);
            btnAddProduct.Style.Image = Properties.Resources.add_list_48;
            btnAddProduct.Text = "Add Product";
            btnAddProduct.TextAlign = ContentAlignment.MiddleRight;
            btnAddProduct.Click += btnAddProduct_Click;
            btnAddProduct.KeyDown += btnAddProduct_KeyDown;
            // 
            // chkNoSpoon
            // 
            chkNoSpoon.Font = new Font("Segoe UI", 12F);
            chkNoSpoon.Location = new Point(20, 280);
            chkNoSpoon.Name = "chkNoSpoon";
            chkNoSpoon.Size = new Size(190, 28);
            chkNoSpoon.Text = "No Spoon/Napkin";
            chkNoSpoon.KeyDown += chkNoSpoon_KeyDown;
            // 
            // panel4
            // 
            panel4.BackColor = Color.White;
            panel4.Controls.Add(label11);
            panel4.Controls.Add(dgOrderSummary);
            panel4.Controls.Add(label6);
            panel4.Controls.Add(lblPackets);
            panel4.Controls.Add(label8);
            panel4.Controls.Add(lblTotalAmount);
            panel4.Dock = DockStyle.Fill;
            panel4.Name = "panel4";
            panel4.Size = new Size(742, 557);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 16F);
            label11.Location = new Point(13, 20);
            label11.Name = "label11";
            label11.Text = "Order Summary";
            // 
            // dgOrderSummary
            // 
            dgOrderSummary.AllowDeleting = true;
            dgOrderSummary.AllowEditing = false;
            dgOrderSummary.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            dgOrderSummary.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgOrderSummary.Location = new Point(13, 60);
            dgOrderSummary.Name = "dgOrderSummary";
            dgOrderSummary.Size = new Size(716, 420);
            dgOrderSummary.RecordDeleting += dgOrderSummary_RecordDeleting;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label6.Location = new Point(13, 489);
            label6.Name = "label6";
            label6.Text = "No. of items : ";
            // 
            // lblPackets
            // 
            lblPackets.AutoSize = true;
            lblPackets.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblPackets.Location = new Point(165, 489);
            lblPackets.Name = "lblPackets";
            lblPackets.Text = "0";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label8.Location = new Point(13, 518);
            label8.Name = "label8";
            label8.Text = "Amount        : ₹";
            // 
            // lblTotalAmount
            // 
            lblTotalAmount.AutoSize = true;
            lblTotalAmount.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblTotalAmount.Location = new Point(165, 518);
            lblTotalAmount.Name = "lblTotalAmount";
            lblTotalAmount.Text = "0.00";
            // 
            // frmPunchOrder
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1200, 665);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmPunchOrder";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Punch Order";
            WindowState = FormWindowState.Maximized;
            Load += frmPunchOrder_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            gbCustomer.ResumeLayout(false);
            gbCustomer.PerformLayout();
            gbAddProduct.ResumeLayout(false);
            gbAddProduct.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private Label label2;
        private Syncfusion.WinForms.Controls.SfButton btnBack;
        private Label lblLoading;
        private Panel panel2;
        private Syncfusion.WinForms.Controls.SfButton btnPlaceOrder;
        private Panel panel3;
        private GroupBox gbCustomer;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbDineIn;
        private Syncfusion.Windows.Forms.Tools.RadioButtonAdv rbTakeAway;
        private Label label1;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtMobileNumber;
        private Label label3;
        private TextBox txtCustomerName;
        private Label label4;
        private TextBox txtEmail;
        private GroupBox gbAddProduct;
        private Syncfusion.WinForms.ListView.SfComboBox cmbProducts;
        private Label label5;
        private Syncfusion.WinForms.Controls.SfButton btnDecreaseQty;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQty;
        private Syncfusion.WinForms.Controls.SfButton btnIncreaseQty;
        private Label label7;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox txtPrice;
        private Label label9;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox txtAmount;
        private Label label10;
        private TextBox txtRemarks;
        private Syncfusion.WinForms.Controls.SfButton btnAddProduct;
        private Syncfusion.Windows.Forms.Tools.CheckBoxAdv chkNoSpoon;
        private Panel panel4;
        private Label label11;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgOrderSummary;
        private Label label6;
        private Label lblPackets;
        private Label label8;
        private Label lblTotalAmount;
    }
}
