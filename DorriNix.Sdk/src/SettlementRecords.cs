/*
 * Defines three nested settlement records and the converters that turn each one into a big-endian
 * byte stream and back. SettlementResponse holds an optional SettlementData, and SettlementData
 * holds an AccountRes and an optional list of Settlement entries. Each converter handles nesting
 * by calling the converter for each field in turn: Read pulls fields in a fixed order, Write
 * pushes them in that same order, and AllocationSize adds up the sizes of the same fields. The
 * three methods of a converter must always list their fields in the same order, or every field
 * after a mismatch is decoded from the wrong bytes.
 */
using System.Collections.Generic;

namespace DorriNix.Sdk {

/// <summary>
/// One settlement entry: two date strings, buy-side, sell-side and total amounts as nullable 64-bit
/// integers, and an optional currency string. The records only carry values and never compute any
/// of them; for example, totalFee is not derived from buyFee and sellFee.
/// </summary>
public record Settlement {
    /// <summary>
    /// The parameter order here is the order in which the converter's Read passes its decoded
    /// values, so reordering parameters without changing Read would swap fields silently.
    /// </summary>
    public Settlement(string? date, string? settlementDate, long? buyValue, long? buyFee, long? buySettlement, long? buyTax, long? sellValue, long? sellFee, long? sellSettlement, long? sellTax, long? totalBsValue, long? totalFee, long? totalTax, long? totalSettlementAmount, string? currency)
    {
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

    
    public string? date {
        get;
        init;
    }
    
    public string? settlementDate {
        get;
        init;
    }
    
    public long? buyValue {
        get;
        init;
    }
    
    public long? buyFee {
        get;
        init;
    }
    
    public long? buySettlement {
        get;
        init;
    }
    
    public long? buyTax {
        get;
        init;
    }
    
    public long? sellValue {
        get;
        init;
    }
    
    public long? sellFee {
        get;
        init;
    }
    
    public long? sellSettlement {
        get;
        init;
    }
    
    public long? sellTax {
        get;
        init;
    }
    
    public long? totalBsValue {
        get;
        init;
    }
    
    public long? totalFee {
        get;
        init;
    }
    
    public long? totalTax {
        get;
        init;
    }
    
    public long? totalSettlementAmount {
        get;
        init;
    }
    
    public string? currency {
        get;
        init;
    }
}

/// <summary>
/// Encodes and decodes a Settlement field by field in declaration order. INSTANCE is the shared
/// converter that the other converters use for these values.
/// </summary>
internal class FfiConverterTypeSettlement: FfiConverterRustBuffer<Settlement> {
    public static FfiConverterTypeSettlement INSTANCE = new FfiConverterTypeSettlement();

    /// <summary>
    /// date is read with the plain string converter, while settlementDate and currency use the
    /// optional-string converter. The twelve amounts are read with the optional 64-bit converter,
    /// so each one can come back as null.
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
            FfiConverterOptionalString.INSTANCE.Read(stream));
    }

    /// <summary>
    /// Returns the encoded size as the sum of each field's own size. It must use the same converter
    /// for each field as Write does, so the size matches the bytes Write produces.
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
    /// Writes the fields in exactly the order Read consumes them. Because no field names or tags
    /// are written, position alone tells the reader which field a value belongs to.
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



/// <summary>
/// Groups the account with its settlement entries. details may be null, which is encoded
/// differently from an empty list.
/// </summary>
public record SettlementData {
    public SettlementData(AccountRes account, List<Settlement>? details)
    {
        this.account = account;
        this.details = details;
    }

    
    public AccountRes account {
        get;
        init;
    }
    
    public List<Settlement>? details {
        get;
        init;
    }
}

/// <summary>
/// Encodes the account first, then the optional list of settlements. Each list element is handled
/// by the sequence converter, which in turn relies on FfiConverterTypeSettlement.
/// </summary>
internal class FfiConverterTypeSettlementData: FfiConverterRustBuffer<SettlementData> {
    public static FfiConverterTypeSettlementData INSTANCE = new FfiConverterTypeSettlementData();

    /// <summary>
    /// The account is read without a presence marker, so the encoded data must always include one.
    /// </summary>
    public override SettlementData Read(BigEndianStream stream) {
        return new SettlementData(
            FfiConverterTypeAccountRes.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeSettlement.INSTANCE.Read(stream));
    }

    public override int AllocationSize(SettlementData value) {
        return 
            FfiConverterTypeAccountRes.INSTANCE.AllocationSize(value.account) +
            FfiConverterOptionalSequenceTypeSettlement.INSTANCE.AllocationSize(value.details);
    }

    /// <summary>
    /// Same order as Read: account, then details. Swapping these two calls would break decoding of
    /// every stored value.
    /// </summary>
    public override void Write(SettlementData value, BigEndianStream stream) {
            FfiConverterTypeAccountRes.INSTANCE.Write(value.account, stream);
            FfiConverterOptionalSequenceTypeSettlement.INSTANCE.Write(value.details, stream);
    }
}



/// <summary>
/// Top-level reply: a success flag, optional settlement data and an optional message. Nothing here
/// ties isSuccess to whether data or message is set, so callers should check data for null even
/// when isSuccess is true.
/// </summary>
public record SettlementResponse {
    public SettlementResponse(bool isSuccess, SettlementData? data, string? message)
    {
        this.isSuccess = isSuccess;
        this.data = data;
        this.message = message;
    }

    
    public bool isSuccess {
        get;
        init;
    }
    
    public SettlementData? data {
        get;
        init;
    }
    
    public string? message {
        get;
        init;
    }
}

/// <summary>
/// Encodes the flag first, then the optional data, then the optional message.
/// </summary>
internal class FfiConverterTypeSettlementResponse: FfiConverterRustBuffer<SettlementResponse> {
    public static FfiConverterTypeSettlementResponse INSTANCE = new FfiConverterTypeSettlementResponse();

    /// <summary>
    /// Reads the boolean, then the optional SettlementData, which recursively reads the account and
    /// the list, then the message.
    /// </summary>
    public override SettlementResponse Read(BigEndianStream stream) {
        return new SettlementResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalTypeSettlementData.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream));
    }

    /// <summary>
    /// The size of data includes the whole nested account and settlement list, since its converter
    /// sums those sizes in turn.
    /// </summary>
    public override int AllocationSize(SettlementResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalTypeSettlementData.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// Writes in the same order as Read, so a value written here can be read back field for field.
    /// </summary>
    public override void Write(SettlementResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalTypeSettlementData.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
}
