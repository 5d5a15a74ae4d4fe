namespace CyteZo
{
    partial class frmLogin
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
            label2 = new Label();
            cmbOperator = new Syncfusion.WinForms.ListView.SfComboBox();
            label3 = new Label();
            txtPassword = new TextBox();
            btnLogin = new Syncfusion.WinForms.Controls.SfButton();
            panel1.SuspendLayout();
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
            panel1.Size = new Size(600, 50);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Left;
            label1.Font = new Font("Segoe UI", 28F, FontStyle.Bold, GraphicsUnit.Point);
            label1.ForeColor = Color.SaddleBrown;
            label1.Name = "label1";
            label1.Text = "LOGIN";
            // 
            // sfButton12
            // 
            sfButton12.BackColor = Color.Bisque;
            sfButton12.Dock = DockStyle.Left;
            sfButton12.Name = "sfButton12";
            sfButton12.Size = new Size(89, 50);
            sfButton12.Style.Image = Properties.Resources.arrow_121_321;
            sfButton12.Click += sfButton12_Click;
            // 
            // lblLoading
            // 
            lblLoading.Dock = DockStyle.Right;
            lblLoading.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            lblLoading.ForeColor = Color.SaddleBrown;
            lblLoading.Name = "lblLoading";
            lblLoading.Size = new Size(120, 50);
            lblLoading.Text = "Loading...";
            lblLoading.TextAlign = ContentAlignment.MiddleRight;
            lblLoading.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label2.Location = new Point(20, 80);
            label2.Name = "label2";
            label2.Text = "Operator :";
            // 
            // cmbOperator
            // 
            cmbOperator.DisplayMember = "DisplayName";
            cmbOperator.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOperator.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            cmbOperator.Location = new Point(200, 77);
            cmbOperator.Name = "cmbOperator";
            cmbOperator.Size = new Size(370, 32);
            cmbOperator.TabIndex = 0;
            cmbOperator.ValueMember = "OperatorID";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            label3.Location = new Point(20, 130);
            label3.Name = "label3";
            label3.Text = "Password :";
            // 
            // txtPassword
            // 
            txtPassword.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            txtPassword.Location = new Point(200, 127);
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new Size(370, 32);
            txtPassword.TabIndex = 1;
            txtPassword.UseSystemPasswordChar = true;
            // 
            // btnLogin
            // 
            btnLogin.BackColor = Color.SaddleBrown;
            btnLogin.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnLogin.ForeColor = Color.White;
            btnLogin.Location = new Point(420, 190);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new Size(150, 46);
            btnLogin.Style.Image = Properties.Resources.icons8_ok_24;
            btnLogin.TabIndex = 2;
            btnLogin.Text = "Login";
            btnLogin.TextAlign = ContentAlignment.MiddleRight;
            btnLogin.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnLogin.Click += btnLogin_Click;
            // 
            // frmLogin
            // 
            AcceptButton = btnLogin;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(600, 260);
            Controls.Add(btnLogin);
            Controls.Add(txtPassword);
            Controls.Add(label3);
            Controls.Add(cmbOperator);
            Controls.Add(label2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmLogin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Login";
            Load += frmLogin_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private Panel panel1;
        private Label label1;
        private Syncfusion.WinForms.Controls.SfButton sfButton12;
        private Label lblLoading;
        private Label label2;
        private Syncfusion.WinForms.ListView.SfComboBox cmbOperator;
        private Label label3;
        private TextBox txtPassword;
        private Syncfusion.WinForms.Controls.SfButton btnLogin;
    }
}
