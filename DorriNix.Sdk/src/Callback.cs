/*
 * Lets native code call back into a managed Callback. FfiConverterTypeCallback hands each
 * registered Callback out as a numeric handle kept in a locked dictionary. The static delegates in
 * UniffiCallbackInterfaceCallback look that handle up, lift the arguments and call the matching
 * interface method. Register writes the table of function pointers to unmanaged memory and passes
 * it to the library; until then the library holds no pointers to these delegates. The free entry
 * removes a handle, after which lifting it throws.
 */
namespace DorriNix.Sdk;

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Order, fill and event notifications from the native core. The method order follows the
/// callback vtable (_UniFFILib.UniffiVTableCallbackInterfaceCallback).
/// </summary>
public interface Callback {
    /// <summary>
    /// err arrives as an optional string and is null when absent, and data is lifted in every case
    /// as well.
    /// </summary>
    void OnOrder(string? err, OrderResult data);
    void OnOrderChanged(string? err, OrderResult data);
    void OnFilled(string? err, FilledData data);
    void OnFutoptOrder(string? err, FutOptOrderResult data);
    void OnFutoptOrderChanged(string? err, FutOptOrderResult data);
    void OnFutoptFilled(string? err, FutOptFilledData data);
    /// <summary>
    /// Unlike the other methods, both arguments here are required strings.
    /// </summary>
    void OnEvent(string code, string data);
}

/// <summary>
/// Hands a Callback to the library as a handle. Lower inserts it in the map, the vtable methods
/// look it up, and the library's uniffiFree removes it.
/// </summary>
class FfiConverterTypeCallback: FfiConverter<Callback, ulong> {
    public static FfiConverterTypeCallback INSTANCE = new FfiConverterTypeCallback();

    /// <summary>
    /// Shared by every thread, and every access takes the lock on this dictionary.
    /// </summary>
    readonly Dictionary<ulong, Callback> _handles = new Dictionary<ulong, Callback>();
    /// <summary>
    /// Starts at 1, so the first handle is 1 and each Lower takes the next value.
    /// </summary>
    ulong _nextHandle = 1;

    public override ulong Lower(Callback value) {
        lock (_handles) {
            // The post-increment hands out the current value; after two Lower calls the handles
            // are 1 and 2, and _nextHandle is 3.
            var handle = _nextHandle++;
            // Registering the same Callback twice yields two handles, and each one needs its own
            // free.
            _handles[handle] = value;
            return handle;
        }
    }

    public override Callback Lift(ulong handle) {
        lock (_handles) {
            if (!_handles.TryGetValue(handle, out var callback)) {
                // Reached for a handle that was never lowered or has already been dropped.
                throw new InternalException($"no callback registered for handle {handle}");
            }
            return callback;
        }
    }

    public void Drop(ulong handle) {
        lock (_handles) {
            // Removing a missing handle has no effect, so a repeated free changes nothing.
            _handles.Remove(handle);
        }
    }

    public override Callback Read(BigEndianStream stream) {
        // The signed value from the stream is reinterpreted as ulong, matching the cast in Write.
        return Lift((ulong)stream.ReadLong());
    }

    public override int AllocationSize(Callback value) {
        return 8;
    }

    public override void Write(Callback value, BigEndianStream stream) {
        // Write goes through Lower, so every serialized Callback is registered under a new handle.
        stream.WriteLong((long)Lower(value));
    }
}

/// <summary>
/// Builds the callback vtable once and hands it to the library. The delegates are kept in static
/// fields and the table lives in unmanaged memory, so neither moves nor is collected.
/// </summary>
static class UniffiCallbackInterfaceCallback {
    /// <summary>
    /// Held in static fields so each delegate stays reachable for as long as the library holds its
    /// function pointer.
    /// </summary>
    static _UniFFILib.UniffiCallbackInterfaceCallbackMethod0 _onOrder = (ulong handle, RustBuffer err, RustBuffer data, IntPtr outReturn, ref UniffiRustCallStatus status) =>
        Invoke(ref status, () => FfiConverterTypeCallback.INSTANCE.Lift(handle).OnOrder(FfiConverterOptionalString.INSTANCE.Lift(err), FfiConverterTypeOrderResult.INSTANCE.Lift(data)));
    static _UniFFILib.UniffiCallbackInterfaceCallbackMethod1 _onOrderChanged = (ulong handle, RustBuffer err, RustBuffer data, IntPtr outReturn, ref UniffiRustCallStatus status) =>
        Invoke(ref status, () => FfiConverterTypeCallback.INSTANCE.Lift(handle).OnOrderChanged(FfiConverterOptionalString.INSTANCE.Lift(err), FfiConverterTypeOrderResult.INSTANCE.Lift(data)));
    static _UniFFILib.UniffiCallbackInterfaceCallbackMethod2 _onFilled = (ulong handle, RustBuffer err, RustBuffer data, IntPtr outReturn, ref UniffiRustCallStatus status) =>
        Invoke(ref status, () => FfiConverterTypeCallback.INSTANCE.Lift(handle).OnFilled(FfiConverterOptionalString.INSTANCE.Lift(err), FfiConverterTypeFilledData.INSTANCE.Lift(data)));
    static _UniFFILib.UniffiCallbackInterfaceCallbackMethod3 _onFutoptOrder = (ulong handle, RustBuffer err, RustBuffer data, IntPtr outReturn, ref UniffiRustCallStatus status) =>
        Invoke(ref status, () => FfiConverterTypeCallback.INSTANCE.Lift(handle).OnFutoptOrder(FfiConverterOptionalString.INSTANCE.Lift(err), FfiConverterTypeFutOptOrderResult.INSTANCE.Lift(data)));
    static _UniFFILib.UniffiCallbackInterfaceCallbackMethod4 _onFutoptOrderChanged = (ulong handle, RustBuffer err, RustBuffer data, IntPtr outReturn, ref UniffiRustCallStatus status) =>
        Invoke(ref status, () => FfiConverterTypeCallback.INSTANCE.Lift(handle).OnFutoptOrderChanged(FfiConverterOptionalString.INSTANCE.Lift(err), FfiConverterTypeFutOptOrderResult.INSTANCE.Lift(data)));
    static _UniFFILib.UniffiCallbackInterfaceCallbackMethod5 _onFutoptFilled = (ulong handle, RustBuffer err, RustBuffer data, IntPtr outReturn, ref UniffiRustCallStatus status) =>
        Invoke(ref status, () => FfiConverterTypeCallback.INSTANCE.Lift(handle).OnFutoptFilled(FfiConverterOptionalString.INSTANCE.Lift(err), FfiConverterTypeFutOptFilledData.INSTANCE.Lift(data)));
    /// <summary>
    /// Here the first buffer is the event code rather than an error, and both buffers are lifted as
    /// plain strings.
    /// </summary>
    static _UniFFILib.UniffiCallbackInterfaceCallbackMethod6 _onEvent = (ulong handle, RustBuffer code, RustBuffer data, IntPtr outReturn, ref UniffiRustCallStatus status) =>
        Invoke(ref status, () => FfiConverterTypeCallback.INSTANCE.Lift(handle).OnEvent(FfiConverterString.INSTANCE.Lift(code), FfiConverterString.INSTANCE.Lift(data)));
    /// <summary>
    /// Called by the library when it releases a handle. This is the only path shown that removes an
    /// entry.
    /// </summary>
    static _UniFFILib.UniffiCallbackInterfaceFree _free = (ulong handle) => FfiConverterTypeCallback.INSTANCE.Drop(handle);

    static IntPtr _vtable;

    /// <summary>
    /// An exception must not unwind into the native caller: it is reported through the status.
    /// </summary>
    static void Invoke(ref UniffiRustCallStatus status, Action call) {
        try {
            call();
        } catch (Exception e) {
            // Any exception becomes an unexpected-error status with the exception text in
            // error_buf. This includes the InternalException thrown for an unknown handle.
            status.code = UniffiRustCallStatus.UNIFFI_CALL_UNEXPECTED_ERROR;
            status.error_buf = FfiConverterString.INSTANCE.Lower(e.ToString());
        }
    }

    public static void Register() {
        // Each field is named, so the initializer's order does not matter; the struct's own layout
        // sets the order the library reads.
        var table = new _UniFFILib.UniffiVTableCallbackInterfaceCallback {
            onOrder = Marshal.GetFunctionPointerForDelegate(_onOrder),
            onOrderChanged = Marshal.GetFunctionPointerForDelegate(_onOrderChanged),
            onFilled = Marshal.GetFunctionPointerForDelegate(_onFilled),
            onFutoptOrder = Marshal.GetFunctionPointerForDelegate(_onFutoptOrder),
            onFutoptOrderChanged = Marshal.GetFunctionPointerForDelegate(_onFutoptOrderChanged),
            onFutoptFilled = Marshal.GetFunctionPointerForDelegate(_onFutoptFilled),
            onEvent = Marshal.GetFunctionPointerForDelegate(_onEvent),
            uniffiFree = Marshal.GetFunctionPointerForDelegate(_free),
        };
        // Allocated on each Register call and not freed here, so the table stays valid while the
        // library uses it.
        _vtable = Marshal.AllocHGlobal(Marshal.SizeOf<_UniFFILib.UniffiVTableCallbackInterfaceCallback>());
        // false because freshly allocated memory holds no earlier structure to release.
        Marshal.StructureToPtr(table, _vtable, false);
        _UniFFILib.uniffi_syralor_fn_init_callback_vtable_callback(_vtable);
    }
}
