namespace CyteZo
{
    partial class frmCancelOrder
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
            panel3 = new Panel();
            btnCancelOrder = new Syncfusion.WinForms.Controls.SfButton();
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
            panel6 = new Panel();
            label10 = new Label();
            panel2 = new Panel();
            dgPendingOrders = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgOrderDetail).BeginInit();
            panel6.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgPendingOrders).BeginInit();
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
            panel1.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Left;
            label1.Font = new Font("Segoe UI", 28F, FontStyle.Bold, GraphicsUnit.Point);
            label1.ForeColor = Color.SaddleBrown;
            label1.Location = new Point(89, 0);
            label1.Name = "label1";
            label1.Size = new Size(303, 51);
            label1.TabIndex = 0;
            label1.Text = "CANCEL ORDER";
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
            sfButton12.Name = "sfButton12";
            sfButton12.Size = new Size(89, 50);
            sfButton12.Style.BackColor = Color.Bisque;
            sfButton12.Style.ForeColor = Color.SaddleBrown;
            sfButton12.Style.Image = Properties.Resources.arrow_121_321;
            sfButton12.TabIndex = 28;
            sfButton12.TextAlign = ContentAlignment.MiddleRight;
            sfButton12.UseVisualStyleBackColor = false;
            sfButton12.Click += sfButton12_Click;
            // 
            // lblLoading
            // 
            lblLoading.Dock = DockStyle.Right;
            lblLoading.Font = new Font("Segoe UI", 28F, FontStyle.Regular, GraphicsUnit.Point);
            lblLoading.ForeColor = Color.SaddleBrown;
            lblLoading.Location = new Point(986, 0);
            lblLoading.Name = "lblLoading";
            lblLoading.Size = new Size(214, 50);
            lblLoading.TabIndex = 0;
            lblLoading.Text = "Loading...";
            lblLoading.TextAlign = ContentAlignment.MiddleRight;
            lblLoading.Visible = false;
            // 
            // panel3
            // 
            panel3.BackColor = Color.Bisque;
            panel3.Controls.Add(btnCancelOrder);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(0, 527);
            panel3.Name = "panel3";
            panel3.Size = new Size(1200, 58);
            panel3.TabIndex = 2;
            // 
            // btnCancelOrder
            // 
            btnCancelOrder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancelOrder.BackColor = Color.SaddleBrown;
            btnCancelOrder.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnCancelOrder.ForeColor = Color.White;
            btnCancelOrder.ImageSize = new Size(24, 24);
            btnCancelOrder.Location = new Point(1004, 6);
            btnCancelOrder.Name = "btnCancelOrder";
            btnCancelOrder.Size = new Size(184, 46);
            btnCancelOrder.Style.BackColor = Color.SaddleBrown;
            btnCancelOrder.Style.ForeColor = Color.White;
            btnCancelOrder.Style.Image = Properties.Resources.icons8_cancel_241;
            btnCancelOrder.TabIndex = 27;
            btnCancelOrder.Text = "Cancel Order";
            btnCancelOrder.TextAlign = ContentAlignment.MiddleRight;
            btnCancelOrder.UseVisualStyleBackColor = false;
            btnCancelOrder.Click += btnCancelOrder_Click;
            // 
            // panel4
            // 
            panel4.Controls.Add(panel5);
            panel4.Controls.Add(panel6);
            panel4.Dock = DockStyle.Right;
            panel4.Location = new Point(687, 50);
            panel4.Name = "panel4";
            panel4.Size = new Size(513, 477);
            panel4.TabIndex = 4;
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
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 50);
            panel5.Name = "panel5";
            panel5.Padding = new Padding(10, 0, 10, 0);
            panel5.Size = new Size(513, 427);
            panel5.TabIndex = 12;
            // 
            // dgOrderDetail
            // 
            dgOrderDetail.AccessibleName = "Table";
            dgOrderDetail.AllowFiltering = true;
            dgOrderDetail.AllowResizingColumns = true;
            dgOrderDetail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgOrderDetail.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            dgOrderDetail.FilterRowPosition = Syncfusion.WinForms.DataGrid.Enums.RowPosition.Top;
            dgOrderDetail.Location = new Point(13, 128);
            dgOrderDetail.Name = "dgOrderDetail";
            dgOrderDetail.PreviewRowHeight = 42;
            dgOrderDetail.Size = new Size(487, 318);
            dgOrderDetail.Style.BorderColor = Color.FromArgb(100, 100, 100);
            dgOrderDetail.TabIndex = 43;
            dgOrderDetail.Text = "sfDataGrid2";
            // 
            // lblTotalAmount
            // 
            lblTotalAmount.AutoSize = true;
            lblTotalAmount.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            lblTotalAmount.Location = new Point(184, 460);
            lblTotalAmount.Name = "lblTotalAmount";
            lblTotalAmount.Size = new Size(50, 25);
            lblTotalAmount.TabIndex = 18;
            lblTotalAmount.Text = "0.00";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label12.Location = new Point(13, 459);
            label12.Name = "label12";
            label12.Size = new Size(159, 25);
            label12.TabIndex = 19;
            label12.Text = "Total Amount : ₹";
            // 
            // lblMobileNumber
            // 
            lblMobileNumber.AutoSize = true;
            lblMobileNumber.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            lblMobileNumber.Location = new Point(203, 92);
            lblMobileNumber.Name = "lblMobileNumber";
            lblMobileNumber.Size = new Size(45, 25);
            lblMobileNumber.TabIndex = 9;
            lblMobileNumber.Text = "N/A";
            // 
            // lblCustomerName
            // 
            lblCustomerName.AutoSize = true;
            lblCustomerName.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            lblCustomerName.Location = new Point(203, 56);
            lblCustomerName.Name = "lblCustomerName";
            lblCustomerName.Size = new Size(45, 25);
            lblCustomerName.TabIndex = 10;
            lblCustomerName.Text = "N/A";
            // 
            // lblOrderNumber
            // 
            lblOrderNumber.AutoSize = true;
            lblOrderNumber.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            lblOrderNumber.Location = new Point(203, 21);
            lblOrderNumber.Name = "lblOrderNumber";
            lblOrderNumber.Size = new Size(45, 25);
            lblOrderNumber.TabIndex = 11;
            lblOrderNumber.Text = "N/A";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label6.Location = new Point(13, 92);
            label6.Name = "label6";
            label6.Size = new Size(173, 25);
            label6.TabIndex = 12;
            label6.Text = "Mobile Number  : ";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label4.Location = new Point(13, 56);
            label4.Name = "label4";
            label4.Size = new Size(175, 25);
            label4.TabIndex = 13;
            label4.Text = "Customer Name  : ";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label2.Location = new Point(13, 21);
            label2.Name = "label2";
            label2.Size = new Size(173, 25);
            label2.TabIndex = 14;
            label2.Text = "Order Number    : ";
            // 
            // panel6
            // 
            panel6.BackColor = Color.Bisque;
            panel6.Controls.Add(label10);
            panel6.Dock = DockStyle.Top;
            panel6.Location = new Point(0, 0);
            panel6.Name = "panel6";
            panel6.Size = new Size(513, 50);
            panel6.TabIndex = 11;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 18F, FontStyle.Bold, GraphicsUnit.Point);
            label10.ForeColor = Color.SaddleBrown;
            label10.Location = new Point(184, 9);
            label10.Name = "label10";
            label10.Size = new Size(151, 32);
            label10.TabIndex = 3;
            label10.Text = "Item Details";
            // 
            // panel2
            // 
            panel2.Controls.Add(dgPendingOrders);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 50);
            panel2.Name = "panel2";
            panel2.Size = new Size(687, 477);
            panel2.TabIndex = 5;
            // 
            // dgPendingOrders
            // 
            dgPendingOrders.AccessibleName = "Table";
            dgPendingOrders.AllowEditing = false;
            dgPendingOrders.AllowFiltering = true;
            dgPendingOrders.AllowResizingColumns = true;
            dgPendingOrders.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            dgPendingOrders.Dock = DockStyle.Fill;
            dgPendingOrders.FilterRowPosition = Syncfusion.WinForms.DataGrid.Enums.RowPosition.Top;
            dgPendingOrders.Location = new Point(0, 0);
            dgPendingOrders.Name = "dgPendingOrders";
            dgPendingOrders.PreviewRowHeight = 42;
            dgPendingOrders.Size = new Size(687, 477);
            dgPendingOrders.Style.BorderColor = Color.FromArgb(100, 100, 100);
            dgPendingOrders.TabIndex = 43;
            dgPendingOrders.Text = "sfDataGrid1";
            dgPendingOrders.SelectionChanged += dgPendingOrders_SelectionChanged;
            // 
            // frmCancelOrder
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
            Name = "frmCancelOrder";
            Text = "frmCancelOrder";
            WindowState = FormWindowState.Maximized;
            Load += frmCancelOrder_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgOrderDetail).EndInit();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgPendingOrders).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private Panel panel1;
        private Label label1;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Label lblTotalAmount;
        private Label label12;
        private Label lblMobileNumber;
        private Label lblCustomerName;
        private Label lblKOTNumber;
        private Label label6;
        private Label label4;
        private Label label2;
        private Panel panel6;
        private Label label10;
        private Panel panel2;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgOrderDetail;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgPendingOrders;
        private Syncfusion.WinForms.Controls.SfButton btnCancelOrder;
        private Syncfusion.WinForms.Controls.SfButton sfButton12;
        private Label lblOrderNumber;
        private Label lblLoading;
    }
}
