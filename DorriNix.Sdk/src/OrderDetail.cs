/*
 * Holds one immutable set of order values (function type, time, before and after quantities and
 * prices, filled money, status and an error message) and moves it across a byte stream.
 * OrderDetail gives it value semantics: equality and hashing cover every field plus the runtime
 * type, and ToString lists every field. FfiConverterTypeOrderDetail reads and writes the nine
 * fields in one fixed order through per-type converters on a BigEndianStream, and AllocationSize
 * sums each field's encoded size. Read, Write and AllocationSize must keep the same order and the
 * same converter for each field, or every later field is misread.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

namespace DorriNix.Sdk {
/// <summary>
/// Fields are set only by the constructor, the init accessors or the copy constructor, and cannot
/// change after construction.
/// </summary>
public record OrderDetail: IEquatable<OrderDetail>
{
    /// <summary>
    /// Nullable value types let each number or code be absent; the converter writes these through
    /// optional converters.
    /// </summary>
    private readonly int? _functionType;
    private readonly String _modifiedTime;
    private readonly long? _beforeQty;
    private readonly long? _afterQty;
    private readonly double? _beforePrice;
    private readonly double? _afterPrice;
    private readonly double? _filledMoney;
    private readonly int? _status;
    private readonly String _errMsg;
    /// <summary>
    /// Parameter order matches the order Read decodes fields, so Read can pass each decoded value
    /// straight through by position.
    /// </summary>
    public OrderDetail(int? functionType, String modifiedTime, long? beforeQty, long? afterQty, double? beforePrice, double? afterPrice, double? filledMoney, int? status, String errMsg) {
        this._functionType = functionType;
        this._modifiedTime = modifiedTime;
        this._beforeQty = beforeQty;
        this._afterQty = afterQty;
        this._beforePrice = beforePrice;
        this._afterPrice = afterPrice;
        this._filledMoney = filledMoney;
        this._status = status;
        this._errMsg = errMsg;
    }
    /// <summary>
    /// Equals compares this value, so an OrderDetail never equals an instance of a derived record
    /// even when all fields match.
    /// </summary>
    protected virtual System.Type EqualityContract => typeof(OrderDetail);
    public int? functionType {
        get {
            return this._functionType;
        }
        // An init accessor lets an object initializer or with-expression set a field during
        // construction while the backing field stays readonly afterwards.
        init {
            _functionType = value;
        }
    }
    public String modifiedTime {
        get {
            return this._modifiedTime;
        }
        init {
            _modifiedTime = value;
        }
    }
    public long? beforeQty {
        get {
            return this._beforeQty;
        }
        init {
            _beforeQty = value;
        }
    }
    public long? afterQty {
        get {
            return this._afterQty;
        }
        init {
            _afterQty = value;
        }
    }
    public double? beforePrice {
        get {
            return this._beforePrice;
        }
        init {
            _beforePrice = value;
        }
    }
    public double? afterPrice {
        get {
            return this._afterPrice;
        }
        init {
            _afterPrice = value;
        }
    }
    public double? filledMoney {
        get {
            return this._filledMoney;
        }
        init {
            _filledMoney = value;
        }
    }
    public int? status {
        get {
            return this._status;
        }
        init {
            _status = value;
        }
    }
    public String errMsg {
        get {
            return this._errMsg;
        }
        init {
            _errMsg = value;
        }
    }
    /// <summary>
    /// Yields text such as "OrderDetail { functionType = 1, ..., errMsg = x }"; the space before
    /// '}' is added because PrintMembers returns true.
    /// </summary>
    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();
        builder.Append("OrderDetail");
        builder.Append(" { ");
        if (PrintMembers(builder))
            builder.Append(' ');
        builder.Append('}');
        return builder.ToString();
    }
    protected virtual bool PrintMembers(StringBuilder builder) {
        // Throws when the stack is nearly exhausted instead of overflowing if nested values print
        // one another.
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        builder.Append("functionType = ");
        // A nullable without a value prints as an empty string, so an absent value reads as
        // "functionType = ," in the output.
        builder.Append(functionType.ToString());
        builder.Append(", modifiedTime = ");
        // Appending a null string adds nothing, so a null time leaves the value after "=" blank.
        builder.Append(modifiedTime);
        builder.Append(", beforeQty = ");
        builder.Append(beforeQty.ToString());
        builder.Append(", afterQty = ");
        builder.Append(afterQty.ToString());
        builder.Append(", beforePrice = ");
        // Doubles are formatted with the current culture, so the decimal separator can differ
        // between machines.
        builder.Append(beforePrice.ToString());
        builder.Append(", afterPrice = ");
        builder.Append(afterPrice.ToString());
        builder.Append(", filledMoney = ");
        builder.Append(filledMoney.ToString());
        builder.Append(", status = ");
        builder.Append(status.ToString());
        builder.Append(", errMsg = ");
        builder.Append(errMsg);
        return true;
    }
    public override int GetHashCode()
    {
        // Starts from the hash of EqualityContract, then for each field in declaration order
        // multiplies the running value by a fixed constant and adds that field's hash; the default
        // comparers hash null fields without throwing.
        return ((((((((EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(this.functionType)) * -1521134295 + EqualityComparer<String>.Default.GetHashCode(this.modifiedTime)) * -1521134295 + EqualityComparer<long?>.Default.GetHashCode(this.beforeQty)) * -1521134295 + EqualityComparer<long?>.Default.GetHashCode(this.afterQty)) * -1521134295 + EqualityComparer<double?>.Default.GetHashCode(this.beforePrice)) * -1521134295 + EqualityComparer<double?>.Default.GetHashCode(this.afterPrice)) * -1521134295 + EqualityComparer<double?>.Default.GetHashCode(this.filledMoney)) * -1521134295 + EqualityComparer<int?>.Default.GetHashCode(this.status)) * -1521134295 + EqualityComparer<String>.Default.GetHashCode(this.errMsg);
    }
    public virtual bool Equals(OrderDetail? other)
    {
        // Same reference returns true at once; otherwise other must be non-null, have the same
        // EqualityContract and match all nine fields. Doubles compare via double.Equals, so two
        // NaN prices count as equal, as do 0.0 and -0.0.
        return (ReferenceEquals(this, other) || (other is not null && this.EqualityContract == other.EqualityContract && EqualityComparer<int?>.Default.Equals(this.functionType, other.functionType) && EqualityComparer<String>.Default.Equals(this.modifiedTime, other.modifiedTime) && EqualityComparer<long?>.Default.Equals(this.beforeQty, other.beforeQty) && EqualityComparer<long?>.Default.Equals(this.afterQty, other.afterQty) && EqualityComparer<double?>.Default.Equals(this.beforePrice, other.beforePrice) && EqualityComparer<double?>.Default.Equals(this.afterPrice, other.afterPrice) && EqualityComparer<double?>.Default.Equals(this.filledMoney, other.filledMoney) && EqualityComparer<int?>.Default.Equals(this.status, other.status) && EqualityComparer<String>.Default.Equals(this.errMsg, other.errMsg)));
    }
    /// <summary>
    /// Copies every backing field from original into a new instance.
    /// </summary>
    protected OrderDetail(OrderDetail original)
    {
        _functionType = original._functionType;
        _modifiedTime = original._modifiedTime;
        _beforeQty = original._beforeQty;
        _afterQty = original._afterQty;
        _beforePrice = original._beforePrice;
        _afterPrice = original._afterPrice;
        _filledMoney = original._filledMoney;
        _status = original._status;
        _errMsg = original._errMsg;
    }
    /// <summary>
    /// Outputs come in constructor order, so a positional deconstruction lists the nine values the
    /// same way the constructor takes them.
    /// </summary>
    public void Deconstruct(out int? functionType, out String modifiedTime, out long? beforeQty, out long? afterQty, out double? beforePrice, out double? afterPrice, out double? filledMoney, out int? status, out String errMsg)
    {
        functionType = this.functionType;
        modifiedTime = this.modifiedTime;
        beforeQty = this.beforeQty;
        afterQty = this.afterQty;
        beforePrice = this.beforePrice;
        afterPrice = this.afterPrice;
        filledMoney = this.filledMoney;
        status = this.status;
        errMsg = this.errMsg;
    }
}
/// <summary>
/// Converts an OrderDetail to and from a stream for the other side of the interface.
/// </summary>
class FfiConverterTypeOrderDetail: FfiConverterRustBuffer<OrderDetail> {
    /// <summary>
    /// One shared instance serves every conversion.
    /// </summary>
    public static FfiConverterTypeOrderDetail INSTANCE = new FfiConverterTypeOrderDetail();

    /// <summary>
    /// Arguments are evaluated left to right, so each Read consumes the next field in constructor
    /// order; swapping two lines would shift every later field.
    /// </summary>
    public override OrderDetail Read(BigEndianStream stream) {
        return new OrderDetail(
        FfiConverterOptionalInt32.INSTANCE.Read(stream),
        FfiConverterString.INSTANCE.Read(stream),
        FfiConverterOptionalInt64.INSTANCE.Read(stream),
        FfiConverterOptionalInt64.INSTANCE.Read(stream),
        FfiConverterOptionalDouble.INSTANCE.Read(stream),
        FfiConverterOptionalDouble.INSTANCE.Read(stream),
        FfiConverterOptionalDouble.INSTANCE.Read(stream),
        FfiConverterOptionalInt32.INSTANCE.Read(stream),
        FfiConverterOptionalString.INSTANCE.Read(stream));
    }

    /// <summary>
    /// Sums each field's encoded size so the buffer is sized before Write; it must count exactly
    /// the fields Write emits, with the same converters.
    /// </summary>
    public override int AllocationSize(OrderDetail value) {
        return 
            FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.functionType)
            + FfiConverterString.INSTANCE.AllocationSize(value.modifiedTime)
            + FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.beforeQty)
            + FfiConverterOptionalInt64.INSTANCE.AllocationSize(value.afterQty)
            + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.beforePrice)
            + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.afterPrice)
            + FfiConverterOptionalDouble.INSTANCE.AllocationSize(value.filledMoney)
            + FfiConverterOptionalInt32.INSTANCE.AllocationSize(value.status)
            + FfiConverterOptionalString.INSTANCE.AllocationSize(value.errMsg);
    }

    public override void Write(OrderDetail value, BigEndianStream stream) {
            FfiConverterOptionalInt32.INSTANCE.Write(value.functionType, stream);
            // modifiedTime goes through the plain string converter while errMsg uses the optional
            // one; Read pairs them the same way.
            FfiConverterString.INSTANCE.Write(value.modifiedTime, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.beforeQty, stream);
            FfiConverterOptionalInt64.INSTANCE.Write(value.afterQty, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.beforePrice, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.afterPrice, stream);
            FfiConverterOptionalDouble.INSTANCE.Write(value.filledMoney, stream);
            FfiConverterOptionalInt32.INSTANCE.Write(value.status, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.errMsg, stream);
    }
}
}
