/*
 * Converts a ReserveCashRecord to and from a big-endian byte stream so it can cross the
 * foreign-function boundary. All eight fields are handled in one fixed order: six strings, then a
 * 64-bit amount and a 32-bit status. AllocationSize adds up the encoded size of each field so a
 * buffer can be sized before Write fills it. Read, AllocationSize and Write must keep the same
 * field order and types, or bytes written by one side would be read back into the wrong fields.
 */
namespace DorriNix.Sdk;

/// <summary>
/// Helper class for converting between FFI buffers and types
/// </summary>
internal class FfiConverterTypeReserveCashRecord : FfiConverterRustBuffer<ReserveCashRecord>
{
    /// <summary>
    /// The shared converter instance that callers use instead of constructing new ones.
    /// </summary>
    public static FfiConverterTypeReserveCashRecord INSTANCE = new();

    public override ReserveCashRecord Read(BigEndianStream stream)
    {
        // C# evaluates arguments left to right, so each Read takes the next field from the stream.
        // That order matches Write: seqNo, date, time, branchNo, account, currency, amount,
        // status.
        return new ReserveCashRecord(
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterString.INSTANCE.Read(stream),
            FfiConverterInt64.INSTANCE.Read(stream),
            FfiConverterInt32.INSTANCE.Read(stream)
        );
    }

    public override int AllocationSize(ReserveCashRecord value)
    {
        // The total is the sum of the sizes of the fields Write emits, so it is the exact number
        // of bytes Write will need.
        return
            FfiConverterString.INSTANCE.AllocationSize(value.seqNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.date) +
            FfiConverterString.INSTANCE.AllocationSize(value.time) +
            FfiConverterString.INSTANCE.AllocationSize(value.branchNo) +
            FfiConverterString.INSTANCE.AllocationSize(value.account) +
            FfiConverterString.INSTANCE.AllocationSize(value.currency) +
            FfiConverterInt64.INSTANCE.AllocationSize(value.amount) +
            FfiConverterInt32.INSTANCE.AllocationSize(value.status);
    }

    public override void Write(ReserveCashRecord value, BigEndianStream stream)
    {
        FfiConverterString.INSTANCE.Write(value.seqNo, stream);
        FfiConverterString.INSTANCE.Write(value.date, stream);
        FfiConverterString.INSTANCE.Write(value.time, stream);
        FfiConverterString.INSTANCE.Write(value.branchNo, stream);
        FfiConverterString.INSTANCE.Write(value.account, stream);
        FfiConverterString.INSTANCE.Write(value.currency, stream);
        // amount goes out as a 64-bit integer and status as a 32-bit one, matching the Int64 and
        // Int32 reads above.
        FfiConverterInt64.INSTANCE.Write(value.amount, stream);
        FfiConverterInt32.INSTANCE.Write(value.status, stream);
    }
}
