/*
 * Drives the SDK from a WPF window. The constructor creates the SDK and registers a callback whose
 * order events are added as rows to a grid. Login stores the first returned account, and the order
 * and fill buttons refuse to run until that account is set. Results from the order callback and
 * from the fill history both go into the same observable collection shown in the grid.
 */
using DorriNix.Sdk;
using System.Collections.ObjectModel;
using System.Windows;

namespace NeoSyralorGuiSample
{
    /// <summary>
    /// Logs in, places stock orders on the first account and lists order events and fills as
    /// OrderResult rows.
    /// </summary>
    public partial class MainWindow : Window
    {
        private SyralorSDK _sdk;
        private TradingCallBack _callBack;
        private Account _account;
        /// <summary>
        /// This is the grid's item source, so it must only be changed on the UI thread.
        /// </summary>
        private ObservableCollection<OrderResult> _results = new ObservableCollection<OrderResult>();

        public MainWindow()
        {
            InitializeComponent();
            ResultGrid.ItemsSource = _results;

            _sdk = new SyralorSDK();
            _callBack = new TradingCallBack(ref _sdk);
            // Order events may arrive on another thread, so the row is added on the UI thread.
            _callBack.OnOrderCallBack = result => Dispatcher.InvokeAsync(() => _results.Add(result));
            // The handler is set before the callback is registered, so no event can arrive while
            // OnOrderCallBack is still unset.
            _sdk.SetCallback(_callBack);
        }

        private void Login_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // An empty password box is sent as null rather than as an empty string.
                var certPass = CertPassBox.Password == "" ? null : CertPassBox.Password;
                var response = _sdk.Login(PersonalIdBox.Text, PasswordBox.Password, CertPathBox.Text, certPass);
                if (response.isSuccess && response.data != null && response.data.Count > 0)
                {
                    // Only the first account is kept; later orders and fill queries always use it.
                    _account = response.data[0];
                    StatusText.Text = string.Join("\n", response.data);
                }
                else
                    StatusText.Text = response.message;
            }
            catch (SyralorException ex)
            {
                StatusText.Text = ex.Message;
            }
        }

        private void Place_Click(object sender, RoutedEventArgs e)
        {
            if (_account == null)
            {
                StatusText.Text = "Log in first.";
                return;
            }
            // Parsing happens before any SDK call, so text such as "1.5" or "abc" never reaches
            // PlaceOrder.
            if (!long.TryParse(QuantityBox.Text, out var quantity))
            {
                StatusText.Text = "Quantity must be a whole number.";
                return;
            }
            try
            {
                var buySell = BuyRadio.IsChecked == true ? BsAction.Buy : BsAction.Sell;
                // Only side, symbol, price text and quantity come from the form; the market, price
                // type, time in force and order type are fixed values.
                var order = new Order(buySell, SymbolBox.Text, PriceBox.Text, quantity,
                                      MarketType.Regular, PriceType.Limit, TimeInForce.ROD, OrderType.Cash, null);
                var response = _sdk.Stock.PlaceOrder(_account, order);
                StatusText.Text = response.isSuccess ? "Order placed." : response.message;
            }
            catch (SyralorException ex)
            {
                StatusText.Text = ex.Message;
            }
        }

        private void Fills_Click(object sender, RoutedEventArgs e)
        {
            if (_account == null)
            {
                StatusText.Text = "Log in first.";
                return;
            }
            try
            {
                var response = _sdk.Stock.FilledHistory(_account, null, null);
                // Rows are added whenever data is present, even if isSuccess is false; repeated
                // clicks add the same fills again.
                if (response.data != null)
                    foreach (var fill in response.data)
                        _results.Add(fill.MapToOrderResult());
                StatusText.Text = response.isSuccess ? "Fills: " + (response.data?.Count ?? 0) : response.message;
            }
            catch (SyralorException ex)
            {
                StatusText.Text = ex.Message;
            }
        }
    }
}
