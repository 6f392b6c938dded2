/*
 * Holds a native handle for futures and options accounting queries and runs each query through it
 * while counting the calls in progress. Every query goes through CallWithPointer, which raises
 * _callCounter, hands a cloned handle to the native function together with the lowered arguments,
 * and lifts the returned buffer into a response list. The counter starts at 1 for the object
 * itself. Destroy, Dispose or the finalizer drop that 1 exactly once, and whichever decrement
 * reaches zero frees the handle. FfiConverterTypeFutOptAccounting moves these objects across the
 * boundary as 8-byte pointers.
 */
using System;
using System.Threading;

using FfiType_FutOptAccounting = System.IntPtr;

namespace DorriNix.Sdk {
    /// <summary>
    /// Wraps a native handle for the futures and options accounting queries, with the same handle
    /// and call counter rules as StockFunctions.
    /// </summary>
    public class FutOptAccounting : IDisposable {
        /// <summary>
        /// Set by the constructor and never reassigned in this class. Native calls get a clone from
        /// CloneRustArcPtr, while FreeRustArcPtr passes this value itself.
        /// </summary>
        protected IntPtr pointer;

        /// <summary>
        /// 0 until the first Destroy, then 1. It is an int so that Interlocked.CompareExchange can
        /// flip it atomically, which means the object's own count is dropped once even when Dispose
        /// and the finalizer both call Destroy.
        /// </summary>
        private int _wasDestroyed = 0;
        /// <summary>
        /// Holds 1 for the object itself plus 1 for each running call. Example: it starts at 1, a
        /// call starts and it becomes 2, Destroy during the call makes it 1, and the call ends at
        /// 0. The handle is freed at that point, not while the call is still using it.
        /// </summary>
        private long _callCounter = 1L;

        public FutOptAccounting(IntPtr pointer) {
            this.pointer = pointer;
        }

        ~FutOptAccounting() {
            this.Destroy();
        }

        protected void FreeRustArcPtr() {
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
                _UniFFILib.uniffi_syralor_fn_free_futoptaccounting(this.pointer, ref status);
            });
        }

        protected IntPtr CloneRustArcPtr() {
            return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
                _UniFFILib.uniffi_syralor_fn_clone_futoptaccounting(this.pointer, ref status));
        }

        public void Destroy() {
            if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
                // Frees here only when no call is running. Otherwise the last call's
                // DecrementCallCounter frees the handle.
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
            // Uses a compare-and-swap loop instead of Interlocked.Increment so that a counter
            // already at 0 is never raised back up. If another thread changes the counter between
            // the read and the swap, the loop reads it again.
            do {
                count = Interlocked.Read(ref _callCounter);
                if (count == 0L) throw new System.ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
                if (count == long.MaxValue) throw new System.OverflowException($"'{GetType().Name}' call counter would overflow");
            } while (Interlocked.CompareExchange(ref _callCounter, count + 1L, count) != count);
        }

        private void DecrementCallCounter() {
            if (Interlocked.Decrement(ref _callCounter) == 0L) {
                FreeRustArcPtr();
            }
        }

        internal void CallWithPointer(Action<IntPtr> action) {
            this.IncrementCallCounter();
            // The finally block releases this call's count even when argument conversion or the
            // native call throws.
            try {
                action(this.CloneRustArcPtr());
            } finally {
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

        public VecCloseRecordResponse ClosePositionRecord(Account account, string startDate, string endDate) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecCloseRecordResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_futoptaccounting_close_position_record(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), ref _status)
)
            ));
        }
        public VecFutOptHybridPositionResponse QueryHybridPosition(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecFutOptHybridPositionResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_futoptaccounting_query_hybrid_position(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
        public VecEquityResponse QueryMarginEquity(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecEquityResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_futoptaccounting_query_margin_equity(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
        public VecFutOptPositionResponse QuerySinglePosition(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecFutOptPositionResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_futoptaccounting_query_single_position(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
    }

    class FfiConverterTypeFutOptAccounting: FfiConverter<FutOptAccounting, FfiType_FutOptAccounting> {
        public static FfiConverterTypeFutOptAccounting INSTANCE = new FfiConverterTypeFutOptAccounting();

        /// <summary>
        /// Returns the cloned handle, not the stored pointer. The count is released before
        /// returning, but the clone stays with the caller. A destroyed object throws
        /// ObjectDisposedException here.
        /// </summary>
        public override FfiType_FutOptAccounting Lower(FutOptAccounting value) {
            return
            value.CallWithPointer((thisPtr) => {
                return thisPtr;
            });
        }

        /// <summary>
        /// Wraps the pointer without cloning it, so the new object's Destroy frees this handle.
        /// </summary>
        public override FutOptAccounting Lift(FfiType_FutOptAccounting value) {
            return new FutOptAccounting(value);
        }

        public override FutOptAccounting Read(BigEndianStream stream) {
            return Lift(new IntPtr(stream.ReadLong()));
        }

        public override int AllocationSize(FutOptAccounting value) {
            // Matches the 8 bytes that WriteLong stores in Write.
            return 8;
        }

        public override void Write(FutOptAccounting value, BigEndianStream stream) {
            stream.WriteLong(Lower(value).ToInt64());
        }
    }
}
