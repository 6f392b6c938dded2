using System.Runtime.CompilerServices;
using System.Net.WebSockets;
using Microsoft.AspNetCore.WebUtilities;
using System.Text.Json;
using System.Text.Json.Nodes;
namespace DorriNix.Sdk {
/// <summary>
/// Serializes a trailing-stop order into the flat big-endian buffer exchanged with the native
/// engine. The single shared INSTANCE holds no state, so callers use it rather than constructing
/// new converters.
/// </summary>
class FfiConverterTypeTrailOrder: FfiConverterRustBuffer<TrailOrder> {
    public static FfiConverterTypeTrailOrder INSTANCE = new FfiConverterTypeTrailOrder();

    /// <summary>
    /// Constructor arguments are positional, so this sequence must match both the TrailOrder
    /// constructor parameters and the order Write emits. The two strings are symbol then price.
    /// </summary>
    public override TrailOrder Read(BigEndianStream stream) {
        return new TrailOrder(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterTypeDirection.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterTypeBSAction.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterTypeConditionPriceType.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterTypeTimeInForce.INSTANCE.Read(stream),
            FfiConverterTypeConditionOrderType.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Must return exactly the number of bytes Write produces for the same value, field for field;
    /// a smaller total would leave the buffer too short for the write.
    /// </summary>
    public override int AllocationSize(TrailOrder value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
            FfiConverterString.INSTANCE.AllocationSize(value.price) +
            FfiConverterTypeDirection.INSTANCE.AllocationSize(value.direction) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.percentage) +
            FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.quantity) +
            FfiConverterTypeConditionPriceType.INSTANCE.AllocationSize(value.priceType) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.diff) +
            FfiConverterTypeTimeInForce.INSTANCE.AllocationSize(value.timeInForce) +
            FfiConverterTypeConditionOrderType.INSTANCE.AllocationSize(value.orderType);
    }

    /// <summary>
    /// Fields are written in exactly the order Read consumes them; reordering either side, or
    /// changing one field's converter without the other, makes every following field decode from
    /// the wrong offset.
    /// </summary>
    public override void Write(TrailOrder value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterString.INSTANCE.Write(value.price, stream);
            FfiConverterTypeDirection.INSTANCE.Write(value.direction, stream);
            // percentage and diff are written as 32-bit integers and quantity as a 64-bit integer,
            // so these widths must stay in step with the types the native side expects.
            FfiConverterInt32.INSTANCE.Write(value.percentage, stream);
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterInt64.INSTANCE.Write(value.quantity, stream);
            FfiConverterTypeConditionPriceType.INSTANCE.Write(value.priceType, stream);
            FfiConverterInt32.INSTANCE.Write(value.diff, stream);
            FfiConverterTypeTimeInForce.INSTANCE.Write(value.timeInForce, stream);
            FfiConverterTypeConditionOrderType.INSTANCE.Write(value.orderType, stream);
    }

}
class FfiConverterTypeUnRealizedResponse: FfiConverterRustBuffer<UnRealizedResponse> {
    public static FfiConverterTypeUnRealizedResponse INSTANCE = new FfiConverterTypeUnRealizedResponse();

    /// <summary>
    /// A response reads as the success flag, then an optional list of positions, then an optional
    /// message; either optional part may be absent, for example a list with no message.
    /// </summary>
    public override UnRealizedResponse Read(BigEndianStream stream) {
        return new UnRealizedResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeUnrealized.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(UnRealizedResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeUnrealized.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// The optional converters encode presence as well as the value, so a null data or message
    /// still takes up space and is read back as null.
    /// </summary>
    public override void Write(UnRealizedResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeUnrealized.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }

}
/// <summary>
/// One unrealized position has four strings (date, account, branchNo, stockNo) followed by enum,
/// double and integer fields.
/// </summary>
class FfiConverterTypeUnrealized: FfiConverterRustBuffer<Unrealized> {
    public static FfiConverterTypeUnrealized INSTANCE = new FfiConverterTypeUnrealized();

    public override Unrealized Read(BigEndianStream stream) {
        return new Unrealized(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterTypeBSAction.INSTANCE.Read(stream),
            FfiConverterTypeOrderType.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(Unrealized value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.stockNo) +
            FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterTypeOrderType.INSTANCE.AllocationSize(value.orderType) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.costPrice) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.tradableQty) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.todayQty) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.unrealizedProfit) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.unrealizedLoss);
    }

    /// <summary>
    /// costPrice goes out as a double, while unrealizedProfit and unrealizedLoss are 32-bit
    /// integers and the two quantities are 64-bit; Read relies on those same widths.
    /// </summary>
    public override void Write(Unrealized value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.stockNo, stream);
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterTypeOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterDouble.INSTANCE.Write(value.costPrice, stream);
            FfiConverterInt64.INSTANCE.Write(value.tradableQty, stream);
            FfiConverterInt64.INSTANCE.Write(value.todayQty, stream);
            FfiConverterInt32.INSTANCE.Write(value.unrealizedProfit, stream);
            FfiConverterInt32.INSTANCE.Write(value.unrealizedLoss, stream);
    }

}
}
