/*
 * Converts response records and enums to and from a big-endian byte stream, and defines a family
 * of exceptions with one shared base class. Each record converter handles its fields one at a
 * time, in a fixed order, by calling the converter for each field. Each enum converter stores the
 * enum as a four-byte integer shifted up by one. For every converter, Read must consume fields in
 * the same order Write emits them. AllocationSize must equal the number of bytes Write produces,
 * or the stream falls out of step.
 */
using System;
using System.Runtime.CompilerServices;

namespace DorriNix.Sdk;


#pragma warning disable 1591






/// <summary>
/// Encodes VecRecoverResponse as three consecutive fields: a boolean flag, an optional sequence and
/// an optional string.
/// </summary>
internal class FfiConverterTypeVecRecoverResponse: FfiConverterRustBuffer<VecRecoverResponse> {
    public static FfiConverterTypeVecRecoverResponse INSTANCE = new FfiConverterTypeVecRecoverResponse();

    /// <summary>
    /// C# evaluates constructor arguments left to right, so the three reads run in positional
    /// order. Swapping two argument lines would read the bytes into the wrong fields.
    /// </summary>
    public override VecRecoverResponse Read(BigEndianStream stream) {
        return new VecRecoverResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeRecover.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The total is the sum of the sizes reported by the same three converters Write uses. If a
    /// field is added to Write but not here, the two no longer agree.
    /// </summary>
    public override int AllocationSize(VecRecoverResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeRecover.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// Field order here has to mirror Read exactly: flag, then data, then message.
    /// </summary>
    public override void Write(VecRecoverResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeRecover.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}




/// <summary>
/// The positional parameter order matches the order its converter reads and writes the fields. Both
/// data and message may be null, and the optional converters encode that case.
/// </summary>
public record VecSymbolQuoteResponse(
    bool isSuccess,
    List<SymbolQuote>? data,
    string? message
);

/// <summary>
/// Same three-field layout as the recover response converter above, but the sequence holds
/// SymbolQuote items.
/// </summary>
internal class FfiConverterTypeVecSymbolQuoteResponse: FfiConverterRustBuffer<VecSymbolQuoteResponse> {
    public static FfiConverterTypeVecSymbolQuoteResponse INSTANCE = new FfiConverterTypeVecSymbolQuoteResponse();

    /// <summary>
    /// The arguments are read left to right, matching the order of the record's positional
    /// parameters.
    /// </summary>
    public override VecSymbolQuoteResponse Read(BigEndianStream stream) {
        return new VecSymbolQuoteResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeSymbolQuote.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// Must stay equal to the bytes written by Write below.
    /// </summary>
    public override int AllocationSize(VecSymbolQuoteResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeSymbolQuote.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(VecSymbolQuoteResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeSymbolQuote.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}





/// <summary>
/// Sends BsAction as a four-byte integer equal to the enum's numeric value plus one. For example, a
/// member with value 0 is written as 1, and reading 1 gives back 0.
/// </summary>
internal class FfiConverterTypeBSAction: FfiConverterRustBuffer<BsAction> {
    public static FfiConverterTypeBSAction INSTANCE = new FfiConverterTypeBSAction();

    public override BsAction Read(BigEndianStream stream) {
        // Subtracting one undoes the offset added in Write. A wire value of 0 becomes -1, which is
        // rejected below unless the enum declares -1.
        var value = stream.ReadInt() - 1;
        // Enum.IsDefined accepts only values that name a declared member. Any integer without a
        // member raises InternalException instead of producing an undefined enum value.
        if (!Enum.IsDefined(typeof(BsAction), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeBSAction.Read()");
        return (BsAction)value;
    }

    public override int AllocationSize(BsAction value) {
        // The size is fixed, because Write always emits exactly one four-byte integer whatever the
        // value.
        return 4;
    }

    public override void Write(BsAction value, BigEndianStream stream) {
        // Adds one to the enum's integer value, the inverse of the subtraction in Read.
        stream.WriteInt((int)value + 1);
    }
}




/// <summary>
/// Uses the same plus-one integer encoding as the BsAction converter, applied to CallPut.
/// </summary>
internal class FfiConverterTypeCallPut: FfiConverterRustBuffer<CallPut> {
    public static FfiConverterTypeCallPut INSTANCE = new FfiConverterTypeCallPut();

    public override CallPut Read(BigEndianStream stream) {
        // Removes the offset. A wire value of 1 maps to the member with value 0.
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(CallPut), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeCallPut.Read()");
        return (CallPut)value;
    }

    public override int AllocationSize(CallPut value) {
        return 4;
    }

    public override void Write(CallPut value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}




/// <summary>
/// Same plus-one, four-byte encoding, applied to ConditionMarketType.
/// </summary>
internal class FfiConverterTypeConditionMarketType: FfiConverterRustBuffer<ConditionMarketType> {
    public static FfiConverterTypeConditionMarketType INSTANCE = new FfiConverterTypeConditionMarketType();

    public override ConditionMarketType Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(ConditionMarketType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeConditionMarketType.Read()");
        return (ConditionMarketType)value;
    }

    public override int AllocationSize(ConditionMarketType value) {
        return 4;
    }

    public override void Write(ConditionMarketType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}




/// <summary>
/// Same plus-one, four-byte encoding, applied to ConditionOrderType.
/// </summary>
internal class FfiConverterTypeConditionOrderType: FfiConverterRustBuffer<ConditionOrderType> {
    public static FfiConverterTypeConditionOrderType INSTANCE = new FfiConverterTypeConditionOrderType();

    public override ConditionOrderType Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(ConditionOrderType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeConditionOrderType.Read()");
        return (ConditionOrderType)value;
    }

    public override int AllocationSize(ConditionOrderType value) {
        return 4;
    }

    public override void Write(ConditionOrderType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}




/// <summary>
/// Same plus-one, four-byte encoding, applied to ConditionPriceType.
/// </summary>
internal class FfiConverterTypeConditionPriceType: FfiConverterRustBuffer<ConditionPriceType> {
    public static FfiConverterTypeConditionPriceType INSTANCE = new FfiConverterTypeConditionPriceType();

    public override ConditionPriceType Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(ConditionPriceType), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeConditionPriceType.Read()");
        return (ConditionPriceType)value;
    }

    public override int AllocationSize(ConditionPriceType value) {
        return 4;
    }

    public override void Write(ConditionPriceType value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}




/// <summary>
/// Same plus-one, four-byte encoding, applied to ConditionStatus.
/// </summary>
internal class FfiConverterTypeConditionStatus: FfiConverterRustBuffer<ConditionStatus> {
    public static FfiConverterTypeConditionStatus INSTANCE = new FfiConverterTypeConditionStatus();

    public override ConditionStatus Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(ConditionStatus), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeConditionStatus.Read()");
        return (ConditionStatus)value;
    }

    public override int AllocationSize(ConditionStatus value) {
        return 4;
    }

    public override void Write(ConditionStatus value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}




/// <summary>
/// Same plus-one, four-byte encoding, applied to Direction. An undefined value read from the stream
/// raises InternalException.
/// </summary>
internal class FfiConverterTypeDirection: FfiConverterRustBuffer<Direction> {
    public static FfiConverterTypeDirection INSTANCE = new FfiConverterTypeDirection();

    public override Direction Read(BigEndianStream stream) {
        var value = stream.ReadInt() - 1;
        if (!Enum.IsDefined(typeof(Direction), value))
            throw new InternalException($"invalid enum value '{value}' in FfiConverterTypeDirection.Read()");
        return (Direction)value;
    }

    public override int AllocationSize(Direction value) {
        return 4;
    }

    public override void Write(Direction value, BigEndianStream stream) {
        stream.WriteInt((int)value + 1);
    }
}



/// <summary>
/// Base of every exception nested below. Callers can catch SyralorException to handle all of them
/// at once, or catch a single nested type to handle one case. Each nested type only passes its
/// message to the base class.
/// </summary>
public class SyralorException: UniffiException {
    /// <summary>
    /// This constructor has no access modifier, so it is private. Only the types nested inside this
    /// class can derive from it, which keeps the set of subclasses closed to this list.
    /// </summary>
    SyralorException(string message): base(message) {
    }
    /// <summary>
    /// Each nested exception adds no state of its own and simply forwards the message through the
    /// private base constructor.
    /// </summary>
    public class AccountTypeException : SyralorException {
        public AccountTypeException(string message): base(message) {}
    }

    public class ResponseException : SyralorException {
        public ResponseException(string message): base(message) {}
    }

    public class LoginError2 : SyralorException {
        public LoginError2(string message): base(message) {}
    }

    public class LoginException : SyralorException {
        public LoginException(string message): base(message) {}
    }

    public class NotLoginException : SyralorException {
        public NotLoginException(string message): base(message) {}
    }

    public class CertException : SyralorException {
        public CertException(string message): base(message) {}
    }

    public class OtherException : SyralorException {
        public OtherException(string message): base(message) {}
    }

    public class ConfigUrlException : SyralorException {
        public ConfigUrlException(string message): base(message) {}
    }

    public class TwoFactorLoginException : SyralorException {
        public TwoFactorLoginException(string message): base(message) {}
    }

    public class OrderCheckException : SyralorException {
        public OrderCheckException(string message): base(message) {}
    }

    public class DmaException : SyralorException {
        public DmaException(string message): base(message) {}
    }

    public class ResponseProtocalException : SyralorException {
        public ResponseProtocalException(string message): base(message) {}
    }

    public class NoDmaIpException : SyralorException {
        public NoDmaIpException(string message): base(message) {}
    }

    public class RealtimeException : SyralorException {
        public RealtimeException(string message): base(message) {}
    }

    public class MaintenanceDataFormatException : SyralorException {
        public MaintenanceDataFormatException(string message): base(message) {}
    }

    public class EmptyTargetResponseException : SyralorException {
        public EmptyTargetResponseException(string message): base(message) {}
    }

    public class EmptyDataException : SyralorException {
        public EmptyDataException(string message): base(message) {}
    }

    public class ResponseParseException : SyralorException {
        public ResponseParseException(string message): base(message) {}
    }

    public class ResponseFormatException : SyralorException {
        public ResponseFormatException(string message): base(message) {}
    }

    public class NoTradeAccountException : SyralorException {
        public NoTradeAccountException(string message): base(message) {}
    }

    public class CanNotModifyException : SyralorException {
        public CanNotModifyException(string message): base(message) {}
    }

    public class ContractException : SyralorException {
        public ContractException(string message): base(message) {}
    }
}

#pragma warning restore 1591
