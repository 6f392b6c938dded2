/*
 * Defines the Position record and the converter that moves it across the native boundary as a flat
 * big-endian byte sequence. Write serializes the 21 fields one after another in declaration order,
 * AllocationSize adds up the bytes Write will need, and Read rebuilds a Position by reading the
 * fields in that same order. The buffer carries no field names or tags, so the three methods stay
 * compatible only while they keep one shared order and the same converter for each field. Nullable
 * fields go through the Optional converters, and non-nullable ones through the plain converters.
 */
using System.Runtime.CompilerServices;

namespace DorriNix.Sdk {
/// <summary>
/// An immutable positional record with value equality. Fields whose types are marked nullable here
/// (strikePrice, callPut, price, orderType) are encoded with the Optional converters below, so null
/// is a legal value for them.
/// </summary>
public record Position(string date, string branchNo, string account, int positionKind, string orderNo, string symbol, string expiryDate, double? strikePrice, CallPut? callPut, BsAction buySell, double? price, long origLots, long tradableLot, FutOptOrderType? orderType, string currency, double profitOrLoss, string marketPrice, double initialMargin, double maintenanceMargin, double clearingMargin, double premium) {
}

/// <summary>
/// Serializes a Position field by field through the per-type converters, with one field's bytes
/// following the previous field's directly in the stream.
/// </summary>
internal class FfiConverterTypePosition: FfiConverterRustBuffer<Position> {
    /// <summary>
    /// A single shared instance, reached through INSTANCE in the same way this class reaches the
    /// other converters.
    /// </summary>
    public static FfiConverterTypePosition INSTANCE = new FfiConverterTypePosition();

    /// <summary>
    /// Named arguments do not set the read order; it follows the order of the argument expressions
    /// below. Each Read call consumes exactly the bytes of one field, so swapping two lines or
    /// changing one converter shifts every later field and decodes bytes into the wrong members.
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
    /// Returns the total encoded size of a Position, the sum of the sizes each field's converter
    /// reports. It must list the same fields with the same converters as Write, or the computed
    /// size will not match the bytes Write produces.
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
    /// Emits the fields in the exact sequence that Read expects. To add a field, insert it at the
    /// same position in Write, Read and AllocationSize.
    /// </summary>
    public override void Write(Position value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterInt32.INSTANCE.Write(value.positionKind, stream);
            FfiConverterString.INSTANCE.Write(value.orderNo, stream);
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterString.INSTANCE.Write(value.expiryDate, stream);
            // Optional converters also record whether a value is present, so a null strikePrice
            // and a set one can still be told apart on Read.
            FfiConverterOptionalDouble.INSTANCE.Write(value.strikePrice, stream);
            FfiConverterOptionalTypeCallPut.INSTANCE.Write(value.callPut, stream);
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.price, stream);
            FfiConverterInt64.INSTANCE.Write(value.origLots, stream);
            FfiConverterInt64.INSTANCE.Write(value.tradableLot, stream);
            FfiConverterOptionalTypeFutOptOrderType.INSTANCE.Write(value.orderType, stream);
            // Currency is written through the optional string converter, unlike the other string
            // fields, so it must be read back with FfiConverterOptionalString.
            FfiConverterOptionalString.INSTANCE.Write(value.currency, stream);
            FfiConverterDouble.INSTANCE.Write(value.profitOrLoss, stream);
            FfiConverterString.INSTANCE.Write(value.marketPrice, stream);
            FfiConverterDouble.INSTANCE.Write(value.initialMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.maintenanceMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.clearingMargin, stream);
            // Premium is the last field, so a stream read through Read ends right after this
            // value.
            FfiConverterDouble.INSTANCE.Write(value.premium, stream);
    }
}
}
