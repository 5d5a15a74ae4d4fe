namespace CyteZo
{
    partial class frmGenerateUnbilledKOT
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenerateUnbilledKOT));
            panel1 = new Panel();
            label2 = new Label();
            btnBack = new Syncfusion.WinForms.Controls.SfButton();
            panel2 = new Panel();
            btnReset = new Syncfusion.WinForms.Controls.SfButton();
            btnGenerateKOT = new Syncfusion.WinForms.Controls.SfButton();
            btnPrintKOT = new Syncfusion.WinForms.Controls.SfButton();
            panel3 = new Panel();
            gbAddProduct = new GroupBox();
            txtFPT = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            txtQty = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            cmbProducts = new Syncfusion.WinForms.ListView.SfComboBox();
            txtAmount = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            btnAddProduct = new Syncfusion.WinForms.Controls.SfButton();
            txtPrice = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            btnDecreaseFPT = new Syncfusion.WinForms.Controls.SfButton();
            btnDecreaseQty = new Syncfusion.WinForms.Controls.SfButton();
            btnIncreaseQty = new Syncfusion.WinForms.Controls.SfButton();
            btnIncreaseFPT = new Syncfusion.WinForms.Controls.SfButton();
            chkSpoonNapkin = new CheckBox();
            label9 = new Label();
            label10 = new Label();
            label4 = new Label();
            label3 = new Label();
            label1 = new Label();
            label7 = new Label();
            label5 = new Label();
            txtAuthorizationName = new TextBox();
            txtRemarks = new TextBox();
            panel4 = new Panel();
            dgOrderSummary = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            lblTotalAmount = new Label();
            label8 = new Label();
            lblPackets = new Label();
            label6 = new Label();
            label11 = new Label();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            gbAddProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtFPT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbProducts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPrice).BeginInit();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgOrderSummary).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.Bisque;
            panel1.Controls.Add(label2);
            panel1.Controls.Add(btnBack);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1200, 50);
            panel1.TabIndex = 19;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Left;
            label2.Font = new Font("Segoe UI", 28F, FontStyle.Bold, GraphicsUnit.Point);
            label2.ForeColor = Color.SaddleBrown;
            label2.Location = new Point(89, 0);
            label2.Name = "label2";
            label2.Size = new Size(482, 51);
            label2.TabIndex = 20;
            label2.Text = "GENERATE UNBILLED KOT";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnBack
            // 
            btnBack.BackColor = Color.Bisque;
            btnBack.Dock = DockStyle.Left;
            btnBack.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnBack.ForeColor = Color.SaddleBrown;
            btnBack.ImageSize = new Size(32, 32);
            btnBack.Location = new Point(0, 0);
            btnBack.Name = "btnBack";
            btnBack.Size = new Size(89, 50);
            btnBack.Style.BackColor = Color.Bisque;
            btnBack.Style.ForeColor = Color.SaddleBrown;
            btnBack.Style.Image = Properties.Resources.arrow_121_321;
            btnBack.TabIndex = 14;
            btnBack.TextAlign = ContentAlignment.MiddleRight;
            btnBack.UseVisualStyleBackColor = false;
            btnBack.Click += sfButton12_Click;
            // 
            // panel2
            // 
            panel2.BackColor = Color.Bisque;
            panel2.Controls.Add(btnReset);
            panel2.Controls.Add(btnGenerateKOT);
            panel2.Controls.Add(btnPrintKOT);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 607);
            panel2.Name = "panel2";
            panel2.Size = new Size(1200, 58);
            panel2.TabIndex = 21;
            // 
            // btnReset
            // 
            btnReset.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            btnReset.BackColor = Color.SaddleBrown;
            btnReset.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnReset.ForeColor = Color.White;
            btnReset.ImageSize = new Size(24, 24);
            btnReset.Location = new Point(12, 6);
            btnReset.Name = "btnReset";
            btnReset.Size = new Size(159, 46);
            btnReset.Style.BackColor = Color.SaddleBrown;
            btnReset.Style.ForeColor = Color.White;
            btnReset.Style.Image = (Image)resources.GetObject("resource.Image");
            btnReset.TabIndex = 25;
            btnReset.Text = "New Order";
            btnReset.TextAlign = ContentAlignment.MiddleRight;
            btnReset.UseVisualStyleBackColor = false;
            btnReset.Click += btnReset_Click;
            // 
            // btnGenerateKOT
            // 
            btnGenerateKOT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btnGenerateKOT.BackColor = Color.SaddleBrown;
            btnGenerateKOT.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnGenerateKOT.ForeColor = Color.White;
            btnGenerateKOT.ImageSize = new Size(24, 24);
            btnGenerateKOT.Location = new Point(864, 6);
            btnGenerateKOT.Name = "btnGenerateKOT";
            btnGenerateKOT.Size = new Size(159, 46);
            btnGenerateKOT.Style.BackColor = Color.SaddleBrown;
            btnGenerateKOT.Style.ForeColor = Color.White;
            btnGenerateKOT.Style.Image = Properties.Resources.icons8_create_241;
            btnGenerateKOT.TabIndex = 12;
            btnGenerateKOT.Text = "Generate";
            btnGenerateKOT.TextAlign = ContentAlignment.MiddleRight;
            btnGenerateKOT.UseVisualStyleBackColor = false;
            btnGenerateKOT.Click += btnGenerateKOT_Click;
            // 
            // btnPrintKOT
            // 
            btnPrintKOT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btnPrintKOT.BackColor = Color.SaddleBrown;
            btnPrintKOT.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnPrintKOT.ForeColor = Color.White;
            btnPrintKOT.ImageSize = new Size(24, 24);
            btnPrintKOT.Location = new Point(1029, 6);
            btnPrintKOT.Name = "btnPrintKOT";
            btnPrintKOT.Size = new Size(159, 46);
            btnPrintKOT.Style.BackColor = Color.SaddleBrown;
            btnPrintKOT.Style.ForeColor = Color.White;
            btnPrintKOT.Style.Image = Properties.Resources.icons8_print_241;
            btnPrintKOT.TabIndex = 13;
            btnPrintKOT.Text = "Print KOT";
            btnPrintKOT.TextAlign = ContentAlignment.MiddleRight;
            btnPrintKOT.UseVisualStyleBackColor = false;
            btnPrintKOT.Click += btnPrintKOT_Click;
            // 
            // panel3
            // 
            panel3.Controls.Add(gbAddProduct);
            panel3.Dock = DockStyle.Left;
            panel3.Location = new Point(0, 50);
            panel3.Name = "panel3";
            panel3.Padding = new Padding(7, 6, 7, 6);
            panel3.Size = new Size(458, 557);
            panel3.TabIndex = 16;
            // 
            // gbAddProduct
            // 
            gbAddProduct.AutoSize = true;
            gbAddProduct.Controls.Add(txtFPT);
            gbAddProduct.Controls.Add(txtQty);
            gbAddProduct.Controls.Add(cmbProducts);
            gbAddProduct.Controls.Add(txtAmount);
            gbAddProduct.Controls.Add(btnAddProduct);
            gbAddProduct.Controls.Add(txtPrice);
            gbAddProduct.Controls.Add(btnDecreaseFPT);
            gbAddProduct.Controls.Add(btnDecreaseQty);
            gbAddProduct.Controls.Add(btnIncreaseQty);
            gbAddProduct.Controls.Add(btnIncreaseFPT);
            gbAddProduct.Controls.Add(chkSpoonNapkin);
            gbAddProduct.Controls.Add(label9);
            gbAddProduct.Controls.Add(label10);
            gbAddProduct.Controls.Add(label4);
            gbAddProduct.Controls.Add(label3);
            gbAddProduct.Controls.Add(label1);
            gbAddProduct.Controls.Add(label7);
            gbAddProduct.Controls.Add(label5);
            gbAddProduct.Controls.Add(txtAuthorizationName);
            gbAddProduct.Controls.Add(txtRemarks);
            gbAddProduct.Dock = DockStyle.Fill;
            gbAddProduct.FlatStyle = FlatStyle.Flat;
            gbAddProduct.Location = new Point(7, 6);
            gbAddProduct.Name = "gbAddProduct";
            gbAddProduct.Size = new Size(444, 545);
            gbAddProduct.TabIndex = 15;
            gbAddProduct.TabStop = false;
            gbAddProduct.Text = "Add Product";
            // 
            // txtFPT
            // 
            txtFPT.BeforeTouchSize = new Size(100, 32);
            txtFPT.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            txtFPT.Location = new Point(99, 488);
            txtFPT.Name = "txtFPT";
            txtFPT.PlaceholderText = "Food Preparation Time";
            txtFPT.Size = new Size(237, 32);
            txtFPT.TabIndex = 37;
            txtFPT.TextAlign = HorizontalAlignment.Center;
            txtFPT.TextChanged += txtFPT_TextChanged;
            txtFPT.KeyPress += txtFPT_KeyPress;
            // 
            // txtQty
            // 
            txtQty.BeforeTouchSize = new Size(100, 32);
            txtQty.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            txtQty.Location = new Point(105, 128);
            txtQty.Name = "txtQty";
            txtQty.PlaceholderText = "Quantity";
            txtQty.Size = new Size(233, 32);
            txtQty.TabIndex = 36;
            txtQty.TextAlign = HorizontalAlignment.Center;
            txtQty.TextChanged += txtQty_TextChanged;
            txtQty.KeyPress += txtQty_KeyPress;
            // 
            // cmbProducts
            // 
            cmbProducts.AutoCompleteMode = AutoCompleteMode.Suggest;
            cmbProducts.AutoCompleteSuggestMode = Syncfusion.WinForms.ListView.Enums.AutoCompleteSuggestMode.Contains;
            cmbProducts.DropDownPosition = Syncfusion.WinForms.Core.Enums.PopupRelativeAlignment.Center;
            cmbProducts.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            cmbProducts.Location = new Point(39, 58);
            cmbProducts.Name = "cmbProducts";
            cmbProducts.Size = new Size(369, 32);
            cmbProducts.Style.EditorStyle.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            cmbProducts.Style.ReadOnlyEditorStyle.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            cmbProducts.Style.TokenStyle.CloseButtonBackColor = Color.FromArgb(255, 255, 255);
            cmbProducts.Style.TokenStyle.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            cmbProducts.TabIndex = 1;
            cmbProducts.TabStop = false;
            cmbProducts.SelectedIndexChanged += cmbProducts_SelectedIndexChanged;
            cmbProducts.KeyDown += cmbProducts_KeyDown;
            // 
            // txtAmount
            // 
            txtAmount.AccessibilityEnabled = true;
            txtAmount.BeforeTouchSize = new Size(100, 32);
            txtAmount.CurrencyGroupSeparator = "";
            txtAmount.CurrencySymbol = "₹";
            txtAmount.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            txtAmount.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            txtAmount.Location = new Point(310, 200);
            txtAmount.Name = "txtAmount";
            txtAmount.ReadOnly = true;
            txtAmount.Size = new Size(100, 32);
            txtAmount.TabIndex = 35;
            txtAmount.Text = "₹0.00";
            // 
            // btnAddProduct
            // 
            btnAddProduct.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnAddProduct.ForeColor = Color.SaddleBrown;
            btnAddProduct.ImageSize = new Size(24, 24);
            btnAddProduct.Location = new Point(208, 368);
            btnAddProduct.Name = "btnAddProduct";
            btnAddProduct.Size = new Size(200, 46);
            btnAddProduct.Style.BackColor = SystemColors.Control;
            btnAddProduct.Style.ForeColor = Color.SaddleBrown;
            btnAddProduct.Style.Image = Properties.Resources.add_list_48;
            btnAddProduct.TabIndex = 7;
            btnAddProduct.Text = "Add Product";
            btnAddProduct.TextAlign = ContentAlignment.MiddleRight;
            btnAddProduct.UseVisualStyleBackColor = false;
            btnAddProduct.Click += btnAddProduct_Click;
            btnAddProduct.KeyDown += btnAddProduct_KeyDown;
            // 
            // txtPrice
            // 
            txtPrice.AccessibilityEnabled = true;
            txtPrice.BeforeTouchSize = new Size(100, 32);
            txtPrice.CurrencyGroupSeparator = "";
            txtPrice.CurrencySymbol = "₹";
            txtPrice.DecimalValue = new decimal(new int[] { 0, 0, 0, 131072 });
            txtPrice.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            txtPrice.Location = new Point(39, 200);
            txtPrice.Name = "txtPrice";
            txtPrice.ReadOnly = true;
            txtPrice.Size = new Size(100, 32);
            txtPrice.TabIndex = 35;
            txtPrice.Text = "₹0.00";
            // 
            // btnDecreaseFPT
            // 
            btnDecreaseFPT.AutoSize = true;
            btnDecreaseFPT.BackColor = Color.SaddleBrown;
            btnDecreaseFPT.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnDecreaseFPT.ForeColor = Color.White;
            btnDecreaseFPT.ImageSize = new Size(24, 24);
            btnDecreaseFPT.Location = new Point(33, 488);
            btnDecreaseFPT.Name = "btnDecreaseFPT";
            btnDecreaseFPT.Padding = new Padding(8, 0, 8, 0);
            btnDecreaseFPT.Size = new Size(60, 32);
            btnDecreaseFPT.Style.BackColor = Color.SaddleBrown;
            btnDecreaseFPT.Style.ForeColor = Color.White;
            btnDecreaseFPT.Style.Image = Properties.Resources.icons8_minus_24;
            btnDecreaseFPT.TabIndex = 10;
            btnDecreaseFPT.TextAlign = ContentAlignment.MiddleRight;
            btnDecreaseFPT.UseVisualStyleBackColor = false;
            btnDecreaseFPT.Click += btnDecreaseFPT_Click;
            btnDecreaseFPT.KeyDown += btnDecFPT_KeyDown;
            // 
            // btnDecreaseQty
            // 
            btnDecreaseQty.AutoSize = true;
            btnDecreaseQty.BackColor = Color.SaddleBrown;
            btnDecreaseQty.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnDecreaseQty.ForeColor = Color.White;
            btnDecreaseQty.ImageSize = new Size(24, 24);
            btnDecreaseQty.Location = new Point(39, 128);
            btnDecreaseQty.Name = "btnDecreaseQty";
            btnDecreaseQty.Padding = new Padding(8, 0, 8, 0);
            btnDecreaseQty.Size = new Size(60, 32);
            btnDecreaseQty.Style.BackColor = Color.SaddleBrown;
            btnDecreaseQty.Style.ForeColor = Color.White;
            btnDecreaseQty.Style.Image = Properties.Resources.icons8_minus_24;
            btnDecreaseQty.TabIndex = 4;
            btnDecreaseQty.TextAlign = ContentAlignment.MiddleRight;
            btnDecreaseQty.UseVisualStyleBackColor = false;
            btnDecreaseQty.Click += btnDecreaseQty_Click;
            btnDecreaseQty.KeyDown += btnDecQty_KeyDown;
            // 
            // btnIncreaseQty
            // 
            btnIncreaseQty.AutoSize = true;
            btnIncreaseQty.BackColor = Color.SaddleBrown;
            btnIncreaseQty.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnIncreaseQty.ForeColor = Color.White;
            btnIncreaseQty.ImageSize = new Size(24, 24);
            btnIncreaseQty.Location = new Point(344, 128);
            btnIncreaseQty.Name = "btnIncreaseQty";
            btnIncreaseQty.Padding = new Padding(8, 0, 8, 0);
            btnIncreaseQty.Size = new Size(60, 32);
            btnIncreaseQty.Style.BackColor = Color.SaddleBrown;
            btnIncreaseQty.Style.ForeColor = Color.White;
            btnIncreaseQty.Style.Image = Properties.Resources.icons8_add_24;
            btnIncreaseQty.TabIndex = 2;
            btnIncreaseQty.TextAlign = ContentAlignment.MiddleRight;
            btnIncreaseQty.UseVisualStyleBackColor = false;
            btnIncreaseQty.Click += btnIncreaseQty_Click;
            btnIncreaseQty.KeyDown += btnIncQty_KeyDown;
            // 
            // btnIncreaseFPT
            // 
            btnIncreaseFPT.AutoSize = true;
            btnIncreaseFPT.BackColor = Color.SaddleBrown;
            btnIncreaseFPT.Font = new Font("Segoe UI Semibold", 14F, FontStyle.Regular, GraphicsUnit.Point);
            btnIncreaseFPT.ForeColor = Color.White;
            btnIncreaseFPT.ImageSize = new Size(24, 24);
            btnIncreaseFPT.Location = new Point(342, 488);
            btnIncreaseFPT.Name = "btnIncreaseFPT";
            btnIncreaseFPT.Padding = new Padding(8, 0, 8, 0);
            btnIncreaseFPT.Size = new Size(60, 32);
            btnIncreaseFPT.Style.BackColor = Color.SaddleBrown;
            btnIncreaseFPT.Style.ForeColor = Color.White;
            btnIncreaseFPT.Style.Image = Properties.Resources.icons8_add_24;
            btnIncreaseFPT.TabIndex = 9;
            btnIncreaseFPT.TextAlign = ContentAlignment.MiddleRight;
            btnIncreaseFPT.UseVisualStyleBackColor = false;
            btnIncreaseFPT.Click += btnIncreaseFPT_Click;
            btnIncreaseFPT.KeyDown += btnIncFPT_KeyDown;
            // 
            // chkSpoonNapkin
            // 
            chkSpoonNapkin.AutoSize = true;
            chkSpoonNapkin.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            chkSpoonNapkin.Location = new Point(33, 427);
            chkSpoonNapkin.Name = "chkSpoonNapkin";
            chkSpoonNapkin.Size = new Size(176, 25);
            chkSpoonNapkin.TabIndex = 8;
            chkSpoonNapkin.Text = "I need Spoon/Napkin";
            chkSpoonNapkin.UseVisualStyleBackColor = true;
            chkSpoonNapkin.KeyDown += chkSpoonNapkin_KeyDown;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            label9.Location = new Point(39, 305);
            label9.Name = "label9";
            label9.Size = new Size(157, 21);
            label9.TabIndex = 2;
            label9.Text = "Authorization Name*";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            label10.Location = new Point(33, 464);
            label10.Name = "label10";
            label10.Size = new Size(168, 21);
            label10.TabIndex = 2;
            label10.Text = "Food Preparation Time";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            label4.Location = new Point(39, 239);
            label4.Name = "label4";
            label4.Size = new Size(71, 21);
            label4.TabIndex = 2;
            label4.Text = "Remarks";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            label3.Location = new Point(39, 104);
            label3.Name = "label3";
            label3.Size = new Size(70, 21);
            label3.TabIndex = 2;
            label3.Text = "Quantity";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            label1.Location = new Point(39, 176);
            label1.Name = "label1";
            label1.Size = new Size(77, 21);
            label1.TabIndex = 2;
            label1.Text = "Unit Price";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            label7.Location = new Point(334, 176);
            label7.Name = "label7";
            label7.Size = new Size(66, 21);
            label7.TabIndex = 2;
            label7.Text = "Amount";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 16F, FontStyle.Regular, GraphicsUnit.Point);
            label5.Location = new Point(39, 25);
            label5.Name = "label5";
            label5.Size = new Size(203, 30);
            label5.TabIndex = 2;
            label5.Text = "Select your product";
            // 
            // txtAuthorizationName
            // 
            txtAuthorizationName.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            txtAuthorizationName.Location = new Point(39, 329);
            txtAuthorizationName.Name = "txtAuthorizationName";
            txtAuthorizationName.Size = new Size(369, 32);
            txtAuthorizationName.TabIndex = 6;
            txtAuthorizationName.KeyDown += txtAuthorizationName_KeyDown;
            // 
            // txtRemarks
            // 
            txtRemarks.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point);
            txtRemarks.Location = new Point(39, 263);
            txtRemarks.Name = "txtRemarks";
            txtRemarks.Size = new Size(369, 32);
            txtRemarks.TabIndex = 5;
            txtRemarks.KeyDown += txtRemarks_KeyDown;
            // 
            // panel4
            // 
            panel4.AutoSize = true;
            panel4.BackColor = Color.White;
            panel4.Controls.Add(dgOrderSummary);
            panel4.Controls.Add(lblTotalAmount);
            panel4.Controls.Add(label8);
            panel4.Controls.Add(lblPackets);
            panel4.Controls.Add(label6);
            panel4.Controls.Add(label11);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(458, 50);
            panel4.Name = "panel4";
            panel4.Padding = new Padding(10);
            panel4.Size = new Size(742, 557);
            panel4.TabIndex = 18;
            // 
            // dgOrderSummary
            // 
            dgOrderSummary.AccessibleName = "Table";
            dgOrderSummary.AllowDeleting = true;
            dgOrderSummary.AllowEditing = false;
            dgOrderSummary.AllowFiltering = true;
            dgOrderSummary.AllowResizingColumns = true;
            dgOrderSummary.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dgOrderSummary.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            dgOrderSummary.FilterRowPosition = Syncfusion.WinForms.DataGrid.Enums.RowPosition.Top;
            dgOrderSummary.Location = new Point(13, 64);
            dgOrderSummary.Name = "dgOrderSummary";
            dgOrderSummary.PreviewRowHeight = 42;
            dgOrderSummary.Size = new Size(716, 420);
            dgOrderSummary.Style.BorderColor = Color.FromArgb(100, 100, 100);
            dgOrderSummary.TabIndex = 17;
            dgOrderSummary.Text = "sfDataGrid1";
            dgOrderSummary.RecordDeleting += dgOrderSummary_RecordDeleting;
            // 
            // lblTotalAmount
            // 
            lblTotalAmount.AutoSize = true;
            lblTotalAmount.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            lblTotalAmount.Location = new Point(145, 518);
            lblTotalAmount.Name = "lblTotalAmount";
            lblTotalAmount.Size = new Size(41, 21);
            lblTotalAmount.TabIndex = 45;
            lblTotalAmount.Text = "0.00";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            label8.Location = new Point(13, 518);
            label8.Name = "label8";
            label8.Size = new Size(121, 21);
            label8.TabIndex = 44;
            label8.Text = "Amount        : ₹";
            // 
            // lblPackets
            // 
            lblPackets.AutoSize = true;
            lblPackets.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            lblPackets.Location = new Point(140, 489);
            lblPackets.Name = "lblPackets";
            lblPackets.Size = new Size(19, 21);
            lblPackets.TabIndex = 43;
            lblPackets.Text = "0";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            label6.Location = new Point(13, 489);
            label6.Name = "label6";
            label6.Size = new Size(115, 21);
            label6.TabIndex = 42;
            label6.Text = "No. of items : ";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 16F, FontStyle.Regular, GraphicsUnit.Point);
            label11.Location = new Point(13, 31);
            label11.Name = "label11";
            label11.Size = new Size(169, 30);
            label11.TabIndex = 2;
            label11.Text = "Order Summary";
            // 
            // frmGenerateUnbilledKOT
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
            Name = "frmGenerateUnbilledKOT";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Generate KOT";
            WindowState = FormWindowState.Maximized;
            Load += frmGenerateUnbilledKOT_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            gbAddProduct.ResumeLayout(false);
            gbAddProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtFPT).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtQty).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbProducts).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPrice).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgOrderSummary).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Panel panel1;
        private Label label2;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Label lblTotalAmount;
        private Label label8;
        private Label lblPackets;
        private Label label6;
        private GroupBox gbAddProduct;
        private Syncfusion.WinForms.ListView.SfComboBox cmbProducts;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox txtAmount;
        private Syncfusion.WinForms.Controls.SfButton btnAddProduct;
        private Syncfusion.Windows.Forms.Tools.CurrencyTextBox txtPrice;
        private Syncfusion.WinForms.Controls.SfButton btnDecreaseFPT;
        private Syncfusion.WinForms.Controls.SfButton btnDecreaseQty;
        private Syncfusion.WinForms.Controls.SfButton btnIncreaseQty;
        private Syncfusion.WinForms.Controls.SfButton btnIncreaseFPT;
        private CheckBox chkSpoonNapkin;
        private Label label4;
        private Label label7;
        private Label label5;
        private TextBox txtRemarks;
        private Label label9;
        private TextBox txtAuthorizationName;
        private Syncfusion.WinForms.Controls.SfButton btnBack;
        private Syncfusion.WinForms.DataGrid.SfDataGrid dgOrderSummary;
        private Syncfusion.WinForms.Controls.SfButton btnGenerateKOT;
        private Syncfusion.WinForms.Controls.SfButton btnPrintKOT;
        private Label label10;
        private Label label3;
        private Label label1;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtQty;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtFPT;
        private Syncfusion.WinForms.Controls.SfButton btnReset;
        private Label label11;
    }
}
