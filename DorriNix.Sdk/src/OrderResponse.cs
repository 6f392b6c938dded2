/*
 * Carries an outcome: a success flag, an optional OrderResult payload and an optional message. The
 * record supplies value equality, hashing and text output over those three fields plus its runtime
 * type. FfiConverterTypeOrderResponse encodes and decodes them on a BigEndianStream in the fixed
 * order flag, result, message, handing the result to its own optional converter, and
 * AllocationSize sums the sizes of the same three parts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

namespace DorriNix.Sdk {
public record OrderResponse: IEquatable<OrderResponse>
{
    private readonly bool _isSuccess;
    private readonly OrderResult? _data;
    private readonly String? _message;
    public OrderResponse(bool isSuccess, OrderResult? data, String? message) {
        this._isSuccess = isSuccess;
        this._data = data;
        this._message = message;
    }
    /// <summary>
    /// Keeps an OrderResponse from equalling an instance of a derived record with the same fields.
    /// </summary>
    protected virtual System.Type EqualityContract => typeof(OrderResponse);
    public bool isSuccess {
        get {
            return this._isSuccess;
        }
        init {
            _isSuccess = value;
        }
    }
    public OrderResult? data {
        get {
            return this._data;
        }
        init {
            _data = value;
        }
    }
    public String? message {
        get {
            return this._message;
        }
        init {
            _message = value;
        }
    }
    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();
        builder.Append("OrderResponse");
        builder.Append(" { ");
        if (PrintMembers(builder))
            builder.Append(' ');
        builder.Append('}');
        return builder.ToString();
    }
    protected virtual bool PrintMembers(StringBuilder builder) {
        // Guards against stack overflow, since printing data can itself print nested values.
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("isSuccess = ");
        builder.Append(isSuccess.ToString());
        builder.Append(", data = ");
        // data is appended through its own ToString, so a nested OrderResult's text appears
        // inline; a null data or message adds nothing.
        builder.Append(data);
        builder.Append(", message = ");
        builder.Append(message);
        return true;
    }
    public override int GetHashCode()
    {
        // Same folding as the other records: the type hash first, then each field multiplied in,
        // in declaration order.
        return ((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.isSuccess)) * -1521134295 + EqualityComparer<OrderResult?>.Default.GetHashCode(this.data)) * -1521134295 + EqualityComparer<String?>.Default.GetHashCode(this.message);
    }
    public virtual bool Equals(OrderResponse? other)
    {
        // data is compared through the default comparer, which calls OrderResult's own Equals, so
        // the result depends on how that type defines equality.
        return (ReferenceEquals(this, other) || (other is not null && this.EqualityContract == other.EqualityContract && EqualityComparer<bool>.Default.Equals(this.isSuccess, other.isSuccess) && EqualityComparer<OrderResult?>.Default.Equals(this.data, other.data) && EqualityComparer<String?>.Default.Equals(this.message, other.message)));
    }
    /// <summary>
    /// Copies each backing field from original into a new instance.
    /// </summary>
    protected OrderResponse(OrderResponse original)
    {
        _isSuccess = original._isSuccess;
        _data = original._data;
        _message = original._message;
    }
    public void Deconstruct(out bool isSuccess, out OrderResult? data, out String? message)
    {
        isSuccess = this.isSuccess;
        data = this.data;
        message = this.message;
    }
}
class FfiConverterTypeOrderResponse: FfiConverterRustBuffer<OrderResponse> {
    public static FfiConverterTypeOrderResponse INSTANCE = new FfiConverterTypeOrderResponse();

    public override OrderResponse Read(BigEndianStream stream) {
        // Decoding order must stay flag, result, message to match Write and AllocationSize.
        return new OrderResponse(
        FfiConverterBoolean.INSTANCE.Read(stream),
        FfiConverterOptionalTypeOrderResult.INSTANCE.Read(stream),
        FfiConverterOptionalString.INSTANCE.Read(stream));
    }

    /// <summary>
    /// A response with no data or message still counts the optional converters' size for an absent
    /// value.
    /// </summary>
    public override int AllocationSize(OrderResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess)
            + FfiConverterOptionalTypeOrderResult.INSTANCE.AllocationSize(value.data)
            + FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// Writes the three parts in the same order Read consumes them.
    /// </summary>
    public override void Write(OrderResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalTypeOrderResult.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
}
