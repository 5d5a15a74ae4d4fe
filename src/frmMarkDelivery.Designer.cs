namespace CyteZo
{
    partial class frmMarkDelivery
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            label1 = new Label();
            sfButton12 = new Syncfusion.WinForms.Controls.SfButton();
            lblLoading = new Label();
            panel2 = new Panel();
            btnCancelKOT = new Syncfusion.WinForms.Controls.SfButton();
            btnPrintKOT = new Syncfusion.WinForms.Controls.SfButton();
            btnMarkDelivery = new Syncfusion.WinForms.Controls.SfButton();
            panel4 = new Panel();
            panel5 = new Panel();
            txtPhoneNumber = new Syncfusion.Windows.Forms.Tools.MaskedEditBox();
            txtCustomerName = new TextBox();
            dgOrderDetails = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            lblTotalAmount = new Label();
            label5 = new Label();
            label3 = new Label();
            label12 = new Label();
            lblOnlinePartnerName = new Label();
            lblOrderNumber = new Label();
            lblKOTNumber = new Label();
            label6 = new Label();
            label4 = new Label();
            label2 = new Label();
            panel6 = new Panel();
            label10 = new Label();
            panel3 = new Panel();
            dgPendingPartnerKOTList = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPhoneNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgOrderDetails).BeginInit();
            panel6.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgPendingPartnerKOTList).BeginInit();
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
            panel1.Margin = new Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(1371, 67);
            panel1.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Left;
            label1.Font = new Font("Segoe UI", 28F, FontStyle.Bold, GraphicsUnit.Point);
            label1.ForeColor = Color.SaddleBrown;
            label1.Location = new Point(102, 0);
            label1.Name = "label1";
            label1.Size = new Size(395, 62);
            label1.TabIndex = 0;
            label1.Text = "MARK DELIVERY";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // sfButton12
            // 
            sfButton12.BackColor = Color.Bisque;
            sfButton12.Dock = DockStyle.Left;
            sfButton12.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            sfButton12.ForeColor = Color.SaddleBrown;
            sfButton12.ImageSize = new Size(32, 32);
            sfButton12.Location = new Point(0, 0);
            sfButton12.Margin = new Padding(3, 4, 3, 4);
            sfButton12.Name = "sfButton12";
            sfButton12.Size = new Size(102, 67);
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
            lblLoading.Location = new Point(1146, 0);
            lblLoading.Name = "lblLoading";
            lblLoading.Size = new Size(225, 62);
            lblLoading.TabIndex = 0;
            lblLoading.Text = "Loading...";
            lblLoading.TextAlign = ContentAlignment.MiddleRight;
            lblLoading.Visible = false;
            // 
            // panel2
            // 
            panel2.BackColor = Color.Bisque;
            panel2.Controls.Add(btnCancelKOT);
            panel2.Controls.Add(btnPrintKOT);
            panel2.Controls.Add(btnMarkDelivery);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 831);
            panel2.Margin = new Padding(3, 4, 3, 4);
            panel2.Name = "panel2";
            panel2.Size = new Size(1371, 77);
            panel2.TabIndex = 2;
            // 
            // btnCancelKOT
            // 
            btnCancelKOT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancelKOT.BackColor = Color.SaddleBrown;
            btnCancelKOT.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnCancelKOT.ForeColor = Color.White;
            btnCancelKOT.ImageSize = new Size(24, 24);
            btnCancelKOT.Location = new Point(1177, 8);
            btnCancelKOT.Margin = new Padding(3, 4, 3, 4);
            btnCancelKOT.Name = "btnCancelKOT";
            btnCancelKOT.Size = new Size(181, 61);
            btnCancelKOT.Style.BackColor = Color.SaddleBrown;
            btnCancelKOT.Style.ForeColor = Color.White;
            btnCancelKOT.Style.Image = Properties.Resources.icons8_cancel_24;
            btnCancelKOT.TabIndex = 26;
            btnCancelKOT.Text = "Cancel KOT";
            btnCancelKOT.TextAlign = ContentAlignment.MiddleRight;
            btnCancelKOT.UseVisualStyleBackColor = false;
            btnCancelKOT.Click += btnCancelKOT_Click;
            // 
            // btnPrintKOT
            // 
            btnPrintKOT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btnPrintKOT.BackColor = Color.SaddleBrown;
            btnPrintKOT.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnPrintKOT.ForeColor = Color.White;
            btnPrintKOT.ImageSize = new Size(24, 24);
            btnPrintKOT.Location = new Point(986, 8);
            btnPrintKOT.Margin = new Padding(3, 4, 3, 4);
            btnPrintKOT.Name = "btnPrintKOT";
            btnPrintKOT.Size = new Size(184, 61);
            btnPrintKOT.Style.BackColor = Color.SaddleBrown;
            btnPrintKOT.Style.ForeColor = Color.White;
            btnPrintKOT.Style.Image = Properties.Resources.icons8_print_24;
            btnPrintKOT.TabIndex = 26;
            btnPrintKOT.Text = "Print KOT";
            btnPrintKOT.TextAlign = ContentAlignment.MiddleRight;
            btnPrintKOT.UseVisualStyleBackColor = false;
            btnPrintKOT.Click += btnPrintKOT_Click;
            // 
            // btnMarkDelivery
            // 
            btnMarkDelivery.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btnMarkDelivery.BackColor = Color.SaddleBrown;
            btnMarkDelivery.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnMarkDelivery.ForeColor = Color.White;
            btnMarkDelivery.ImageSize = new Size(24, 24);
            btnMarkDelivery.Location = new Point(743, 8);
            btnMarkDelivery.Margin = new Padding(3, 4, 3, 4);
            btnMarkDelivery.Name = "btnMarkDelivery";
            btnMarkDelivery.Size = new Size(237, 61);
            btnMarkDelivery.Style.BackColor = Color.SaddleBrown;
            btnMarkDelivery.Style.ForeColor = Color.White;
            btnMarkDelivery.Style.Image = Properties.Resources.icons8_ok_24;
            btnMarkDelivery.TabIndex = 26;
            btnMarkDelivery.Text = "Delivered";
            btnMarkDelivery.TextAlign = ContentAlignment.MiddleRight;
            btnMarkDelivery.UseVisualStyleBackColor = false;
            btnMarkDelivery.Click += btnMarkDelivery_Click;
            // 
            // panel4
            // 
            panel4.Controls.Add(panel5);
            panel4.Controls.Add(panel6);
            panel4.Dock = DockStyle.Right;
            panel4.Location = new Point(778, 67);
            panel4.Margin = new Padding(3, 4, 3, 4);
            panel4.Name = "panel4";
            panel4.Size = new Size(593, 764);
            panel4.TabIndex = 4;
            // 
            // panel5
            // 
            panel5.BackColor = Color.Bisque;
            panel5.Controls.Add(txtPhoneNumber);
            panel5.Controls.Add(txtCustomerName);
            panel5.Controls.Add(dgOrderDetails);
            panel5.Controls.Add(lblTotalAmount);
            panel5.Controls.Add(label5);
            panel5.Controls.Add(label3);
            panel5.Controls.Add(label12);
            panel5.Controls.Add(lblOnlinePartnerName);
            panel5.Controls.Add(lblOrderNumber);
            panel5.Controls.Add(lblKOTNumber);
            panel5.Controls.Add(label6);
            panel5.Controls.Add(label4);
            panel5.Controls.Add(label2);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 67);
            panel5.Margin = new Padding(3, 4, 3, 4);
            panel5.Name = "panel5";
            panel5.Padding = new Padding(11, 0, 0, 0);
            panel5.Size = new Size(593, 697);
            panel5.TabIndex = 12;
            // 
            // txtPhoneNumber
            // 
            txtPhoneNumber.AccessibilityEnabled = true;
            txtPhoneNumber.BeforeTouchSize = new Size(346, 39);
            txtPhoneNumber.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            txtPhoneNumber.Location = new Point(234, 599);
            txtPhoneNumber.Margin = new Padding(3, 4, 3, 4);
            txtPhoneNumber.MaxLength = 10;
            txtPhoneNumber.MaxValue = new decimal(new int[] { 1410065407, 2, 0, 0 });
            txtPhoneNumber.Name = "txtPhoneNumber";
            txtPhoneNumber.PlaceholderText = "Phone Number";
            txtPhoneNumber.Size = new Size(346, 39);
            txtPhoneNumber.TabIndex = 22;
            txtPhoneNumber.KeyPress += txtPhoneNumber_KeyPress;
            // 
            // txtCustomerName
            // 
            txtCustomerName.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            txtCustomerName.Location = new Point(234, 555);
            txtCustomerName.Margin = new Padding(3, 4, 3, 4);
            txtCustomerName.Name = "txtCustomerName";
            txtCustomerName.Size = new Size(347, 39);
            txtCustomerName.TabIndex = 21;
            // 
            // dgOrderDetails
            // 
            dgOrderDetails.AccessibleName = "Table";
            dgOrderDetails.AllowEditing = false;
            dgOrderDetails.AllowFiltering = true;
            dgOrderDetails.AllowResizingColumns = true;
            dgOrderDetails.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            dgOrderDetails.Location = new Point(14, 147);
            dgOrderDetails.Margin = new Padding(3, 4, 3, 4);
            dgOrderDetails.Name = "dgOrderDetails";
            dgOrderDetails.PreviewRowHeight = 42;
            dgOrderDetails.Size = new Size(564, 333);
            dgOrderDetails.Style.BorderColor = Color.FromArgb(100, 100, 100);
            dgOrderDetails.TabIndex = 20;
            dgOrderDetails.Text = "sfDataGrid2";
            // 
            // lblTotalAmount
            // 
            lblTotalAmount.AutoSize = true;
            lblTotalAmount.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            lblTotalAmount.Location = new Point(210, 509);
            lblTotalAmount.Name = "lblTotalAmount";
            lblTotalAmount.Size = new Size(63, 32);
            lblTotalAmount.TabIndex = 18;
            lblTotalAmount.Text = "0.00";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label5.Location = new Point(16, 603);
            label5.Name = "label5";
            label5.Size = new Size(209, 32);
            label5.TabIndex = 19;
            label5.Text = "Mobile Number :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label3.Location = new Point(16, 557);
            label3.Name = "label3";
            label3.Size = new Size(212, 32);
            label3.TabIndex = 19;
            label3.Text = "Customer Name :";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label12.Location = new Point(14, 509);
            label12.Name = "label12";
            label12.Size = new Size(205, 32);
            label12.TabIndex = 19;
            label12.Text = "Total Amount : ₹";
            // 
            // lblOnlinePartnerName
            // 
            lblOnlinePartnerName.AutoSize = true;
            lblOnlinePartnerName.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            lblOnlinePartnerName.Location = new Point(278, 101);
            lblOnlinePartnerName.Name = "lblOnlinePartnerName";
            lblOnlinePartnerName.Size = new Size(56, 32);
            lblOnlinePartnerName.TabIndex = 9;
            lblOnlinePartnerName.Text = "N/A";
            // 
            // lblOrderNumber
            // 
            lblOrderNumber.AutoSize = true;
            lblOrderNumber.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            lblOrderNumber.Location = new Point(278, 59);
            lblOrderNumber.Name = "lblOrderNumber";
            lblOrderNumber.Size = new Size(56, 32);
            lblOrderNumber.TabIndex = 10;
            lblOrderNumber.Text = "N/A";
            // 
            // lblKOTNumber
            // 
            lblKOTNumber.AutoSize = true;
            lblKOTNumber.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            lblKOTNumber.Location = new Point(278, 15);
            lblKOTNumber.Name = "lblKOTNumber";
            lblKOTNumber.Size = new Size(56, 32);
            lblKOTNumber.TabIndex = 11;
            lblKOTNumber.Text = "N/A";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label6.Location = new Point(14, 101);
            label6.Name = "label6";
            label6.Size = new Size(276, 32);
            label6.TabIndex = 12;
            label6.Text = "Online Partner Name : ";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label4.Location = new Point(14, 59);
            label4.Name = "label4";
            label4.Size = new Size(279, 32);
            label4.TabIndex = 13;
            label4.Text = "Order Number            : ";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label2.Location = new Point(14, 15);
            label2.Name = "label2";
            label2.Size = new Size(274, 32);
            label2.TabIndex = 14;
            label2.Text = "Ticket Number           : ";
            // 
            // panel6
            // 
            panel6.BackColor = Color.Bisque;
            panel6.Controls.Add(label10);
            panel6.Dock = DockStyle.Top;
            panel6.Location = new Point(0, 0);
            panel6.Margin = new Padding(3, 4, 3, 4);
            panel6.Name = "panel6";
            panel6.Size = new Size(593, 67);
            panel6.TabIndex = 11;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 18F, FontStyle.Bold, GraphicsUnit.Point);
            label10.ForeColor = Color.SaddleBrown;
            label10.Location = new Point(210, 12);
            label10.Name = "label10";
            label10.Size = new Size(188, 41);
            label10.TabIndex = 3;
            label10.Text = "Item Details";
            // 
            // panel3
            // 
            panel3.Controls.Add(dgPendingPartnerKOTList);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 67);
            panel3.Margin = new Padding(3, 4, 3, 4);
            panel3.Name = "panel3";
            panel3.Size = new Size(778, 764);
            panel3.TabIndex = 5;
            // 
            // dgPendingPartnerKOTList
            // 
            dgPendingPartnerKOTList.AccessibleName = "Table";
            dgPendingPartnerKOTList.AllowEditing = false;
            dgPendingPartnerKOTList.AllowFiltering = true;
            dgPendingPartnerKOTList.AllowResizingColumns = true;
            dgPendingPartnerKOTList.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            dgPendingPartnerKOTList.Dock = DockStyle.Fill;
            dgPendingPartnerKOTList.FilterRowPosition = Syncfusion.WinForms.DataGrid.Enums.RowPosition.Top;
            dgPendingPartnerKOTList.Location = new Point(0, 0);
            dgPendingPartnerKOTList.Margin = new Padding(3, 4, 3, 4);
            dgPendingPartnerKOTList.Name = "dgPendingPartnerKOTList";
            dgPendingPartnerKOTList.PreviewRowHeight = 42;
            dgPendingPartnerKOTList.Size = new Size(778, 764);
            dgPendingPartnerKOTList.Style.BorderColor = Color.FromArgb(100, 100, 100);
            dgPendingPartnerKOTList.TabIndex = 0;
            dgPendingPartnerKOTList.Text = "sfDataGrid1";
            dgPendingPartnerKOTList.SelectionChanged += dgPendingPartnerKOTList_SelectionChanged;
            // 
            // frmMarkDelivery
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1371, 908);
            Controls.Add(panel3);
            Controls.Add(panel4);
            Controls.Add(panel2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(3, 4, 3, 4);
            Name = "frmMarkDelivery";
            Text = "Online Partner";
            WindowState = FormWindowState.Maximized;
            Load += frmMarkDelivery_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtPhoneNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgOrderDetails).EndInit();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgPendingPartnerKOTList).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private Panel panel2;
        private Label label1;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Label label10;
        private Panel panel3;
        private Label lblTotalAmount;
        private Label label12;
        private Label lblOnlinePartnerName;
        private Label lblOrderNumber;
        private Label lblKOTNumber;
        private Label label6;
        private Label label4;
        private Label label2;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgOrderDetails;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgPendingPartnerKOTList;
        private Syncfusion.WinForms.Controls.SfButton sfButton12;
        private Syncfusion.WinForms.Controls.SfButton btnMarkDelivery;
        private Syncfusion.WinForms.Controls.SfButton btnCancelKOT;
        private Syncfusion.WinForms.Controls.SfButton btnPrintKOT;
        private TextBox txtCustomerName;
        private Label label5;
        private Label label3;
        private Syncfusion.Windows.Forms.Tools.MaskedEditBox txtPhoneNumber;
        private Label lblLoading;
    }
}
