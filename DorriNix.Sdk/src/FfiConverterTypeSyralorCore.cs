/*
 * Maps SyralorCore objects to native handles and back, with Read and Write storing each handle as
 * a big-endian 64-bit long via Lift and Lower.
 */
using System;

namespace DorriNix.Sdk {

internal class FfiConverterTypeSyralorCore : FfiConverter<SyralorCore, nint> {
    public static FfiConverterTypeSyralorCore INSTANCE = new FfiConverterTypeSyralorCore();

    public override nint Lower(SyralorCore value) {
        // Returns the handle that CallWithPointer passes to the callback.
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    /// <summary>
    /// Every call wraps the handle in a new SyralorCore.
    /// </summary>
    public override SyralorCore Lift(nint value) {
        return new SyralorCore(value);
    }

    public override SyralorCore Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(SyralorCore value) {
        // Fixed at 8 bytes, the size of the long that Write emits.
        return 8;
    }

    public override void Write(SyralorCore value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}
}
