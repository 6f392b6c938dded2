/*
 * Converts SpreadPosition and StringResponse values to and from a big-endian byte buffer, one
 * field at a time, by delegating each field to a per-type converter's shared INSTANCE. Each
 * converter does three jobs: AllocationSize adds up the bytes a value needs, Write encodes the
 * fields, and Read decodes them back in the same order. The field order and the converter chosen
 * for each field must match across all three methods, or decoding would put values into the wrong
 * fields. StringResponse is a record whose equality, hashing, printing, copying and deconstruction
 * are written out explicitly.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
namespace DorriNix.Sdk {
/// <summary>
/// Encodes the 24 fields of a SpreadPosition as a flat sequence with no tags or names, so the
/// position of a field in the sequence is its only identifier.
/// </summary>
internal class FfiConverterTypeSpreadPosition: FfiConverterRustBuffer<DorriNix.Sdk.SpreadPosition> {
    /// <summary>
    /// Shared instance that the other converters use; the class holds no state of its own.
    /// </summary>
    public static FfiConverterTypeSpreadPosition INSTANCE = new FfiConverterTypeSpreadPosition();
    /// <summary>
    /// C# evaluates the arguments left to right, so the stream is consumed in exactly the order
    /// listed, and that order must match both Write and the constructor's parameter order. Note
    /// that the sixteenth value, marketPrice, is read as a string, while the nine values after it
    /// are plain doubles.
    /// </summary>
    public override DorriNix.Sdk.SpreadPosition Read(BigEndianStream stream) {
        return new DorriNix.Sdk.SpreadPosition(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterOptionalTypeCallPut.INSTANCE.Read(stream),
            FfiConverterTypeBSAction.INSTANCE.Read(stream),
            FfiConverterOptionalDouble.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterOptionalTypeFutOptOrderType.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream),
            FfiConverterDouble.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Must cover the same fields with the same converters as Write, so the buffer sized here holds
    /// exactly what Write emits. Optional fields are included through their optional converters, so
    /// a value's size can change depending on which fields are present.
    /// </summary>
    public override int AllocationSize(DorriNix.Sdk.SpreadPosition value) {
        return 
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.positionKind) +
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
            FfiConverterString.INSTANCE.AllocationSize(value.marketPrice) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.initialMargin) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.maintenanceMargin) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.clearingMargin) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.initialMarginAllSingle) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.optValue) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.optLongValue) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.optShortValue) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.profitOrLoss) +
            FfiConverterDouble.INSTANCE.AllocationSize(value.premium);
    }

    /// <summary>
    /// Emits fields in the order Read consumes them, so swapping any two lines here without also
    /// changing Read would silently misassign values on decode.
    /// </summary>
    public override void Write(DorriNix.Sdk.SpreadPosition value, BigEndianStream stream) {
            FfiConverterString.INSTANCE.Write(value.date, stream);
            FfiConverterString.INSTANCE.Write(value.branchNo, stream);
            FfiConverterString.INSTANCE.Write(value.account, stream);
            FfiConverterInt32.INSTANCE.Write(value.positionKind, stream);
            FfiConverterString.INSTANCE.Write(value.symbol, stream);
            FfiConverterString.INSTANCE.Write(value.expiryDate, stream);
            // strikePrice, callPut, price, orderType and currency go through optional converters,
            // so each one may be absent, while the remaining fields are always written.
            FfiConverterOptionalDouble.INSTANCE.Write(value.strikePrice, stream);
            FfiConverterOptionalTypeCallPut.INSTANCE.Write(value.callPut, stream);
            FfiConverterTypeBSAction.INSTANCE.Write(value.buySell, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.price, stream);
            FfiConverterInt64.INSTANCE.Write(value.origLots, stream);
            FfiConverterInt64.INSTANCE.Write(value.tradableLot, stream);
            FfiConverterOptionalTypeFutOptOrderType.INSTANCE.Write(value.orderType, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.currency, stream);
            // marketPrice is encoded as a string rather than a double, unlike the margin and value
            // fields that follow it.
            FfiConverterString.INSTANCE.Write(value.marketPrice, stream);
            FfiConverterDouble.INSTANCE.Write(value.initialMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.maintenanceMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.clearingMargin, stream);
            FfiConverterDouble.INSTANCE.Write(value.initialMarginAllSingle, stream);
            FfiConverterDouble.INSTANCE.Write(value.optValue, stream);
            FfiConverterDouble.INSTANCE.Write(value.optLongValue, stream);
            FfiConverterDouble.INSTANCE.Write(value.optShortValue, stream);
            FfiConverterDouble.INSTANCE.Write(value.profitOrLoss, stream);
            FfiConverterDouble.INSTANCE.Write(value.premium, stream);
    }
}


/// <summary>
/// Holds a success flag together with two strings, and is what FfiConverterTypeStringResponse below
/// reads and writes.
/// </summary>
public record StringResponse: IEquatable<StringResponse>
{
    public bool isSuccess { get; init; }
    public string data { get; init; }
    public string message { get; init; }
    public StringResponse(bool isSuccess, string data, string message)
    {
        this.isSuccess = isSuccess;
        this.data = data;
        this.message = message;
    }

    /// <summary>
    /// Equals compares this value, so an instance of a derived type that overrides it is never
    /// equal to a plain StringResponse, even when all three fields match.
    /// </summary>
    protected virtual Type EqualityContract => typeof(StringResponse);

    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("StringResponse");
        sb.Append(" { ");
        // PrintMembers always returns true here, so the output looks like "StringResponse {
        // isSuccess = True, data = a, message = b }".
        if (PrintMembers(sb)) {
            sb.Append(" ");
        }
        sb.Append("}");
        return sb.ToString();
    }

    protected virtual bool PrintMembers(StringBuilder builder)
    {
        // Throws InsufficientExecutionStackException when the stack is nearly exhausted, instead
        // of letting deeply nested printing overflow the stack.
        RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("isSuccess = ");
        builder.Append(isSuccess.ToString());
        builder.Append(", data = ");
        // If data or message is null, StringBuilder.Append appends nothing, so the text after the
        // equals sign is left empty.
        builder.Append(data);
        builder.Append(", message = ");
        builder.Append(message);
        return true;
    }
    public override int GetHashCode()
    {
        // Folds the type contract and each field into a single value by repeatedly multiplying by
        // the same constant and adding the next hash; a null string contributes 0.
        return ((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(isSuccess)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(data)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(message)));
    }

    public virtual bool Equals(StringResponse? other)
    {
        // Returns true on the same reference, false for null, and otherwise requires equal
        // contracts and equal fields; strings are compared ordinally, and two nulls count as
        // equal.
        return (object)this == other || (other != null && this.EqualityContract == other.EqualityContract && EqualityComparer<bool>.Default.Equals(isSuccess, other.isSuccess) && EqualityComparer<string>.Default.Equals(data, other.data) && EqualityComparer<string>.Default.Equals(message, other.message));
    }

    /// <summary>
    /// Copies all three fields and is protected, so only this type and types derived from it can
    /// call it.
    /// </summary>
    protected StringResponse(StringResponse original)
    {
        isSuccess = original.isSuccess;
        data = original.data;
        message = original.message;
    }

    /// <summary>
    /// Lets callers write var (ok, data, msg) = response; to pull out all three fields in
    /// constructor order.
    /// </summary>
    public void Deconstruct(out bool isSuccess, out string data, out string message)
    {
        isSuccess = this.isSuccess;
        data = this.data;
        message = this.message;
    }
}
/// <summary>
/// Encodes a StringResponse as a boolean followed by two optional strings, so data and message can
/// be absent in the encoding even though the record declares them as non-nullable strings.
/// </summary>
internal class FfiConverterTypeStringResponse: FfiConverterRustBuffer<DorriNix.Sdk.StringResponse> {
    public static FfiConverterTypeStringResponse INSTANCE = new FfiConverterTypeStringResponse();
    public override DorriNix.Sdk.StringResponse Read(BigEndianStream stream) {
        return new DorriNix.Sdk.StringResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Has the same three fields in the same order as Write; each optional string's size depends on
    /// whether the string is present.
    /// </summary>
    public override int AllocationSize(DorriNix.Sdk.StringResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// The order here (isSuccess, then data, then message) is the order Read uses to fill the
    /// constructor arguments.
    /// </summary>
    public override void Write(DorriNix.Sdk.StringResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
}
