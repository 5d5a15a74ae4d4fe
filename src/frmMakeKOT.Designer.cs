namespace CyteZo
{
    partial class frmMakeKOT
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
            btnGenerateKOT = new Syncfusion.WinForms.Controls.SfButton();
            btnPrintKOT = new Syncfusion.WinForms.Controls.SfButton();
            panel4 = new Panel();
            panel5 = new Panel();
            dgOrderDetail = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            lblTotalAmount = new Label();
            label12 = new Label();
            lblMobileNumber = new Label();
            lblCustomerName = new Label();
            lblOrderNumber = new Label();
            label6 = new Label();
            label4 = new Label();
            label2 = new Label();
            label3 = new Label();
            btnDecreaseFPT = new Syncfusion.WinForms.Controls.SfButton();
            txtFPT = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            btnIncreaseFPT = new Syncfusion.WinForms.Controls.SfButton();
            panel6 = new Panel();
            label10 = new Label();
            panel2 = new Panel();
            dgPendingOrders = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            panel6.SuspendLayout();
            panel2.SuspendLayout();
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
            label1.Text = "MAKE KOT";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // sfButton12
            // 
            sfButton12.BackColor = Color.Bisque;
            sfButton12.Dock = DockStyle.Left;
            sfButton12.ForeColor = Color.SaddleBrown;
            sfButton12.ImageSize = new Size(32, 32);
            sfButton12.Name = "sfButton12";
            sfButton12.Size = new Size(89, 50);
            sfButton12.Style.BackColor = Color.Bisque;
            sfButton12.Style.ForeColor = Color.SaddleBrown;
            sfButton12.Style.Image = Properties.Resources.arrow_121_321;
            sfButton12.Click += sfButton12_Click;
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
            // panel3
            // 
            panel3.BackColor = Color.Bisque;
            panel3.Controls.Add(btnGenerateKOT);
            panel3.Controls.Add(btnPrintKOT);
            panel3.Dock = DockStyle.Bottom;
            panel3.Name = "panel3";
            panel3.Size = new Size(1200, 58);
            // 
            // btnGenerateKOT
            // 
            btnGenerateKOT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btnGenerateKOT.BackColor = Color.SaddleBrown;
            btnGenerateKOT.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnGenerateKOT.ForeColor = Color.White;
            btnGenerateKOT.ImageSize = new Size(24, 24);
            btnGenerateKOT.Location = new Point(814, 6);
            btnGenerateKOT.Name = "btnGenerateKOT";
            btnGenerateKOT.Size = new Size(184, 46);
            btnGenerateKOT.Style.BackColor = Color.SaddleBrown;
            btnGenerateKOT.Style.ForeColor = Color.White;
            btnGenerateKOT.Style.Image = Properties.Resources.icons8_create_24;
            btnGenerateKOT.Text = "Generate KOT";
            btnGenerateKOT.TextAlign = ContentAlignment.MiddleRight;
            btnGenerateKOT.Click += btnGenerateKOT_Click;
            // 
            // btnPrintKOT
            // 
            btnPrintKOT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btnPrintKOT.BackColor = Color.SaddleBrown;
            btnPrintKOT.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnPrintKOT.ForeColor = Color.White;
            btnPrintKOT.ImageSize = new Size(24, 24);
            btnPrintKOT.Location = new Point(1004, 6);
            btnPrintKOT.Name = "btnPrintKOT";
            btnPrintKOT.Size = new Size(184, 46);
            btnPrintKOT.Style.BackColor = Color.SaddleBrown;
            btnPrintKOT.Style.ForeColor = Color.White;
            btnPrintKOT.Style.Image = Properties.Resources.icons8_print_24;
            btnPrintKOT.Text = "Print KOT";
            btnPrintKOT.TextAlign = ContentAlignment.MiddleRight;
            btnPrintKOT.Click += btnPrintKOT_Click;
            // 
            // panel4
            // 
            panel4.Controls.Add(panel5);
            panel4.Controls.Add(panel6);
            panel4.Dock = DockStyle.Right;
            panel4.Name = "panel4";
            panel4.Size = new Size(513, 477);
            // 
            // panel5
            // 
            panel5.BackColor = Color.Bisque;
            panel5.Controls.Add(dgOrderDetail);
            panel5.Controls.Add(lblTotalAmount);
            panel5.Controls.Add(label12);
            panel5.Controls.Add(lblMobileNumber);
            panel5.Controls.Add(lblCustomerName);
            panel5.Controls.Add(lblOrderNumber);
            panel5.Controls.Add(label6);
            panel5.Controls.Add(label4);
            panel5.Controls.Add(label2);
            panel5.Controls.Add(label3);
            panel5.Controls.Add(btnDecreaseFPT);
            panel5.Controls.Add(txtFPT);
            panel5.Controls.Add(btnIncreaseFPT);
            panel5.Dock = DockStyle.Fill;
            panel5.Name = "panel5";
            panel5.Size = new Size(513, 427);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label2.Location = new Point(13, 21);
            label2.Name = "label2";
            label2.Text = "Order Number    : ";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label4.Location = new Point(13, 56);
            label4.Name = "label4";
            label4.Text = "Customer Name  : ";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label6.Location = new Point(13, 92);
            label6.Name = "label6";
            label6.Text = "Mobile Number  : ";
            // 
            // lblOrderNumber
            // 
            lblOrderNumber.AutoSize = true;
            lblOrderNumber.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            lblOrderNumber.Location = new Point(203, 21);
            lblOrderNumber.Name = "lblOrderNumber";
            lblOrderNumber.Text = "N/A";
            // 
            // lblCustomerName
            // 
            lblCustomerName.AutoSize = true;
            lblCustomerName.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            lblCustomerName.Location = new Point(203, 56);
            lblCustomerName.Name = "lblCustomerName";
            lblCustomerName.Text = "N/A";
            // 
            // lblMobileNumber
            // 
            lblMobileNumber.AutoSize = true;
            lblMobileNumber.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            lblMobileNumber.Location = new Point(203, 92);
            lblMobileNumber.Name = "lblMobileNumber";
            lblMobileNumber.Text = "N/A";
            // 
            // dgOrderDetail
            // 
            dgOrderDetail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgOrderDetail.Location = new Point(13, 128);
            dgOrderDetail.Name = "dgOrderDetail";
            dgOrderDetail.Size = new Size(487, 190);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label12.Location = new Point(13, 328);
            label12.Name = "label12";
            label12.Text = "Total Amount : ₹";
            // 
            // lblTotalAmount
            // 
            lblTotalAmount.AutoSize = true;
            lblTotalAmount.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            lblTotalAmount.Location = new Point(184, 328);
            lblTotalAmount.Name = "lblTotalAmount";
            lblTotalAmount.Text = "0.00";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label3.Location = new Point(13, 372);
            label3.Name = "label3";
            label3.Text = "Preparation (min) :";
            // 
            // btnDecreaseFPT
            // 
            btnDecreaseFPT.BackColor = Color.SaddleBrown;
            btnDecreaseFPT.ImageSize = new Size(24, 24);
            btnDecreaseFPT.Location = new Point(230, 370);
            btnDecreaseFPT.Name = "btnDecreaseFPT";
            btnDecreaseFPT.Size = new Size(60, 32);
            btnDecreaseFPT.Style.BackColor = Color.SaddleBrown;
            btnDecreaseFPT.Style.Image = Properties.Resources.icons8_minus_24;
            btnDecreaseFPT.Text = "-";
            btnDecreaseFPT.ForeColor = Color.White;
            btnDecreaseFPT.Click += btnDecreaseFPT_Click;
            // 
            // txtFPT
            // 
            txtFPT.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            txtFPT.Location = new Point(296, 370);
            txtFPT.Name = "txtFPT";
            txtFPT.PlaceholderText = "Food Preparation Time";
            txtFPT.Size = new Size(100, 32);
            txtFPT.Text = "5";
            txtFPT.TextAlign = HorizontalAlignment.Center;
            txtFPT.TextChanged += txtFPT_TextChanged;
            txtFPT.KeyPress += txtFPT_KeyPress;
            // 
            // btnIncreaseFPT
            // 
            btnIncreaseFPT.BackColor = Color.SaddleBrown;
            btnIncreaseFPT.ImageSize = new Size(24, 24);
            btnIncreaseFPT.Location = new Point(402, 370);
            btnIncreaseFPT.Name = "btnIncreaseFPT";
            btnIncreaseFPT.Size = new Size(60, 32);
            btnIncreaseFPT.Style.BackColor = Color.SaddleBrown;
            btnIncreaseFPT.Style.Image = Properties.Resources.icons8_add_24;
            btnIncreaseFPT.Text = "+";
            btnIncreaseFPT.ForeColor = Color.White;
            btnIncreaseFPT.Click += btnIncreaseFPT_Click;
            // 
            // panel6
            // 
            panel6.BackColor = Color.Bisque;
            panel6.Controls.Add(label10);
            panel6.Dock = DockStyle.Top;
            panel6.Name = "panel6";
            panel6.Size = new Size(513, 50);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 18F, FontStyle.Bold, GraphicsUnit.Point);
            label10.ForeColor = Color.SaddleBrown;
            label10.Location = new Point(184, 9);
            label10.Name = "label10";
            label10.Text = "Item Details";
            // 
            // panel2
            // 
            panel2.Controls.Add(dgPendingOrders);
            panel2.Dock = DockStyle.Fill;
            panel2.Name = "panel2";
            // 
            // dgPendingOrders
            // 
            dgPendingOrders.Dock = DockStyle.Fill;
            dgPendingOrders.Name = "dgPendingOrders";
            dgPendingOrders.SelectionChanged += dgPendingOrders_SelectionChanged;
            // 
            // frmMakeKOT
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1200, 585);
            Controls.Add(panel2);
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmMakeKOT";
            Text = "Make KOT";
            WindowState = FormWindowState.Maximized;
            Load += frmMakeKOT_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private Panel panel1;
        private Label label1;
        private Syncfusion.WinForms.Controls.SfButton sfButton12;
        private Label lblLoading;
        private Panel panel3;
        private Syncfusion.WinForms.Controls.SfButton btnGenerateKOT;
        private Syncfusion.WinForms.Controls.SfButton btnPrintKOT;
        private Panel panel4;
        private Panel panel5;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgOrderDetail;
        private Label lblTotalAmount;
        private Label label12;
        private Label lblMobileNumber;
        private Label lblCustomerName;
        private Label lblOrderNumber;
        private Label label6;
        private Label label4;
        private Label label2;
        private Label label3;
        private Syncfusion.WinForms.Controls.SfButton btnDecreaseFPT;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtFPT;
        private Syncfusion.WinForms.Controls.SfButton btnIncreaseFPT;
        private Panel panel6;
        private Label label10;
        private Panel panel2;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgPendingOrders;
    }
}
