namespace CyteZo
{
    partial class frmCancelKOT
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
            btnIncreaseTime = new Syncfusion.WinForms.Controls.SfButton();
            btnCancelKOT = new Syncfusion.WinForms.Controls.SfButton();
            panel4 = new Panel();
            panel5 = new Panel();
            dgKOTDetail = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            lblTotalAmount = new Label();
            label12 = new Label();
            lblMobileNumber = new Label();
            lblCustomerName = new Label();
            lblKOTNumber = new Label();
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
            dgPendingKOT = new Syncfusion.WinForms.DataGrid.SfDataGrid();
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
            label1.Text = "CANCEL KOT";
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
            panel3.Controls.Add(btnIncreaseTime);
            panel3.Controls.Add(btnCancelKOT);
            panel3.Dock = DockStyle.Bottom;
            panel3.Name = "panel3";
            panel3.Size = new Size(1200, 58);
            // 
            // btnIncreaseTime
            // 
            btnIncreaseTime.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btnIncreaseTime.BackColor = Color.SaddleBrown;
            btnIncreaseTime.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnIncreaseTime.ForeColor = Color.White;
            btnIncreaseTime.ImageSize = new Size(24, 24);
            btnIncreaseTime.Location = new Point(814, 6);
            btnIncreaseTime.Name = "btnIncreaseTime";
            btnIncreaseTime.Size = new Size(184, 46);
            btnIncreaseTime.Style.BackColor = Color.SaddleBrown;
            btnIncreaseTime.Style.ForeColor = Color.White;
            btnIncreaseTime.Style.Image = Properties.Resources.icons8_due_24;
            btnIncreaseTime.Text = "Increase Time";
            btnIncreaseTime.TextAlign = ContentAlignment.MiddleRight;
            btnIncreaseTime.Click += btnIncreaseTime_Click;
            // 
            // btnCancelKOT
            // 
            btnCancelKOT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancelKOT.BackColor = Color.SaddleBrown;
            btnCancelKOT.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnCancelKOT.ForeColor = Color.White;
            btnCancelKOT.ImageSize = new Size(24, 24);
            btnCancelKOT.Location = new Point(1004, 6);
            btnCancelKOT.Name = "btnCancelKOT";
            btnCancelKOT.Size = new Size(184, 46);
            btnCancelKOT.Style.BackColor = Color.SaddleBrown;
            btnCancelKOT.Style.ForeColor = Color.White;
            btnCancelKOT.Style.Image = Properties.Resources.icons8_cancel_241;
            btnCancelKOT.Text = "Cancel KOT";
            btnCancelKOT.TextAlign = ContentAlignment.MiddleRight;
            btnCancelKOT.Click += btnCancelKOT_Click;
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
            panel5.Controls.Add(dgKOTDetail);
            panel5.Controls.Add(lblTotalAmount);
            panel5.Controls.Add(label12);
            panel5.Controls.Add(lblMobileNumber);
            panel5.Controls.Add(lblCustomerName);
            panel5.Controls.Add(lblKOTNumber);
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
            label2.Text = "KOT Number       : ";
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
            // lblKOTNumber
            // 
            lblKOTNumber.AutoSize = true;
            lblKOTNumber.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            lblKOTNumber.Location = new Point(203, 21);
            lblKOTNumber.Name = "lblKOTNumber";
            lblKOTNumber.Text = "N/A";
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
            // dgKOTDetail
            // 
            dgKOTDetail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgKOTDetail.Location = new Point(13, 128);
            dgKOTDetail.Name = "dgKOTDetail";
            dgKOTDetail.Size = new Size(487, 190);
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
            label3.Text = "More Time (min)  :";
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
            txtFPT.PlaceholderText = "Minutes";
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
            panel2.Controls.Add(dgPendingKOT);
            panel2.Dock = DockStyle.Fill;
            panel2.Name = "panel2";
            // 
            // dgPendingKOT
            // 
            dgPendingKOT.Dock = DockStyle.Fill;
            dgPendingKOT.Name = "dgPendingKOT";
            dgPendingKOT.SelectionChanged += dgPendingKOT_SelectionChanged;
            // 
            // frmCancelKOT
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
            Name = "frmCancelKOT";
            Text = "Cancel KOT";
            WindowState = FormWindowState.Maximized;
            Load += frmCancelKOT_Load;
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
        private Syncfusion.WinForms.Controls.SfButton btnIncreaseTime;
        private Syncfusion.WinForms.Controls.SfButton btnCancelKOT;
        private Panel panel4;
        private Panel panel5;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgKOTDetail;
        private Label lblTotalAmount;
        private Label label12;
        private Label lblMobileNumber;
        private Label lblCustomerName;
        private Label lblKOTNumber;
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
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgPendingKOT;
    }
}
