/*
 * Converts FutOptFunctions objects to and from a raw pointer, either directly or as a big-endian
 * 64-bit value in a stream, with Write and Read built on Lower and Lift.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;

namespace DorriNix.Sdk {
internal class FfiConverterTypeFutOptFunctions: FfiConverter<FutOptFunctions, IntPtr> {
    public static FfiConverterTypeFutOptFunctions INSTANCE = new FfiConverterTypeFutOptFunctions();

    public override IntPtr Lower(FutOptFunctions value) {
        // Gets the object's pointer through CallWithPointer and returns it unchanged.
        return value.CallWithPointer<IntPtr>((thisPtr) => {
            return thisPtr;
        });
    }

    public override FutOptFunctions Lift(IntPtr value) {
        return new FutOptFunctions(value);
    }

    public override FutOptFunctions Read(BigEndianStream stream) {
        return Lift(new IntPtr(stream.ReadLong()));
    }

    public override int AllocationSize(FutOptFunctions value) {
        // Matches the single Int64 that Write emits.
        return 8;
    }

    public override void Write(FutOptFunctions value, BigEndianStream stream) {
        stream.WriteLong(Lower(value).ToInt64());
    }

}
}
