/*
 * Converts a FutOptTrailOrder record to and from a big-endian byte stream by handing each of its
 * ten fields to that field's own converter. Read, AllocationSize and Write all walk the fields in
 * one fixed sequence, from symbol to orderType, and that shared sequence is the wire layout.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Threading.Channels;

namespace DorriNix.Sdk;

 class FfiConverterTypeFutOptTrailOrder: FfiConverterRustBuffer<FutOptTrailOrder> {
    /// <summary>
    /// The converter keeps no state, so this one object can serve every conversion.
    /// </summary>
    public static FfiConverterTypeFutOptTrailOrder INSTANCE = new FfiConverterTypeFutOptTrailOrder();

    /// <summary>
    /// Fields are consumed strictly in wire order; reading one out of place would shift the stream
    /// and corrupt every field after it.
    /// </summary>
    public override FutOptTrailOrder Read(BigEndianStream stream) {
        return new FutOptTrailOrder(
            symbol: FfiConverterString.INSTANCE.Read(stream),
            price: FfiConverterString.INSTANCE.Read(stream),
            direction: FfiConverterTypeDirection.INSTANCE.Read(stream),
            tickNum: FfiConverterInt32.INSTANCE.Read(stream),
            buySell: FfiConverterTypeBSAction.INSTANCE.Read(stream),
            lot: FfiConverterInt64.INSTANCE.Read(stream),
            priceType: FfiConverterTypeFutOptConditionPriceType.INSTANCE.Read(stream),
            diff: FfiConverterInt32.INSTANCE.Read(stream),
            timeInForce: FfiConverterTypeTimeInForce.INSTANCE.Read(stream),
            orderType: FfiConverterTypeFutOptConditionOrderType.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Sums each field's encoded size, so it must cover exactly the fields Write emits; the string
    /// fields add a size that depends on their content, the other fields whatever their converters
    /// report.
    /// </summary>
    public override int AllocationSize(FutOptTrailOrder value) {
        return
            FfiConverterString.INSTANCE.AllocationSize(value.symbol) +
            FfiConverterString.INSTANCE.AllocationSize(value.price) +
            FfiConverterTypeDirection.INSTANCE.AllocationSize(value.direction) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.tickNum) +
            FfiConverterTypeBSAction.INSTANCE.AllocationSize(value.buySell) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.lot) +
            FfiConverterTypeFutOptConditionPriceType.INSTANCE.AllocationSize(value.priceType) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.diff) +
            FfiConverterTypeTimeInForce.INSTANCE.AllocationSize(value.timeInForce) +
            FfiConverterTypeFutOptConditionOrderType.INSTANCE.AllocationSize(value.orderType);
    }

    /// <summary>
    /// Emits fields in the same sequence Read consumes them; adding or reordering a field means
    /// changing all three methods together.
    /// </summary>
    public override void Write(FutOptTrailOrder value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterString.INSTANCE.Write(value.price, stream);
            FfiConverterTypeDirection.INSTANCE.Write(value.direction, stream);
            FfiConverterInt32.INSTANCE.Write(value.tickNum, stream);
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterInt64.INSTANCE.Write(value.lot, stream);
            FfiConverterTypeFutOptConditionPriceType.INSTANCE.Write(value.priceType, stream);
            FfiConverterInt32.INSTANCE.Write(value.diff, stream);
            FfiConverterTypeTimeInForce.INSTANCE.Write(value.timeInForce, stream);
            FfiConverterTypeFutOptConditionOrderType.INSTANCE.Write(value.orderType, stream);
    }
}
