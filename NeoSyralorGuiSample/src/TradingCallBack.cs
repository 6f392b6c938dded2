/*
 * Receives trading events from the SDK through the Callback interface and writes each non-null
 * payload to the console. Only stock order and order-change events go further: they are passed to
 * the OnOrderCallBack delegate so a subscriber can react. Fill events and futures/options events
 * are only logged.
 */
using DorriNix.Sdk;
using System;

namespace NeoSyralorGuiSample
{
    public class TradingCallBack : Callback
    {
        /// <summary>
        /// Must be assigned before any stock order or order-change event with data arrives, because
        /// it is invoked without a null check and calling an unassigned delegate throws
        /// NullReferenceException.
        /// </summary>
        public Action<OrderResult> OnOrderCallBack;
        private SyralorSDK _sdk;


        public string response = "";
        public TradingCallBack(ref SyralorSDK sdk)
        {
            _sdk = sdk;
        }
        public void OnEvent(string code, string data)
        {
            if (data != null)
                Console.WriteLine(data);
        }

        /// <summary>
        /// Fills are logged here but are not forwarded to OnOrderCallBack.
        /// </summary>
        public void OnFilled(string err, FilledData data)
        {
            if (data != null)
            {
                Console.WriteLine("receive order filled event");
                Console.WriteLine(data.ToString());
            }

        }

        public void OnOrder(string err, OrderResult data)
        {
            if (data != null)
            {
                Console.WriteLine("receive order event");
                Console.WriteLine(data.ToString());
                OnOrderCallBack(data);
            }
        }

        public void OnOrderChanged(string err, OrderResult data)
        {
            if (data != null)
            {
                Console.WriteLine("receive order change event");
                Console.WriteLine(data.ToString());
                OnOrderCallBack(data);
            }
        }

        public void OnFutoptOrder(string err, FutOptOrderResult data)
        {
            if (data != null)
                Console.WriteLine(data.ToString());
        }

        public void OnFutoptFilled(string err, FutOptFilledData data)
        {
            if (data != null)
                Console.WriteLine(data.ToString());
        }

        public void OnFutoptOrderChanged(string err, FutOptOrderResult data)
        {
            if (data != null)
                Console.WriteLine(data.ToString());
        }
    }
}
