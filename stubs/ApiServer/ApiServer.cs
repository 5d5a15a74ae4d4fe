// Stand-in for the restaurant's HTTP API server, which can't be had here. It answers the POSTs that
// src/APIController.cs makes under /Api/ with the app's own response classes, from the seed data in
// data.json and state kept in memory. It holds no licence: every answer carries LicenseStatus 2,
// yet the work asked for is still done and Success tells the truth.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace CyteZo.ApiServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            new ApiServer().Start(port);
            Console.WriteLine($"API stand-in on http://127.0.0.1:{port}/Api/ (stop with Ctrl+C)");
            Thread.Sleep(Timeout.Infinite);
        }
    }

    public class ApiServer
    {
        const string Licence = "This test server holds no licence, so the licence is refused (the work is still done).";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        class Refused : Exception { public Refused(string m) : base(m) { } }
        class OperatorSeed : Operator { public string Password { get; set; } }
        class Seed
        {
            public int RestaurantID { get; set; }
            public string RestaurantKey { get; set; }
            public string RestaurantName { get; set; }
            public List<OperatorSeed> Operators { get; set; }
            public List<Product> Products { get; set; }
            public List<GetWaiter> Waiters { get; set; }
            public List<GetOnlinePartner> OnlinePartners { get; set; }
            public CompanyInfo Company { get; set; }
            public decimal CGSTRate { get; set; }
            public decimal SGSTRate { get; set; }
            public Dictionary<int, string> PaymentMethods { get; set; }
        }
        class Customer { public int ID, Points; public string Name, Mobile, Email; }
        class Line { public string ProductName, Remarks; public int Quantity; public decimal UnitPrice, Amount; }
        class Order
        {
            public int ID, Number, CustomerID, PartnerID; public DateTime Time; public bool NoSpoon, Cancelled;
            public string Type, Name, Mobile, PartnerOrderNumber; public List<Line> Lines; public Kot Kot;
            public decimal Total => Lines.Sum(l => l.Amount);
        }
        class Kot
        {
            public int ID; public string Number, Authority; public DateTime Time, Due; public List<Line> Lines;
            public Order Order; public bool Cancelled, Delivered; public Bill Bill;   // Order is null for an unbilled KOT
            public decimal Total => Lines.Sum(l => l.Amount);
            public bool Open => !Cancelled && !Delivered && Bill == null;
            public bool Partner => Order?.PartnerID > 0;
            public string Type => Order?.Type ?? "Unbilled";
        }
        class Bill
        {
            public int ID, PointsEarned; public DateTime Time; public List<Kot> Kots; public Customer Customer;
            public ResponseTempGenerateBill Calc; public List<(int Method, decimal Amount)> Payments;
            public bool Cancelled; public string Remark;
            public string TaxInvoice => "INV-" + ID.ToString("0000");
        }
        /// <summary>Request body; keys are found whatever their case.</summary>
        class Req
        {
            readonly Dictionary<string, JsonElement> d = new Dictionary<string, JsonElement>(StringComparer.OrdinalIgnoreCase);
            public Req(JsonElement e) { if (e.ValueKind == JsonValueKind.Object) foreach (var p in e.EnumerateObject()) d[p.Name] = p.Value; }
            JsonElement? Get(string k) => d.TryGetValue(k, out var v) && v.ValueKind != JsonValueKind.Null ? v : (JsonElement?)null;
            public string Str(string k, bool need = true)
            {
                var v = Get(k);
                var s = v == null ? null : v.Value.ValueKind == JsonValueKind.String ? v.Value.GetString() : v.Value.GetRawText();
                if (string.IsNullOrWhiteSpace(s)) return need ? throw new Refused(k + " is missing") : null;
                return s;
            }
            public decimal? DecOpt(string k)
            {
                var s = Str(k, false);
                if (s == null) return null;
                return decimal.TryParse(s, NumberStyles.Float, Inv, out var x) ? x : throw new Refused(k + " is not a number");
            }
            public decimal Dec(string k) => DecOpt(k) ?? throw new Refused(k + " is missing");
            public int? IntOpt(string k) => (int?)DecOpt(k);
            public int Int(string k) => (int)Dec(k);
            public bool Bool(string k) => Get(k)?.ValueKind == JsonValueKind.True;
            public List<Req> List(string k) => Get(k)?.ValueKind == JsonValueKind.Array ? Get(k).Value.EnumerateArray().Select(e => new Req(e)).ToList() : new List<Req>();
        }

        readonly Seed seed;
        readonly List<Customer> customers = new List<Customer>();
        readonly List<Order> orders = new List<Order>();
        readonly List<Kot> kots = new List<Kot>();
        readonly List<Bill> bills = new List<Bill>();
        readonly Dictionary<string, Func<Req, object>> routes = new Dictionary<string, Func<Req, object>>();
        HttpListener listener;

        public ApiServer()
        {
            seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")));
            var co = seed.Company;

            // Restaurant, staff and menu
            Add<RestaurantResponse>("ValidateRestaurantKey", (q, r) =>
            {
                if (q.Str("restaurantKey") != seed.RestaurantKey) throw new Refused("Unknown restaurant key");
                r.RestaurantID = seed.RestaurantID; r.RestaurantName = seed.RestaurantName;
                return "Restaurant key accepted";
            }, false);
            Add<OperatorResponse>("GetOperator/", (q, r) => Rows(r.Data = seed.Operators.Select(o => new Operator { OperatorID = o.OperatorID, DisplayName = o.DisplayName, OperatorName = o.OperatorName }).ToList(), "No operators"));
            Add<OperatorLoginResponse>("OperatorLogin/", (q, r) =>
            {
                var o = seed.Operators.FirstOrDefault(x => x.OperatorID == q.Int("operatorid")) ?? throw new Refused("Unknown operator");
                return q.Str("password") == o.Password ? "Welcome " + o.DisplayName : throw new Refused("Wrong password");
            });
            Add<ProductResponse>("GetProduct/", (q, r) => Rows(r.Data = seed.Products.ToList(), "No products"));
            Add<GetWaiterResponse>("GetWaiter/", (q, r) => Rows(r.Data = seed.Waiters.ToList(), "No waiters"));
            Add<GetOnlinePartnerResponse>("GetOnlinePartner/", (q, r) => Rows(r.Data = seed.OnlinePartners.ToList(), "No online partners"));
            Add<CompanyInfoResponse>("GetCompany/", (q, r) => { r.Data = co; return "Company found"; });

            // Customers
            Add<ValidCustomerResponse>("ValidCustomer/", (q, r) =>
            {
                var c = customers.FirstOrDefault(x => x.Mobile == q.Str("mobileNumber")) ?? throw new Refused("No customer with this mobile number");
                r.CustomerID = c.ID; r.CustomerName = c.Name; r.Email = c.Email;
                return "Customer found";
            });
            Add<AddCounterCustomerResponse>("AddCounterCustomer/", (q, r) =>
            {
                var c = new Customer { ID = customers.Count + 1, Name = q.Str("customerName"), Mobile = q.Str("phoneNumber"), Email = q.Str("email", false) };
                if (customers.Any(x => x.Mobile == c.Mobile)) throw new Refused("A customer with this mobile number exists already");
                customers.Add(c);
                r.CustomerID = c.ID;
                return "Customer added";
            });
            Add<UpdateCustomerResponse>("UpdateCustomer/", (q, r) =>
            {
                var c = Cust(q.Int("customerId"));
                c.Name = q.Str("customerName"); c.Email = q.Str("email", false);
                return "Customer updated";
            });

            // Orders
            Add<CustomerOrderResponse>("CustomerOrder/", (q, r) =>
            {
                var o = new Order { ID = orders.Count + 1, Number = orders.Count + 1, Time = DateTime.Now, Type = q.Str("OrderType"), NoSpoon = q.Bool("IsNoSpoon"), PartnerID = q.IntOpt("OnlinePartnerID") ?? 0, Lines = Lines(q) };
                if (o.PartnerID > 0)
                {
                    Partner(o.PartnerID);
                    o.PartnerOrderNumber = q.Str("PartnerOrderNumber"); o.Name = q.Str("CustomerName", false); o.Mobile = q.Str("MobileNumber", false);
                }
                if (o.PartnerID == 0 || q.IntOpt("CustomerID") > 0)
                {
                    var c = Cust(q.IntOpt("CustomerID") ?? 0);
                    o.CustomerID = c.ID; o.Name = c.Name; o.Mobile = c.Mobile;
                }
                orders.Add(o);
                r.CustomerOrderID = o.ID; r.OrderNumber = o.Number;
                return "Order placed";
            });
            Add<PendingCustomerOrderResponse>("GetPendingCustomerOrder/", (q, r) =>
            {
                if (q.Int("pendingStatus") != 1) throw new Refused("Only pendingStatus 1 (orders waiting for a KOT) is known");
                return Rows(r.Data = orders.Where(o => o.Kot == null && !o.Cancelled).Select(o => new PendingCustomerOrder
                {
                    CustomerOrderID = o.ID, OrderNumber = o.Number, OrderDate = D(o.Time), OrderInstance = T(o.Time), OrderType = o.Type,
                    CustomerID = o.CustomerID, CustomerName = o.Name, CustomerMobile = o.Mobile, PartnerName = PartnerName(o),
                    PartnerOrderNumber = o.PartnerOrderNumber, TotalValue = o.Total
                }).ToList(), "No pending orders");
            });
            Add<GetCustomerOrderDetailResponse>("GetCustomerOrderDetail/", (q, r) =>
            {
                var o = Ord(q.Int("customerOrderID"));
                r.TicketNumber = o.Kot?.Number ?? o.Number.ToString();
                r.CustomerName = o.Name; r.CustomerMobile = o.Mobile; r.PartnerName = PartnerName(o); r.PartnerOrderNumber = o.PartnerOrderNumber;
                r.TotalValue = (double)o.Total;
                r.Data = o.Lines.Select(l => new GetCustomerOrderDetail { ProductName = l.ProductName, Quantity = l.Quantity, UnitPrice = (double)l.UnitPrice, Amount = (double)l.Amount, Remarks = l.Remarks }).ToList();
                return "Order found";
            });
            Add<CancelCustomerOrderResponse>("CancelCustomerOrder/", (q, r) =>
            {
                var o = Ord(q.Int("customerOrderId"));
                if (o.Kot != null || o.Cancelled) throw new Refused("Only an order with no KOT that is not cancelled can be cancelled");
                o.Cancelled = true;
                return "Order cancelled";
            });

            // Kitchen order tickets
            Add<GenerateKOTResponse>("GenerateKOT/", (q, r) =>
            {
                var o = Ord(q.Int("customerOrderID"));
                int minutes = q.Int("foodPreparedTime");
                if (o.Kot != null || o.Cancelled) throw new Refused("The order is cancelled or has a KOT already");
                if (minutes < 0) throw new Refused("foodPreparedTime can't be negative");
                var k = NewKot(o.Lines, null);
                k.Order = o; k.Due = k.Time.AddMinutes(minutes); o.Kot = k;
                r.KitchenOrderTicketID = k.ID; r.TicketNumber = k.Number;
                return "KOT generated";
            });
            Add<GenerateUnbilledKOTResponse>("GenerateUnBilledKOT/", (q, r) =>
            {
                var k = NewKot(Lines(q), q.Str("AuthorityName"));
                r.KitchenOrderTicketID = k.ID;
                return "Unbilled KOT generated";
            });
            Add<PendingKOTResponse>("GetPendingKOT/", (q, r) => Rows(r.Data = kots.Where(k => k.Order != null && !k.Partner && k.Open).Select(k => new PendingKOT
            {
                CustomerOrderID = k.Order.ID, KitchenOrderTicketID = k.ID, TicketNumber = k.Number, TicketDate = D(k.Time), TicketInstance = T(k.Time),
                TicketType = k.Type, IsDelay = DateTime.Now > k.Due, DelayDuration = Late(k), CustomerID = k.Order.CustomerID,
                CustomerName = k.Order.Name, CustomerMobile = k.Order.Mobile, TotalValue = k.Total
            }).ToList(), "No pending KOTs"));
            Add<GetDelayKOTResponse>("GetDelayKOT/", (q, r) =>
            {
                return Rows(r.Data = kots.Where(k => k.Order != null && k.Open).Select(k => new GetDelayKOT
                {
                    CustomerOrderID = k.Order.ID, KitchenOrderTicketID = k.ID, TicketNumber = k.Number, TicketDate = D(k.Time), TicketInstance = T(k.Time),
                    TicketType = k.Type, IsDelay = DateTime.Now > k.Due, DelayDuration = Late(k), CustomerID = k.Order.CustomerID, CustomerName = k.Order.Name,
                    CustomerMobile = k.Order.Mobile, PartnerName = PartnerName(k.Order), PartnerOrderNumber = k.Order.PartnerOrderNumber, TotalValue = (double)k.Total
                }).ToList(), "No open KOTs");
            });
            Add<IncreasePreprationTimeResponse>("IncreasePreprationTime/", (q, r) =>
            {
                var k = Ticket(q.Int("kitchenOrderTicketID"));
                int minutes = q.Int("increasePreprationTime");
                if (!k.Open || k.Order == null) throw new Refused("Only an open KOT of an order can get more time");
                if (minutes <= 0) throw new Refused("increasePreprationTime must be more than 0 minutes");
                k.Due = k.Due.AddMinutes(minutes);
                return "KOT " + k.Number + " is now due at " + k.Due.ToString("HH:mm", Inv);
            });
            Add<CancelKOTResponse>("CancelKOT/", (q, r) =>
            {
                var k = Ticket(q.Int("kitchenOrderTicketID"));
                if (!k.Open) throw new Refused("The KOT is billed, delivered or cancelled already");
                k.Cancelled = true;
                return "KOT cancelled";
            });
            Add<GetKotDetailResponse>("GetKotDetail/", (q, r) =>
            {
                var k = Ticket(q.Int("kitchenOrderTicketID"));
                r.TicketNumber = k.Number; r.CustomerName = k.Order?.Name; r.CustomerMobile = k.Order?.Mobile; r.TotalValue = (double)k.Total;
                r.Data = k.Lines.Select(l => new GetKotDetail { ProductName = l.ProductName, Quantity = l.Quantity, UnitPrice = (double)l.UnitPrice, Amount = (double)l.Amount, Remarks = l.Remarks }).ToList();
                return "KOT found";
            });
            Add<PrintKOTResponse>("PrintKOT/", (q, r) =>
            {
                var k = Ticket(q.Int("kitchenOrderTicketID"));
                r.TicketNumber = k.Number; r.TicketInstance = T(k.Time); r.TicketType = k.Type; r.AuthorityName = k.Authority; r.CustomerName = k.Order?.Name;
                r.PartnerName = PartnerName(k.Order); r.PartnerOrderNumber = k.Order?.PartnerOrderNumber; r.IsNoSpoon = k.Order?.NoSpoon ?? false;
                r.Data = k.Lines.Select(l => new PrintKOT { ProductName = l.ProductName, Quantity = l.Quantity }).ToList();
                return "KOT found";
            });
            Add<GetPendingPartnerKOTResponse>("GetPendingPartnerKOT/", (q, r) => Rows(r.Data = kots.Where(k => k.Partner && k.Open).Select(k => new GetPendingPartnerKOT
            {
                CustomerOrderID = k.Order.ID, KitchenOrderTicketID = k.ID, TicketNumber = k.Number, TicketDate = D(k.Time), TicketInstance = T(k.Time), TicketType = k.Type,
                IsDelay = DateTime.Now > k.Due, DelayDuration = Late(k), PartnerName = PartnerName(k.Order), PartnerOrderNumber = k.Order.PartnerOrderNumber,
                TotalValue = (double)k.Total, CustomerName = k.Order.Name, MobileNumber = k.Order.Mobile
            }).ToList(), "No pending partner KOTs"));
            Add<DeliveredPartnerKOTResponse>("DeliveredPartnerKOT/", (q, r) =>
            {
                var k = Ticket(q.Int("kitchenOrderTicketID"));
                string name = q.Str("customerName"), mobile = q.Str("mobileNumber");
                if (!k.Partner || !k.Open) throw new Refused("Only an open partner KOT can be delivered");
                k.Order.Name = name; k.Order.Mobile = mobile; k.Delivered = true;
                return "KOT delivered";
            });
            Add<GetDiliverdKOTResponse>("GetDiliverdKOT/", (q, r) => Rows(r.Data = kots.Where(k => k.Delivered).Select(k => new GetDiliverdKOT
            {
                CustomerOrderID = k.Order.ID, KitchenOrderTicketID = k.ID, TicketNumber = k.Number, TicketDate = D(k.Time), TicketInstance = T(k.Time), TicketType = k.Type,
                PartnerName = PartnerName(k.Order), PartnerOrderNumber = k.Order.PartnerOrderNumber, TotalValue = k.Total
            }).ToList(), "No delivered KOTs"));
            Add<UnBilledKOTResponse>("GetUnBilledKOT/", (q, r) => Rows(r.Data = kots.Where(k => k.Order == null && !k.Cancelled).Select(k => new UnBilledKOT
            {
                KitchenOrderTicketID = k.ID, TicketNumber = k.Number, TicketDate = D(k.Time), TicketInstance = T(k.Time), TicketType = k.Type,
                AuthorityName = k.Authority, TotalValue = k.Total
            }).ToList(), "No unbilled KOTs"));

            // Bills
            Add<ResponseTempGenerateBill>("SaleBillCalculation/", (q, r) => { Calculate(q, r); return "Bill calculated"; });
            Add<GenerateBillResponse>("GenerateBill/", (q, r) =>
            {
                var calc = new ResponseTempGenerateBill();
                var (tickets, customer) = Calculate(q, calc);
                var payments = q.List("paymentData").Select(p => (Method: p.Int("PaymentMethod"), Amount: p.Dec("PaymentAmount"))).ToList();
                if (payments.Any(p => !seed.PaymentMethods.ContainsKey(p.Method) || p.Amount <= 0)) throw new Refused("Each payment needs a known method and an amount above 0");
                if (payments.Sum(p => p.Amount) != (decimal)calc.NetPayable)
                    throw new Refused($"The payments add up to {payments.Sum(p => p.Amount):0.00}, not the net payable {calc.NetPayable:0.00}");
                // Points rule: the customer earns 1 point for every full 100 of net payable on a bill.
                var b = new Bill { ID = bills.Count + 1, Time = DateTime.Now, Kots = tickets, Customer = customer, Calc = calc, Payments = payments, PointsEarned = customer == null ? 0 : (int)(calc.NetPayable / 100) };
                if (customer != null) customer.Points += b.PointsEarned - (int)calc.PointRedeemAmount;
                tickets.ForEach(k => k.Bill = b);
                bills.Add(b);
                r.SaleBillID = b.ID; r.BillNumber = b.ID;
                return "Bill generated";
            });
            Add<ResponseBalanceRedeemPoint>("BalanceRedeemPoint/", (q, r) =>
            {
                var c = Cust(q.Int("customerID"));
                r.BalancePoints = c.Points; r.RedeemablePoints = Redeemable(c, q.Dec("totalAmount"));
                return "Points found";
            });
            Add<PrintSaleBillResponse>("PrintSaleBill/", (q, r) =>
            {
                var b = SaleBill(q.Int("saleBillId")); var c = b.Calc; var o = b.Kots[0].Order;
                r.CompanyName = co.CompanyName; r.CompanySAC = co.SAC; r.CompanyTagLine = co.TagLine; r.CompanyGSTIN = co.GSTIN; r.CompanyPhone1 = co.Phone1;
                r.CompanyPhone2 = co.Phone2; r.CompanyAddress = co.CompanyAddress; r.CompanyFSSAI = co.FSSAI; r.CompanyRemark = co.Remark;
                r.BillNumber = b.ID; r.TaxInvoiceNumber = b.TaxInvoice; r.SaleInstance = T(b.Time); r.SaleType = o.Type;
                r.CustomerName = o.Name; r.CustomerMobile = o.Mobile; r.TotalValue = c.TotalValue; r.CGSTRate = c.CGSTRate; r.SGSTRate = c.SGSTRate;
                r.CGSTAmount = c.CGSTAmount; r.SGSTAmount = c.SGSTAmount; r.DiscountPercent = c.DiscountPercent; r.DiscountAmount = c.DiscountAmount; r.NetPayable = c.NetPayable;
                r.PointsEarned = b.PointsEarned; r.PointRedeemAmount = c.PointRedeemAmount; r.RoundOff = c.RoundOff; r.KOTNumber = string.Join(", ", b.Kots.Select(k => k.Number));
                r.NetPayableInWords = "Rupees " + Words((long)c.NetPayable) + " Only";
                r.Data = b.Kots.SelectMany(k => k.Lines).GroupBy(l => (l.ProductName, l.UnitPrice)).Select(g => new ProductDetail
                { ProductName = g.Key.ProductName, Quantity = g.Sum(l => l.Quantity), UnitPrice = (double)g.Key.UnitPrice, Amount = (double)g.Sum(l => l.Amount) }).ToList();
                r.PaymentData = b.Payments.Select((p, i) => new PaymentDetail { SerialNumber = i + 1, PaymentMethod = seed.PaymentMethods[p.Method], PaymentAmount = (double)p.Amount }).ToList();
                return b.Cancelled ? "Bill found (cancelled: " + b.Remark + ")" : "Bill found";
            });
            Add<SaleBillResponse>("GetSaleBill/", (q, r) => Rows(r.Data = bills.Where(b => !b.Cancelled).Select(b => new SaleBillDetail
            {
                SaleBillID = b.ID, BillNumber = b.ID, TaxInvoiceNumber = b.TaxInvoice, SaleDate = D(b.Time), SaleInstance = T(b.Time), SaleType = b.Kots[0].Order.Type,
                CustomerID = b.Kots[0].Order.CustomerID, CustomerName = b.Kots[0].Order.Name, CustomerMobile = b.Kots[0].Order.Mobile,
                TotalValue = b.Calc.TotalValue, NetPayable = b.Calc.NetPayable, RoundOff = b.Calc.RoundOff
            }).ToList(), "No bills"));
            Add<CancelBillResponse>("CancelBill/", (q, r) =>
            {
                var b = SaleBill(q.Int("saleBillId"));
                var remark = q.Str("remark");
                if (b.Cancelled) throw new Refused("The bill is cancelled already");
                b.Cancelled = true; b.Remark = remark;
                if (b.Customer != null) b.Customer.Points += (int)b.Calc.PointRedeemAmount - b.PointsEarned;
                return "Bill cancelled";
            });

            // Reports by date: that day's bills not cancelled, or its unbilled tickets not cancelled
            Add<PaymentSummaryResponse>("PaymentSummary/", (q, r) => Rows(r.Data = BillsOn(q).SelectMany(b => b.Payments.Select(p => (b, p))).GroupBy(x => x.p.Method).Select(g => new PaymentSummary
            { PaymentMode = seed.PaymentMethods[g.Key], BillCount = g.Select(x => x.b).Distinct().Count(), Amount = g.Sum(x => x.p.Amount) }).ToList(), "No bills on this date"));
            Add<SaleTypeSummaryResponse>("SaleTypeSummary/", (q, r) => Rows(r.Data = BillsOn(q).GroupBy(b => b.Kots[0].Order.Type).Select(g => new SaleTypeSummary
            { OrderType = g.Key, BillCount = g.Count(), Amount = g.Sum(b => (decimal)b.Calc.NetPayable) }).ToList(), "No bills on this date"));
            Add<SaleSummaryResponse>("SaleSummary/", (q, r) => Rows(r.Data = BillsOn(q).SelectMany(b => b.Kots.SelectMany(k => k.Lines)).GroupBy(l => l.ProductName).Select(g => new SaleSummary
            { ProductName = g.Key, Quantity = g.Sum(l => l.Quantity), Amount = g.Sum(l => l.Amount) }).ToList(), "No bills on this date"));
            Add<UnBilledSummaryResponse>("UnBilledSummary/", (q, r) => Rows(r.Data = UnbilledOn(q).Select(k => new UnBilledSummary
            { AuthorityName = k.Authority, TicketNumber = k.Number, Amount = k.Total }).ToList(), "No unbilled KOTs on this date"));
            Add<UnBilledProductSummaryResponse>("UnBilledProductSummary/", (q, r) => Rows(r.Data = UnbilledOn(q).SelectMany(k => k.Lines).GroupBy(l => l.ProductName).Select(g => new UnBilledProductSummary
            { ProductName = g.Key, Quantity = g.Sum(l => l.Quantity), Amount = g.Sum(l => l.Amount) }).ToList(), "No unbilled KOTs on this date"));
        }

        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/Api/");
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext c;
                    try { c = listener.GetContext(); } catch { return; }
                    Serve(c);
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() => listener.Close();

        /// <summary>Requests are served one at a time, so the state needs no locks.</summary>
        void Serve(HttpListenerContext c)
        {
            int status = 200;
            byte[] bytes;
            try
            {
                string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
                if (c.Request.HttpMethod != "POST" || !routes.TryGetValue(c.Request.Url.AbsolutePath.Substring("/Api/".Length), out var handle))
                    throw new KeyNotFoundException("No such endpoint: " + c.Request.HttpMethod + " " + c.Request.Url.AbsolutePath);
                JsonElement json;
                try { json = JsonDocument.Parse(body).RootElement; } catch (JsonException) { json = default; }
                var answer = handle(new Req(json));
                bytes = JsonSerializer.SerializeToUtf8Bytes(answer, answer.GetType());
                c.Response.ContentType = "application/json; charset=utf-8";
            }
            catch (Exception ex)
            {
                status = ex is KeyNotFoundException ? 404 : 500;
                bytes = Encoding.UTF8.GetBytes(ex.Message);
                Console.Error.WriteLine(ex);
            }
            c.Response.StatusCode = status;
            c.Response.ContentLength64 = bytes.Length;
            c.Response.OutputStream.Write(bytes, 0, bytes.Length);
            c.Response.Close();
        }

        /// <summary>Adds a handler that fills an answer of type T and returns its message, or throws
        /// Refused; either way the envelope is set. Every call but the key check names restaurant 1.</summary>
        void Add<T>(string path, Func<Req, T, string> work, bool keyed = true) where T : new() => routes[path] = q =>
        {
            var r = new T();
            string message; bool ok = true;
            try
            {
                if (keyed && q.Int("restaurantID") != seed.RestaurantID) throw new Refused("Unknown restaurant");
                message = work(q, r);
            }
            catch (Refused e) { message = e.Message; ok = false; }
            foreach (var (name, value) in new (string, object)[] { ("Message", message), ("Success", ok), ("Code", ok ? 200 : 400), ("LicenseStatus", 2), ("LicenseMessage", Licence) })
                typeof(T).GetProperty(name).SetValue(r, value);
            return r;
        };

        /// <summary>One calculation for SaleBillCalculation and GenerateBill; gives the tickets and their customer.</summary>
        (List<Kot>, Customer) Calculate(Req q, ResponseTempGenerateBill r)
        {
            var tickets = q.List("data").Select(d => Ticket(d.Int("KitchenOrderTicketID"))).ToList();
            if (tickets.Count == 0) throw new Refused("Choose the KOTs to bill");
            if (tickets.Any(k => k.Order == null || !k.Open) || tickets.Distinct().Count() < tickets.Count) throw new Refused("Only open KOTs of orders can be billed, each once");
            if (tickets.Select(k => k.Order.CustomerID).Distinct().Count() > 1) throw new Refused("The KOTs belong to different customers");
            var customer = customers.FirstOrDefault(c => c.ID == tickets[0].Order.CustomerID);

            decimal total = tickets.Sum(k => k.Total), percent = q.DecOpt("discountPercent") ?? 0, discount = q.DecOpt("discountAmount") ?? 0;
            if (discount > 0) percent = 0; else discount = Math.Round(total * percent / 100, 2);
            if (discount < 0 || discount > total) throw new Refused("The discount must lie between 0 and the total");
            int packs = q.Bool("isPackingCharge") ? q.Int("packingQuantity") : 0, points = q.IntOpt("pointsRedeemed") ?? 0, tip = q.IntOpt("tipAmount") ?? 0;
            if (packs < 0 || tip < 0) throw new Refused("Packing quantity and tip can't be negative");
            int redeemable = Redeemable(customer, total);
            if (points < 0 || points > redeemable) throw new Refused($"Only {redeemable} points can be redeemed on this bill");

            decimal packing = (decimal)seed.Company.PackingCharge * packs, taxable = total - discount + packing;
            decimal cgst = Math.Round(taxable * seed.CGSTRate / 100, 2), sgst = Math.Round(taxable * seed.SGSTRate / 100, 2);
            decimal gross = taxable + cgst + sgst - points + tip, net = Math.Round(gross, MidpointRounding.AwayFromZero);
            r.TotalValue = (double)total; r.DiscountPercent = (double)percent; r.DiscountAmount = (double)discount; r.PackingCharge = (double)packing;
            r.CGSTRate = (double)seed.CGSTRate; r.SGSTRate = (double)seed.SGSTRate; r.CGSTAmount = (double)cgst; r.SGSTAmount = (double)sgst;
            r.PointRedeemAmount = points; r.TipAmount = tip; r.RoundOff = (double)(net - gross); r.NetPayable = (double)net;
            return (tickets, customer);
        }

        /// <summary>Points a customer may use on a bill: their balance, up to RedeemPointPercent of the amount (1 point = 1 unit).</summary>
        int Redeemable(Customer c, decimal amount) => c == null ? 0 : Math.Min(c.Points, (int)(amount * (decimal)seed.Company.RedeemPointPercent / 100));

        List<Line> Lines(Req q)
        {
            var lines = q.List("Data").Select(l =>
            {
                var p = seed.Products.FirstOrDefault(x => x.ProductId == l.Int("ProductID")) ?? throw new Refused("Unknown product");
                int quantity = l.Int("Quantity");
                decimal price = l.Dec("UnitPrice");
                return new Line { ProductName = p.ProductName, Quantity = quantity, UnitPrice = price, Amount = quantity * price, Remarks = l.Str("Remarks", false) };
            }).ToList();
            if (lines.Count == 0 || lines.Any(l => l.Quantity < 1 || l.UnitPrice < 0)) throw new Refused("Data needs products with quantities");
            return lines;
        }

        Kot NewKot(List<Line> lines, string authority)
        {
            var k = new Kot { ID = kots.Count + 1, Number = (kots.Count + 1).ToString(), Time = DateTime.Now, Lines = lines, Authority = authority };
            k.Due = k.Time;
            kots.Add(k);
            return k;
        }

        List<Bill> BillsOn(Req q) { var day = Day(q.Str("saleDate")); return bills.Where(b => !b.Cancelled && b.Time.Date == day).ToList(); }
        List<Kot> UnbilledOn(Req q) { var day = Day(q.Str("ticketDate")); return kots.Where(k => k.Order == null && !k.Cancelled && k.Time.Date == day).ToList(); }
        static DateTime Day(string s) => DateTime.TryParseExact(s, "dd/MM/yyyy", Inv, DateTimeStyles.None, out var d) ? d : throw new Refused("The date must be dd/MM/yyyy");

        Customer Cust(int id) => customers.FirstOrDefault(x => x.ID == id) ?? throw new Refused("Unknown customer");
        Order Ord(int id) => orders.FirstOrDefault(x => x.ID == id) ?? throw new Refused("Unknown order");
        Kot Ticket(int id) => kots.FirstOrDefault(x => x.ID == id) ?? throw new Refused("Unknown KOT");
        Bill SaleBill(int id) => bills.FirstOrDefault(x => x.ID == id) ?? throw new Refused("Unknown bill");
        GetOnlinePartner Partner(int id) => seed.OnlinePartners.FirstOrDefault(x => x.OnlinePartnerID == id) ?? throw new Refused("Unknown online partner");
        string PartnerName(Order o) => o?.PartnerID > 0 ? Partner(o.PartnerID).PartnerName : null;

        static string Rows<TRow>(List<TRow> rows, string none) => rows.Count > 0 ? rows.Count + " found" : throw new Refused(none);
        static string D(DateTime t) => t.ToString("dd/MM/yyyy", Inv);
        static string T(DateTime t) => t.ToString("dd/MM/yyyy HH:mm", Inv);
        static string Late(Kot k)
        {
            int minutes = (int)Math.Abs((DateTime.Now - k.Due).TotalMinutes);
            return DateTime.Now > k.Due ? minutes + " min late" : "due in " + minutes + " min";
        }

        static readonly string[] Small = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve",
            "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        /// <summary>A whole amount in words, Indian style (thousand, lakh, crore): 1250 gives "One Thousand Two Hundred Fifty".</summary>
        static string Words(long n)
        {
            string Part(long unit, string name) => Words(n / unit) + " " + name + (n % unit > 0 ? " " + Words(n % unit) : "");
            return n < 20 ? Small[n] : n < 100 ? Tens[n / 10] + (n % 10 > 0 ? " " + Small[n % 10] : "")
                : n < 1000 ? Part(100, "Hundred") : n < 100000 ? Part(1000, "Thousand") : n < 10000000 ? Part(100000, "Lakh") : Part(10000000, "Crore");
        }
    }
}
