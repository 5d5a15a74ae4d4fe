/*
 * Declares data-only classes with no methods or logic. The request shapes nest lists of detail
 * rows, such as ticket IDs, payment lines and product lines. The response shapes pair the status
 * and licence fields with a payload. Most responses inherit those fields from ApiResponse and add
 * a Data list, a single object or a few IDs, while five classes declare the same five fields
 * themselves. Every member is a public auto-property with a getter and setter, so a serializer
 * that matches public properties by name, such as System.Text.Json, can fill or write them;
 * nothing here checks ranges, totals or agreement between fields.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace CyteZo
{
    /// <summary>
    /// Repeats ApiResponse's five envelope properties instead of deriving from it. It cannot be
    /// passed where an ApiResponse is expected, and a property added to ApiResponse will not appear
    /// here. Its order and ticket fields sit beside a Data list of PrintKOT rows.
    /// </summary>
    public class PrintKOTResponse
    {
            public string Message { get; set; }
            public bool Success { get; set; }
            public int Code { get; set; }
            public int LicenseStatus { get; set; }
            public string LicenseMessage { get; set; }
            public int CustomerOrderID { get; set; }
            public int KitchenOrderTicketID { get; set; }
            public string TicketNumber { get; set; }
            /// <summary>
            /// TicketDate is a string, so no date format is enforced here. Comparing or sorting
            /// needs parsing first, because string order only follows date order for formats
            /// written with the largest unit first.
            /// </summary>
            public string TicketDate { get; set; }
            public string TicketInstance { get; set; }
            public string TicketType { get; set; }
            public string AuthorityName { get; set; }
            public int CustomerID { get; set; }
            public string CustomerName { get; set; }
            public string CustomerMobile { get; set; }
            public string PartnerName { get; set; }
            public string PartnerOrderNumber { get; set; }
            /// <summary>
            /// TotalValue is decimal here, while GetPendingPartnerKOT, GetDelayKOT and the detail
            /// responses use double. Moving between the two types needs an explicit cast either
            /// way, and double holds many decimal values, such as 0.1, only approximately.
            /// </summary>
            public decimal TotalValue { get; set; }
            public bool IsNoSpoon { get; set; }
            /// <summary>
            /// Data has no initializer, so it stays null until assigned, and enumerating it then
            /// throws a NullReferenceException. The same holds for every list property in these
            /// classes.
            /// </summary>
            public List<PrintKOT> Data { get; set; }
    }

    public class PaymentSummary
    {
        public string PaymentMode { get; set; }
        public int BillCount { get; set; }
        public decimal Amount { get; set; }
    }

    public class UnBilledSummary
    {
        public string AuthorityName { get; set; }
        public decimal Amount { get; set; }
        public string TicketNumber { get; set; }
    }

    public class SaleTypeSummary
    {
        public string OrderType { get; set; }
        public int BillCount { get; set; }
        public decimal Amount { get; set; }
    }

    public class UnBilledProductSummary
    {
        public string ProductName { get; set; }
        public int Quantity { get; set; }
        public decimal Amount { get; set; }
    }

    public class UnBilledKOT
    {
        /// <summary>
        /// Has the ticket, customer and AuthorityName fields of PrintKOTResponse with the same
        /// names and types, TotalValue decimal included. It has no partner fields, envelope or item
        /// rows.
        /// </summary>
        public int CustomerOrderID { get; set; }   
            public int KitchenOrderTicketID { get; set; }
            public string TicketNumber { get; set; }
            public string TicketDate { get; set; }
            public string TicketInstance { get; set; }
            public string TicketType { get; set; }
            public int CustomerID { get; set; }
            public string CustomerName { get; set; }
            public string CustomerMobile { get; set; }
            public string AuthorityName { get; set; }
            public decimal TotalValue { get; set; }
                  
    }

    /// <summary>
    /// Its nullable numbers keep "not given" apart from zero: a DiscountPercent of null differs
    /// from 0. Whether a null is written out or left out depends on the serializer's options.
    /// </summary>
    public class RequestGenerateBill
    {
            public decimal? DiscountPercent { get; set; }
            public decimal? DiscountAmount { get; set; }
            /// <summary>
            /// TipAmount and PointsRedeemed are int? while the discounts are decimal?. A fractional
            /// tip must be converted first, and a cast to int truncates 12.50 to 12.
            /// </summary>
            public int? TipAmount { get; set; }
            public int? PointsRedeemed { get; set; }
            /// <summary>
            /// Nothing ties this bool to PackingQuantity, so a request can hold true with a null
            /// quantity, or false with a quantity.
            /// </summary>
            public bool IsPackingCharge { get; set; }
            public int? PackingQuantity { get; set; }
            public int? WaiterID { get; set; }
            public int? RestaurantID { get; set; }
            public List<RequestGenerateBillDetail> Data { get; set; }
            /// <summary>
            /// PaymentData is a list, so one request can carry several payment rows. Nothing here
            /// checks that their PaymentAmount values add up to any total.
            /// </summary>
            public List<RequestPaymentData> PaymentData { get; set; }
    }

    /// <summary>
    /// Holds only a ticket ID. RequestGenerateBill and RequestTempGenerateBill both use it for
    /// Data, so a field added here reaches both requests, and one request can name several tickets.
    /// </summary>
    public class RequestGenerateBillDetail
    {
            public int KitchenOrderTicketID { get; set; }
    }

    public class RequestPaymentData
    {
            public int SerialNumber { get; set; }
            /// <summary>
            /// PaymentMethod is an int here, while PaymentDetail holds it as a string with a double
            /// amount. Moving between the two needs a mapping from int to string and an explicit
            /// decimal-to-double cast.
            /// </summary>
            public int PaymentMethod { get; set; }
            public decimal PaymentAmount { get; set; }
    }

    /// <summary>
    /// TotalValue is sent as given. Nothing here sums the Amount values in Data to fill or check
    /// it.
    /// </summary>
    public class RequestUnBilledKOT
    {
        public string AuthorityName { get; set; }
            public decimal TotalValue { get; set; }
            /// <summary>
            /// DeliveryDate and DeliveryTime are separate strings with no format fixed here.
            /// </summary>
            public string DeliveryDate { get; set; }
            public string DeliveryTime { get; set; }
            public int RestaurantID { get; set; }
            public List<RequestUnBilledKOTDetail> Data { get; set; }
    }

    /// <summary>
    /// Keeps AddressID, CustomerID, OnlinePartnerID and TotalValue as strings, while RestaurantID
    /// is an int and RequestUnBilledKOT types its TotalValue as decimal. Values must be formatted
    /// before they go in.
    /// </summary>
    public class CustomerOrderParameter
    {
        public string AddressID { get; set; }
        public string CustomerID { get; set; }
        public string OrderType { get; set; }
        public string OnlinePartnerID { get; set; }
        public string PartnerOrderNumber { get; set; }
        public string CustomerName { get; set; }
        public string MobileNumber { get; set; }
        public bool IsNoSpoon { get; set; }
        /// <summary>
        /// decimal.ToString() uses the current culture, so 1234.5 can become "1234,5" under a
        /// culture with a comma separator. Passing CultureInfo.InvariantCulture gives "1234.5".
        /// </summary>
        public string TotalValue { get; set; }
        public string DeliveryDate { get; set; }
        public string DeliveryTime { get; set; }
        public int RestaurantID { get; set; }
        /// <summary>
        /// CustomerOrderParameterData has the same six properties, names and types as
        /// RequestUnBilledKOTDetail. They are still separate types, so copying rows from one to the
        /// other needs a field-by-field mapping.
        /// </summary>
        public List<CustomerOrderParameterData> Data { get; set; }
    }

    /// <summary>
    /// Close to GetPendingPartnerKOT in its ticket and partner fields, but TotalValue is decimal
    /// here and double there.
    /// </summary>
    public class GetDiliverdKOT
    {
            public int CustomerOrderID { get; set; }
            public int KitchenOrderTicketID { get; set; }
            public string TicketNumber { get; set; }
            public string TicketDate { get; set; }
            public string TicketInstance { get; set; }
            public string TicketType { get; set; }
            public string PartnerName { get; set; }

            public string PartnerOrderNumber { get; set; }
            public decimal TotalValue { get; set; }
    }
            
    public class GetPendingPartnerKOT
    {
            public int CustomerOrderID { get; set; }
            public int KitchenOrderTicketID { get; set; }
            public string TicketNumber { get; set; }
            public string TicketDate { get; set; }
            public string TicketInstance { get; set; }
            public string TicketType { get; set; }
            /// <summary>
            /// IsDelay and DelayDuration are stored separately, and nothing derives one from the
            /// other. DelayDuration is a string with no unit or format fixed here.
            /// </summary>
            public bool IsDelay { get; set; }
            public string DelayDuration { get; set; }
            public string PartnerName { get; set; }

            public string PartnerOrderNumber { get; set; }
            public double TotalValue { get; set; }
            public string CustomerName { get; set; }
            /// <summary>
            /// Named MobileNumber here, while PrintKOTResponse, UnBilledKOT and GetDelayKOT use
            /// CustomerMobile. A serializer that matches by name fills only the property whose name
            /// matches the incoming key.
            /// </summary>
            public string MobileNumber { get; set; }
    }

    public class GetWaiter
    {
        /// <summary>
        /// WaiterID is int?, so an entry may carry no ID. RequestGenerateBill.WaiterID is also
        /// int?, so the value copies across unchanged, null included.
        /// </summary>
        public int? WaiterID { get; set; }
        public string DisplayName { get; set; }
        public string WaiterName { get; set; }
    }

    /// <summary>
    /// Repeats the envelope like PrintKOTResponse. It matches GetKotDetailResponse field for field,
    /// except that it lacks AuthorityName and its rows are GetCustomerOrderDetail.
    /// </summary>
    public class GetCustomerOrderDetailResponse
    {
            public string Message { get; set; }
            public bool Success { get; set; }
            public int Code { get; set; }
            public int LicenseStatus { get; set; }
            public string LicenseMessage { get; set; }
            public string TicketNumber { get; set; }
            public string TicketDate { get; set; }
            public string TicketInstance { get; set; }
            public string TicketType { get; set; }
            public string CustomerName { get; set; }
            public string CustomerMobile { get; set; }

            public string PartnerName { get; set; }

            public string PartnerOrderNumber { get; set; }
            public double TotalValue { get; set; }
            public List<GetCustomerOrderDetail> Data { get; set; }
    }
            
    /// <summary>
    /// Its row type GetKotDetail has the same five properties as GetCustomerOrderDetail, but the
    /// two are distinct types, so a list of one cannot be assigned to the other.
    /// </summary>
    public class GetKotDetailResponse
    {
            public string Message { get; set; }
            public bool Success { get; set; }
            public int Code { get; set; }
            public int LicenseStatus { get; set; }
            public string LicenseMessage { get; set; }
            public string TicketNumber { get; set; }
            public string TicketDate { get; set; }
            public string TicketInstance { get; set; }
            public string TicketType { get; set; }
            public string CustomerName { get; set; }
            public string CustomerMobile { get; set; }

            public string PartnerName { get; set; }

            public string PartnerOrderNumber { get; set; }
            public string AuthorityName { get; set; }
            public double TotalValue { get; set; }
            public List<GetKotDetail> Data { get; set; }
    }

    public class GetDelayKOT
    {
            public int CustomerOrderID { get; set; }
            public int KitchenOrderTicketID { get; set; }
            public string TicketNumber { get; set; }
            public string TicketDate { get; set; }
            public string TicketInstance { get; set; }
            public string TicketType { get; set; }
            public bool IsDelay { get; set; }
            public string DelayDuration { get; set; }
            public int CustomerID { get; set; }
            public string CustomerName { get; set; }
            public string CustomerMobile { get; set; }
            public string PartnerName { get; set; }

            public string PartnerOrderNumber { get; set; }
            public double TotalValue { get; set; }
            /// <summary>
            /// IsCustomerApplication is an int, not a bool. Code must compare it to a number
            /// instead of testing it directly.
            /// </summary>
            public int IsCustomerApplication { get; set; }
    }
            
    /// <summary>
    /// The four pending counts are fields in their own right. Nothing here ties any of them to the
    /// number of rows in Data.
    /// </summary>
    public class GetDelayKOTResponse
    {
            public string Message { get; set; }
            public bool Success { get; set; }
            public int Code { get; set; }
            public int LicenseStatus { get; set; }
            public string LicenseMessage { get; set; }
            public int PendingOrder { get; set; }
            public int PendingKOT { get; set; }
            public int PendingPartnerKOT { get; set; }
            public int PendingCustomerOrder { get; set; }
            public List<GetDelayKOT> Data { get; set; }
    }
            
    /// <summary>
    /// Has the same properties as RequestGenerateBill apart from PaymentData, but neither class
    /// derives from the other. A property added to one must be added to the other by hand.
    /// </summary>
    public class RequestTempGenerateBill
    {
            public decimal? DiscountPercent { get; set; }
            public decimal? DiscountAmount { get; set; }
            /// <summary>
            /// ResponseTempGenerateBill returns TipAmount as a double. Copying it back into this
            /// int? needs an explicit cast, which turns 12.75 into 12.
            /// </summary>
            public int? TipAmount { get; set; }
            public int? PointsRedeemed { get; set; }
            public bool IsPackingCharge { get; set; }
            public int? PackingQuantity { get; set; }
            public int? WaiterID { get; set; }
            public int? RestaurantID { get; set; }
            public List<RequestGenerateBillDetail> Data { get; set; }
    }
            
    public class PaymentDetail
    {
            public int SerialNumber { get; set; }
            public string PaymentMethod { get; set; }
            public double PaymentAmount { get; set; }
    }

    /// <summary>
    /// Repeats the envelope and copies company details under prefixed names: CompanyPhone1 here is
    /// Phone1 in CompanyInfo, and CompanySAC is SAC. Filling it from CompanyInfo means mapping
    /// names one by one. CompanyID, RedeemPointPercent, PackingCharge and AlertTime have no
    /// counterpart here.
    /// </summary>
    public class PrintSaleBillResponse
    {
            public string Message { get; set; }
            public bool Success { get; set; }
            public int Code { get; set; }
            public int LicenseStatus { get; set; }
            public string LicenseMessage { get; set; }
            public string CompanyName { get; set; }
            public string CompanySAC { get; set; }
            public string CompanyTagLine { get; set; }
            public string CompanyGSTIN { get; set; }
            public string CompanyPhone1 { get; set; }
            public string CompanyPhone2 { get; set; }
            public string CompanyAddress { get; set; }
            public string CompanyCCNumber { get; set; }
            public string CompanyFSSAI { get; set; }
            public string CompanyRemark { get; set; }
            public int SaleBillID { get; set; }
            public int BillNumber { get; set; }
            public string TaxInvoiceNumber { get; set; }
            public string SaleDate { get; set; }
            public string SaleInstance { get; set; }
            public string SaleType { get; set; }
            public int CustomerID { get; set; }
            public string CustomerName { get; set; }
            public string CustomerMobile { get; set; }
            public double TotalValue { get; set; }
            public double CGSTRate { get; set; }
            public double SGSTRate { get; set; }
            public double CGSTAmount { get; set; }
            public double SGSTAmount { get; set; }
            public double DiscountPercent { get; set; }
            public double DiscountAmount { get; set; }
            /// <summary>
            /// NetPayable and its parts are doubles stored as received. Nothing here recomputes
            /// NetPayable from TotalValue, the tax amounts, discount, RoundOff or
            /// PointRedeemAmount. The PackingCharge and TipAmount of ResponseTempGenerateBill have
            /// no field here.
            /// </summary>
            public double NetPayable { get; set; }
            public int PointsEarned { get; set; }
            public double PointRedeemAmount { get; set; }
            public string NetPayableInWords { get; set; }
            public double RoundOff { get; set; }
            public string KOTNumber { get; set; }
            public List<ProductDetail> Data { get; set; }
            /// <summary>
            /// Payment rows here use PaymentDetail, with a string method and a double amount, not
            /// the int and decimal of RequestPaymentData.
            /// </summary>
            public List<PaymentDetail> PaymentData { get; set; }
    }
            
    public class GetOnlinePartner
    {
        public int? OnlinePartnerID { get; set; }
        public string DisplayName { get; set; }
        public string PartnerName { get; set; }
    }

    /// <summary>
    /// Every property here also appears on PrintSaleBillResponse with the same name and type, so
    /// values copy across one to one without casts.
    /// </summary>
    public class SaleBillDetail
    {
            public int SaleBillID { get; set; }
            public int BillNumber { get; set; }
            public string TaxInvoiceNumber { get; set; }
            public string SaleDate { get; set; }
            public string SaleInstance { get; set; }
            public string SaleType { get; set; }
            public int CustomerID { get; set; }
            public string CustomerName { get; set; }
            public string CustomerMobile { get; set; }
            public double TotalValue { get; set; }
            public double NetPayable { get; set; }
            public double RoundOff { get; set; }
    }
            
    public class CompanyInfo
    {
            public int CompanyID { get; set; }
            public string CompanyName { get; set; }
            public string CompanyAddress { get; set; }
            public string CCNumber { get; set; }
            public string FSSAI { get; set; }
            public string Remark { get; set; }
            public string SAC { get; set; }
            public string TagLine { get; set; }
            public string GSTIN { get; set; }
            public string Phone1 { get; set; }
            public string Phone2 { get; set; }
            /// <summary>
            /// RedeemPointPercent and PackingCharge are doubles, and AlertTime is an int; nothing
            /// here limits their ranges.
            /// </summary>
            public double RedeemPointPercent { get; set; }
            public double PackingCharge { get; set; }
            public int AlertTime { get; set; }
    }

    public class RequestBalanceRedeemPoint
    {
            public int CustomerID { get; set; }
            /// <summary>
            /// TotalAmount is decimal, while the matching ResponseBalanceRedeemPoint returns
            /// whole-number point counts.
            /// </summary>
            public decimal TotalAmount { get; set; }
            public int RestaurantID { get; set; }
    }

    /// <summary>
    /// The envelope that opens every answer of the API: what the call did and the licence state.
    /// </summary>
    public class ApiResponse
    {
        public string Message { get; set; }
        /// <summary>
        /// Success and Code are independent fields. Nothing here keeps them consistent, so callers
        /// choose which to test.
        /// </summary>
        public bool Success { get; set; }
        public int Code { get; set; }
        public int LicenseStatus { get; set; }
        public string LicenseMessage { get; set; }
    }

    public class PrintKOT
    {
        public string ProductName { get; set; }
        /// <summary>
        /// Quantity is decimal here but int on every other item row. An int widens to decimal
        /// implicitly, but going back needs a cast that truncates, so 2.5 becomes 2.
        /// </summary>
        public decimal Quantity { get; set; }
    }

    /// <summary>
    /// Does not derive from ApiResponse, so its Code is a property of the row itself, not the
    /// envelope's Code.
    /// </summary>
    public class OrderSummary
    {
        public int Code { get; set; }
        public string ProductName { get; set; }
        public int Quantity { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// A payment line as frmBilling's grid shows it: PaymentMethod is the code sent, PaymentMode
    /// its name.
    /// </summary>
    public class PaymentLine
    {
        /// <summary>
        /// SerialNumber, PaymentMethod and PaymentAmount match RequestPaymentData in name and type,
        /// so they copy across without casts. PaymentMode has no counterpart there.
        /// </summary>
        public int SerialNumber { get; set; }
        public int PaymentMethod { get; set; }
        public string PaymentMode { get; set; }
        public decimal PaymentAmount { get; set; }
    }

    public class RequestUnBilledKOTDetail
    {
        public int DetailSerial { get; set; }
        public int ProductID { get; set; }
        public int Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// Amount is stored beside Quantity and UnitPrice, not derived. A row of 3 at 120.50 should
        /// read 361.50, but nothing here computes or checks it, and nothing checks DetailSerial for
        /// duplicates.
        /// </summary>
        public decimal Amount { get; set; }
        public string Remarks { get; set; }
    }

    public class CustomerOrderParameterData
    {
        public int DetailSerial { get; set; }
        public int ProductID { get; set; }
        public int Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Amount { get; set; }
        public string Remarks { get; set; }
    }

    public class ProductDetail
    {
        public string ProductName { get; set; }
        public int Quantity { get; set; }
        public double UnitPrice { get; set; }
        public double Amount { get; set; }
    }

    public class GetCustomerOrderDetail
    {
        public string ProductName { get; set; }
        public int Quantity { get; set; }
        public double UnitPrice { get; set; }
        public double Amount { get; set; }
        public string Remarks { get; set; }
    }

    public class GetKotDetail
    {
        public string ProductName { get; set; }
        public int Quantity { get; set; }
        public double UnitPrice { get; set; }
        public double Amount { get; set; }
        public string Remarks { get; set; }
    }

    public class SaleSummary
    {
        public string ProductName { get; set; }
        public int Quantity { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Adds the restaurant's ID and name to the five inherited envelope values.
    /// </summary>
    public class RestaurantResponse : ApiResponse
    {
        public int RestaurantID { get; set; }
        public string RestaurantName { get; set; }
    }

    public class OperatorResponse : ApiResponse
    {
        public List<Operator> Data { get; set; }
    }

    /// <summary>
    /// Adds nothing to ApiResponse, so reading it yields only the envelope. UpdateCustomerResponse,
    /// CancelCustomerOrderResponse, CancelKOTResponse, DeliveredPartnerKOTResponse,
    /// IncreasePreprationTimeResponse and CancelBillResponse are likewise empty.
    /// </summary>
    public class OperatorLoginResponse : ApiResponse
    {
    }

    public class ValidCustomerResponse : ApiResponse
    {
        public int CustomerID { get; set; }
        public string CustomerName { get; set; }
        public string Email { get; set; }
    }

    public class AddCounterCustomerResponse : ApiResponse
    {
        public int CustomerID { get; set; }
    }

    public class UpdateCustomerResponse : ApiResponse
    {
    }

    public class ProductResponse : ApiResponse
    {
        public List<Product> Data { get; set; }
    }

    public class PendingKOTResponse : ApiResponse
    {
        public List<PendingKOT> Data { get; set; }
    }

    public class PendingCustomerOrderResponse : ApiResponse
    {
        public List<PendingCustomerOrder> Data { get; set; }
    }

    public class CancelCustomerOrderResponse : ApiResponse
    {
    }

    public class CancelKOTResponse : ApiResponse
    {
    }

    public class PaymentSummaryResponse : ApiResponse
    {
        public List<PaymentSummary> Data { get; set; }
    }

    public class UnBilledSummaryResponse : ApiResponse
    {
        public List<UnBilledSummary> Data { get; set; }
    }

    public class SaleTypeSummaryResponse : ApiResponse
    {
        public List<SaleTypeSummary> Data { get; set; }
    }

    public class UnBilledProductSummaryResponse : ApiResponse
    {
        public List<UnBilledProductSummary> Data { get; set; }
    }

    public class SaleSummaryResponse : ApiResponse
    {
        public List<SaleSummary> Data { get; set; }
    }

    public class UnBilledKOTResponse : ApiResponse
    {
        public List<UnBilledKOT> Data { get; set; }
    }

    /// <summary>
    /// Returns the new ticket's numeric ID and its string TicketNumber as separate fields.
    /// </summary>
    public class GenerateKOTResponse : ApiResponse
    {
        public int KitchenOrderTicketID { get; set; }
        public string TicketNumber { get; set; }
    }

    /// <summary>
    /// SaleBillID and BillNumber are both ints and separate fields; nothing here relates them.
    /// </summary>
    public class GenerateBillResponse : ApiResponse
    {
        public int SaleBillID { get; set; }
        public int BillNumber { get; set; }
    }

    public class GenerateUnbilledKOTResponse : ApiResponse
    {
        public int KitchenOrderTicketID { get; set; }
    }

    public class CustomerOrderResponse : ApiResponse
    {
        public int CustomerOrderID { get; set; }
        public int OrderNumber { get; set; }
    }

    public class GetDiliverdKOTResponse : ApiResponse
    {
        public List<GetDiliverdKOT> Data { get; set; }
    }

    public class DeliveredPartnerKOTResponse : ApiResponse
    {
    }

    public class GetPendingPartnerKOTResponse : ApiResponse
    {
        public List<GetPendingPartnerKOT> Data { get; set; }
    }

    public class GetWaiterResponse : ApiResponse
    {
        public List<GetWaiter> Data { get; set; }
    }

    public class IncreasePreprationTimeResponse : ApiResponse
    {
    }

    public class CancelBillResponse : ApiResponse
    {
    }

    /// <summary>
    /// All amounts are doubles, while the requests that feed it use decimal? and int?. Comparing
    /// them needs explicit casts, and double rounding can make values that should be equal differ
    /// slightly.
    /// </summary>
    public class ResponseTempGenerateBill : ApiResponse
    {
        public double TotalValue { get; set; }
        public double DiscountPercent { get; set; }
        public double DiscountAmount { get; set; }
        public double PackingCharge { get; set; }
        public double CGSTRate { get; set; }
        public double SGSTRate { get; set; }
        public double CGSTAmount { get; set; }
        public double SGSTAmount { get; set; }
        public double PointRedeemAmount { get; set; }
        public double TipAmount { get; set; }
        public double RoundOff { get; set; }
        public double NetPayable { get; set; }
    }

    public class GetOnlinePartnerResponse : ApiResponse
    {
        public List<GetOnlinePartner> Data { get; set; }
    }

    public class SaleBillResponse : ApiResponse
    {
        public List<SaleBillDetail> Data { get; set; }
    }

    /// <summary>
    /// Data is a single CompanyInfo, not a list, so callers null-check it instead of enumerating
    /// it.
    /// </summary>
    public class CompanyInfoResponse : ApiResponse
    {
        public CompanyInfo Data { get; set; }
    }

    /// <summary>
    /// BalancePoints and RedeemablePoints are separate ints, and nothing here relates them. Either
    /// one converts implicitly into the int? PointsRedeemed of a bill request.
    /// </summary>
    public class ResponseBalanceRedeemPoint : ApiResponse
    {
        public int BalancePoints { get; set; }
        public int RedeemablePoints { get; set; }
    }
}
