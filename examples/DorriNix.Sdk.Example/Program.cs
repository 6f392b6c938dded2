// The SDK as a user calls it: log in, place a limit and a market stock order, cancel the limit
// one, and print the results, the fills, the inventories and every callback event.
// Usage: dotnet run --project examples/DorriNix.Sdk.Example -- <personalId> <password> [certPath] [certPass]
//        add "marketdata" as the last argument to also print one REST answer from the market-data server.
using DorriNix.Sdk;

var personalId = args.Length > 0 ? args[0] : "A123456789";
var password = args.Length > 1 ? args[1] : "password";
var certPath = args.Length > 2 ? args[2] : "cert.pfx";
// A fourth argument equal to "marketdata" is the flag for the REST step, not a certificate
// password, so in that case the password stays null.
var certPass = args.Length > 3 && args[3] != "marketdata" ? args[3] : null;

var sdk = new SyralorSDK();
// The callback is set before login because SyralorSDK forwards notifications only when a Callback
// is stored; anything arriving earlier is dropped.
sdk.SetCallback(new PrintingCallback());

var login = sdk.Login(personalId, password, certPath, certPass);
Console.WriteLine($"login: {login.isSuccess}");
foreach (var account in login.data!)
    Console.WriteLine($"  account {account.branchNo}-{account.account} {account.accountType} {account.name}");
// First throws if the login lists no account of type "stock". The null-forgiving data assumes the
// login returned a list.
var stock = login.data!.First(a => a.accountType == "stock");

// A limit buy of 1000 shares at "300", tagged "limit"; the cancel below targets this order.
var limit = sdk.Stock.PlaceOrder(stock, new Order(BsAction.Buy, "2330", "300", 1000, MarketType.Regular, PriceType.Limit, TimeInForce.ROD, OrderType.Cash, "limit"));
Console.WriteLine($"limit order: {limit.data?.orderNo} {limit.data?.price} x {limit.data?.quantity}");
// A market order carries null for its price. Its filled quantity is printed as reported in the
// placement result.
var market = sdk.Stock.PlaceOrder(stock, new Order(BsAction.Buy, "2330", null, 2000, MarketType.Regular, PriceType.Market, TimeInForce.ROD, OrderType.Cash, "market"));
Console.WriteLine($"market order: {market.data?.orderNo} filled {market.data?.filledQty}");

// The cancel takes the whole OrderResult returned by the placement, not just the order number.
var cancel = sdk.Stock.CancelOrder(stock, limit.data!);
Console.WriteLine($"cancel {limit.data!.orderNo}: {cancel.isSuccess}, status {cancel.data?.status}");

foreach (var order in sdk.Stock.GetOrderResults(stock).data)
    Console.WriteLine($"  order {order.orderNo} {order.stockNo} {order.buySell} qty {order.quantity} filled {order.filledQty} status {order.status}");
foreach (var fill in sdk.Stock.FilledHistory(stock, null, null).data!)
    Console.WriteLine($"  fill {fill.orderNo} {fill.stockNo} {fill.filledQty} @ {fill.filledPrice}");
foreach (var item in sdk.Accounting.Inventories(stock).data)
    Console.WriteLine($"  inventory {item}");

// The length check guards args[^1], which would throw on an empty array; the flag counts only as
// the last argument.
if (args.Length > 0 && args[^1] == "marketdata")
{
    // InitRealtime must run first: it exchanges the login for a realtime token and builds
    // MarketData, which is null until then.
    sdk.InitRealtime();
    // The answer is a raw HTTP response, printed as received without a success check.
    var answer = await sdk.MarketData!.RestClient.Historical.Daily("TXF");
    Console.WriteLine($"market data: {(int)answer.StatusCode} {await answer.Content.ReadAsStringAsync()}");
}

sdk.Logout();

/// <summary>
/// Every Callback method prints one line, but err is never printed, so error text from the core
/// goes unseen here.
/// </summary>
class PrintingCallback : Callback
{
    public void OnOrder(string? err, OrderResult data) => Console.WriteLine($"callback order: {data.orderNo} {data.stockNo} {data.quantity}");
    public void OnOrderChanged(string? err, OrderResult data) => Console.WriteLine($"callback order changed: {data.orderNo} quantity {data.quantity}");
    public void OnFilled(string? err, FilledData data) => Console.WriteLine($"callback filled: {data.orderNo} {data.filledQty} @ {data.filledPrice}");
    public void OnFutoptOrder(string? err, FutOptOrderResult data) => Console.WriteLine($"callback futopt order: {data.orderNo}");
    public void OnFutoptOrderChanged(string? err, FutOptOrderResult data) => Console.WriteLine($"callback futopt order changed: {data.orderNo}");
    public void OnFutoptFilled(string? err, FutOptFilledData data) => Console.WriteLine($"callback futopt filled: {data.orderNo}");
    public void OnEvent(string code, string data) => Console.WriteLine($"callback event {code}: {data}");
}
