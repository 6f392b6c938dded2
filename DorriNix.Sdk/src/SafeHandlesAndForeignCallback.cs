/*
 * Wraps pointers to native objects in handle classes that free the object when released, and
 * provides one native-callable delegate that routes calls from the native library to a managed
 * Callback. The native side passes a callback handle, a method index and a serialized argument
 * buffer. INSTANCE turns the handle back into the Callback, decodes the arguments in order with
 * the FfiConverter readers, calls the matching Callback method and returns a response code. Index
 * 0 drops the callback handle instead of calling a method, and exceptions thrown by the callback
 * become an error code with the message written to the output buffer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Dynamic;

namespace DorriNix.Sdk {
/// <summary>
/// Owns a native accounting object pointer and frees it through the native free function when the
/// handle is released.
/// </summary>
public class AccountingSafeHandle : FFISafeHandle {
    public AccountingSafeHandle() {
    }

    /// <summary>
    /// Takes ownership of a pointer returned by the native library, because ReleaseHandle will free
    /// it, so no other code should free the same pointer.
    /// </summary>
    public AccountingSafeHandle(IntPtr pointer) : base(pointer) {
    }

    override protected bool ReleaseHandle() {
        // Passes the raw handle to the native free function inside RustCall, which supplies the
        // status slot that the native call writes its outcome to.
        _UniffiHelpers.RustCall((ref RustCallStatus status) => {
    _UniFFILib.uniffi_syralor_fn_free_accounting(
        this.handle,
        ref status);
});
        // Returning true reports the release as successful to the runtime.
        return true;
    }
}

/// <summary>
/// Same ownership pattern as AccountingSafeHandle, with release going to
/// uniffi_syralor_fn_free_fuboncore.
/// </summary>
public class SyralorCoreSafeHandle : FFISafeHandle {
    public SyralorCoreSafeHandle() {
    }

    public SyralorCoreSafeHandle(IntPtr pointer) : base(pointer) {
    }

    override protected bool ReleaseHandle() {
        _UniffiHelpers.RustCall((ref RustCallStatus status) => {
    _UniFFILib.uniffi_syralor_fn_free_fuboncore(
        this.handle,
        ref status);
});
        return true;
    }
}

/// <summary>
/// Same ownership pattern, with release going to uniffi_syralor_fn_free_fuglerealtime, so each
/// pointer must be wrapped in the class whose free function matches it.
/// </summary>
public class BriveroRealtimeSafeHandle : FFISafeHandle {
    public BriveroRealtimeSafeHandle() {
    }

    public BriveroRealtimeSafeHandle(IntPtr pointer) : base(pointer) {
    }

    override protected bool ReleaseHandle() {
        _UniffiHelpers.RustCall((ref RustCallStatus status) => {
    _UniFFILib.uniffi_syralor_fn_free_fuglerealtime(
        this.handle,
        ref status);
});
        return true;
    }
}

/// <summary>
/// Same ownership pattern, with release going to uniffi_syralor_fn_free_futoptaccounting.
/// </summary>
public class FutOptAccountingSafeHandle : FFISafeHandle {
    public FutOptAccountingSafeHandle() {
    }

    public FutOptAccountingSafeHandle(IntPtr pointer) : base(pointer) {
    }

    override protected bool ReleaseHandle() {
        _UniffiHelpers.RustCall((ref RustCallStatus status) => {
    _UniFFILib.uniffi_syralor_fn_free_futoptaccounting(
        this.handle,
        ref status);
});
        return true;
    }
}

/// <summary>
/// Same ownership pattern, with release going to uniffi_syralor_fn_free_futoptfunctions.
/// </summary>
public class FutOptFunctionsSafeHandle : FFISafeHandle {
    public FutOptFunctionsSafeHandle() {
    }

    public FutOptFunctionsSafeHandle(IntPtr pointer) : base(pointer) {
    }

    override protected bool ReleaseHandle() {
        _UniffiHelpers.RustCall((ref RustCallStatus status) => {
    _UniFFILib.uniffi_syralor_fn_free_futoptfunctions(
        this.handle,
        ref status);
});
        return true;
    }
}

/// <summary>
/// Same ownership pattern, with release going to uniffi_syralor_fn_free_stockfunctions.
/// </summary>
public class StockFunctionsSafeHandle : FFISafeHandle {
    public StockFunctionsSafeHandle() {
    }

    public StockFunctionsSafeHandle(IntPtr pointer) : base(pointer) {
    }

    override protected bool ReleaseHandle() {
        _UniffiHelpers.RustCall((ref RustCallStatus status) => {
    _UniFFILib.uniffi_syralor_fn_free_stockfunctions(
        this.handle,
        ref status);
});
        return true;
    }
}








/// <summary>
/// Status values that INSTANCE returns to the native caller: 0 when the call succeeded and 2 when
/// an exception escaped or the method index was unknown. ERROR is not returned anywhere in this
/// code.
/// </summary>
static class UniffiCallbackResponseCode {
    public static int SUCCESS = 0;
    public static int ERROR = 1;
    public static int UNEXPECTED_ERROR = 2;
}

class ForeignCallbackTypeCallback {
    /// <summary>
    /// Reads an optional string and then an order result from the stream, in that order, because
    /// the arguments are decoded in sequence from one buffer and swapping the reads would misparse
    /// both. The returned empty buffer means there is no return value to send back.
    /// </summary>
    static RustBuffer InvokeOnOrder(Callback callback, BigEndianStream stream) {
        callback.OnOrder(
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterTypeOrderResult.INSTANCE.Read(stream)
        );
        return new RustBuffer();
    }
    static RustBuffer InvokeOnOrderChanged(Callback callback, BigEndianStream stream) {
        callback.OnOrderChanged(
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterTypeOrderResult.INSTANCE.Read(stream)
        );
        return new RustBuffer();
    }
    /// <summary>
    /// Same layout as InvokeOnOrder, but the second argument is decoded as filled data before
    /// OnFilled is called.
    /// </summary>
    static RustBuffer InvokeOnFilled(Callback callback, BigEndianStream stream) {
        callback.OnFilled(
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterTypeFilledData.INSTANCE.Read(stream)
        );
        return new RustBuffer();
    }
    /// <summary>
    /// The three futures/options variants follow the same two-argument layout, with FutOpt result
    /// and filled types in place of the stock ones.
    /// </summary>
    static RustBuffer InvokeOnFutoptOrder(Callback callback, BigEndianStream stream) {
        callback.OnFutoptOrder(
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterTypeFutOptOrderResult.INSTANCE.Read(stream)
        );
        return new RustBuffer();
    }
    static RustBuffer InvokeOnFutoptOrderChanged(Callback callback, BigEndianStream stream) {
        callback.OnFutoptOrderChanged(
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterTypeFutOptOrderResult.INSTANCE.Read(stream)
        );
        return new RustBuffer();
    }
    static RustBuffer InvokeOnFutoptFilled(Callback callback, BigEndianStream stream) {
        callback.OnFutoptFilled(
FfiConverterOptionalString.INSTANCE.Read(stream),
FfiConverterTypeFutOptFilledData.INSTANCE.Read(stream)
        );
        return new RustBuffer();
    }
    /// <summary>
    /// Unlike the other handlers, both arguments are required strings rather than an optional
    /// string followed by a record.
    /// </summary>
    static RustBuffer InvokeOnEvent(Callback callback, BigEndianStream stream) {
        callback.OnEvent(
FfiConverterString.INSTANCE.Read(stream),
FfiConverterString.INSTANCE.Read(stream)
        );
        return new RustBuffer();
    }

    /// <summary>
    /// Native entry point for every Callback method. For example, method 3 with a buffer holding an
    /// optional string followed by filled data runs InvokeOnFilled, which calls OnFilled, leaves an
    /// empty buffer in outBuf and returns 0.
    /// </summary>
    public static ForeignCallback INSTANCE = (ulong handle, uint method, IntPtr argsData, int argsLength, ref RustBuffer outBuf) => {
        // The handle is looked up before the switch, so it happens for every index, including 0
        // and unknown ones.
        var cb = FfiConverterTypeCallback.INSTANCE.Lift(handle);
        switch (method) {
            // Index 0 is the release request, so the handle must not be used again after Drop.
            case 0: {
                    // Immediately destroy the foreign object
                    FfiConverterTypeCallback.INSTANCE.Drop(handle);
                    return UniffiCallbackResponseCode.SUCCESS;
                }
            case 1: {
                    try {
                        // Wraps the raw native pointer and length in a stream for the Invoke
                        // helper to decode.
                        outBuf = InvokeOnOrder(cb, RustBuffer.MemoryStream(argsData, argsLength));

                        return UniffiCallbackResponseCode.SUCCESS;
                    } catch (Exception e) {
                        // Unexpected error
                        try {
                            // Sends the exception message back as a lowered string so the native
                            // side can report it.
                            outBuf = FfiConverterString.INSTANCE.Lower(e.Message);
                        } catch {
                            // If that fails, then it's time to give up and just return
                        }
                        // Returned even when lowering the message failed, in which case outBuf
                        // keeps whatever value it had on entry.
                        return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
                    }
                }
            case 2: {
                    try {
                        outBuf = InvokeOnOrderChanged(cb, RustBuffer.MemoryStream(argsData, argsLength));

                        return UniffiCallbackResponseCode.SUCCESS;
                    } catch (Exception e) {
                        // Unexpected error
                        try {
                            outBuf = FfiConverterString.INSTANCE.Lower(e.Message);
                        } catch {
                            // If that fails, then it's time to give up and just return
                        }
                        return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
                    }
                }
            case 3: {
                    try {
                        outBuf = InvokeOnFilled(cb, RustBuffer.MemoryStream(argsData, argsLength));

                        return UniffiCallbackResponseCode.SUCCESS;
                    } catch (Exception e) {
                        // Unexpected error
                        try {
                            outBuf = FfiConverterString.INSTANCE.Lower(e.Message);
                        } catch {
                            // If that fails, then it's time to give up and just return
                        }
                        return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
                    }
                }
            case 4: {
                    try {
                        outBuf = InvokeOnFutoptOrder(cb, RustBuffer.MemoryStream(argsData, argsLength));

                        return UniffiCallbackResponseCode.SUCCESS;
                    } catch (Exception e) {
                        // Unexpected error
                        try {
                            outBuf = FfiConverterString.INSTANCE.Lower(e.Message);
                        } catch {
                            // If that fails, then it's time to give up and just return
                        }
                        return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
                    }
                }
            case 5: {
                    try {
                        outBuf = InvokeOnFutoptOrderChanged(cb, RustBuffer.MemoryStream(argsData, argsLength));

                        return UniffiCallbackResponseCode.SUCCESS;
                    } catch (Exception e) {
                        // Unexpected error
                        try {
                            outBuf = FfiConverterString.INSTANCE.Lower(e.Message);
                        } catch {
                            // If that fails, then it's time to give up and just return
                        }
                        return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
                    }
                }
            case 6: {
                    try {
                        outBuf = InvokeOnFutoptFilled(cb, RustBuffer.MemoryStream(argsData, argsLength));

                        return UniffiCallbackResponseCode.SUCCESS;
                    } catch (Exception e) {
                        // Unexpected error
                        try {
                            outBuf = FfiConverterString.INSTANCE.Lower(e.Message);
                        } catch {
                            // If that fails, then it's time to give up and just return
                        }
                        return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
                    }
                }
            case 7: {
                    try {
                        outBuf = InvokeOnEvent(cb, RustBuffer.MemoryStream(argsData, argsLength));

                        return UniffiCallbackResponseCode.SUCCESS;
                    } catch (Exception e) {
                        // Unexpected error
                        try {
                            outBuf = FfiConverterString.INSTANCE.Lower(e.Message);
                        } catch {
                            // If that fails, then it's time to give up and just return
                        }
                        return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
                    }
                }
                // An unknown method index is reported as an unexpected error without writing to
                // outBuf.
                default:
                    return UniffiCallbackResponseCode.UNEXPECTED_ERROR;
        }
    };
}







/// <summary>
/// Cdecl matches the native caller's calling convention. The delegate returns a
/// UniffiCallbackResponseCode value and writes any result or error message through outBuf.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
delegate int ForeignCallback(ulong handle, uint method, IntPtr argsData, int argsLength, ref RustBuffer outBuf);

}
