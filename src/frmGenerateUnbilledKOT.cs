/*
 * Builds an unbilled kitchen order ticket from products picked in a combo box, then submits it and
 * optionally prints it. Each added product goes into two lists kept in the same order:
 * orderSummary, which feeds the grid, and parameters.Data, which is the request sent to the API. A
 * running totalAmount and the item-count label follow every add and delete. Generating stores the
 * returned ticket ID, which blocks a second submission and lets printing fetch that ticket's print
 * data. The print data becomes a text buffer that the page handler draws inside a print preview.
 */
using Syncfusion.WinForms.DataGrid.Events;
using System.Drawing.Printing;
using System.Text;

namespace CyteZo
{
    public partial class frmGenerateUnbilledKOT : Form
    {
        /// <summary>
        /// Creates every API call this form makes; it is set up once in the constructor.
        /// </summary>
        private APIController _apiController;


        /// <summary>
        /// Request body for ticket generation. Its Data list gets one detail per distinct product
        /// and must stay in the same order as orderSummary, because deleting a row removes the
        /// detail at the matching index.
        /// </summary>
        private RequestUnBilledKOT parameters = new RequestUnBilledKOT();
        /// <summary>
        /// Rows shown in dgOrderSummary, one per distinct product code; adding a product that is
        /// already listed updates its row instead of adding a new one.
        /// </summary>
        private List<OrderSummary> orderSummary = new List<OrderSummary>();

        /// <summary>
        /// Zero until generation succeeds. A non-zero value stops generateKOT from submitting again
        /// and allows printing.
        /// </summary>
        private int kitchenOrderTicketID;
        /// <summary>
        /// Copied into the request as they are; nothing in this form assigns these two values.
        /// </summary>
        private string deliveryDate;
        private string deliveryTime;
        /// <summary>
        /// Running order total, raised on each add and lowered on each delete, and sent as
        /// TotalValue.
        /// </summary>
        private decimal totalAmount;

        /// <summary>
        /// Set only when the print API reports success; the preview is shown only when it is true.
        /// </summary>
        private bool IsPrintSuccess = false;
        /// <summary>
        /// Text built by PrintFormatUnbilledKOT and read by printDocument_PrintPage while the
        /// preview renders pages.
        /// </summary>
        private StringBuilder printObject = new StringBuilder();

        public frmGenerateUnbilledKOT()
        {
            InitializeComponent();
            _apiController = new APIController();

            // Data must exist before any add, because btnAddProduct_Click reads its Count and last
            // item.
            parameters.Data = new List<RequestUnBilledKOTDetail>();
            // Generate and Print stay off until at least one product has been added.
            btnGenerateKOT.Enabled = false;
            btnPrintKOT.Enabled = false;

            // Entry controls stay locked until a product is selected in
            // cmbProducts_SelectedIndexChanged.
            enableDisableControl(false);

        }

        /// <summary>
        /// Turns the per-item entry controls on or off together; btnAddProduct and cmbProducts are
        /// not included and are handled by the callers.
        /// </summary>
        public void enableDisableControl(bool isControlEnable)
        {
            btnDecreaseQty.Enabled = isControlEnable;
            btnIncreaseQty.Enabled = isControlEnable;
            txtQty.Enabled = isControlEnable;
            txtRemarks.Enabled = isControlEnable;
            txtAuthorizationName.Enabled = isControlEnable;
            chkSpoonNapkin.Enabled = isControlEnable;
            btnDecreaseFPT.Enabled = isControlEnable;
            btnIncreaseFPT.Enabled = isControlEnable;
            txtFPT.Enabled = isControlEnable;
        }

        /// <summary>
        /// Asks the API for the print lines of the current ticket, sets the ticket number, date and
        /// authority name as static fields on PrintFormatUnbilledKOT, builds printObject, and shows
        /// a print preview. If the API fails, printList stays an empty list, so the text is still
        /// built but the preview is skipped because IsPrintSuccess is false.
        /// </summary>
        private async void GeneratePrintData()
        {
            List<PrintKOT> printList = new List<PrintKOT>();
            // Cleared first so that an earlier successful print cannot trigger a preview for this
            // call.
            IsPrintSuccess = false;

            try
            {
                PrintKOTResponse response = await _apiController.PrintKOTAsync(APIController.loggedInRestaurantID, kitchenOrderTicketID);

                if (response != null && response.Success)
                {
                    MessageBox.Show(response.Message);

                    printList = response.Data;
                    IsPrintSuccess = true;
                    // These static fields are set before PrintTextFile runs below, so the new
                    // ticket's header values are in place when the text is built.
                    PrintFormatUnbilledKOT.kotNumber = response.TicketNumber;
                    PrintFormatUnbilledKOT.kotDate = response.TicketInstance;
                    PrintFormatUnbilledKOT.kotCustomerName = response.AuthorityName;
                }
                else
                {
                    MessageBox.Show("Unable to Generate Print Data!");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
            if (printList != null)
            {
                PrintFormatUnbilledKOT printFormatUnbilledKOT = new PrintFormatUnbilledKOT();
                printObject = printFormatUnbilledKOT.PrintTextFile(printList, true);
                if (IsPrintSuccess)
                {
                    PrintDocument printDocument = new PrintDocument();
                    printDocument.PrintPage += printDocument_PrintPage;

                    // ShowDialog blocks until the preview closes, so both objects are disposed
                    // only after rendering is finished.
                    PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                    printPreviewDialog.Document = printDocument;
                    printPreviewDialog.ShowDialog();
                    printPreviewDialog.Dispose();
                    printDocument.Dispose();
                }
            }
        }

        /// <summary>
        /// Draws each page from the shared printObject buffer, passing an image from the resources
        /// along with it; this depends on GeneratePrintData having filled printObject first.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Image image = Properties.Resources.edit_9_48;
            CommonFunctions.printDocument(ref sender, ref e, ref printObject, ref image);
        }

        /// <summary>
        /// Merges a repeat pick into an existing summary row. The amount is recalculated from the
        /// new total quantity times the current rate: a row of 2 at rate 50 plus qty "3" becomes 5
        /// and 250. Returns false when the code is not listed, so the caller adds a new row.
        /// </summary>
        private bool manageOrderSummaryData(int productID, string qty, decimal productRate)
        {
            foreach (OrderSummary order in orderSummary)
            {
                if (order.Code == productID)
                {
                    var totalQty = order.Quantity + Convert.ToInt32(qty);
                    order.Quantity = totalQty;
                    order.Amount = totalQty * productRate;
                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// Does the same merge on the request details, matched by ProductID. The existing detail
        /// keeps its original serial and remarks.
        /// </summary>
        private bool manageParameterOrderData(int productID, string qty, decimal productRate)
        {
            foreach (var order in parameters.Data)
            {
                if (order.ProductID == productID)
                {
                    var totalQty = order.Quantity + Convert.ToInt32(qty);
                    order.Quantity = totalQty;
                    order.Amount = totalQty * productRate;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Submits the ticket only when none exists yet, then prints if asked and a ticket ID is
        /// now known. A second press of Print therefore reuses the stored ticket and skips
        /// generation.
        /// </summary>
        private async void generateKOT(bool isPrintKOT = false)
        {
            if (kitchenOrderTicketID == 0)
            {
                parameters.AuthorityName = txtAuthorizationName.Text;
                parameters.TotalValue = totalAmount;
                parameters.DeliveryDate = deliveryDate;
                parameters.DeliveryTime = deliveryTime;
                // The request header is filled from the form just before sending, so the authority
                // name in effect at that moment is the one sent.
                parameters.RestaurantID = APIController.loggedInRestaurantID;

                try
                {
                    GenerateUnbilledKOTResponse response = await _apiController.GenerateUnbilledKOTAsync(parameters);

                    // License status 0 or 1 lets the result go ahead, and 1 also shows a warning.
                    // Any other status closes this form and starts a login form on a new message
                    // loop.
                    if (response.LicenseStatus == 0 || response.LicenseStatus == 1)
                    {
                        if (response.LicenseStatus == 1) MessageBox.Show(response.LicenseMessage, "Warning");
                        if (response != null && response.Success)
                        {
                            kitchenOrderTicketID = response.KitchenOrderTicketID;
                            MessageBox.Show("Unbilled KOT Generated Successfull");
                            // The whole entry group is locked after success, so no items can be
                            // added to a ticket that has already been submitted.
                            gbAddProduct.Enabled = false;
                            btnGenerateKOT.Enabled = false;
                        }
                        else
                        {
                            MessageBox.Show("Failed to Generate Unbilled KOT!");
                        }
                    }

                    else
                    {
                        MessageBox.Show(response.LicenseMessage, "Error");
                        this.Visible = false;
                        this.Close();
                        frmLogin obj = new frmLogin();
                        Application.Run(obj);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message);
                }
            }
            if (isPrintKOT && kitchenOrderTicketID != 0)
            {
                GeneratePrintData();
            }
        }

        private void sfButton12_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void frmGenerateUnbilledKOT_Load(object sender, EventArgs e)
        {
            try
            {
                // Loads the restaurant's product list into the combo box. Any failure leaves it
                // empty and shows a message.
                ProductResponse responseGetProduct = await _apiController.GetProductsAsync(APIController.loggedInRestaurantID);

                if (responseGetProduct != null && responseGetProduct.Success)
                {
                    // The display and value members are set before DataSource so the binding uses
                    // them from the start.
                    cmbProducts.DisplayMember = "DisplayName";
                    cmbProducts.ValueMember = "ProductId";
                    cmbProducts.DataSource = responseGetProduct.Data;
                }
                else
                {
                    cmbProducts.DataSource = null;
                    MessageBox.Show("No products available for the selected restaurant.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs when a product is picked. It fills in the unit price, sets quantity to 1 so the
        /// amount equals the price, and sets the preparation time to 5. When the index is reset to
        /// -1 after an add, SelectedItem is null and nothing is re-enabled.
        /// </summary>
        private void cmbProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            Product selectedProduct = cmbProducts.SelectedItem as Product;

            if (selectedProduct != null)
            {
                enableDisableControl(true);
                // The rate is kept in the shared static APIController.gPrice before being copied
                // into the price box.
                APIController.gPrice = selectedProduct.ProductRate.ToString();
                txtPrice.Text = APIController.gPrice;
                txtAmount.Text = txtPrice.Text;
                txtQty.Text = "1";
                txtFPT.Text = "5";

                txtRemarks.Enabled = true;
                txtQty.Enabled = true;
                btnDecreaseQty.Enabled = true;
                btnIncreaseQty.Enabled = true;
                btnAddProduct.Enabled = true;

            }
        }

        private async void btnPrintKOT_Click(object sender, EventArgs e)
        {
            // Generates the ticket if needed and then prints it, as one flow.
            generateKOT(true);
        }

        /// <summary>
        /// Adds the picked product with its current quantity and amount to both lists, updates the
        /// grid and totals, then clears the entry fields for the next pick. An authority name is
        /// required before anything is added.
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {

            if (txtAuthorizationName.Text == "" || txtAuthorizationName.Text.Length < 1)
            {
                MessageBox.Show("Please enter Authority Name!");
                txtAuthorizationName.Focus();
            }
            else
            {
                // New details are added at the end, so the last one holds the highest serial.
                int detailSerial = parameters.Data.Count == 0 ? 0 : parameters.Data[parameters.Data.Count - 1].DetailSerial;

                OrderSummary order = new OrderSummary();

                Product selectedProduct = cmbProducts.SelectedItem as Product;
                if (selectedProduct != null)
                {
                    order.Code = selectedProduct.ProductId;
                    order.ProductName = selectedProduct.ProductName;
                    order.Quantity = Convert.ToInt32(txtQty.Text);
                    // Substring(1) drops the leading currency symbol, so "₹120.00" is parsed as
                    // 120.00.
                    order.Amount = Convert.ToDecimal(txtAmount.Text.Substring(1));

                    // Both lists are merged or appended together for the same product, which keeps
                    // their orders aligned.
                    var isOrderPresent = manageOrderSummaryData(order.Code, order.Quantity.ToString(), selectedProduct.ProductRate);
                    if (!isOrderPresent)
                    {
                        orderSummary.Add(order);
                    }

                    var isParameterOrderPresent = manageParameterOrderData(order.Code, order.Quantity.ToString(), selectedProduct.ProductRate);

                    if (!isParameterOrderPresent)
                    {
                        RequestUnBilledKOTDetail parameter = new RequestUnBilledKOTDetail();
                        // The serial is the last detail's serial plus one: with serials 1 and 2
                        // present, the new detail gets 3.
                        parameter.DetailSerial = ++detailSerial;
                        parameter.ProductID = selectedProduct.ProductId;
                        parameter.Quantity = order.Quantity;
                        parameter.UnitPrice = selectedProduct.ProductRate;
                        parameter.Amount = order.Amount;
                        parameter.Remarks = txtRemarks.Text;
                        parameters.Data.Add(parameter);
                    }


                    // Resetting to null first makes the grid re-read the same List instance, so
                    // merged quantities and new rows appear.
                    dgOrderSummary.DataSource = null;
                    dgOrderSummary.DataSource = orderSummary;

                    // The total always grows by this pick's amount, whether the row was merged or
                    // new.
                    totalAmount += order.Amount;
                    lblTotalAmount.Text = totalAmount.ToString();
                    lblPackets.Text = orderSummary.Count.ToString();

                    //clear
                    cmbProducts.SelectedIndex = -1;
                    txtPrice.Text = "₹0.00";
                    txtQty.Text = "";
                    txtAmount.Text = "₹0.00";
                    txtRemarks.Text = "";
                    txtFPT.Text = "5";

                    txtRemarks.Enabled = false;
                    txtQty.Enabled = false;
                    btnDecreaseQty.Enabled = false;
                    btnIncreaseQty.Enabled = false;
                    btnAddProduct.Enabled = false;

                    btnGenerateKOT.Enabled = true;
                    btnPrintKOT.Enabled = true;
                }
            }
        }

        private async void btnGenerateKOT_Click(object sender, EventArgs e)
        {
            generateKOT(false);
        }

        /// <summary>
        /// Passes the quantity box and the amount box to CommonFunctions.ValidateQty whenever the
        /// quantity text changes.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CommonFunctions.ValidateQty(ref sender, ref e, ref txtQty, ref txtAmount);
        }

        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering for the quantity box is done by CommonFunctions.validateInteger.
            CommonFunctions.validateInteger(ref sender, ref e);
        }

        private void btnIncreaseQty_Click(object sender, EventArgs e)
        {
            CommonFunctions.IncreaseQty(ref sender, ref e, ref btnIncreaseQty, ref txtQty);
        }

        private void btnDecreaseQty_Click(object sender, EventArgs e)
        {
            CommonFunctions.DecreaseQty(ref sender, ref e, ref btnDecreaseQty, ref txtQty);
        }

        private void btnIncreaseFPT_Click(object sender, EventArgs e)
        {
            CommonFunctions.IncreaseFPT(ref sender, ref e, ref btnIncreaseFPT, ref txtFPT);
        }

        private void btnDecreaseFPT_Click(object sender, EventArgs e)
        {
            CommonFunctions.DecreaseFPT(ref sender, ref e, ref btnDecreaseFPT, ref txtFPT);
        }

        private void txtFPT_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonFunctions.validateInteger(ref sender, ref e);
        }

        private void txtFPT_TextChanged(object sender, EventArgs e)
        {
            CommonFunctions.ValidateFPT(ref sender, ref e, ref txtFPT);
        }

        /// <summary>
        /// Each KeyDown handler below reacts only to Enter or Escape and passes GoToNext a source
        /// control and two target controls.
        /// </summary>
        private void cmbProducts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                CommonFunctions.GoToNext(ref sender, ref e, ref cmbProducts, ref btnIncreaseQty, ref btnBack);
            }
        }

        private void btnIncQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                CommonFunctions.GoToNext(ref sender, ref e, ref btnIncreaseQty, ref txtRemarks, ref cmbProducts);
            }
        }

        private void btnDecQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                CommonFunctions.GoToNext(ref sender, ref e, ref btnDecreaseFPT, ref txtRemarks, ref cmbProducts);
            }
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                CommonFunctions.GoToNext(ref sender, ref e, ref txtRemarks, ref txtAuthorizationName, ref btnBack);
            }
        }

        private void txtAuthorizationName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                CommonFunctions.GoToNext(ref sender, ref e, ref txtRemarks, ref btnAddProduct, ref btnBack);
            }
        }

        private void btnAddProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                CommonFunctions.GoToNext(ref sender, ref e, ref btnAddProduct, ref chkSpoonNapkin, ref cmbProducts);
            }
        }

        private void chkSpoonNapkin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                CommonFunctions.GoToNext(ref sender, ref e, ref chkSpoonNapkin, ref btnIncreaseFPT, ref btnIncreaseFPT);
            }
        }

        private void btnIncFPT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                CommonFunctions.GoToNext(ref sender, ref e, ref btnIncreaseFPT, ref btnGenerateKOT, ref btnGenerateKOT);
            }
        }

        private void btnDecFPT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                CommonFunctions.GoToNext(ref sender, ref e, ref btnIncreaseFPT, ref btnGenerateKOT, ref btnGenerateKOT);
            }
        }

        private void txtAuthorizationName_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts a new order by hiding and closing this form and showing a new instance modally.
        /// The new instance's constructor starts every list, total and ticket ID from scratch.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            this.Close();
            frmGenerateUnbilledKOT frmGenerateUnbilledKOT = new frmGenerateUnbilledKOT();
            frmGenerateUnbilledKOT.ShowDialog();
            frmGenerateUnbilledKOT.Dispose();
        }

        /// <summary>
        /// Deletes the grid's selected product. The total is lowered by its amount, and the request
        /// detail at the same position in orderSummary is removed, which relies on both lists being
        /// in the same order. The grid and labels are then refreshed.
        /// </summary>
        private void dgOrderSummary_RecordDeleting(object sender, RecordDeletingEventArgs e)
        {
            var selectedItem = dgOrderSummary.SelectedItem;
            var productCodeValue = dgOrderSummary.View.GetPropertyAccessProvider().GetValue(selectedItem, "Code");
            int productCode = Convert.ToInt32(productCodeValue);
            int index = 0;
            List<OrderSummary> orderSummaryList = new List<OrderSummary>();
            foreach (var item in orderSummary)
            {
                if (item.Code == productCode)
                {
                    totalAmount = totalAmount - item.Amount;
                    orderSummaryList.Add(item);
                    parameters.Data.RemoveAt(index);
                    break;
                }
                index++;
            }
            // The row is removed after the loop, because removing it while iterating orderSummary
            // would break the foreach.
            orderSummary.Remove(orderSummaryList[0]);
            dgOrderSummary.DataSource = null;
            dgOrderSummary.DataSource = orderSummary;
            lblPackets.Text = orderSummary.Count.ToString();
            lblTotalAmount.Text = totalAmount.ToString();
        }
    }
}
