/*
 * Takes a counter order: it loads the restaurant's products into the combo box, looks the customer
 * up by mobile number, builds a cart from the chosen products and sends it with the customer and
 * order-type details. The order is held in two parallel lists. orderSummary feeds the grid and
 * parameters.Data holds the lines sent to the server, and both are changed only through addToCart
 * and removeFromCart. showCart must run after each change so the grid, total and item count
 * follow. The customer fields are set by findCustomer, reset when the mobile text changes, and
 * read by btnPlaceOrder_Click to choose between adding, updating or leaving the customer as it is.
 */
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.DataGrid.Events;

namespace CyteZo
{
    public partial class frmPunchOrder : Form
    {
        /// <summary>
        /// Made once in the constructor and used for every server call on this form.
        /// </summary>
        private APIController _apiController;

        /// <summary>
        /// The request sent on Place Order; its Data list is created in the constructor and filled
        /// by addToCart, while the header fields are written only just before sending.
        /// </summary>
        private CustomerOrderParameter parameters = new CustomerOrderParameter();
        /// <summary>
        /// Bound to dgOrderSummary by showCart; the Amount on each row is what the order total is
        /// summed from.
        /// </summary>
        private List<OrderSummary> orderSummary = new List<OrderSummary>();

        /// <summary>
        /// 0 until the mobile is found or the customer is added. The name and email found with it
        /// tell whether the customer needs an update before the order.
        /// </summary>
        private int customerID;
        /// <summary>
        /// Also refreshed after a successful add or update, so a retry with the same fields makes
        /// no second update call.
        /// </summary>
        private string customerName;
        private string customerEmail;
        /// <summary>
        /// Recomputed by showCart from every row and sent as TotalValue, so it is current only
        /// after showCart has run.
        /// </summary>
        private decimal totalAmount;

        public frmPunchOrder()
        {
            InitializeComponent();
            _apiController = new APIController();

            parameters.Data = new List<CustomerOrderParameterData>();
            // Stays disabled until cmbProducts_SelectedIndexChanged sets a price and a quantity of
            // 1 for a picked product.
            btnAddProduct.Enabled = false;
        }

        private void sfButton12_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void frmPunchOrder_Load(object sender, EventArgs e)
        {
            // The label is hidden again after both success and a caught error, since the hide step
            // sits after the try/catch.
            lblLoading.Visible = true;
            try
            {
                ProductResponse responseGetProduct = await _apiController.GetProductsAsync(APIController.loggedInRestaurantID);

                if (responseGetProduct != null && responseGetProduct.Success)
                {
                    // Each item in the list is a Product, shown by DisplayName and valued by
                    // ProductId.
                    cmbProducts.DisplayMember = "DisplayName";
                    cmbProducts.ValueMember = "ProductId";
                    cmbProducts.DataSource = responseGetProduct.Data;
                }
                else
                {
                    // A null or unsuccessful response leaves nothing to pick, so Add Product stays
                    // disabled.
                    cmbProducts.DataSource = null;
                    MessageBox.Show("No products available for the selected restaurant.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
            lblLoading.Visible = false;
        }

        /// <summary>
        /// Looks a 10-digit mobile up unless its customer is already known; a known customer's name
        /// and email fill in.
        /// </summary>
        private async Task findCustomer()
        {
            // A non-zero customerID means a lookup already matched this mobile, because any edit
            // to the mobile resets it to 0.
            if (customerID != 0 || !CommonFunctions.IsValidPhoneNumber(txtMobileNumber.Text))
            {
                return;
            }
            try
            {
                ValidCustomerResponse response = await _apiController.ValidateCustomerAsync(APIController.loggedInRestaurantID, txtMobileNumber.Text);
                // An unsuccessful response leaves customerID at 0, so btnPlaceOrder_Click treats
                // the mobile as a new customer and adds it.
                if (response != null && response.Success)
                {
                    customerID = response.CustomerID;
                    txtCustomerName.Text = response.CustomerName;
                    txtEmail.Text = response.Email;
                    // Read back from the boxes rather than from the response: a null Email becomes
                    // an empty Text, and the compare in btnPlaceOrder_Click would otherwise see a
                    // change.
                    customerName = txtCustomerName.Text;
                    customerEmail = txtEmail.Text;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private async void txtMobileNumber_Leave(object sender, EventArgs e)
        {
            // The same lookup runs again from btnPlaceOrder_Click, so a mobile typed without
            // leaving the box is still looked up.
            await findCustomer();
        }

        /// <summary>
        /// Another mobile is another customer, so the one found before is dropped with its name
        /// and email.
        /// </summary>
        private void txtMobileNumber_TextChanged(object sender, EventArgs e)
        {
            // The check keeps a name typed for a new customer from being wiped on every keystroke
            // in the mobile box.
            if (customerID != 0)
            {
                customerID = 0;
                txtCustomerName.Text = "";
                txtEmail.Text = "";
            }
        }

        private void txtMobileNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonFunctions.validateInteger(ref sender, ref e);
        }

        private void cmbProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null after btnAddProduct_Click resets the index to -1; this check
            // skips that case so the cleared fields stay cleared.
            Product selectedProduct = cmbProducts.SelectedItem as Product;

            if (selectedProduct != null)
            {
                // The rate is stored as text in the shared APIController.gPrice, then shown both
                // as the unit price and as the amount for a quantity of 1.
                APIController.gPrice = selectedProduct.ProductRate.ToString();
                txtPrice.Text = APIController.gPrice;
                txtAmount.Text = txtPrice.Text;
                // Setting the quantity raises txtQty_TextChanged, which hands txtQty and txtAmount
                // to CommonFunctions.ValidateQty.
                txtQty.Text = "1";
                btnAddProduct.Enabled = true;
            }
        }

        /// <summary>
        /// Adds qty of the product to the cart and to the order lines at the given rate. A repeat
        /// merges into its row, whose amount is worked out again from the full quantity: 2 added,
        /// then 3 more at 50, gives 5 and 250. frmPunchPartnerOrder calls it with the partner rate.
        /// The cart and the order lines grow and shrink together, a row each for a product, so a
        /// row's index in the one is its index in the other.
        /// </summary>
        internal static void addToCart(List<OrderSummary> orderSummary, List<CustomerOrderParameterData> orderData, Product product, int qty, decimal rate, string remarks)
        {
            // The loop reads orderData[i] for every cart index, so orderData must be at least as
            // long as orderSummary.
            int index = -1;
            int detailSerial = 0;
            for (int i = 0; i < orderSummary.Count; i++)
            {
                if (orderSummary[i].Code == product.ProductId)
                {
                    index = i;
                }
                // detailSerial ends as the largest serial in use, and a new line gets one more:
                // serials 1, 2, 4 give 5.
                if (orderData[i].DetailSerial > detailSerial)
                {
                    detailSerial = orderData[i].DetailSerial;
                }
            }

            // With no matching row, a row of quantity 0 and a line carrying the rate and remarks
            // are appended, then filled below like a repeat. UnitPrice and Remarks are set only
            // here, so a later add of the same product keeps the first ones.
            if (index == -1)
            {
                OrderSummary order = new OrderSummary();
                order.Code = product.ProductId;
                order.ProductName = product.ProductName;
                orderSummary.Add(order);

                CustomerOrderParameterData line = new CustomerOrderParameterData();
                line.DetailSerial = detailSerial + 1;
                line.ProductID = product.ProductId;
                line.UnitPrice = rate;
                line.Remarks = remarks;
                orderData.Add(line);

                index = orderSummary.Count - 1;
            }

            orderSummary[index].Quantity = orderSummary[index].Quantity + qty;
            orderSummary[index].Amount = orderSummary[index].Quantity * rate;
            // The order line copies the row, so both lists carry the same quantity and amount.
            orderData[index].Quantity = orderSummary[index].Quantity;
            orderData[index].Amount = orderSummary[index].Amount;
        }

        /// <summary>
        /// Takes the product's row out of the cart and its line out of the order.
        /// </summary>
        internal static void removeFromCart(List<OrderSummary> orderSummary, List<CustomerOrderParameterData> orderData, int productCode)
        {
            // Only the first matching row is removed; addToCart keeps at most one row per product.
            for (int i = 0; i < orderSummary.Count; i++)
            {
                if (orderSummary[i].Code == productCode)
                {
                    orderSummary.RemoveAt(i);
                    orderData.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// The grid is cleared and given the list again, because List&lt;T&gt; raises no change
        /// notifications; the total and item count follow the cart.
        /// </summary>
        private void showCart()
        {
            dgOrderSummary.DataSource = null;
            dgOrderSummary.DataSource = orderSummary;
            totalAmount = 0;
            foreach (OrderSummary order in orderSummary)
            {
                totalAmount = totalAmount + order.Amount;
            }
            // Formatted as a plain decimal with no currency symbol; label8 shows the symbol in
            // front of it.
            lblTotalAmount.Text = totalAmount.ToString();
            // Counts distinct products, not quantities: 2 of one product and 3 of another show 2.
            lblPackets.Text = orderSummary.Count.ToString();
        }

        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            Product selectedProduct = cmbProducts.SelectedItem as Product;
            if (selectedProduct != null)
            {
                // addToCart updates both lists before showCart rebinds, so the grid and the total
                // include this product.
                addToCart(orderSummary, parameters.Data, selectedProduct, Convert.ToInt32(txtQty.Text), selectedProduct.ProductRate, txtRemarks.Text);
                showCart();

                //clear
                cmbProducts.SelectedIndex = -1;
                txtPrice.Text = "₹0.00";
                txtQty.Text = "";
                txtAmount.Text = "₹0.00";
                txtRemarks.Text = "";
                // Resetting SelectedIndex raises SelectedIndexChanged with no item, which does not
                // enable the button, so it stays off until the next pick.
                btnAddProduct.Enabled = false;
            }
        }

        private void dgOrderSummary_RecordDeleting(object sender, RecordDeletingEventArgs e)
        {
            // The product code is read from the selected item through the view's property
            // accessor, and the row with that Code is removed from both lists before showCart
            // rebinds.
            var productCodeValue = dgOrderSummary.View.GetPropertyAccessProvider().GetValue(dgOrderSummary.SelectedItem, "Code");
            int productCode = Convert.ToInt32(productCodeValue);
            frmPunchOrder.removeFromCart(orderSummary, parameters.Data, productCode);
            showCart();
        }

        /// <summary>
        /// An unknown mobile is added as a customer (name required) and a known one is updated
        /// when its name or email was changed, before the order is sent.
        /// </summary>
        private async void btnPlaceOrder_Click(object sender, EventArgs e)
        {
            // Checks run in order: an empty cart, then the mobile format, then the customer name
            // after a lookup.
            if (orderSummary.Count == 0)
            {
                MessageBox.Show("Please add a product to the order!");
            }
            else if (!CommonFunctions.IsValidPhoneNumber(txtMobileNumber.Text))
            {
                MessageBox.Show("Please enter a valid 10 digit Mobile Number!");
            }
            else
            {
                try
                {
                    // Repeats the lookup in case the mobile box was never left; it returns at once
                    // when a customer is already matched.
                    await findCustomer();
                    if (txtCustomerName.Text.Trim() == "")
                    {
                        MessageBox.Show("Please enter Customer Name!");
                        txtCustomerName.Focus();
                        return;
                    }
                    // customerID is still 0 only when no customer matched, so the entered name,
                    // mobile and email create one and its new ID is used for the order.
                    if (customerID == 0)
                    {
                        AddCounterCustomerResponse response = await _apiController.AddCounterCustomerAsync(APIController.loggedInRestaurantID, txtCustomerName.Text, txtMobileNumber.Text, txtEmail.Text);
                        if (response == null || !response.Success)
                        {
                            MessageBox.Show("Unable to add the customer!");
                            return;
                        }
                        customerID = response.CustomerID;
                    }
                    else if (txtCustomerName.Text != customerName || txtEmail.Text != customerEmail)
                    {
                        // Reached only when the name or email differs from the found values; with
                        // both unchanged, no call is made.
                        UpdateCustomerResponse response = await _apiController.UpdateCustomerAsync(customerID, txtCustomerName.Text, txtEmail.Text, APIController.loggedInRestaurantID);
                        if (response == null || !response.Success)
                        {
                            MessageBox.Show("Unable to update the customer!");
                            return;
                        }
                    }
                    // Saved after an add or update so that a retry after a failed order makes no
                    // second customer call.
                    customerName = txtCustomerName.Text;
                    customerEmail = txtEmail.Text;

                    parameters.CustomerID = customerID.ToString();
                    // Sent as the text "Dine In" or "Take Away"; rbDineIn starts checked.
                    parameters.OrderType = rbDineIn.Checked ? "Dine In" : "Take Away";
                    parameters.CustomerName = txtCustomerName.Text;
                    parameters.MobileNumber = txtMobileNumber.Text;
                    parameters.IsNoSpoon = chkNoSpoon.Checked;
                    parameters.TotalValue = totalAmount.ToString();
                    parameters.RestaurantID = APIController.loggedInRestaurantID;

                    CustomerOrderResponse orderResponse = await _apiController.CustomerOrderAsync(parameters);
                    if (orderResponse != null && orderResponse.Success)
                    {
                        MessageBox.Show("Order Placed Successfully! Order Number: " + orderResponse.OrderNumber);
                        // On success the input panel, the place button and row deletion are shut
                        // off, so this order can no longer be changed or sent again from the form,
                        // while the back button still closes it.
                        panel3.Enabled = false;
                        btnPlaceOrder.Enabled = false;
                        dgOrderSummary.AllowDeleting = false;
                    }
                    else
                    {
                        MessageBox.Show("Unable to place the order!");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message);
                }
            }
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CommonFunctions.ValidateQty(ref sender, ref e, ref txtQty, ref txtAmount);
        }

        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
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

        private void rbOrderType_KeyDown(object sender, KeyEventArgs e)
        {
            RadioButtonAdv radioButton = (RadioButtonAdv)sender;
            // Each KeyDown handler passes GoToNext its control, the next control in entry order
            // and a third control: order type, mobile, name, email; then product, plus button,
            // remarks, Add Product, No Spoon, Place Order.
            CommonFunctions.GoToNext(ref sender, ref e, ref radioButton, ref txtMobileNumber, ref btnBack);
        }

        private void txtMobileNumber_KeyDown(object sender, KeyEventArgs e)
        {
            CommonFunctions.GoToNext(ref sender, ref e, ref txtMobileNumber, ref txtCustomerName, ref btnBack);
        }

        private void txtCustomerName_KeyDown(object sender, KeyEventArgs e)
        {
            CommonFunctions.GoToNext(ref sender, ref e, ref txtCustomerName, ref txtEmail, ref btnBack);
        }

        private void cmbProducts_KeyDown(object sender, KeyEventArgs e)
        {
            CommonFunctions.GoToNext(ref sender, ref e, ref cmbProducts, ref btnIncreaseQty, ref btnBack);
        }

        private void btnIncreaseQty_KeyDown(object sender, KeyEventArgs e)
        {
            // Here and in btnAddProduct_KeyDown, the third control passed is cmbProducts instead
            // of btnBack.
            CommonFunctions.GoToNext(ref sender, ref e, ref btnIncreaseQty, ref txtRemarks, ref cmbProducts);
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            CommonFunctions.GoToNext(ref sender, ref e, ref txtRemarks, ref btnAddProduct, ref btnBack);
        }

        private void btnAddProduct_KeyDown(object sender, KeyEventArgs e)
        {
            CommonFunctions.GoToNext(ref sender, ref e, ref btnAddProduct, ref chkNoSpoon, ref cmbProducts);
        }

        private void chkNoSpoon_KeyDown(object sender, KeyEventArgs e)
        {
            CommonFunctions.GoToNext(ref sender, ref e, ref chkNoSpoon, ref btnPlaceOrder, ref btnBack);
        }
    }
}
