/*
 * Wraps a handle to a native object and exposes each of its operations as a C# method. Each method
 * lowers its arguments through FfiConverter instances, calls the matching _UniFFILib entry point
 * and lifts the returned value back into a C# type. Every public operation goes through
 * CallWithPointer, which raises _callCounter before the native call and lowers it afterwards, so
 * the native object cannot be freed while a call is running. Destroy, Dispose and the finalizer
 * share _wasDestroyed and _callCounter: the first Destroy drops the creation reference, and
 * whichever decrement brings the counter to zero calls FreeRustArcPtr, which can happen only once.
 * After that, any further call fails with ObjectDisposedException before reaching native code.
 */
using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 8625
#pragma warning disable 419

namespace DorriNix.Sdk {
    /// <summary>
    /// Implements IFutOptFunctions over a native handle. Callers should call Dispose or Destroy
    /// when done; otherwise the native side is released only when the finalizer runs.
    /// </summary>
    public class FutOptFunctions : IFutOptFunctions, IDisposable {
        /// <summary>
        /// Handle given to the constructor. The operations never pass it directly: CloneRustArcPtr
        /// and FreeRustArcPtr are the only code that uses it.
        /// </summary>
        protected IntPtr pointer;
        /// <summary>
        /// Is 0 until the first Destroy and 1 afterwards. The compare-exchange in Destroy ensures
        /// the creation reference is dropped once, even if Destroy runs on several threads or from
        /// both Dispose and the finalizer.
        /// </summary>
        private int _wasDestroyed;
        /// <summary>
        /// Starts at 1 to stand for the reference held since creation, and each call in flight adds
        /// one; zero means the native object has been freed. Example: an idle object holds 1, a
        /// call raises it to 2, and a Destroy during that call lowers it to 1 without freeing. The
        /// call's finally block then lowers it to 0 and frees.
        /// </summary>
        private long _callCounter = 1;

        /// <summary>
        /// The pointer is not checked. This object frees it through FreeRustArcPtr once the counter
        /// reaches zero.
        /// </summary>
        public FutOptFunctions(IntPtr pointer) {
            this.pointer = pointer;
        }

        /// <summary>
        /// Runs Destroy when Dispose was never called. If Destroy already ran without Dispose, the
        /// _wasDestroyed flag makes this call do nothing more.
        /// </summary>
        ~FutOptFunctions() {
            Destroy();
        }

        /// <summary>
        /// Passes the stored handle to the native free entry point inside RustCall so the status is
        /// checked. It is reached only from Destroy or DecrementCallCounter, when the counter hits
        /// zero.
        /// </summary>
        protected void FreeRustArcPtr() {
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
            {
                _UniFFILib.uniffi_syralor_fn_free_futoptfunctions(this.pointer, ref status);
            });
        }

        /// <summary>
        /// Gets a new handle from the native clone entry point for the stored handle.
        /// CallWithPointer hands this value, not pointer, to each operation.
        /// </summary>
        protected IntPtr CloneRustArcPtr() {
            return _UniffiHelpers.RustCall((ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_clone_futoptfunctions(this.pointer, ref _status)
            );
        }

        /// <summary>
        /// Calls after the first do nothing. If calls are still running, the counter stays above
        /// zero here, and the last of those calls frees the native object instead.
        /// </summary>
        public void Destroy() {
            if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
                // This decrement always matches the initial count of 1 given at creation time.
                if (Interlocked.Decrement(ref _callCounter) == 0) {
                    FreeRustArcPtr();
                }
            }
        }

        public void Dispose() {
            Destroy();
            // Destroy has already run, so the finalizer is no longer needed; it would do nothing
            // anyway because of _wasDestroyed.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Uses a compare-exchange loop instead of Interlocked.Increment so it can refuse to move
        /// the counter up from zero. A plain increment could lift a freed object's counter back to
        /// 1 and let a call use the freed handle.
        /// </summary>
        private void IncrementCallCounter() {
            // Call counter logic helps ensure that we only decrement the
            // reference count once.
            long count;
            // Retries whenever another thread changes the counter between the read and the
            // compare-exchange.
            do {
                count = Interlocked.Read(ref _callCounter);
                if (count == 0L) {
                    throw new System.ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
                }
                // Keeps count + 1 from wrapping to a negative value, which would break the zero
                // test.
                if (count == long.MaxValue) {
                    throw new System.OverflowException($"'{GetType().Name}' call counter would overflow");
                }
            } while (Interlocked.CompareExchange(ref _callCounter, count + 1, count) != count);
        }

        /// <summary>
        /// Pairs with each IncrementCallCounter. If Destroy ran while the call was in flight, this
        /// is the decrement that reaches zero and frees the native object.
        /// </summary>
        private void DecrementCallCounter() {
            if (Interlocked.Decrement(ref _callCounter) == 0) {
                FreeRustArcPtr();
            }
        }

        /// <summary>
        /// Everything inside action runs between the increment and the matching decrement,
        /// including argument lowering and result lifting in the public methods. An exception at
        /// any point still reaches the finally block and keeps the count balanced.
        /// </summary>
        internal void CallWithPointer(Action<IntPtr> action) {
            this.IncrementCallCounter();
            try {
                // The clone is requested only after the increment, so the stored handle cannot be
                // freed while it is being cloned.
                action(this.CloneRustArcPtr());
            }
            finally {
                // This decrement always matches the increment we performed above.
                this.DecrementCallCounter();
            }
        }

        /// <summary>
        /// Counts the same way as the Action overload but returns the result of func. Every public
        /// operation below uses this form.
        /// </summary>
        internal T CallWithPointer<T>(Func<IntPtr, T> func) {
            this.IncrementCallCounter();
            try {
                return func(this.CloneRustArcPtr());
            }
            finally {
                // This decrement always matches the increment we performed above.
                this.DecrementCallCounter();
            }
        }

            /// <summary>
            /// All orders go to the native side as a single lowered list in one call and come back
            /// as one response list. An error reported through _status is read with
            /// FfiConverterTypeSyralorError rather than lifted as a response.
            /// </summary>
            public VecFutOptOrderResponse BatchCancelOrder(Account account, List<FutOptOrderResult> orders) {
            // The body follows the pattern shared by every operation below. Inside the lambda, the
            // arguments are lowered left to right, the native method receives the cloned handle
            // first and _status last, and the result is lifted with the converter for the declared
            // return type. Because lowering happens inside CallWithPointer, a destroyed object
            // raises ObjectDisposedException before any argument is converted.
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecFutOptOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_batch_cancel_order(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterSequenceTypeFutOptOrderResult.INSTANCE.Lower(orders), ref _status)
    )));
        }

            /// <summary>
            /// Lowers the whole list with the FutOptModifyLot sequence converter, so one native
            /// call covers every entry, and returns one list of responses.
            /// </summary>
            public VecFutOptOrderResponse BatchModifyLot(Account account, List<FutOptModifyLot> orders) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecFutOptOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_batch_modify_lot(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterSequenceTypeFutOptModifyLot.INSTANCE.Lower(orders), ref _status)
    )));
        }

            /// <summary>
            /// Does the same for price changes as BatchModifyLot does for lots, lowering the list
            /// with the FutOptModifyPrice sequence converter.
            /// </summary>
            public VecFutOptOrderResponse BatchModifyPrice(Account account, List<FutOptModifyPrice> orders) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecFutOptOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_batch_modify_price(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterSequenceTypeFutOptModifyPrice.INSTANCE.Lower(orders), ref _status)
    )));
        }

            /// <summary>
            /// Takes a single BatchResult instead of a list, yet still lifts a list of order
            /// responses.
            /// </summary>
            public VecFutOptOrderResponse BatchOrderDetail(Account account, BatchResult batch) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecFutOptOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_batch_order_detail(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterTypeBatchResult.INSTANCE.Lower(batch), ref _status)
    )));
        }

            /// <summary>
            /// Passes only the account and the handle. The result is lifted as a BatchResponse, not
            /// as a list of order responses.
            /// </summary>
            public BatchResponse BatchOrderLists(Account account) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeBatchResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_batch_order_lists(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
    )));
        }

            /// <summary>
            /// Lowers the whole order list with the FutOptOrder sequence converter and sends it in
            /// one native call, with no unblock option, unlike PlaceOrder.
            /// </summary>
            public VecFutOptOrderResponse BatchPlaceOrder(Account account, List<FutOptOrder> orders) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecFutOptOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_batch_place_order(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterSequenceTypeFutOptOrder.INSTANCE.Lower(orders), ref _status)
    )));
        }

            /// <summary>
            /// The guid is lowered as a required string. A null marketType goes through the
            /// optional converter as an absent value rather than a default market type.
            /// </summary>
            public StringResponse CancelConditionOrders(Account account, string guid, FutOptConditionMarketType? marketType = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeStringResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_cancel_condition_orders(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(guid), FfiConverterOptionalTypeFutOptConditionMarketType.INSTANCE.Lower(marketType), ref _status)
    )));
        }

            /// <summary>
            /// The unblock parameter defaults to null and is lowered as an optional boolean, so
            /// leaving it out sends no value; ModifyLot, ModifyPrice and PlaceOrder handle it the
            /// same way.
            /// </summary>
            public FutOptOrderResponse CancelOrder(Account account, FutOptOrderResult orderRes, bool? unblock = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeFutOptOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_cancel_order(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterTypeFutOptOrderResult.INSTANCE.Lower(orderRes), FfiConverterOptionalBoolean.INSTANCE.Lower(unblock), ref _status)
    )));
        }

            /// <summary>
            /// Takes no account. The strikePrice and callPut parameters have no defaults, so
            /// callers must pass them, and a null for either is lowered as absent. The result is a
            /// plain string lifted from the native call.
            /// </summary>
            public string ConvertSymbol(string stockSymbol, string expiryDate, double? strikePrice, CallPut? callPut) {
            return CallWithPointer(thisPtr =>
                FfiConverterString.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_convert_symbol(
                    thisPtr,
                    FfiConverterString.INSTANCE.Lower(stockSymbol), FfiConverterString.INSTANCE.Lower(expiryDate), FfiConverterOptionalDouble.INSTANCE.Lower(strikePrice), FfiConverterOptionalTypeCallPut.INSTANCE.Lower(callPut), ref _status)
    )));
        }

        
            /// <summary>
            /// Unlike in OrderHistory, marketType is required here. The endDate parameter has no
            /// default but may be null, in which case it is lowered as absent.
            /// </summary>
            public VecFutOptFilledResponse FilledHistory(Account account, FutOptMarketType marketType, string startDate, string? endDate) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecFutOptFilledResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_filled_history(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterTypeFutOptMarketType.INSTANCE.Lower(marketType), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterOptionalString.INSTANCE.Lower(endDate), ref _status)
    )));
        }

        
            /// <summary>
            /// Both date strings are required and lowered unchanged, with no parsing or validation
            /// in this method. The marketType and historyType parameters are optional filters
            /// lowered as absent when null.
            /// </summary>
            public VecConditionDetailResponse GetConditionHistory(Account account, string startDate, string endDate, FutOptConditionMarketType? marketType = null, HistoryStatus? historyType = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecConditionDetailResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_get_condition_history(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterOptionalTypeFutOptConditionMarketType.INSTANCE.Lower(marketType), FfiConverterOptionalTypeHistoryStatus.INSTANCE.Lower(historyType), ref _status)
    )));
        }

        
            /// <summary>
            /// Takes only optional filters besides the account; when both are null, the native call
            /// receives two absent values.
            /// </summary>
            public VecConditionDetailResponse GetConditionOrder(Account account, FutOptConditionMarketType? marketType = null, ConditionStatus? conditionStatus = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecConditionDetailResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_get_condition_order(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterOptionalTypeFutOptConditionMarketType.INSTANCE.Lower(marketType), FfiConverterOptionalTypeConditionStatus.INSTANCE.Lower(conditionStatus), ref _status)
    )));
        }

        
            /// <summary>
            /// Looks up by guid string but still lifts a list type, VecConditionDetailResponse,
            /// rather than a single entry.
            /// </summary>
            public VecConditionDetailResponse GetConditionOrderById(Account account, string guid, FutOptConditionMarketType? marketType = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecConditionDetailResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_get_condition_order_by_id(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(guid), FfiConverterOptionalTypeFutOptConditionMarketType.INSTANCE.Lower(marketType), ref _status)
    )));
        }

        
            /// <summary>
            /// Here marketType is optional and lowered as absent when null.
            /// </summary>
            public VecFutOptOrderResponse GetOrderResults(Account account, FutOptMarketType? marketType = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecFutOptOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_get_order_results(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterOptionalTypeFutOptMarketType.INSTANCE.Lower(marketType), ref _status)
    )));
        }

            /// <summary>
            /// Takes the same arguments as GetOrderResults but calls the detail entry point; both
            /// lift into VecFutOptOrderResponse.
            /// </summary>
            public VecFutOptOrderResponse GetOrderResultsDetail(Account account, FutOptMarketType? marketType = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecFutOptOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_get_order_results_detail(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterOptionalTypeFutOptMarketType.INSTANCE.Lower(marketType), ref _status)
    )));
        }

        
            /// <summary>
            /// Looks up by batchNo string, with an optional market type filter lowered as absent
            /// when null.
            /// </summary>
            public VecConditionDetailResponse GetTimeSliceOrder(Account account, string batchNo, FutOptConditionMarketType? marketType = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecConditionDetailResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_get_time_slice_order(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(batchNo), FfiConverterOptionalTypeFutOptConditionMarketType.INSTANCE.Lower(marketType), ref _status)
    )));
        }

        
            /// <summary>
            /// Has the same shape as GetConditionHistory, minus the historyType filter; the dates
            /// are lowered as given.
            /// </summary>
            public VecConditionDetailResponse GetTrailHistory(Account account, string startDate, string endDate, FutOptConditionMarketType? marketType = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecConditionDetailResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_get_trail_history(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterOptionalTypeFutOptConditionMarketType.INSTANCE.Lower(marketType), ref _status)
    )));
        }

        
            /// <summary>
            /// Takes only the account and an optional market type, so there is no date range or
            /// status filter.
            /// </summary>
            public VecConditionDetailResponse GetTrailOrder(Account account, FutOptConditionMarketType? marketType = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecConditionDetailResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_get_trail_order(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterOptionalTypeFutOptConditionMarketType.INSTANCE.Lower(marketType), ref _status)
    )));
        }

            /// <summary>
            /// The native side builds the FutOptModifyLot from an existing order result and a
            /// 64-bit lot count, and no account is sent. The result is the type that ModifyLot and
            /// BatchModifyLot accept.
            /// </summary>
            public FutOptModifyLot MakeModifyLotObj(FutOptOrderResult order, long lot) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeFutOptModifyLot.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_make_modify_lot_obj(
                    thisPtr,
                    FfiConverterTypeFutOptOrderResult.INSTANCE.Lower(order), FfiConverterInt64.INSTANCE.Lower(lot), ref _status)
    )));
        }

        
            /// <summary>
            /// The native side builds the FutOptModifyPrice, and a null priceType is lowered as
            /// absent. The result is the type that ModifyPrice and BatchModifyPrice accept.
            /// </summary>
            public FutOptModifyPrice MakeModifyPriceObj(FutOptOrderResult order, string price, FutOptPriceType? priceType) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeFutOptModifyPrice.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_make_modify_price_obj(
                    thisPtr,
                    FfiConverterTypeFutOptOrderResult.INSTANCE.Lower(order), FfiConverterOptionalString.INSTANCE.Lower(price), FfiConverterOptionalTypeFutOptPriceType.INSTANCE.Lower(priceType), ref _status)
    )));
        }

        
            /// <summary>
            /// Sends one FutOptModifyLot, such as a value from MakeModifyLotObj, with an optional
            /// unblock flag.
            /// </summary>
            public FutOptOrderResponse ModifyLot(Account account, FutOptModifyLot modifyObj, bool? unblock = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeFutOptOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_modify_lot(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterTypeFutOptModifyLot.INSTANCE.Lower(modifyObj), FfiConverterOptionalBoolean.INSTANCE.Lower(unblock), ref _status)
    )));
        }

            /// <summary>
            /// Does the same for price changes as ModifyLot does for lots, taking a
            /// FutOptModifyPrice such as one from MakeModifyPriceObj.
            /// </summary>
            public FutOptOrderResponse ModifyPrice(Account account, FutOptModifyPrice modifyObj, bool? unblock = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeFutOptOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_modify_price(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterTypeFutOptModifyPrice.INSTANCE.Lower(modifyObj), FfiConverterOptionalBoolean.INSTANCE.Lower(unblock), ref _status)
    )));
        }

        
            /// <summary>
            /// Works like SingleCondition but lowers a whole list of conditions with the sequence
            /// converter. The childInfo parameter is optional and lowered as absent when null.
            /// </summary>
            public ConditionOrderResultResponse MultiCondition(Account account, string startDate, string endDate, StopSign stopSign, List<Condition> conditions, FutOptConditionOrder order, FutOptTpslWrapper? childInfo = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeConditionOrderResultResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_multi_condition(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterTypeStopSign.INSTANCE.Lower(stopSign), FfiConverterSequenceTypeCondition.INSTANCE.Lower(conditions), FfiConverterTypeFutOptConditionOrder.INSTANCE.Lower(order), FfiConverterOptionalTypeFutOptTPSLWrapper.INSTANCE.Lower(childInfo), ref _status)
    )));
        }

        
            /// <summary>
            /// Takes a date range with an optional FutOptMarketType filter, and the dates are
            /// passed on as strings without checks in this method.
            /// </summary>
            public VecFutOptOrderResponse OrderHistory(Account account, string startDate, string endDate, FutOptMarketType? marketType = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeVecFutOptOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_order_history(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterOptionalTypeFutOptMarketType.INSTANCE.Lower(marketType), ref _status)
    )));
        }

            /// <summary>
            /// Sends a single order with the optional unblock flag; BatchPlaceOrder is the list
            /// form.
            /// </summary>
            public FutOptOrderResponse PlaceOrder(Account account, FutOptOrder order, bool? unblock = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeFutOptOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_place_order(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterTypeFutOptOrder.INSTANCE.Lower(order), FfiConverterOptionalBoolean.INSTANCE.Lower(unblock), ref _status)
    )));
        }

            /// <summary>
            /// Sends the same FutOptOrder type as PlaceOrder but calls a different entry point and
            /// lifts an EstimateMarginResponse, with no unblock flag.
            /// </summary>
            public EstimateMarginResponse QueryEstimateMargin(Account account, FutOptOrder order) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeEstimateMarginResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_query_estimate_margin(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterTypeFutOptOrder.INSTANCE.Lower(order), ref _status)
    )));
        }

        
            /// <summary>
            /// Sends one Condition along with the date range, stop sign and order; childInfo is
            /// optional.
            /// </summary>
            public ConditionOrderResultResponse SingleCondition(Account account, string startDate, string endDate, StopSign stopSign, Condition condition, FutOptConditionOrder order, FutOptTpslWrapper? childInfo = null) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeConditionOrderResultResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_single_condition(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterTypeStopSign.INSTANCE.Lower(stopSign), FfiConverterTypeCondition.INSTANCE.Lower(condition), FfiConverterTypeFutOptConditionOrder.INSTANCE.Lower(order), FfiConverterOptionalTypeFutOptTPSLWrapper.INSTANCE.Lower(childInfo), ref _status)
    )));
        }

        
            /// <summary>
            /// Takes a SplitDescription in place of conditions and has no childInfo argument,
            /// unlike SingleCondition and MultiCondition.
            /// </summary>
            public ConditionOrderResultResponse TimeSliceOrder(Account account, string startDate, string endDate, StopSign stopSign, SplitDescription splitDescription, FutOptConditionOrder order) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeConditionOrderResultResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_time_slice_order(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterTypeStopSign.INSTANCE.Lower(stopSign), FfiConverterTypeSplitDescription.INSTANCE.Lower(splitDescription), FfiConverterTypeFutOptConditionOrder.INSTANCE.Lower(order), ref _status)
    )));
        }

        
            /// <summary>
            /// Takes a FutOptTrailOrder with no separate order argument, and lifts the same
            /// ConditionOrderResultResponse type as the other condition methods.
            /// </summary>
            public ConditionOrderResultResponse TrailProfit(Account account, string startDate, string endDate, StopSign stopSign, FutOptTrailOrder trailOrder) {
            return CallWithPointer(thisPtr =>
                FfiConverterTypeConditionOrderResultResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
            (ref UniffiRustCallStatus _status) =>
                _UniFFILib.uniffi_syralor_fn_method_futoptfunctions_trail_profit(
                    thisPtr,
                    FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterTypeStopSign.INSTANCE.Lower(stopSign), FfiConverterTypeFutOptTrailOrder.INSTANCE.Lower(trailOrder), ref _status)
    )));
        }

        }
}
