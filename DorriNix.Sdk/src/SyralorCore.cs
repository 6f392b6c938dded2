/*
 * Wraps a native object handle so C# code can call its login, token, URL, callback and recovery
 * methods, while the handle is freed only once and never while a call is running. The reference
 * count in _callCounter starts at 1 for the object itself. Each method goes through
 * CallWithPointer, which raises the count, hands a cloned handle to the native function, and
 * lowers the count in a finally block. Destroy, reached from Dispose or the finalizer, drops the
 * object's own unit, and whichever decrement brings the count to zero frees the handle.
 */
using System.Threading;

namespace DorriNix.Sdk {
public class SyralorCore: ISyralorCore, System.IDisposable {
    /// <summary>
    /// The native handle; the clone and free calls read it, and nothing in this class reassigns it
    /// after construction.
    /// </summary>
    protected nint pointer;

    /// <summary>
    /// Holds 0 until Destroy first runs, then 1; the compare-exchange in Destroy lets only the
    /// first call release the object's own count.
    /// </summary>
    private int _wasDestroyed = 0;// AtomicBoolean = false;
    /// <summary>
    /// Counts 1 for the object's own reference plus one per call in flight; zero means the handle
    /// has been freed and no new call may start.
    /// </summary>
    private long _callCounter = 1L;

    public SyralorCore(nint pointer) {
        this.pointer = pointer;
    }

    /// <summary>
    /// Each nullable argument is lowered through an optional converter, so null is passed on as an
    /// absent value; the pointer the native constructor returns becomes this instance's handle.
    /// </summary>
    public SyralorCore(ulong? pongInterval, ulong? missedCount, string? url) :
        this(
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_constructor_fuboncore_new(
                    FfiConverterOptionalUInt64.INSTANCE.Lower(pongInterval), FfiConverterOptionalUInt64.INSTANCE.Lower(missedCount), FfiConverterOptionalString.INSTANCE.Lower(url),
                    ref _status)
            )
        ) {
    }

    /// <summary>
    /// Covers instances that are never disposed; if Destroy already ran, this call finds the flag
    /// set and does nothing more.
    /// </summary>
    ~SyralorCore() {
        Destroy();
    }


    protected void FreeRustArcPtr() {
        _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            _UniFFILib.uniffi_syralor_fn_free_fuboncore(this.pointer, ref status);
        });
    }

    /// <summary>
    /// Each method call receives a fresh clone of the handle rather than the stored pointer itself.
    /// </summary>
    protected nint CloneRustArcPtr() {
        return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
        {
            return _UniFFILib.uniffi_syralor_fn_clone_fuboncore(this.pointer, ref status);
        });
    }

    public void Destroy() {
        if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
            // With no call in flight, the count goes from 1 to 0 here and the handle is freed at
            // once. With one call running, the count goes from 2 to 1, and that call's
            // DecrementCallCounter frees the handle when it finishes.
            if (Interlocked.Decrement(ref _callCounter) == 0L) {
                FreeRustArcPtr();
            }
        }
    }

    public void Dispose() {
        Destroy();
        // Explicit cleanup has already happened, so the finalizer has nothing left to do.
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The loop retries when another thread changes the count between the read and the
    /// compare-exchange, so a call can never start on a count that has already reached zero.
    /// </summary>
    private void IncrementCallCounter() {
        // Textbook optimistic lock.
        // https://en.wikipedia.org/wiki/Non-blocking_algorithm#Optimistic_concurrency_control
        long lastValue;
        do {
            lastValue = Interlocked.Read(ref _callCounter);
            // Zero means Destroy has run and the last call has finished, so the handle is already
            // freed.
            if (lastValue == 0L) {
                throw new System.ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
            }
            // Keeps the +1 below from wrapping to a negative count.
            if (lastValue == long.MaxValue) {
                throw new System.OverflowException($"'{GetType().Name}' call counter would overflow");
            }
        } while (Interlocked.CompareExchange(ref _callCounter, lastValue + 1L, lastValue) != lastValue);
    }

    /// <summary>
    /// Pairs with IncrementCallCounter; if Destroy ran during the call, this decrement may be the
    /// one that reaches zero and frees the handle.
    /// </summary>
    private void DecrementCallCounter() {
        if (Interlocked.Decrement(ref _callCounter) == 0L) {
            FreeRustArcPtr();
        }
    }

    /// <summary>
    /// The increment comes before the clone, so the handle cannot be freed between the check and
    /// its use; the finally block keeps the count balanced even when the action throws.
    /// </summary>
    internal void CallWithPointer(System.Action<nint> action) {
        IncrementCallCounter();
        try {
            action(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }

    /// <summary>
    /// Lift runs inside func, so converting the native result finishes before the count is lowered
    /// and the handle can be freed.
    /// </summary>
    internal T CallWithPointer<T>(System.Func<nint, T> func) {
        IncrementCallCounter();
        try {
            return func(CloneRustArcPtr());
        } finally {
            DecrementCallCounter();
        }
    }


        /// <summary>
        /// Both strings are lowered to native form. A native error status is mapped through the
        /// SyralorError converter, and a successful result is lifted into a LoginResponse.
        /// </summary>
        public LoginResponse ApikeyDmaLogin(string personalId, string apiKey) {
            
            return 
            
            CallWithPointer(thisPtr =>
                FfiConverterTypeLoginResponse.INSTANCE.Lift(
                    _UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
                    (ref UniffiRustCallStatus _status) =>
                    _UniFFILib.uniffi_syralor_fn_method_fuboncore_apikey_dma_login(
                        thisPtr,
                        FfiConverterString.INSTANCE.Lower(personalId), FfiConverterString.INSTANCE.Lower(apiKey),
                        ref _status)
)
            )  
            );
        }
    
        /// <summary>
        /// certPass defaults to null and is lowered as an absent optional string, while the other
        /// three arguments must be non-null strings for the plain string converter.
        /// </summary>
        public LoginResponse ApikeyLogin(string personalId, string apiKey, string certPath, string? certPass = default!) {
            
            return 
            
            CallWithPointer(thisPtr =>
                FfiConverterTypeLoginResponse.INSTANCE.Lift(
                    _UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
                    (ref UniffiRustCallStatus _status) =>
                    _UniFFILib.uniffi_syralor_fn_method_fuboncore_apikey_login(
                        thisPtr,
                        FfiConverterString.INSTANCE.Lower(personalId), FfiConverterString.INSTANCE.Lower(apiKey), FfiConverterString.INSTANCE.Lower(certPath), FfiConverterOptionalString.INSTANCE.Lower(certPass),
                        ref _status)
)
            )  
            );
        }
    
        public LoginResponse DmaLogin(string personalId, string password) {
            
            return 
            
            CallWithPointer(thisPtr =>
                FfiConverterTypeLoginResponse.INSTANCE.Lift(
                    _UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
                    (ref UniffiRustCallStatus _status) =>
                    _UniFFILib.uniffi_syralor_fn_method_fuboncore_dma_login(
                        thisPtr,
                        FfiConverterString.INSTANCE.Lower(personalId), FfiConverterString.INSTANCE.Lower(password),
                        ref _status)
)
            )  
            );
        }
    
        /// <summary>
        /// Passes only the cloned handle; the native string result is lifted into a C# string.
        /// </summary>
        public string ExchangeRealtimeToken() {
            
            return 
            
            CallWithPointer(thisPtr =>
                FfiConverterString.INSTANCE.Lift(
                    _UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
                    (ref UniffiRustCallStatus _status) =>
                    _UniFFILib.uniffi_syralor_fn_method_fuboncore_exchange_realtime_token(
                        thisPtr,
                        ref _status)
)
            )  
            );
        }
    
        /// <summary>
        /// Uses RustCall without an error converter, so no SyralorError is mapped here.
        /// InnerRegisterCallback works the same way.
        /// </summary>
        public SdkRef GetRef() {
            
            return 
            
            CallWithPointer(thisPtr =>
                FfiConverterTypeSdkRef.INSTANCE.Lift(
                    _UniffiHelpers.RustCall( (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_fuboncore_get_ref(
        thisPtr,
        ref _status
    )
)
            )  
            );
        }
    
        /// <summary>
        /// The callback is lowered through FfiConverterTypeCallback; nothing is returned, so the
        /// non-generic CallWithPointer overload is used.
        /// </summary>
        public void InnerRegisterCallback(Callback callback) {
            
            CallWithPointer(thisPtr =>
                    _UniffiHelpers.RustCall( (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_fuboncore_inner_register_callback(
        thisPtr,
        FfiConverterTypeCallback.INSTANCE.Lower(callback),
        ref _status
    )
)
            );
        }
    
        public LoginResponse Login(string personalId, string password, string certPath, string? certPass = default!) {
            
            return 
            
            CallWithPointer(thisPtr =>
                FfiConverterTypeLoginResponse.INSTANCE.Lift(
                    _UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
                    (ref UniffiRustCallStatus _status) =>
                    _UniFFILib.uniffi_syralor_fn_method_fuboncore_login(
                        thisPtr,
                        FfiConverterString.INSTANCE.Lower(personalId), FfiConverterString.INSTANCE.Lower(password), FfiConverterString.INSTANCE.Lower(certPath), FfiConverterOptionalString.INSTANCE.Lower(certPass),
                        ref _status)
)
            )  
            );
        }
    
        /// <summary>
        /// The native boolean result is lifted through the boolean converter; failures go through
        /// the SyralorError converter as in the login methods.
        /// </summary>
        public bool Logout() {
            
            return 
            
            CallWithPointer(thisPtr =>
                FfiConverterBoolean.INSTANCE.Lift(
                    _UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
                    (ref UniffiRustCallStatus _status) =>
                    _UniFFILib.uniffi_syralor_fn_method_fuboncore_logout(
                        thisPtr,
                        ref _status)
)
            )  
            );
        }
    
        /// <summary>
        /// mode is lowered unchanged, and the string the native side returns is lifted as the
        /// result.
        /// </summary>
        public string RealtimeWsUrl(string mode) {
            
            return 
            
            CallWithPointer(thisPtr =>
                FfiConverterString.INSTANCE.Lift(
                    _UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
                    (ref UniffiRustCallStatus _status) =>
                    _UniFFILib.uniffi_syralor_fn_method_fuboncore_realtime_ws_url(
                        thisPtr,
                        FfiConverterString.INSTANCE.Lower(mode),
                        ref _status)
)
            )  
            );
        }
    
        /// <summary>
        /// The native result is lifted through FfiConverterTypeVecRecoverResponse; errors are
        /// mapped the same way as in the other methods.
        /// </summary>
        public VecRecoverResponse RecoverEventData() {
            
            return 
            
            CallWithPointer(thisPtr =>
                FfiConverterTypeVecRecoverResponse.INSTANCE.Lift(
                    _UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
                    (ref UniffiRustCallStatus _status) =>
                    _UniFFILib.uniffi_syralor_fn_method_fuboncore_recover_event_data(
                        thisPtr,
                        ref _status)
)
            )  
            );
        }
    
}
}
