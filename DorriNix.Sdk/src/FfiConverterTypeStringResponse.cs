/*
 * Encodes and decodes a StringResponse as a success flag followed by optional data and message
 * strings, with Read, AllocationSize and Write all following that one order.
 */
using System.Runtime.CompilerServices;

namespace DorriNix.Sdk {
internal class FfiConverterTypeStringResponse: FfiConverterRustBuffer<StringResponse> {
    public static FfiConverterTypeStringResponse INSTANCE = new FfiConverterTypeStringResponse();

    public override StringResponse Read(BigEndianStream stream) {
        // data and message both go through the optional-string converter, so either may be null
        // whatever isSuccess holds.
        return new StringResponse(
            isSuccess: FfiConverterBoolean.INSTANCE.Read(stream),
            data: FfiConverterOptionalString.INSTANCE.Read(stream),
            message: FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(StringResponse value) {
        return
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// Writes the flag first because Read reads it first; swapping any two of these lines would
    /// make Read misassign the fields.
    /// </summary>
    public override void Write(StringResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}
}
