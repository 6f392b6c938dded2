/*
 * Marshals values between managed code and the native library behind _UniFFILib. Every native call
 * goes through _UniffiHelpers, which gives the call a fresh UniffiRustCallStatus and turns any
 * nonzero code into an exception. Numbers and booleans cross as plain call arguments. Strings,
 * optionals and other compound values cross as RustBuffer instances, which the converters read and
 * write through BigEndianStream. A buffer received from the library is freed exactly once: the
 * Lift methods free it in finally blocks, and the RustBuffer Lower path frees it only when writing
 * fails.
 */
namespace DorriNix.Sdk;

using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// A byte buffer owned by the native library: capacity, used length, data pointer (contract 26).
/// A buffer returned by the library belongs to the caller, who frees it once it has been read.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct RustBuffer {
    /// <summary>
    /// The struct crosses the native boundary by value with sequential layout, so these three
    /// fields must keep this order and these types.
    /// </summary>
    public ulong capacity;
    public ulong len;
    public IntPtr data;

    /// <summary>
    /// The int size is widened to ulong for the native allocator; the new buffer belongs to the
    /// caller until it is freed or handed to a native call.
    /// </summary>
    public static RustBuffer Alloc(int size) {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
            _UniFFILib.ffi_syralor_rustbuffer_alloc((ulong)size, ref status));
    }

    public static void Free(RustBuffer buffer) {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
            _UniFFILib.ffi_syralor_rustbuffer_free(buffer, ref status));
    }

    /// <summary>
    /// The read view covers only the first len bytes, so reading past the used part fails instead
    /// of returning unused capacity.
    /// </summary>
    public unsafe BigEndianStream AsStream() {
        return new BigEndianStream(new UnmanagedMemoryStream((byte*)data.ToPointer(), (long)len));
    }

    /// <summary>
    /// The write view spans the whole capacity and cannot grow past it, so callers must ask for
    /// enough bytes up front; Position afterwards gives the count actually written.
    /// </summary>
    public unsafe BigEndianStream AsWriteableStream() {
        return new BigEndianStream(new UnmanagedMemoryStream((byte*)data.ToPointer(), (long)capacity, (long)capacity, FileAccess.Write));
    }
}

/// <summary>
/// Managed bytes lent to the library for the length of one call; the caller keeps them pinned.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct ForeignBytes {
    public int length;
    public IntPtr data;
}

/// <summary>
/// Filled in by every native call: code 0 is success, 1 an error of the method's error type
/// serialized in error_buf, 2 a panic whose message is in error_buf.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct UniffiRustCallStatus {
    /// <summary>
    /// Only the three constants below are accepted; CheckStatus turns any other value into an
    /// InternalException.
    /// </summary>
    public sbyte code;
    /// <summary>
    /// Holds the serialized error for code 1 or the panic message for code 2; it is empty on
    /// success.
    /// </summary>
    public RustBuffer error_buf;

    public const sbyte UNIFFI_CALL_SUCCESS = 0;
    public const sbyte UNIFFI_CALL_ERROR = 1;
    public const sbyte UNIFFI_CALL_UNEXPECTED_ERROR = 2;
}

public class UniffiException: Exception {
    public UniffiException(): base() {}
    public UniffiException(string message): base(message) {}
}

internal class InternalException: UniffiException {
    public InternalException(string message): base(message) {}
}

internal class UniffiContractVersionException: UniffiException {
    public UniffiContractVersionException(string message): base(message) {}
}

internal class UniffiContractChecksumException: UniffiException {
    public UniffiContractChecksumException(string message): base(message) {}
}

/// <summary>
/// Reads and writes the big-endian values that every converter is built from.
/// </summary>
internal class BigEndianStream {
    /// <summary>
    /// Every read and write goes straight to this stream, so Position always reflects the bytes
    /// consumed or produced so far.
    /// </summary>
    Stream stream;

    public BigEndianStream(Stream stream) {
        this.stream = stream;
    }

    public long Position {
        get => stream.Position;
    }

    public byte ReadByte() {
        var value = stream.ReadByte();
        // Stream.ReadByte signals end of data with -1, which is turned into an exception here so a
        // truncated buffer never yields a bogus 0xFF byte.
        if (value < 0) throw new InternalException("unexpected end of buffer");
        return (byte)value;
    }

    public byte[] ReadBytes(int length) {
        var bytes = new byte[length];
        // ReadExactly throws when fewer than length bytes remain, so callers never receive a
        // partly filled array.
        stream.ReadExactly(bytes, 0, length);
        return bytes;
    }

    public int ReadInt() {
        var bytes = ReadBytes(4);
        // Most significant byte first: bytes 00 00 01 02 give 258, and FF FF FF FF gives -1.
        return (bytes[0] << 24) | (bytes[1] << 16) | (bytes[2] << 8) | bytes[3];
    }

    public long ReadLong() {
        // The low half is cast through uint so that its sign does not spill into the upper 32
        // bits; for example, a high half of 0 and a low half of -1 give 4294967295 rather than -1.
        return ((long)(uint)ReadInt() << 32) | (uint)ReadInt();
    }

    public void WriteByte(byte value) {
        stream.WriteByte(value);
    }

    public void WriteBytes(byte[] value) {
        stream.Write(value, 0, value.Length);
    }

    public void WriteInt(int value) {
        WriteBytes(new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value });
    }

    public void WriteLong(long value) {
        // High word first, then low word, which mirrors ReadLong so that a written value reads
        // back unchanged.
        WriteInt((int)(value >> 32));
        WriteInt((int)value);
    }
}

/// <summary>
/// Lift and Lower convert to and from the form used as a call argument, while Read, Write and
/// AllocationSize handle the value when it is nested inside a buffer.
/// </summary>
internal abstract class FfiConverter<CsType, FfiType> {
    public abstract CsType Lift(FfiType value);
    public abstract FfiType Lower(CsType value);
    public abstract CsType Read(BigEndianStream stream);
    public abstract int AllocationSize(CsType value);
    public abstract void Write(CsType value, BigEndianStream stream);
}

/// <summary>
/// Converters whose native form is a buffer. Lift reads the value, then frees the buffer; Lower
/// allocates AllocationSize bytes and writes the value into them.
/// </summary>
internal abstract class FfiConverterRustBuffer<CsType>: FfiConverter<CsType, RustBuffer> {
    public override CsType Lift(RustBuffer value) {
        try {
            // The finally block frees the buffer even when Read throws on malformed data, so the
            // native memory never leaks.
            return Read(value.AsStream());
        } finally {
            RustBuffer.Free(value);
        }
    }

    public override RustBuffer Lower(CsType value) {
        // AllocationSize must be at least what Write produces, because the writeable stream cannot
        // grow past the allocated capacity.
        var buffer = RustBuffer.Alloc(AllocationSize(value));
        try {
            var stream = buffer.AsWriteableStream();
            Write(value, stream);
            // len records the bytes actually written, which may be fewer than the allocated
            // capacity.
            buffer.len = (ulong)stream.Position;
            return buffer;
        } catch {
            // On failure the half-written buffer is freed here, because nobody else holds it; on
            // success ownership passes to the caller.
            RustBuffer.Free(buffer);
            throw;
        }
    }
}

/// <summary>
/// Lifts the error buffer of a failed call (code 1) into the method's exception type.
/// </summary>
internal interface CallStatusErrorHandler<E> where E: Exception {
    E Lift(RustBuffer error_buf);
}

internal static class _UniffiHelpers {
    public delegate void RustCallAction(ref UniffiRustCallStatus status);
    public delegate U RustCallFunc<out U>(ref UniffiRustCallStatus status);

    public static U RustCallWithError<U, E>(CallStatusErrorHandler<E> errorHandler, RustCallFunc<U> callback) where E: Exception {
        var status = new UniffiRustCallStatus();
        var result = callback(ref status);
        // Code 1 is lifted by the method's own handler before CheckStatus runs; all other codes
        // are handled by CheckStatus.
        if (status.code == UniffiRustCallStatus.UNIFFI_CALL_ERROR) {
            throw errorHandler.Lift(status.error_buf);
        }
        CheckStatus(status);
        return result;
    }

    public static U RustCall<U>(RustCallFunc<U> callback) {
        var status = new UniffiRustCallStatus();
        var result = callback(ref status);
        if (status.code == UniffiRustCallStatus.UNIFFI_CALL_ERROR) {
            // A call without a declared error type has no handler that could lift code 1, so the
            // status is reported as an internal failure.
            throw new InternalException("error status from a call that declares no error type");
        }
        CheckStatus(status);
        return result;
    }

    public static void RustCall(RustCallAction callback) {
        // The action is wrapped as a function that returns a dummy 0, so both overloads share one
        // status check.
        RustCall((ref UniffiRustCallStatus status) => {
            callback(ref status);
            return 0;
        });
    }

    static void CheckStatus(UniffiRustCallStatus status) {
        if (status.code == UniffiRustCallStatus.UNIFFI_CALL_UNEXPECTED_ERROR) {
            // Lifting the panic message also frees error_buf; an empty buffer falls back to a
            // fixed message.
            throw new InternalException(status.error_buf.len > 0 ? FfiConverterString.INSTANCE.Lift(status.error_buf) : "native panic");
        }
        if (status.code != UniffiRustCallStatus.UNIFFI_CALL_SUCCESS) {
            throw new InternalException($"unknown call status code: {status.code}");
        }
    }
}

/// <summary>
/// A top-level string travels as a buffer of raw UTF-8; inside a buffer it is an i32 length, then
/// the UTF-8 bytes.
/// </summary>
internal class FfiConverterString: FfiConverter<string, RustBuffer> {
    public static FfiConverterString INSTANCE = new FfiConverterString();

    public override string Lift(RustBuffer value) {
        try {
            // A top-level string buffer has no length prefix, so all len bytes are decoded as
            // UTF-8 and the buffer is then freed.
            return Encoding.UTF8.GetString(value.AsStream().ReadBytes((int)value.len));
        } finally {
            RustBuffer.Free(value);
        }
    }

    public override unsafe RustBuffer Lower(string value) {
        var bytes = Encoding.UTF8.GetBytes(value);
        // The byte array stays pinned only inside this block, and the native call copies it into a
        // new buffer before the block ends.
        fixed (byte* pointer = bytes) {
            var foreignBytes = new ForeignBytes { length = bytes.Length, data = new IntPtr(pointer) };
            return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
                _UniFFILib.ffi_syralor_rustbuffer_from_bytes(foreignBytes, ref status));
        }
    }

    public override string Read(BigEndianStream stream) {
        var length = stream.ReadInt();
        return Encoding.UTF8.GetString(stream.ReadBytes(length));
    }

    public override int AllocationSize(string value) {
        // For example, "hé" takes 4 bytes for the length prefix plus 3 UTF-8 bytes, giving 7.
        return 4 + Encoding.UTF8.GetByteCount(value);
    }

    public override void Write(string value, BigEndianStream stream) {
        var bytes = Encoding.UTF8.GetBytes(value);
        stream.WriteInt(bytes.Length);
        stream.WriteBytes(bytes);
    }
}

internal class FfiConverterBoolean: FfiConverter<bool, sbyte> {
    public static FfiConverterBoolean INSTANCE = new FfiConverterBoolean();

    public override bool Lift(sbyte value) {
        // Any nonzero byte counts as true, while Lower only ever produces 0 or 1.
        return value != 0;
    }

    public override sbyte Lower(bool value) {
        return value ? (sbyte)1 : (sbyte)0;
    }

    public override bool Read(BigEndianStream stream) {
        return Lift((sbyte)stream.ReadByte());
    }

    public override int AllocationSize(bool value) {
        return 1;
    }

    public override void Write(bool value, BigEndianStream stream) {
        stream.WriteByte((byte)Lower(value));
    }
}

/// <summary>
/// Numbers pass unchanged as call arguments; inside a buffer they are big-endian.
/// </summary>
internal abstract class FfiConverterPrimitive<T>: FfiConverter<T, T> {
    public override T Lift(T value) {
        return value;
    }

    public override T Lower(T value) {
        return value;
    }
}

internal class FfiConverterInt32: FfiConverterPrimitive<int> {
    public static FfiConverterInt32 INSTANCE = new FfiConverterInt32();

    public override int Read(BigEndianStream stream) {
        return stream.ReadInt();
    }

    public override int AllocationSize(int value) {
        return 4;
    }

    public override void Write(int value, BigEndianStream stream) {
        stream.WriteInt(value);
    }
}

internal class FfiConverterInt64: FfiConverterPrimitive<long> {
    public static FfiConverterInt64 INSTANCE = new FfiConverterInt64();

    public override long Read(BigEndianStream stream) {
        return stream.ReadLong();
    }

    public override int AllocationSize(long value) {
        return 8;
    }

    public override void Write(long value, BigEndianStream stream) {
        stream.WriteLong(value);
    }
}

internal class FfiConverterUInt64: FfiConverterPrimitive<ulong> {
    public static FfiConverterUInt64 INSTANCE = new FfiConverterUInt64();

    public override ulong Read(BigEndianStream stream) {
        // The cast reinterprets the bits: ulong.MaxValue travels as eight FF bytes, which ReadLong
        // returns as -1 and this cast turns back into ulong.MaxValue.
        return (ulong)stream.ReadLong();
    }

    public override int AllocationSize(ulong value) {
        return 8;
    }

    public override void Write(ulong value, BigEndianStream stream) {
        stream.WriteLong((long)value);
    }
}

internal class FfiConverterDouble: FfiConverterPrimitive<double> {
    public static FfiConverterDouble INSTANCE = new FfiConverterDouble();

    public override double Read(BigEndianStream stream) {
        // The value is carried by its raw 64-bit pattern, so every double, including NaN and
        // negative zero, round-trips exactly.
        return BitConverter.Int64BitsToDouble(stream.ReadLong());
    }

    public override int AllocationSize(double value) {
        return 8;
    }

    public override void Write(double value, BigEndianStream stream) {
        stream.WriteLong(BitConverter.DoubleToInt64Bits(value));
    }
}

/// <summary>
/// A tag byte, 0 for null, then the i32 when present, like FfiConverterOptionalInt64.
/// </summary>
internal class FfiConverterOptionalInt32: FfiConverterRustBuffer<int?> {
    public static FfiConverterOptionalInt32 INSTANCE = new FfiConverterOptionalInt32();

    public override int? Read(BigEndianStream stream) {
        // Any nonzero tag byte means a value follows, though Write only ever emits 1.
        if (stream.ReadByte() == 0) {
            return null;
        }
        return FfiConverterInt32.INSTANCE.Read(stream);
    }

    public override int AllocationSize(int? value) {
        // For example, null takes 1 byte, and 5 takes 5 bytes: the tag 01 followed by 00 00 00 05.
        return value == null ? 1 : 1 + FfiConverterInt32.INSTANCE.AllocationSize((int)value);
    }

    public override void Write(int? value, BigEndianStream stream) {
        if (value == null) {
            stream.WriteByte(0);
        } else {
            stream.WriteByte(1);
            FfiConverterInt32.INSTANCE.Write((int)value, stream);
        }
    }
}

internal static class FFIObjectUtil {
    public static void DisposeAll(params object?[] list) {
        foreach (var obj in list) {
            (obj as IDisposable)?.Dispose();
        }
    }
}
