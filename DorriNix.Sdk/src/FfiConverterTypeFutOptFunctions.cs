/*
 * Converts FutOptFunctions objects to and from a native pointer, either directly or as a 64-bit
 * value in a big-endian stream.
 */
using System;
using System.Collections.Concurrent;

namespace DorriNix.Sdk {
    class FfiConverterTypeFutOptFunctions: FfiConverter<FutOptFunctions, IntPtr> {
    public static FfiConverterTypeFutOptFunctions INSTANCE = new FfiConverterTypeFutOptFunctions();

    public override IntPtr Lower(FutOptFunctions value) {
        // The object's own pointer is obtained through CallWithPointer and returned as is.
        return value.CallWithPointer(thisPtr => thisPtr);
    }

    public override FutOptFunctions Lift(IntPtr value) {
        return new FutOptFunctions(value);
    }

    public override FutOptFunctions Read(BigEndianStream stream) {
        // Reverses Write by reading back the stored long and lifting it.
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(FutOptFunctions value) {
        // The size is fixed because Write always stores the pointer as one 8-byte long.
        return 8;
    }

    public override void Write(FutOptFunctions value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }
}
}
