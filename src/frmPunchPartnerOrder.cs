/*
 * Builds an order for an online delivery partner. On load it fills the partner and product combo
 * boxes from the API for the logged-in restaurant. Each added product is recorded through
 * frmPunchOrder.addToCart in two parallel lists: orderSummary, which feeds the grid, and
 * parameters.Data, which is sent with the request. showCart rebinds the grid and recomputes the
 * total after every add or delete. btnPlaceOrder_Click then copies that total and the partner
 * fields into parameters and sends it. After a successful order, the input panel, the order button
 * and grid deletion are turned off, so no further changes can be made from this form instance.
 */
using Syncfusion.WinForms.DataGrid.Events;

namespace CyteZo
{
    public partial class frmPunchPartnerOrder : Form
    {
        /// <summary>
        /// One API client, used by both the load and the order calls.
        /// </summary>
        private APIController _apiController;

        /// <summary>
        /// The single request object for this form; its Data list grows and shrinks with the cart,
        /// and the header fields are filled only when the order is placed.
        /// </summary>
        private CustomerOrderParameter parameters = new CustomerOrderParameter();
        /// <summary>
        /// The grid's data source, kept in step with parameters.Data by addToCart and
        /// removeFromCart.
        /// </summary>
        private List<OrderSummary> orderSummary = new List<OrderSummary>();
        /// <summary>
        /// Recomputed by showCart and sent as TotalValue, so it always reflects the last cart
        /// refresh.
        /// </summary>
        private decimal totalAmount;

        public frmPunchPartnerOrder()
        {
            InitializeComponent();
            _apiController = new APIController();

            // Data must exist before the first addToCart call receives it.
            parameters.Data = new List<CustomerOrderParameterData>();
            // Adding stays off until a product is selected; cmbProducts_SelectedIndexChanged turns
            // it on and a successful add turns it off again.
            btnAddProduct.Enabled = false;
        }

        private void sfButton12_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void frmPunchPartnerOrder_Load(object sender, EventArgs e)
        {
            // The label is hidden after the catch, so it clears even when a call throws; an
            // exception in the partner call skips the product load.
            lblLoading.Visible = true;
            try
            {
                GetOnlinePartnerResponse responsePartner = await _apiController.GetOnlinePartnerAsync(APIController.loggedInRestaurantID);

                // A failed partner lookup only shows a message; the products are still loaded.
                if (responsePartner != null && responsePartner.Success)
                {
                    // The display and value members are set before DataSource so the binding picks
                    // them up.
                    cmbPartner.DisplayMember = "DisplayName";
                    cmbPartner.ValueMember = "OnlinePartnerID";
                    cmbPartner.DataSource = responsePartner.Data;
                }
                else
                {
                    MessageBox.Show("No online partners available for the selected restaurant.");
                }

                ProductResponse responseGetProduct = await _apiController.GetProductsAsync(APIController.loggedInRestaurantID);

                if (responseGetProduct != null && responseGetProduct.Success)
                {
                    cmbProducts.DisplayMember = "DisplayName";
                    cmbProducts.ValueMember = "ProductId";
                    cmbProducts.DataSource = responseGetProduct.Data;
                }
                else
                {
                    // Null clears any list bound earlier.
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

        private void cmbProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            Product selectedProduct = cmbProducts.SelectedItem as Product;

            // SelectedItem is null when the add handler resets the index to -1, so that reset
            // leaves the button disabled. For a product with PartnerRate 120, price and amount
            // show 120 and quantity resets to 1.
            if (selectedProduct != null)
            {
                // The partner rate is used here, and it is also stored in the static
                // APIController.gPrice for use elsewhere.
                APIController.gPrice = selectedProduct.PartnerRate.ToString();
                txtPrice.Text = APIController.gPrice;
                txtAmount.Text = txtPrice.Text;
                // Setting the text also raises txtQty_TextChanged, which runs ValidateQty.
                txtQty.Text = "1";
                btnAddProduct.Enabled = true;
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
            // Two lines of 120 and 60 give a total of 180 and an item count of 2; the count is of
            // lines, not of quantity.
            totalAmount = 0;
            foreach (OrderSummary order in orderSummary)
            {
                totalAmount = totalAmount + order.Amount;
            }
            lblTotalAmount.Text = totalAmount.ToString();
            lblPackets.Text = orderSummary.Count.ToString();
        }

        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            Product selectedProduct = cmbProducts.SelectedItem as Product;
            if (selectedProduct != null)
            {
                // The unit price passed to the cart is the product's PartnerRate, not the text in
                // txtPrice.
                frmPunchOrder.addToCart(orderSummary, parameters.Data, selectedProduct, Convert.ToInt32(txtQty.Text), selectedProduct.PartnerRate, txtRemarks.Text);
                showCart();

                //clear
                cmbProducts.SelectedIndex = -1;
                txtPrice.Text = "₹0.00";
                txtQty.Text = "";
                txtAmount.Text = "₹0.00";
                txtRemarks.Text = "";
                btnAddProduct.Enabled = false;
            }
        }

        private void dgOrderSummary_RecordDeleting(object sender, RecordDeletingEventArgs e)
        {
            // The Code of the selected row is read before the grid deletes it, and removeFromCart
            // is given both lists so they stay parallel.
            var productCodeValue = dgOrderSummary.View.GetPropertyAccessProvider().GetValue(dgOrderSummary.SelectedItem, "Code");
            int productCode = Convert.ToInt32(productCodeValue);
            frmPunchOrder.removeFromCart(orderSummary, parameters.Data, productCode);
            showCart();
        }

        /// <summary>
        /// The partner and its order number are required; the customer's name and mobile are
        /// optional, and a partner order carries no customer ID.
        /// </summary>
        private async void btnPlaceOrder_Click(object sender, EventArgs e)
        {
            // Null when no partner is chosen.
            GetOnlinePartner partner = cmbPartner.SelectedItem as GetOnlinePartner;

            // The checks run in order, and only the first one that fails shows its message.
            if (orderSummary.Count == 0)
            {
                MessageBox.Show("Please add a product to the order!");
            }
            else if (partner == null)
            {
                MessageBox.Show("Please select the Online Partner!");
            }
            else if (txtPartnerOrderNumber.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the Partner Order Number!");
            }
            else if (txtMobileNumber.Text != "" && !CommonFunctions.IsValidPhoneNumber(txtMobileNumber.Text))
            {
                MessageBox.Show("Please enter a valid 10 digit Mobile Number!");
            }
            else
            {
                parameters.CustomerID = "0";
                parameters.OrderType = "Online";
                parameters.OnlinePartnerID = partner.OnlinePartnerID.ToString();
                parameters.PartnerOrderNumber = txtPartnerOrderNumber.Text;
                parameters.CustomerName = txtCustomerName.Text;
                parameters.MobileNumber = txtMobileNumber.Text;
                parameters.IsNoSpoon = chkNoSpoon.Checked;
                // The total comes from the last showCart run, so it matches the grid.
                parameters.TotalValue = totalAmount.ToString();
                parameters.RestaurantID = APIController.loggedInRestaurantID;

                try
                {
                    CustomerOrderResponse response = await _apiController.CustomerOrderAsync(parameters);
                    if (response != null && response.Success)
                    {
                        MessageBox.Show("Order Placed Successfully! Order Number: " + response.OrderNumber);
                        // Locking the inputs, the button and grid deletion stops the same
                        // parameters from being edited or sent again.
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
            // ValidateQty receives both the quantity box and the amount box.
            CommonFunctions.ValidateQty(ref sender, ref e, ref txtQty, ref txtAmount);
        }

        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // validateInteger filters each keypress; the mobile box uses the same filter.
            CommonFunctions.validateInteger(ref sender, ref e);
        }

        private void txtMobileNumber_KeyPress(object sender, KeyPressEventArgs e)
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

        private void cmbPartner_KeyDown(object sender, KeyEventArgs e)
        {
            // Each KeyDown handler passes GoToNext its own control and the next one in entry
            // order: partner, order number, then mobile, products, quantity increase, remarks, add
            // product, no-spoon and place order. The order number and customer name boxes have no
            // handler.
            CommonFunctions.GoToNext(ref sender, ref e, ref cmbPartner, ref txtPartnerOrderNumber);
        }

        private void txtMobileNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // This form of GoToNext also takes a third control, btnBack or cmbProducts, whose use
            // is decided inside GoToNext.
            CommonFunctions.GoToNext(ref sender, ref e, ref txtMobileNumber, ref cmbProducts, ref btnBack);
        }

        private void cmbProducts_KeyDown(object sender, KeyEventArgs e)
        {
            CommonFunctions.GoToNext(ref sender, ref e, ref cmbProducts, ref btnIncreaseQty, ref btnBack);
        }

        private void btnIncreaseQty_KeyDown(object sender, KeyEventArgs e)
        {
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
