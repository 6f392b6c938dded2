/*
 * Converts a FilledData fill report into an OrderResult by copying its identifying and fill fields
 * into the matching constructor positions and putting fixed defaults in all the other positions.
 */
using DorriNix.Sdk;

namespace NeoSyralorGuiSample
{
    public static class Mapper
    {
        /// <summary>
        /// Extension method, called as filledData.MapToOrderResult(). It copies date, branch
        /// number, account, order number, stock number, buy/sell side, order type, filled price,
        /// filled quantity and filled time. Every other argument is 0, an empty string, null, false
        /// or the constant 50, so those fields of the result carry no data from the fill.
        /// </summary>
        public static OrderResult MapToOrderResult(this FilledData filledData)
        {
            return new OrderResult(0,
                                       filledData.date,
                                       "",
                                       filledData.branchNo,
                                       filledData.account,
                                       filledData.orderNo,
                                       null,
                                       null,
                                       0,
                                       filledData.stockNo,
                                       filledData.buySell,
                                       0,
                                       null,
                                       0,
                                       0,
                                       filledData.orderType,
                                       false,
                                       50,
                                       null,
                                       filledData.filledPrice,
                                       null,
                                       0,
                                       filledData.filledQty,
                                       0,
                                       null,
                                       0,
                                       null,
                                       filledData.filledTime,
                                       null,
                                       null);
        }
    }
}
