/*
 * Converts Position values to and from a big-endian byte stream one field at a time, and declares
 * three positional records: realized trade rows, a response that wraps a list of rows with a
 * success flag and a message, and a summary carrying start and end dates. Read, AllocationSize and
 * Write go through the same 21 fields in the same order, with the same converter for each field,
 * so bytes written by Write are laid out exactly as Read consumes them. Every type here uses the
 * file modifier, so it is visible only inside this source file.
 */
namespace DorriNix.Sdk;
using System.Collections.Concurrent;
using System.Collections.Generic;

/// <summary>
/// Encodes a Position as the back-to-back encodings of its fields, with no separators. Adding,
/// removing or reordering a field means changing all three methods together, or a later read will
/// misalign.
/// </summary>
file class FfiConverterTypePosition: FfiConverterRustBuffer<Position> {
    /// <summary>
    /// This single shared instance is the converter other code reaches for Position. The class
    /// keeps no state, so one instance is enough.
    /// </summary>
    public static FfiConverterTypePosition INSTANCE = new FfiConverterTypePosition();

    /// <summary>
    /// C# evaluates named constructor arguments in the order they are written, so each field is
    /// read from the stream in the order listed here, and that order matches Write. Swapping two
    /// lines would misread every field after them.
    /// </summary>
    public override Position Read(BigEndianStream stream) {
        return new Position(
            date: FfiConverterString.INSTANCE.Read(stream),
            branchNo: FfiConverterString.INSTANCE.Read(stream),
            account: FfiConverterString.INSTANCE.Read(stream),
            positionKind: FfiConverterInt32.INSTANCE.Read(stream),
            orderNo: FfiConverterString.INSTANCE.Read(stream),
            symbol: FfiConverterString.INSTANCE.Read(stream),
            expiryDate: FfiConverterString.INSTANCE.Read(stream),
            strikePrice: FfiConverterOptionalDouble.INSTANCE.Read(stream),
            callPut: FfiConverterOptionalTypeCallPut.INSTANCE.Read(stream),
            buySell: FfiConverterTypeBSAction.INSTANCE.Read(stream),
            price: FfiConverterOptionalDouble.INSTANCE.Read(stream),
            origLots: FfiConverterInt64.INSTANCE.Read(stream),
            tradableLot: FfiConverterInt64.INSTANCE.Read(stream),
            orderType: FfiConverterOptionalTypeFutOptOrderType.INSTANCE.Read(stream),
            currency: FfiConverterOptionalString.INSTANCE.Read(stream),
            profitOrLoss: FfiConverterDouble.INSTANCE.Read(stream),
            marketPrice: FfiConverterString.INSTANCE.Read(stream),
            initialMargin: FfiConverterDouble.INSTANCE.Read(stream),
            maintenanceMargin: FfiConverterDouble.INSTANCE.Read(stream),
            clearingMargin: FfiConverterDouble.INSTANCE.Read(stream),
            premium: FfiConverterDouble.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Adds up each field's own encoded size, so the result equals the number of bytes Write
    /// produces for the same value. For example, the two Int64 lot counts contribute whatever the
    /// Int64 converter reports for each.
    /// </summary>
    public override int AllocationSize(Position value) {
        return
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.positionKind) +
            FfiConverterString.INSTANCE.AllocationSize(value.orderNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
            FfiConverterString.INSTANCE.AllocationSize(value.expiryDate) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.strikePrice) +
            FfiConverterOptionalTypeCallPut.INSTANCE.AllocationSize(value.callPut) +
            FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.price) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.origLots) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.tradableLot) +
            FfiConverterOptionalTypeFutOptOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.currency) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.profitOrLoss) +
            FfiConverterString.INSTANCE.AllocationSize(value.marketPrice) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.initialMargin) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.maintenanceMargin) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.clearingMargin) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.premium);
    }

    /// <summary>
    /// Writes the fields in the same order in which Read consumes them.
    /// </summary>
    public override void Write(Position value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterInt32.INSTANCE.Write(value.positionKind, stream);
            FfiConverterString.INSTANCE.Write(value.orderNo, stream);
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterString.INSTANCE.Write(value.expiryDate, stream);
            // For fields that can be absent (strikePrice, callPut, price, orderType, currency),
            // the Optional converters are used in all three methods, never the plain ones. Mixing
            // the two kinds would break the layout.
            FfiConverterOptionalDouble.INSTANCE.Write(value.strikePrice, stream);
            FfiConverterOptionalTypeCallPut.INSTANCE.Write(value.callPut, stream);
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.price, stream);
            FfiConverterInt64.INSTANCE.Write(value.origLots, stream);
            FfiConverterInt64.INSTANCE.Write(value.tradableLot, stream);
            FfiConverterOptionalTypeFutOptOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.currency, stream);
            FfiConverterDouble.INSTANCE.Write(value.profitOrLoss, stream);
            // Unlike the other monetary fields, marketPrice goes through the string converter, so
            // it is carried as text.
            FfiConverterString.INSTANCE.Write(value.marketPrice, stream);
            FfiConverterDouble.INSTANCE.Write(value.initialMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.maintenanceMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.clearingMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.premium, stream);
    }
}


/// <summary>
/// A single realized row, with profit and loss held in two separate int fields.
/// </summary>
file record Realized (
    string date, 
    string branchNo, 
    string account, 
    string stockNo, 
    BsAction buySell, 
    int filledQty, 
    double filledPrice, 
    OrderType orderType, 
    int realizedProfit, 
    int realizedLoss
)
 { }




/// <summary>
/// Pairs a list of Realized rows with a success flag and a message.
/// </summary>
file record RealizedResponse (
    bool isSuccess, 
    List<Realized> data, 
    string message
)
 { }




/// <summary>
/// Aggregates rows between startDate and endDate into a single long realizedProfitAndLoss, unlike
/// Realized, which keeps profit and loss apart.
/// </summary>
file record RealizedSummary (
    string startDate, 
    string endDate, 
    string branchNo, 
    string account, 
    string stockNo, 
    BsAction buySell, 
    OrderType orderType, 
    int filledQty, 
    double filledAvgPrice, 
    long realizedProfitAndLoss
)
 { }
