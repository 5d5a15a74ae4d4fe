/*
 * Wraps a set of remote JSON endpoints in one async method each, and holds static values that any
 * code in the process can read and write. Each method works the same way: it builds a request
 * object from its arguments, or takes the caller's request object, serializes it with
 * Newtonsoft.Json, and posts it as a UTF-8 application/json body to baseUrl plus a fixed path. The
 * POST goes through one shared HttpClient. The method then checks the status code, reads the body
 * as a string and deserializes it with System.Text.Json into the method's response type. Any
 * exception raised along the way reaches the caller as an ApplicationException. The methods are
 * independent of each other and impose no call order, and none of them reads or writes the static
 * fields.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using JsonSerializer = System.Text.Json.JsonSerializer;

namespace CyteZo
{
    /// <summary>
    /// Instances hold nothing but baseUrl. The HttpClient and the public fields are static, so
    /// every instance shares one connection pool and one set of values, and creating extra
    /// instances costs little.
    /// </summary>
    public class APIController
    {
        /// <summary>
        /// Is created once for the process and reused by every call, so connections to the server
        /// are pooled across all methods and instances. No headers or timeout are set here, so the
        /// library's default timeout of 100 seconds applies. When it expires, the call fails with
        /// TaskCanceledException, which the catch blocks wrap like any other error.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();
        /// <summary>
        /// These static values are shared by the whole process. No method in this class sets or
        /// reads RestaurantName or RestaurantKey, so they stay null until other code assigns them.
        /// </summary>
        public static string RestaurantName;
        public static string RestaurantKey;
        /// <summary>
        /// Starts at 0. The methods below take the restaurant id as a parameter instead of reading
        /// this field, so a caller must pass this value in explicitly.
        /// </summary>
        public static int loggedInRestaurantID;
        /// <summary>
        /// gProductID starts at 0 and gProductName starts at null. Neither is used by any request
        /// method in this class.
        /// </summary>
        public static int gProductID;
        public static string gProductName;
        /// <summary>
        /// gQuantity, gAmount and gPrice are stored as strings, not numbers, so code that does
        /// arithmetic with them must parse them first. Each starts as null.
        /// </summary>
        public static string gQuantity;
        public static string gAmount;
        public static string gPrice;
        /// <summary>
        /// gGenerateBillCustomerID and gGenerateBillTotalValue start at 0 and 0m until assigned.
        /// </summary>
        public static int gGenerateBillCustomerID;
        public static decimal gGenerateBillTotalValue;
        /// <summary>
        /// Starts as a fresh instance rather than null, so reading its members is safe until
        /// something assigns null to it. It has the same type GenerateBillAsync accepts, but that
        /// method takes its request as an argument and never reads this field.
        /// </summary>
        public static RequestGenerateBill gGenerateBillDataList = new RequestGenerateBill();

        /// <summary>
        /// Every endpoint is built by appending a path to this string, so it must keep its trailing
        /// slash. Most paths below also end in a slash; ValidateRestaurantKey is the only one
        /// without one. The environment variable API_BASE_URL, when set, takes the place of the
        /// address written here, for instance to point at a test server.
        /// </summary>
        private readonly string baseUrl = Environment.GetEnvironmentVariable("API_BASE_URL") ?? "https://cytezo.example/Api/";

        /// <summary>
        /// The body does nothing, but the baseUrl initializer runs on every construction.
        /// API_BASE_URL is therefore read once per instance, and changing it later affects only
        /// instances created afterwards.
        /// </summary>
        public APIController()
        {
            // Constructor
        }

        /// <summary>
        /// Posts {"restaurantKey": value}. A null key is still sent, as "restaurantKey":null,
        /// because Newtonsoft's default settings write null members.
        /// </summary>
        public async Task<RestaurantResponse> GetRestaurantIdAsync(string restaurantKey)
        {
            try
            {
                // Member names of an anonymous object become the JSON keys exactly as spelled,
                // with no case conversion. Renaming a member here changes what the server
                // receives.
                var parameters = new
                {
                    restaurantKey = restaurantKey
                };

                // The request uses Newtonsoft.Json and the response uses System.Text.Json. The two
                // libraries have separate settings, so a naming attribute on a response type only
                // takes effect if it is the kind System.Text.Json reads.
                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                // StringContent with these arguments sends the header Content-Type:
                // application/json; charset=utf-8.
                var content = new StringContent(json, Encoding.UTF8, "application/json");
                // The URL is plain string concatenation. The await has no ConfigureAwait, so it
                // resumes on the caller's synchronization context when one exists.
                var response = await client.PostAsync(baseUrl + "ValidateRestaurantKey", content);
                // Any non-2xx status throws HttpRequestException before the body is read, so the
                // caller never sees the server's error body.
                response.EnsureSuccessStatusCode();
                // Reads the whole body into memory as one string before parsing.
                var responseData = await response.Content.ReadAsStringAsync();
                // With default options, System.Text.Json matches property names case-sensitively
                // and ignores JSON properties the type lacks. Properties missing from the JSON
                // keep their default values. An empty body throws JsonException, and a body of
                // JSON null returns null.
                return JsonSerializer.Deserialize<RestaurantResponse>(responseData);
            }
            catch (Exception ex)
            {
                // Catches everything inside the try: serialization, network errors, timeouts, the
                // status check and parsing. Only the original message text is carried into the new
                // exception, after a fixed prefix, so callers need to catch ApplicationException
                // rather than the underlying types.
                throw new ApplicationException("Error fetching data from API: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends a lowercase key, unlike the previous method's camel case. For example,
        /// restaurantID 12 produces {"restaurantid":12}.
        /// </summary>
        public async Task<OperatorResponse> GetOperatorsAsync(int restaurantID)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization
                
                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GetOperator/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<OperatorResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching operators from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Sends three keys. For example, ids 3 and 7 with password p produce
        /// {"restaurantid":3,"operatorid":7,"password":"p"}. The password string goes into the body
        /// as given.
        /// </summary>
        public async Task<OperatorLoginResponse> GetOperatorsLoginAsync(int restaurantID, int operatorID, string password)
        {
            try
            {

                var parameters = new
                {
                    restaurantid = restaurantID,
                    operatorid = operatorID,
                    password = password
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "OperatorLogin/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<OperatorLoginResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching operators from API: " + ex.Message);
            }
        }
        /// <summary>
        /// mobileNumber is forwarded without trimming or format checks, so a value with spaces or a
        /// country prefix reaches the server as typed. The trailing comma in the initializer is
        /// legal C# and adds no key.
        /// </summary>
        public async Task<ValidCustomerResponse> ValidateCustomerAsync(int restaurantID, string mobileNumber)
        {
            try
            {

                var parameters = new
                {
                    restaurantid = restaurantID,
                    mobileNumber = mobileNumber,

                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "ValidCustomer/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<ValidCustomerResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching operators from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Sends four keys in declaration order. A null email or phone number is written as JSON
        /// null, not left out.
        /// </summary>
        public async Task<AddCounterCustomerResponse> AddCounterCustomerAsync(int restaurantID, string customerName, string phoneNumber, string email)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID,
                    customerName = customerName,
                    phoneNumber = phoneNumber,
                    email = email
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "AddCounterCustomer/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<AddCounterCustomerResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error Adding Customer from API: " + ex.Message);
            }
        }
        /// <summary>
        /// The body has the same single key as GetOperatorsAsync. Only the path and the response
        /// type differ.
        /// </summary>
        public async Task<ProductResponse> GetProductsAsync(int restaurantID)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GetProduct/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<ProductResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Same one-key body, {"restaurantid":n}, posted to GetPendingKOT/.
        /// </summary>
        public async Task<PendingKOTResponse> GetPendingKOTAsync(int restaurantID)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GetPendingKOT/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<PendingKOTResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// pendingStatus is forwarded unchecked. For example, (4, 1) produces
        /// {"restaurantid":4,"pendingStatus":1}, and the meaning of each status value lies with the
        /// server.
        /// </summary>
        public async Task<PendingCustomerOrderResponse> GetPendingCustomerOrderAsync(int restaurantID, int pendingStatus)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID,
                    pendingStatus = pendingStatus
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GetPendingCustomerOrder/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<PendingCustomerOrderResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// The key is spelled customerOrderId with a lowercase "d", while GenerateKOTAsync and
        /// GetCustomerOrderDetailAsync use customerOrderID. Each key has to match what its own
        /// endpoint expects.
        /// </summary>
        public async Task<CancelCustomerOrderResponse> CancelCustomerOrderAsync(int restaurantID, int customerOrderId)
        {
            try
            {

                var parameters = new
                {
                    restaurantid = restaurantID,
                    customerOrderId = customerOrderId
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "CancelCustomerOrder/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<CancelCustomerOrderResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching operators from API: " + ex.Message);
            }
        }

        /// <summary>
        /// isDelayed is written as the JSON literal true or false. For example, (2, 55, true)
        /// produces {"restaurantid":2,"kitchenOrderTicketID":55,"isDelayed":true}.
        /// </summary>
        public async Task<CancelKOTResponse> CancelKOTAsync(int restaurantID, int kitchenOrderTicketID, bool isDelayed)
        {
            try
            {

                var parameters = new
                {
                    restaurantid = restaurantID,
                    kitchenOrderTicketID = kitchenOrderTicketID,
                    isDelayed = isDelayed
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "CancelKOT/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<CancelKOTResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching operators from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Only posts the ticket and returns the server's reply. No printing happens in this
        /// method, so whatever prints must use the returned PrintKOTResponse.
        /// </summary>
        public async Task<PrintKOTResponse> PrintKOTAsync(int restaurantID, int kitchenOrderTicketID)
        {
            try
            {

                var parameters = new
                {
                    restaurantid = restaurantID,
                    kitchenOrderTicketID = kitchenOrderTicketID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "PrintKOT/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<PrintKOTResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching operators from API: " + ex.Message);
            }
        }
        /// <summary>
        /// saleDate is passed through as a string with no parsing or formatting, so the caller must
        /// produce the date format the server accepts.
        /// </summary>
        public async Task<PaymentSummaryResponse> PaymentSummaryAsync(int restaurantID, string saleDate)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID,
                    saleDate = saleDate
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "PaymentSummary/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<PaymentSummaryResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching operators from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Has the same shape as PaymentSummaryAsync, but the date key is ticketDate instead of
        /// saleDate.
        /// </summary>
        public async Task<UnBilledSummaryResponse> UnBilledSummaryAsync(int restaurantID, string ticketDate)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID,
                    ticketDate = ticketDate
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "UnBilledSummary/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<UnBilledSummaryResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching operators from API: " + ex.Message);
            }
        }
        /// <summary>
        /// The body is identical to PaymentSummaryAsync's, {"restaurantid":n,"saleDate":s}. Only
        /// the path and the response type differ.
        /// </summary>
        public async Task<SaleTypeSummaryResponse> SaleTypeSummaryAsync(int restaurantID, string saleDate)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID,
                    saleDate = saleDate
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "SaleTypeSummary/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<SaleTypeSummaryResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching operators from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Sends the same {"restaurantid","ticketDate"} pair as UnBilledSummaryAsync, to a
        /// different path.
        /// </summary>
        public async Task<UnBilledProductSummaryResponse> UnBilledProductSummaryAsync(int restaurantID, string ticketDate)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID,
                    ticketDate = ticketDate
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "UnBilledProductSummary/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<UnBilledProductSummaryResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching operators from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Sends the {"restaurantid","saleDate"} pair again. The date string goes out untouched.
        /// </summary>
        public async Task<SaleSummaryResponse> SaleSummaryAsync(int restaurantID, string saleDate)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID,
                    saleDate = saleDate
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "SaleSummary/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<SaleSummaryResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching operators from API: " + ex.Message);
            }
        }
        /// <summary>
        /// One-key body, posted to GetUnBilledKOT/.
        /// </summary>
        public async Task<UnBilledKOTResponse> GetUnBilledKOTAsync(int restaurantID)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GetUnBilledKOT/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<UnBilledKOTResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// All three values are ints, sent as given. For example, (1, 20, 300) produces
        /// {"restaurantid":1,"foodPreparedTime":20,"customerOrderID":300}. No unit for
        /// foodPreparedTime is set here.
        /// </summary>
        public async Task<GenerateKOTResponse> GenerateKOTAsync(int restaurantID, int foodPreparedTime, int customerOrderID)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID,
                    foodPreparedTime = foodPreparedTime,
                    customerOrderID = customerOrderID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GenerateKOT/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<GenerateKOTResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Copies ten named properties from the request into a new object with camel-case keys. Any
        /// other property on RequestGenerateBill is not sent. A null request throws
        /// NullReferenceException inside the try, so it reaches the caller as ApplicationException.
        /// </summary>
        public async Task<GenerateBillResponse> GenerateBillAsync(RequestGenerateBill request)
        {
            try
            {
                var parameters = new
                {
                    discountPercent = request.DiscountPercent,
                    discountAmount = request.DiscountAmount,
                    tipAmount = request.TipAmount,
                    pointsRedeemed = request.PointsRedeemed,
                    isPackingCharge = request.IsPackingCharge,
                    packingQuantity = request.PackingQuantity,
                    waiterID = request.WaiterID,
                    data = request.Data,
                    paymentData = request.PaymentData,
                    restaurantID = request.RestaurantID
                };

                // Data and PaymentData are nested objects, serialized with their own property
                // names and whatever Newtonsoft attributes their types carry. Only the top-level
                // keys are renamed by the anonymous object.
                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GenerateBill/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<GenerateBillResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Serializes the caller's object directly, so the JSON keys are RequestUnBilledKOT's own
        /// property names or its Newtonsoft attributes. A null argument posts the body null. The
        /// path comes from the string literal, with a capital B, not from the method name.
        /// </summary>
        public async Task<GenerateUnbilledKOTResponse> GenerateUnbilledKOTAsync(RequestUnBilledKOT parameters)
        {
            try
            {

                // No anonymous mapping here, so renaming a property on RequestUnBilledKOT changes
                // the wire format.
                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GenerateUnBilledKOT/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<GenerateUnbilledKOTResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Like GenerateUnbilledKOTAsync, sends CustomerOrderParameter as it is. Its property
        /// names, including any on nested item objects, are the keys the server receives.
        /// </summary>
        public async Task<CustomerOrderResponse> CustomerOrderAsync(CustomerOrderParameter parameters)
        {
            try
            {

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "CustomerOrder/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<CustomerOrderResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// The path keeps the method's spelling, GetDiliverdKOT/. The body has one key.
        /// </summary>
        public async Task<GetDiliverdKOTResponse> GetDiliverdKOTAsync(int restaurantID)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GetDiliverdKOT/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<GetDiliverdKOTResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Uses restaurantID with uppercase ID, where most single-key calls use restaurantid. The
        /// mobile number and name are sent as given.
        /// </summary>
        public async Task<DeliveredPartnerKOTResponse> DeliveredPartnerKOTAsync(int kitchenOrderTicketID, string customerName, string mobileNumber, int restaurantID)
        {
            try
            {
                var parameters = new
                {
                    kitchenOrderTicketID = kitchenOrderTicketID,
                    customerName = customerName,
                    mobileNumber = mobileNumber,
                    restaurantID = restaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "DeliveredPartnerKOT/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<DeliveredPartnerKOTResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// One-key body, posted to GetPendingPartnerKOT/.
        /// </summary>
        public async Task<GetPendingPartnerKOTResponse> GetPendingPartnerKOTAsync(int restaurantID)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GetPendingPartnerKOT/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<GetPendingPartnerKOTResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// One-key body, posted to GetWaiter/.
        /// </summary>
        public async Task<GetWaiterResponse> GetWaiterAsync(int restaurantID)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GetWaiter/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<GetWaiterResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Sends two keys. For example, (5, 81) produces {"restaurantid":5,"customerOrderID":81}.
        /// </summary>
        public async Task<GetCustomerOrderDetailResponse> GetCustomerOrderDetailAsync(int restaurantID, int customerOrderID)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID,
                    customerOrderID = customerOrderID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GetCustomerOrderDetail/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<GetCustomerOrderDetailResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Sends customerId, customerName, email and restaurantID, with no phone number, unlike
        /// AddCounterCustomerAsync. A null email is written as JSON null.
        /// </summary>
        public async Task<UpdateCustomerResponse> UpdateCustomerAsync(int customerId, string customerName, string email, int restaurantID)
        {
            try
            {
                var parameters = new
                {
                   customerId = customerId,
                   customerName = customerName,
                   email = email,
                   restaurantID = restaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "UpdateCustomer/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<UpdateCustomerResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Sends the same restaurantid and kitchenOrderTicketID pair as PrintKOTAsync, to
        /// GetKotDetail/.
        /// </summary>
        public async Task<GetKotDetailResponse> GetKotDetailAsync(int restaurantID, int kitchenOrderTicketID)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID,
                    kitchenOrderTicketID = kitchenOrderTicketID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GetKotDetail/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<GetKotDetailResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// increasePreprationTime is forwarded as given. This method does no arithmetic on it and
        /// keeps no running total, so how the server applies it is decided on the other side.
        /// </summary>
        public async Task<IncreasePreprationTimeResponse> IncreasePreprationTimeAsync(int kitchenOrderTicketID, int increasePreprationTime, bool isDelayed, int restaurantID)
        {
            try
            {
                var parameters = new
                {
                    kitchenOrderTicketID = kitchenOrderTicketID,
                    increasePreprationTime = increasePreprationTime,
                    isDelayed = isDelayed,
                    restaurantID =restaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "IncreasePreprationTime/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<IncreasePreprationTimeResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// The method is named GetDelayKOTTimeAsync, but the path is GetDelayKOT/. The body has one
        /// key.
        /// </summary>
        public async Task<GetDelayKOTResponse> GetDelayKOTTimeAsync(int restaurantID)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GetDelayKOT/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<GetDelayKOTResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// remark is sent as given, and null becomes JSON null. The key is restaurantID with
        /// uppercase ID.
        /// </summary>
        public async Task<CancelBillResponse> CancelBillAsync(int restaurantID, int saleBillId, string remark)
        {
            try
            {
                var parameters = new
                {
                    restaurantID = restaurantID,
                    saleBillId = saleBillId,
                    remark = remark
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "CancelBill/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<CancelBillResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Posts to SaleBillCalculation/ with the same nine keys GenerateBillAsync sends, minus
        /// paymentData. A null request is wrapped in ApplicationException, as in GenerateBillAsync.
        /// </summary>
        public async Task<ResponseTempGenerateBill> TempGenerateBillAsync(RequestTempGenerateBill request)
        {
            try
            {
                var parameters = new
                {
                    discountPercent = request.DiscountPercent,
                    discountAmount = request.DiscountAmount,
                    tipAmount = request.TipAmount,
                    pointsRedeemed = request.PointsRedeemed,
                    isPackingCharge = request.IsPackingCharge,
                    packingQuantity = request.PackingQuantity,
                    waiterID = request.WaiterID,
                    restaurantID = request.RestaurantID,
                    data = request.Data
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "SaleBillCalculation/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<ResponseTempGenerateBill>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Sends {"saleBillId":n,"restaurantID":m}. Like PrintKOTAsync, this method only fetches
        /// the response, and no printing happens here.
        /// </summary>
        public async Task<PrintSaleBillResponse> PrintSaleBillAsync(int saleBillId, int restaurantID)
        {
            try
            {
                var parameters = new
                {
                    saleBillId = saleBillId,
                    restaurantID = restaurantID
                };

                // Same Newtonsoft call as the other methods, with default settings.
                string json = JsonConvert.SerializeObject(parameters);

                
                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "PrintSaleBill/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<PrintSaleBillResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// One-key body, posted to GetOnlinePartner/.
        /// </summary>
        public async Task<GetOnlinePartnerResponse> GetOnlinePartnerAsync(int restaurantID)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GetOnlinePartner/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<GetOnlinePartnerResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// One-key body, posted to GetSaleBill/. The reply is parsed into SaleBillResponse.
        /// </summary>
        public async Task<SaleBillResponse> GetSaleBillAsync(int restaurantID)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GetSaleBill/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<SaleBillResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// The path is GetCompany/ and the result type is CompanyInfoResponse. The body is the
        /// usual {"restaurantid":n}.
        /// </summary>
        public async Task<CompanyInfoResponse> GetCompanyAsync(int restaurantID)
        {
            try
            {
                var parameters = new
                {
                    restaurantid = restaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "GetCompany/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<CompanyInfoResponse>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
        /// <summary>
        /// Copies three properties from the request into camel-case keys, customerID, totalAmount
        /// and restaurantID. Other members of RequestBalanceRedeemPoint are not sent, and a null
        /// request is wrapped in ApplicationException.
        /// </summary>
        public async Task<ResponseBalanceRedeemPoint> BalanceRedeemPointAsync(RequestBalanceRedeemPoint request)
        {
            try
            {
                var parameters = new
                {
                    customerID = request.CustomerID,
                    totalAmount = request.TotalAmount,
                    restaurantID = request.RestaurantID
                };

                string json = JsonConvert.SerializeObject(parameters); // Using Newtonsoft.Json for serialization

                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await client.PostAsync(baseUrl + "BalanceRedeemPoint/", content);
                response.EnsureSuccessStatusCode();
                var responseData = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<ResponseBalanceRedeemPoint>(responseData);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error fetching products from API: " + ex.Message);
            }
        }
    }
}
