namespace CyteZo
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private System.Windows.Forms.Panel panel1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel1;
        private Syncfusion.Windows.Forms.Tools.AutoLabel autoLabel1;
        private Syncfusion.Windows.Forms.Tools.GradientPanel gradientPanel2;
        private Syncfusion.WinForms.Controls.SfButton sfButton11;
        private Syncfusion.WinForms.Controls.SfButton sfButton9;
        private Syncfusion.WinForms.Controls.SfButton sfButton6;
        private Syncfusion.WinForms.Controls.SfButton sfButton3;
        private Syncfusion.WinForms.Controls.SfButton sfButton5;
        private Syncfusion.WinForms.Controls.SfButton sfButton2;
        private Syncfusion.WinForms.Controls.SfButton sfButton10;
        private Syncfusion.WinForms.Controls.SfButton sfButton8;
        private Syncfusion.WinForms.Controls.SfButton sfButton7;
        private Syncfusion.WinForms.Controls.SfButton sfButton4;
        private Syncfusion.WinForms.Controls.SfButton sfButton1;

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


        private void InitializeComponent()
        {
            gradientPanel1 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            autoLabel1 = new Syncfusion.Windows.Forms.Tools.AutoLabel();
            gradientPanel2 = new Syncfusion.Windows.Forms.Tools.GradientPanel();
            sfButton11 = new Syncfusion.WinForms.Controls.SfButton();
            sfButton9 = new Syncfusion.WinForms.Controls.SfButton();
            sfButton6 = new Syncfusion.WinForms.Controls.SfButton();
            sfButton3 = new Syncfusion.WinForms.Controls.SfButton();
            sfButton5 = new Syncfusion.WinForms.Controls.SfButton();
            sfButton2 = new Syncfusion.WinForms.Controls.SfButton();
            sfButton10 = new Syncfusion.WinForms.Controls.SfButton();
            sfButton8 = new Syncfusion.WinForms.Controls.SfButton();
            sfButton7 = new Syncfusion.WinForms.Controls.SfButton();
            sfButton4 = new Syncfusion.WinForms.Controls.SfButton();
            sfButton1 = new Syncfusion.WinForms.Controls.SfButton();
            ((System.ComponentModel.ISupportInitialize)gradientPanel1).BeginInit();
            gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gradientPanel2).BeginInit();
            gradientPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.AutoSize = true;
            gradientPanel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            gradientPanel1.Controls.Add(autoLabel1);
            gradientPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            gradientPanel1.Location = new System.Drawing.Point(0, 0);
            gradientPanel1.Name = "gradientPanel1";
            gradientPanel1.Size = new System.Drawing.Size(1045, 55);
            gradientPanel1.TabIndex = 4;
            // 
            // autoLabel1
            // 
            autoLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            autoLabel1.Font = new System.Drawing.Font("Pristina", 28F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            autoLabel1.ForeColor = System.Drawing.Color.SaddleBrown;
            autoLabel1.Location = new System.Drawing.Point(413, 5);
            autoLabel1.Name = "autoLabel1";
            autoLabel1.Size = new System.Drawing.Size(219, 50);
            autoLabel1.TabIndex = 0;
            autoLabel1.Text = "CyteZo";
            // 
            // gradientPanel2
            // 
            gradientPanel2.AutoSize = true;
            gradientPanel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            gradientPanel2.Controls.Add(sfButton11);
            gradientPanel2.Controls.Add(sfButton9);
            gradientPanel2.Controls.Add(sfButton6);
            gradientPanel2.Controls.Add(sfButton3);
            gradientPanel2.Controls.Add(sfButton5);
            gradientPanel2.Controls.Add(sfButton2);
            gradientPanel2.Controls.Add(sfButton10);
            gradientPanel2.Controls.Add(sfButton8);
            gradientPanel2.Controls.Add(sfButton7);
            gradientPanel2.Controls.Add(sfButton4);
            gradientPanel2.Controls.Add(sfButton1);
            gradientPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            gradientPanel2.Location = new System.Drawing.Point(0, 55);
            gradientPanel2.Name = "gradientPanel2";
            gradientPanel2.Size = new System.Drawing.Size(1045, 631);
            gradientPanel2.TabIndex = 5;
            // 
            // sfButton11
            // 
            sfButton11.Anchor = System.Windows.Forms.AnchorStyles.None;
            sfButton11.AutoSize = true;
            sfButton11.BackColor = System.Drawing.Color.SaddleBrown;
            sfButton11.Font = new System.Drawing.Font("Segoe UI", 12F);
            sfButton11.ForeColor = System.Drawing.Color.White;
            sfButton11.ImageSize = new System.Drawing.Size(24, 24);
            sfButton11.Location = new System.Drawing.Point(661, 507);
            sfButton11.Name = "sfButton11";
            sfButton11.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            sfButton11.Size = new System.Drawing.Size(224, 74);
            sfButton11.Style.BackColor = System.Drawing.Color.SaddleBrown;
            sfButton11.Style.ForeColor = System.Drawing.Color.White;
            sfButton11.Style.Image = Properties.Resources.icons8_logout_24;
            sfButton11.TabIndex = 11;
            sfButton11.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            sfButton11.UseVisualStyleBackColor = false;
            sfButton11.Click += sfButton11_Click;
            // 
            // sfButton9
            // 
            sfButton9.Anchor = System.Windows.Forms.AnchorStyles.None;
            sfButton9.AutoSize = true;
            sfButton9.Font = new System.Drawing.Font("Segoe UI", 12F);
            sfButton9.ImageSize = new System.Drawing.Size(48, 48);
            sfButton9.Location = new System.Drawing.Point(661, 355);
            sfButton9.Name = "sfButton9";
            sfButton9.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            sfButton9.Size = new System.Drawing.Size(224, 132);
            sfButton9.Style.Image = Properties.Resources.report_2_48;
            sfButton9.TabIndex = 9;
            sfButton9.Text = "&REPORTS";
            sfButton9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sfButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            sfButton9.Click += sfButton9_Click;
            // 
            // sfButton6
            // 
            sfButton6.Anchor = System.Windows.Forms.AnchorStyles.None;
            sfButton6.AutoSize = true;
            sfButton6.Font = new System.Drawing.Font("Segoe UI", 12F);
            sfButton6.ImageSize = new System.Drawing.Size(48, 48);
            sfButton6.Location = new System.Drawing.Point(661, 201);
            sfButton6.Name = "sfButton6";
            sfButton6.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            sfButton6.Size = new System.Drawing.Size(224, 132);
            sfButton6.Style.Image = Properties.Resources.close_window_481;
            sfButton6.TabIndex = 6;
            sfButton6.Text = "CANCEL &KOT";
            sfButton6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sfButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            sfButton6.Click += sfButton6_Click;
            // 
            // sfButton3
            // 
            sfButton3.Anchor = System.Windows.Forms.AnchorStyles.None;
            sfButton3.AutoSize = true;
            sfButton3.Font = new System.Drawing.Font("Segoe UI", 12F);
            sfButton3.ImageSize = new System.Drawing.Size(48, 48);
            sfButton3.Location = new System.Drawing.Point(661, 49);
            sfButton3.Name = "sfButton3";
            sfButton3.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            sfButton3.Size = new System.Drawing.Size(224, 132);
            sfButton3.Style.Image = Properties.Resources.cancel_48;
            sfButton3.TabIndex = 3;
            sfButton3.Text = "&CANCEL ORDER";
            sfButton3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sfButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            sfButton3.Click += sfButton3_Click;
            // 
            // sfButton5
            // 
            sfButton5.Anchor = System.Windows.Forms.AnchorStyles.None;
            sfButton5.AutoSize = true;
            sfButton5.Font = new System.Drawing.Font("Segoe UI", 11F);
            sfButton5.ImageSize = new System.Drawing.Size(48, 48);
            sfButton5.Location = new System.Drawing.Point(415, 201);
            sfButton5.Name = "sfButton5";
            sfButton5.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            sfButton5.Size = new System.Drawing.Size(224, 132);
            sfButton5.Style.Image = Properties.Resources.crown_3_48;
            sfButton5.TabIndex = 5;
            sfButton5.Text = "MAKE &UNBILLED KOT";
            sfButton5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sfButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            sfButton5.Click += sfButton5_Click;
            // 
            // sfButton2
            // 
            sfButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            sfButton2.AutoSize = true;
            sfButton2.Font = new System.Drawing.Font("Segoe UI", 12F);
            sfButton2.ImageSize = new System.Drawing.Size(48, 48);
            sfButton2.Location = new System.Drawing.Point(415, 49);
            sfButton2.Name = "sfButton2";
            sfButton2.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            sfButton2.Size = new System.Drawing.Size(228, 132);
            sfButton2.Style.Image = Properties.Resources.online_support_48;
            sfButton2.TabIndex = 2;
            sfButton2.Text = "&PUNCH PARTNER ORDER";
            sfButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sfButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            sfButton2.Click += sfButton2_Click;
            // 
            // sfButton10
            // 
            sfButton10.Anchor = System.Windows.Forms.AnchorStyles.None;
            sfButton10.AutoSize = true;
            sfButton10.Font = new System.Drawing.Font("Segoe UI", 12F);
            sfButton10.ImageSize = new System.Drawing.Size(48, 48);
            sfButton10.Location = new System.Drawing.Point(169, 507);
            sfButton10.Name = "sfButton10";
            sfButton10.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            sfButton10.Size = new System.Drawing.Size(471, 74);
            sfButton10.Style.Image = Properties.Resources.settings_4_48;
            sfButton10.TabIndex = 10;
            sfButton10.Text = "&SETTINGS";
            sfButton10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            sfButton10.Click += sfButton10_Click;
            // 
            // sfButton8
            // 
            sfButton8.Anchor = System.Windows.Forms.AnchorStyles.None;
            sfButton8.AutoSize = true;
            sfButton8.Font = new System.Drawing.Font("Segoe UI", 12F);
            sfButton8.ImageSize = new System.Drawing.Size(48, 48);
            sfButton8.Location = new System.Drawing.Point(415, 355);
            sfButton8.Name = "sfButton8";
            sfButton8.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            sfButton8.Size = new System.Drawing.Size(224, 132);
            sfButton8.Style.Image = Properties.Resources.approval_48;
            sfButton8.TabIndex = 8;
            sfButton8.Text = "MARK &DELIVERY";
            sfButton8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sfButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            sfButton8.Click += sfButton8_Click;
            // 
            // sfButton7
            // 
            sfButton7.Anchor = System.Windows.Forms.AnchorStyles.None;
            sfButton7.AutoSize = true;
            sfButton7.Font = new System.Drawing.Font("Segoe UI", 12F);
            sfButton7.ImageSize = new System.Drawing.Size(48, 48);
            sfButton7.Location = new System.Drawing.Point(169, 355);
            sfButton7.Name = "sfButton7";
            sfButton7.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            sfButton7.Size = new System.Drawing.Size(224, 132);
            sfButton7.Style.Image = Properties.Resources.bill_48;
            sfButton7.TabIndex = 7;
            sfButton7.Text = "&GENERATE BILL";
            sfButton7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sfButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            sfButton7.Click += sfButton7_Click;
            // 
            // sfButton4
            // 
            sfButton4.Anchor = System.Windows.Forms.AnchorStyles.None;
            sfButton4.AutoSize = true;
            sfButton4.Font = new System.Drawing.Font("Segoe UI", 12F);
            sfButton4.ImageSize = new System.Drawing.Size(48, 48);
            sfButton4.Location = new System.Drawing.Point(169, 201);
            sfButton4.Name = "sfButton4";
            sfButton4.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            sfButton4.Size = new System.Drawing.Size(224, 132);
            sfButton4.Style.Image = Properties.Resources.edit_9_48;
            sfButton4.TabIndex = 4;
            sfButton4.Text = "&MAKE KOT";
            sfButton4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sfButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            sfButton4.Click += sfButton4_Click_1;
            // 
            // sfButton1
            // 
            sfButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            sfButton1.AutoSize = true;
            sfButton1.Font = new System.Drawing.Font("Segoe UI", 12F);
            sfButton1.ImageSize = new System.Drawing.Size(48, 48);
            sfButton1.Location = new System.Drawing.Point(169, 49);
            sfButton1.Name = "sfButton1";
            sfButton1.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            sfButton1.Size = new System.Drawing.Size(224, 132);
            sfButton1.Style.Image = Properties.Resources.purchase_order_48;
            sfButton1.TabIndex = 1;
            sfButton1.Text = "PUNCH &ORDER";
            sfButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            sfButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            sfButton1.Click += sfButton1_Click;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1045, 686);
            Controls.Add(gradientPanel2);
            Controls.Add(gradientPanel1);
            IsMdiContainer = true;
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "frmMain";
            Text = "CyteZo";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)gradientPanel1).EndInit();
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gradientPanel2).EndInit();
            gradientPanel2.ResumeLayout(false);
            gradientPanel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
