/*
 * Holds one settlement record (buy, sell and total amounts, two dates and a currency) and converts
 * it to and from a big-endian stream. FfiConverterTypeSettlement reads the fields in declaration
 * order and writes them in the same order. It sizes them by adding up each field converter's size,
 * so all three methods share one field layout. Only date uses a non-optional converter; every
 * other field goes through an optional converter and may be null.
 */
namespace DorriNix.Sdk {
using System;
using System.Runtime.CompilerServices;
using DorriNix.Utils;


/// <summary>
/// A plain mutable holder. The constructor assigns each argument to the field of the same name
/// without any checks, so null optionals and any Int64 amounts pass through unchanged.
/// </summary>
public class Settlement {
    /// <summary>
    /// This is the one field encoded with FfiConverterString instead of the optional string
    /// converter that settlementDate and currency use.
    /// </summary>
    public String date;
    public String? settlementDate;
    public Int64? buyValue;
    public Int64? buyFee;
    public Int64? buySettlement;
    public Int64? buyTax;
    public Int64? sellValue;
    public Int64? sellFee;
    public Int64? sellSettlement;
    public Int64? sellTax;
    public Int64? totalBsValue;
    public Int64? totalFee;
    public Int64? totalTax;
    public Int64? totalSettlementAmount;
    public String? currency;
    /// <summary>
    /// The parameter order is the order in which Read pulls values off the stream. All twelve
    /// Int64? parameters share a type, so reordering them here without matching Read would still
    /// compile but would put values in the wrong fields.
    /// </summary>
    public Settlement(String date, String? settlementDate, Int64? buyValue, Int64? buyFee, Int64? buySettlement, Int64? buyTax, Int64? sellValue, Int64? sellFee, Int64? sellSettlement, Int64? sellTax, Int64? totalBsValue, Int64? totalFee, Int64? totalTax, Int64? totalSettlementAmount, String? currency) {
        this.date = date;
        this.settlementDate = settlementDate;
        this.buyValue = buyValue;
        this.buyFee = buyFee;
        this.buySettlement = buySettlement;
        this.buyTax = buyTax;
        this.sellValue = sellValue;
        this.sellFee = sellFee;
        this.sellSettlement = sellSettlement;
        this.sellTax = sellTax;
        this.totalBsValue = totalBsValue;
        this.totalFee = totalFee;
        this.totalTax = totalTax;
        this.totalSettlementAmount = totalSettlementAmount;
        this.currency = currency;
    }
}

class FfiConverterTypeSettlement: FfiConverterRustBuffer<Settlement> {
    public static FfiConverterTypeSettlement INSTANCE = new FfiConverterTypeSettlement();

    /// <summary>
    /// C# evaluates arguments left to right, so each of the fifteen reads consumes the next slice
    /// of the stream. The sequence is a required date string, an optional string, twelve optional
    /// Int64 values, and then the optional currency string.
    /// </summary>
    public override Settlement Read(BigEndianStream stream) {
        return new Settlement(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalInt64.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Returns the byte count Write produces by adding the size each field converter reports for
    /// its value. It must list the same fields, through the same converters, as Write, or the
    /// reported size will not match what is written.
    /// </summary>
    public override int AllocationSize(Settlement value) {
        return
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.settlementDate) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.buyValue) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.buyFee) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.buySettlement) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.buyTax) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.sellValue) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.sellFee) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.sellSettlement) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.sellTax) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.totalBsValue) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.totalFee) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.totalTax) +
            FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.totalSettlementAmount) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.currency);
    }

    /// <summary>
    /// Emits the fields in exactly the order Read consumes them. Swapping two Int64 lines, for
    /// example buyFee and buyTax, would still compile and decode without error but would exchange
    /// those two values on the other side.
    /// </summary>
    public override void Write(Settlement value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.settlementDate, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.buyValue, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.buyFee, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.buySettlement, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.buyTax, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.sellValue, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.sellFee, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.sellSettlement, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.sellTax, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.totalBsValue, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.totalFee, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.totalTax, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.totalSettlementAmount, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.currency, stream);
    }
}

}
