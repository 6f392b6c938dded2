/*
 * Wraps a native handle, either created by the library's constructor or adopted from a pointer,
 * and exposes four read-only URL queries. Each query runs through CallWithPointer, which raises
 * the call counter, passes a clone of the handle, lifts the returned string, and lowers the
 * counter in a finally block. Destroy, Dispose and the finalizer share one flag, so the object's
 * own counter unit is released once. The native free runs when the count reaches 0.
 */
using System;
using System.Threading;

namespace DorriNix.Sdk {
    /// <summary>
    /// Wraps a native handle that names the realtime server URLs, with the same handle and call
    /// counter rules as StockFunctions.
    /// </summary>
    public class BriveroRealtime : IDisposable {
        /// <summary>
        /// Freed through the library only when the counter drops to 0.
        /// </summary>
        protected IntPtr pointer;

        private int _wasDestroyed = 0;
        /// <summary>
        /// Starts at 1 for the object itself. Each query adds one while it runs.
        /// </summary>
        private long _callCounter = 1L;

        /// <summary>
        /// Adopts an existing pointer, and this object then takes on freeing it.
        /// </summary>
        public BriveroRealtime(IntPtr pointer) {
            this.pointer = pointer;
        }

        /// <summary>
        /// The returned pointer is used only when the status is success; otherwise RustCall throws.
        /// </summary>
        public BriveroRealtime() :
            this(
                _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                    _UniFFILib.uniffi_syralor_fn_constructor_fuglerealtime_new(ref _status))
            ) {
        }

        /// <summary>
        /// Covers objects that were never disposed; Dispose suppresses it.
        /// </summary>
        ~BriveroRealtime() {
            this.Destroy();
        }

        protected void FreeRustArcPtr() {
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
                _UniFFILib.uniffi_syralor_fn_free_fuglerealtime(this.pointer, ref status);
            });
        }

        protected IntPtr CloneRustArcPtr() {
            return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
                _UniFFILib.uniffi_syralor_fn_clone_fuglerealtime(this.pointer, ref status));
        }

        public void Destroy() {
            // Only the first of Destroy, Dispose or the finalizer gets past this exchange.
            if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
                // While a query is running, the count stays above 0 here, and the free is left to
                // that query.
                if (Interlocked.Decrement(ref _callCounter) == 0L) {
                    FreeRustArcPtr();
                }
            }
        }

        public void Dispose() {
            Destroy();
            System.GC.SuppressFinalize(this);
        }

        private void IncrementCallCounter() {
            long count;
            do {
                count = Interlocked.Read(ref _callCounter);
                // A zero count means the handle is gone, and the exception keeps a query from
                // cloning a freed pointer.
                if (count == 0L) throw new System.ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
                // Guards count + 1 against wrapping.
                if (count == long.MaxValue) throw new System.OverflowException($"'{GetType().Name}' call counter would overflow");
            } while (Interlocked.CompareExchange(ref _callCounter, count + 1L, count) != count);
        }

        private void DecrementCallCounter() {
            if (Interlocked.Decrement(ref _callCounter) == 0L) {
                // This is where the handle is freed when Destroy ran during a query.
                FreeRustArcPtr();
            }
        }

        internal void CallWithPointer(Action<IntPtr> action) {
            this.IncrementCallCounter();
            try {
                // Cloning after the counter is raised means a concurrent Destroy cannot free the
                // handle before the clone exists.
                action(this.CloneRustArcPtr());
            } finally {
                // Lowered in finally, so a query that throws still releases its unit.
                this.DecrementCallCounter();
            }
        }

        internal T CallWithPointer<T>(Func<IntPtr, T> func) {
            this.IncrementCallCounter();
            try {
                return func(this.CloneRustArcPtr());
            } finally {
                this.DecrementCallCounter();
            }
        }

        /// <summary>
        /// Takes no arguments beyond the cloned handle. The native result is lifted as a string,
        /// and a failure status goes to FfiConverterTypeSyralorError.
        /// </summary>
        public string SyralorWsUrl() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_fuglerealtime_syralor_ws_url(thisPtr,
        ref _status)
)
            ));
        }
        /// <summary>
        /// Same path as SyralorWsUrl with its own native function.
        /// </summary>
        public string RealtimeRestUrl() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_fuglerealtime_realtime_rest_url(thisPtr,
        ref _status)
)
            ));
        }
        /// <summary>
        /// Same path as the other URL queries.
        /// </summary>
        public string RealtimeWsNormalUrl() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_fuglerealtime_realtime_ws_normal_url(thisPtr,
        ref _status)
)
            ));
        }
        /// <summary>
        /// Same path again. Each of the four queries clones the handle separately, so calling them
        /// in a row makes four clones.
        /// </summary>
        public string RealtimeWsSpeedUrl() {
            return this.CallWithPointer(thisPtr =>
                FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_fuglerealtime_realtime_ws_speed_url(thisPtr,
        ref _status)
)
            ));
        }
    }
}
