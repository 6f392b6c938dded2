/*
 * Wraps one native accounting handle and forwards account queries to the library. Each query
 * lowers its Account argument and lifts the response through converter singletons. Every query
 * goes through CallWithPointer, which raises the call counter, passes a fresh clone of the handle
 * to the native function, and lowers the counter in a finally block. The counter starts at 1 for
 * the object itself, so the native free runs once Destroy has run and no call is still in flight.
 * FfiConverterTypeAccounting lets the handle cross the boundary as a bare pointer or as an
 * eight-byte field.
 */
using System;
using System.Threading;

using FfiType_Accounting = System.IntPtr;

namespace DorriNix.Sdk {
    /// <summary>
    /// Wraps a native handle for the stock accounting queries, with the same handle and call
    /// counter rules as StockFunctions.
    /// </summary>
    public class Accounting : IDisposable {
        /// <summary>
        /// Set only by the constructor shown here, and used by both the free and clone calls.
        /// </summary>
        protected IntPtr pointer;

        /// <summary>
        /// Flips from 0 to 1 on the first Destroy only, so the object's own unit of the counter is
        /// released once even if Dispose and the finalizer both run.
        /// </summary>
        private int _wasDestroyed = 0;
        /// <summary>
        /// One unit for the object plus one per call in progress, and reaching 0 frees the native
        /// handle. Example: it is 1 when idle and 2 during a query; Destroy then drops it to 1, and
        /// the query's finally drops it to 0 and frees.
        /// </summary>
        private long _callCounter = 1L;

        public Accounting(IntPtr pointer) {
            this.pointer = pointer;
        }

        ~Accounting() {
            this.Destroy();
        }

        /// <summary>
        /// Reached only when the counter hits 0, either from Destroy or from the last call to
        /// finish.
        /// </summary>
        protected void FreeRustArcPtr() {
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
                _UniFFILib.uniffi_syralor_fn_free_accounting(this.pointer, ref status);
            });
        }

        /// <summary>
        /// Each query, and each Lower below, receives its own clone from the library rather than
        /// the stored pointer.
        /// </summary>
        protected IntPtr CloneRustArcPtr() {
            return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
                _UniFFILib.uniffi_syralor_fn_clone_accounting(this.pointer, ref status));
        }

        public void Destroy() {
            // Only the first caller wins this exchange, and later Destroy calls return without
            // touching the counter.
            if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
                // If a call is still running, the count stays above 0 here, and that call's
                // DecrementCallCounter does the free instead.
                if (Interlocked.Decrement(ref _callCounter) == 0L) {
                    FreeRustArcPtr();
                }
            }
        }

        public void Dispose() {
            Destroy();
            // Without this, the finalizer would later run Destroy again, which would find the flag
            // already set.
            System.GC.SuppressFinalize(this);
        }

        private void IncrementCallCounter() {
            long count;
            // Compare-and-swap loop that rereads and retries when another thread changed the count
            // between the read and the exchange, so a count that has reached 0 is never raised
            // back to 1.
            do {
                count = Interlocked.Read(ref _callCounter);
                // A count of 0 means the handle has already been freed, so no new call may clone
                // it.
                if (count == 0L) throw new System.ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
                // Stops count + 1 from wrapping to a negative value.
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
            try {
                // The clone is taken only after the counter is raised, so a Destroy on another
                // thread cannot free the handle first.
                action(this.CloneRustArcPtr());
            } finally {
                // Runs even when the native call or a converter throws, so a failed query still
                // releases its unit.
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
        /// Lowers the account, calls the native query with the cloned handle, and lifts the
        /// returned buffer into a BankRemainResponse. A failure status is handed to
        /// FfiConverterTypeSyralorError instead.
        /// </summary>
        public BankRemainResponse BankRemain(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeBankRemainResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_accounting_bank_remain(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
        /// <summary>
        /// Same path as BankRemain, with its own native function and result converter.
        /// </summary>
        public InventoryResponse Inventories(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeInventoryResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_accounting_inventories(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
        public MaintenanceResponse Maintenance(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeMaintenanceResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_accounting_maintenance(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
        /// <summary>
        /// range goes over as a plain string and is not checked here.
        /// </summary>
        public SettlementResponse QuerySettlement(Account account, string range) {
            // The range string is lowered with FfiConverterString after the account, matching the
            // native argument order.
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeSettlementResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_accounting_query_settlement(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(range), ref _status)
)
            ));
        }
        public RealizedResponse RealizedGainsAndLoses(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeRealizedResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_accounting_realized_gains_and_loses(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
        public RealizedSummaryResponse RealizedGainsAndLosesSummary(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeRealizedSummaryResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_accounting_realized_gains_and_loses_summary(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
        /// <summary>
        /// Like the other queries, this one takes only the account besides the handle.
        /// </summary>
        public UnRealizedResponse UnrealizedGainsAndLoses(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeUnRealizedResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_accounting_unrealized_gains_and_loses(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
    }

    class FfiConverterTypeAccounting: FfiConverter<Accounting, FfiType_Accounting> {
        public static FfiConverterTypeAccounting INSTANCE = new FfiConverterTypeAccounting();

        public override FfiType_Accounting Lower(Accounting value) {
            // Returns the clone made inside CallWithPointer. The counter unit is released as soon
            // as the lambda returns, but the clone itself goes to the receiver.
            return
            value.CallWithPointer((thisPtr) => {
                return thisPtr;
            });
        }

        public override Accounting Lift(FfiType_Accounting value) {
            // The new wrapper starts with counter 1 and frees the incoming pointer when it is
            // destroyed and idle.
            return new Accounting(value);
        }

        public override Accounting Read(BigEndianStream stream) {
            // The pointer travels as a signed 64-bit value, read with ReadLong to match the
            // WriteLong in Write.
            return Lift(new IntPtr(stream.ReadLong()));
        }

        public override int AllocationSize(Accounting value) {
            // Fixed at 8 bytes, the size of the long written for the pointer.
            return 8;
        }

        public override void Write(Accounting value, BigEndianStream stream) {
            // Write goes through Lower, so each serialized Accounting carries a fresh clone.
            stream.WriteLong(Lower(value).ToInt64());
        }
    }
}
