/*
 * Wraps a settlement result as a success flag, optional SettlementData and an optional message. It
 * converts the result to and from a big-endian stream in that field order.
 */
namespace DorriNix.Sdk {
using System;
using System.Runtime.CompilerServices;
using DorriNix.Utils;


/// <summary>
/// Nothing here ties isSuccess to data or message. A response can carry any combination, so the
/// flag alone does not show that data is non-null.
/// </summary>
public class SettlementResponse {
    public Boolean isSuccess;
    public SettlementData? data;
    public String? message;
    public SettlementResponse(Boolean isSuccess, SettlementData? data, String? message) {
        this.isSuccess = isSuccess;
        this.data = data;
        this.message = message;
    }
}

class FfiConverterTypeSettlementResponse: FfiConverterRustBuffer<SettlementResponse> {
    public static FfiConverterTypeSettlementResponse INSTANCE = new FfiConverterTypeSettlementResponse();

    /// <summary>
    /// Reads the flag, then data, then message. The data is decoded by the optional SettlementData
    /// converter, so the SettlementData layout sits inside this one, right after the flag.
    /// </summary>
    public override SettlementResponse Read(BigEndianStream stream) {
        return new SettlementResponse(
            FfiConverterBoolean.INSTANCE.Read(stream),
            FfiConverterOptionalTypeSettlementData.INSTANCE.Read(stream),
            FfiConverterOptionalString.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(SettlementResponse value) {
        return
            FfiConverterBoolean.INSTANCE.AllocationSize(value.isSuccess) +
            FfiConverterOptionalTypeSettlementData.INSTANCE.AllocationSize(value.data) +
            FfiConverterOptionalString.INSTANCE.AllocationSize(value.message);
    }

    /// <summary>
    /// Must keep the order isSuccess, data, message so that Read and AllocationSize agree with what
    /// is written.
    /// </summary>
    public override void Write(SettlementResponse value, BigEndianStream stream) {
            FfiConverterBoolean.INSTANCE.Write(value.isSuccess, stream);
            FfiConverterOptionalTypeSettlementData.INSTANCE.Write(value.data, stream);
            FfiConverterOptionalString.INSTANCE.Write(value.message, stream);
    }
}

}
