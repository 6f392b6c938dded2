/*
 * Defines a response holding a success flag, an optional list of Unrealized items and an optional
 * message, plus a converter that reads, sizes and writes it field by field through a
 * BigEndianStream, delegating each field to its own converter.
 */
using System.Runtime.CompilerServices;
using System.Net.WebSockets;
using System.Text.Json;
using System.Text.Json.Nodes;
namespace DorriNix.Sdk {
public record UnRealizedResponse(
    bool isSuccess,
    List<Unrealized>? data,
    string? message
);

class FfiConverterTypeUnRealizedResponse: FfiConverterRustBuffer<UnRealizedResponse> {
    public static FfiConverterTypeUnRealizedResponse INSTANCE = new FfiConverterTypeUnRealizedResponse();

    public override UnRealizedResponse Read(BigEndianStream stream) {
        // Fields are read in declaration order, so this sequence must match Write exactly or later
        // fields misparse.
        return new UnRealizedResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalSequenceTypeUnrealized.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    /// <summary>
    /// The size is the sum of the three field converters' sizes.
    /// </summary>
    public override int AllocationSize(UnRealizedResponse value) {
        return 
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalSequenceTypeUnrealized.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    public override void Write(UnRealizedResponse value, BigEndianStream stream) {
            // Write order mirrors Read.
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalSequenceTypeUnrealized.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }

}
}
