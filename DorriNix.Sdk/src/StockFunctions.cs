/*
 * Wraps a native object handle and forwards each public method to one native entry point in
 * _UniFFILib, passing a cloned pointer and a call status. The handle's lifetime rests on one
 * shared counter, _callCounter. It starts at 1 for the owned reference. Every call raises it for
 * its duration, and Destroy drops the owned reference once. Whichever decrement reaches zero frees
 * the native pointer, so a call already in flight keeps the handle alive even if Destroy runs
 * meanwhile. Arguments are lowered and results lifted by per-type converter singletons, and native
 * failures surface as exceptions via FfiConverterTypeSyralorError.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;

namespace DorriNix.Sdk {
    /// <summary>
    /// Disposable wrapper: call Dispose (or Destroy) when done, or the native handle is released
    /// only when the finalizer runs; after that, every method throws ObjectDisposedException.
    /// </summary>
    public class StockFunctions : IStockFunctions, IDisposable {
        /// <summary>
        /// Native handle owned by this object; it is never handed out directly, only cloned for
        /// calls and freed once the counter reaches zero.
        /// </summary>
        protected IntPtr pointer;

        /// <summary>
        /// Set from 0 to 1 by the first Destroy only, so the owned reference in _callCounter is
        /// dropped exactly once no matter how many times Destroy, Dispose or the finalizer run.
        /// </summary>
        private int _wasDestroyed = 0;
        /// <summary>
        /// Starts at 1 for the reference this object owns; each in-flight call adds 1. Example:
        /// idle 1, during a call 2, back to 1 after it, and 0 after Destroy, which triggers the
        /// free.
        /// </summary>
        private long _callCounter = 1L;

        /// <summary>
        /// Takes over the given pointer without cloning it; the initial counter value of 1 stands
        /// for this ownership.
        /// </summary>
        public StockFunctions(IntPtr pointer) {
            this.pointer = pointer;
        }

        /// <summary>
        /// Runs only if Dispose was not called, since Dispose suppresses finalization; if Destroy
        /// already ran explicitly, the _wasDestroyed flag turns this into a no-op.
        /// </summary>
        ~StockFunctions() {
            this.Destroy();
        }

        /// <summary>
        /// Reached only from Destroy and DecrementCallCounter, and only on the decrement that takes
        /// _callCounter to zero, so the pointer is freed once.
        /// </summary>
        protected void FreeRustArcPtr() {
            _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) => {
                _UniFFILib.uniffi_syralor_fn_free_stockfunctions(this.pointer, ref status);
            });
        }

        /// <summary>
        /// Produces a fresh pointer from the native side for each call, so the native method
        /// receives its own pointer rather than this.pointer itself.
        /// </summary>
        protected IntPtr CloneRustArcPtr() {
            return _UniffiHelpers.RustCall((ref UniffiRustCallStatus status) =>
                _UniFFILib.uniffi_syralor_fn_clone_stockfunctions(this.pointer, ref status));
        }

        /// <summary>
        /// The flag check comes first so a second Destroy cannot subtract another 1 and take a busy
        /// counter to zero early. Example: during a call the counter is 2; Destroy makes it 1, and
        /// the call's finally block brings it to 0 and frees.
        /// </summary>
        public void Destroy() {
            if (Interlocked.CompareExchange(ref _wasDestroyed, 1, 0) == 0) {
                if (Interlocked.Decrement(ref _callCounter) == 0L) {
                    FreeRustArcPtr();
                }
            }
        }

        /// <summary>
        /// SuppressFinalize after Destroy keeps the finalizer from running later for an object
        /// already released.
        /// </summary>
        public void Dispose() {
            Destroy();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Compare-and-swap retry loop: the read value is only written back as value+1 if no other
        /// thread changed it in between; otherwise the checks run again on the new value.
        /// </summary>
        private void IncrementCallCounter() {
            // Increment a counter to keep the object alive.
            // We need a loop here to make this substantially safe.
            long count;
            do {
                count = Interlocked.Read(ref _callCounter);
                // A zero count means the pointer has already been freed, so raising it again would
                // revive a released handle; the call is refused instead.
                if (count == 0L) throw new System.ObjectDisposedException($"'{GetType().Name}' object has already been destroyed");
                // Refuses to wrap past long.MaxValue, which would turn the count negative and
                // break the zero test used to decide when to free.
                if (count == long.MaxValue) throw new System.OverflowException($"'{GetType().Name}' call counter would overflow");
            } while (Interlocked.CompareExchange(ref _callCounter, count + 1L, count) != count);
        }

        /// <summary>
        /// Shared release path: whichever of this and Destroy brings the counter to zero performs
        /// the single free.
        /// </summary>
        private void DecrementCallCounter() {
            if (Interlocked.Decrement(ref _callCounter) == 0L) {
                FreeRustArcPtr();
            }
        }

        /// <summary>
        /// Raises the counter before cloning, so the pointer cannot be freed between the clone and
        /// the native call; the finally block lowers it again even when the action throws, for
        /// example when a native error is raised.
        /// </summary>
        internal void CallWithPointer(Action<IntPtr> action) {
            this.IncrementCallCounter();
            try {
                action(this.CloneRustArcPtr());
            } finally {
                this.DecrementCallCounter();
            }
        }

        /// <summary>
        /// Same pinning as the Action overload, but returns the value produced by func; the lift of
        /// that value runs inside func, so it also happens while the counter is held.
        /// </summary>
        internal T CallWithPointer<T>(Func<IntPtr, T> func) {
            this.IncrementCallCounter();
            try {
                return func(this.CloneRustArcPtr());
            } finally {
                this.DecrementCallCounter();
            }
        }
        
        /// <summary>
        /// Every method below has the same shape. Arguments are lowered inside the lambda, so they
        /// are lowered while the counter is held. A failing native status is raised through
        /// FfiConverterTypeSyralorError instead of being lifted, and on success the returned buffer
        /// is lifted into the result type.
        /// </summary>
        public VecOrderResponse BatchCancelOrder(Account account, List<OrderResult> orders) {
            // Arguments are lowered left to right in the order the native function expects, with
            // account first and the order list second; reordering them changes what the native
            // side reads.
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_batch_cancel_order(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterSequenceTypeOrderResult.INSTANCE.Lower(orders), ref _status)
)
            ));
        }
        /// <summary>
        /// Takes a list of ModifyPrice values such as those built by MakeModifyPriceObj and returns
        /// one VecOrderResponse for the whole batch.
        /// </summary>
        public VecOrderResponse BatchModifyPrice(Account account, List<ModifyPrice> orders) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_batch_modify_price(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterSequenceTypeModifyPrice.INSTANCE.Lower(orders), ref _status)
)
            ));
        }
        /// <summary>
        /// Counterpart of BatchModifyPrice for ModifyQuantity values, for example those built by
        /// MakeModifyQuantityObj, using the sequence converter for that element type.
        /// </summary>
        public VecOrderResponse BatchModifyQuantity(Account account, List<ModifyQuantity> orders) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_batch_modify_quantity(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterSequenceTypeModifyQuantity.INSTANCE.Lower(orders), ref _status)
)
            ));
        }
        /// <summary>
        /// Lowers a single BatchResult as a record, not a sequence, next to the account.
        /// </summary>
        public VecOrderResponse BatchOrderDetail(Account account, BatchResult batch) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_batch_order_detail(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterTypeBatchResult.INSTANCE.Lower(batch), ref _status)
)
            ));
        }
        /// <summary>
        /// Takes only the account; it is the one method here whose result is lifted as a
        /// BatchResponse.
        /// </summary>
        public BatchResponse BatchOrderLists(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeBatchResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_batch_order_lists(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
        /// <summary>
        /// Lowers the whole order list through FfiConverterSequenceTypeOrder before the native
        /// call, so every element is converted before the native side sees any of them.
        /// </summary>
        public VecOrderResponse BatchPlaceOrder(Account account, List<Order> orders) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_batch_place_order(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterSequenceTypeOrder.INSTANCE.Lower(orders), ref _status)
)
            ));
        }
        /// <summary>
        /// guid is a non-nullable string lowered through FfiConverterString; the result is lifted
        /// as a StringResponse rather than an order response.
        /// </summary>
        public StringResponse CancelConditionOrders(Account account, string guid) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeStringResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_cancel_condition_orders(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(guid), ref _status)
)
            ));
        }
        /// <summary>
        /// unblock defaults to null and goes through FfiConverterOptionalBoolean, so omitting it
        /// sends an absent value, not false.
        /// </summary>
        public OrderResponse CancelOrder(Account account, OrderResult orderRes, bool? unblock = null) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_cancel_order(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterTypeOrderResult.INSTANCE.Lower(orderRes), FfiConverterOptionalBoolean.INSTANCE.Lower(unblock), ref _status)
)
            ));
        }
        /// <summary>
        /// Passes the account and a stock number string; the reply is lifted as a
        /// DayTradeStockInfoResponse.
        /// </summary>
        public DayTradeStockInfoResponse DaytradeAndStockInfo(Account account, string stockNo) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeDayTradeStockInfoResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_daytrade_and_stock_info(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(stockNo), ref _status)
)
            ));
        }
        /// <summary>
        /// Both dates are nullable and use the optional string converter, so either bound can be
        /// left absent on its own.
        /// </summary>
        public FilledResponse FilledHistory(Account account, string? startDate, string? endDate) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeFilledResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_filled_history(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterOptionalString.INSTANCE.Lower(startDate), FfiConverterOptionalString.INSTANCE.Lower(endDate), ref _status)
)
            ));
        }
        /// <summary>
        /// Same argument shape as GetConditionOrderById but calls a different native entry point;
        /// both lift a VecConditionDetailResponse.
        /// </summary>
        public VecConditionDetailResponse GetConditionDaytradeById(Account account, string guid) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecConditionDetailResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_get_condition_daytrade_by_id(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(guid), ref _status)
)
            ));
        }
        /// <summary>
        /// Unlike FilledHistory, both dates here are required strings; only historyType is optional
        /// and defaults to absent.
        /// </summary>
        public VecConditionDetailResponse GetConditionHistory(Account account, string startDate, string endDate, HistoryStatus? historyType = null) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecConditionDetailResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_get_condition_history(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterOptionalTypeHistoryStatus.INSTANCE.Lower(historyType), ref _status)
)
            ));
        }
        /// <summary>
        /// conditionStatus is optional; passing null sends no filter value at all.
        /// </summary>
        public VecConditionDetailResponse GetConditionOrder(Account account, ConditionStatus? conditionStatus = null) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecConditionDetailResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_get_condition_order(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterOptionalTypeConditionStatus.INSTANCE.Lower(conditionStatus), ref _status)
)
            ));
        }
        /// <summary>
        /// Looks up by guid, yet the result is still lifted as a list, so callers read entries from
        /// a VecConditionDetailResponse rather than one item.
        /// </summary>
        public VecConditionDetailResponse GetConditionOrderById(Account account, string guid) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecConditionDetailResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_get_condition_order_by_id(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(guid), ref _status)
)
            ));
        }
        /// <summary>
        /// Takes only the account and returns a VecOrderResponse; no filter or date range is
        /// passed.
        /// </summary>
        public VecOrderResponse GetOrderResults(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_get_order_results(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
        /// <summary>
        /// Same inputs and result type as GetOrderResults but forwards to the separate detail entry
        /// point.
        /// </summary>
        public VecOrderResponse GetOrderResultsDetail(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_get_order_results_detail(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
        /// <summary>
        /// batchNo is a required string; the result is lifted as condition details, the same type
        /// used by the other condition queries.
        /// </summary>
        public VecConditionDetailResponse GetTimeSliceOrder(Account account, string batchNo) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecConditionDetailResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_get_time_slice_order(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(batchNo), ref _status)
)
            ));
        }
        /// <summary>
        /// Both dates are required strings and are lowered in start, end order.
        /// </summary>
        public VecConditionDetailResponse GetTrailHistory(Account account, string startDate, string endDate) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecConditionDetailResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_get_trail_history(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), ref _status)
)
            ));
        }
        /// <summary>
        /// Account-only query whose result uses the condition-detail list type.
        /// </summary>
        public VecConditionDetailResponse GetTrailOrder(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecConditionDetailResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_get_trail_order(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
        /// <summary>
        /// One of only two methods that take no account: it builds a ModifyPrice on the native side
        /// from an existing OrderResult, with price and priceType both optional, for use with
        /// ModifyPrice or BatchModifyPrice.
        /// </summary>
        public ModifyPrice MakeModifyPriceObj(OrderResult order, string? price, PriceType? priceType) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeModifyPrice.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_make_modify_price_obj(thisPtr,
        FfiConverterTypeOrderResult.INSTANCE.Lower(order), FfiConverterOptionalString.INSTANCE.Lower(price), FfiConverterOptionalTypePriceType.INSTANCE.Lower(priceType), ref _status)
)
            ));
        }
        /// <summary>
        /// Builds a ModifyQuantity from an OrderResult; quantity is a 64-bit value lowered through
        /// FfiConverterInt64, and the object feeds ModifyQuantity or BatchModifyQuantity.
        /// </summary>
        public ModifyQuantity MakeModifyQuantityObj(OrderResult order, long quantity) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeModifyQuantity.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_make_modify_quantity_obj(thisPtr,
        FfiConverterTypeOrderResult.INSTANCE.Lower(order), FfiConverterInt64.INSTANCE.Lower(quantity), ref _status)
)
            ));
        }
        /// <summary>
        /// Account and stock number in, MarginShortQuotaResponse out.
        /// </summary>
        public MarginShortQuotaResponse MarginQuota(Account account, string stockNo) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeMarginShortQuotaResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_margin_quota(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(stockNo), ref _status)
)
            ));
        }
        /// <summary>
        /// Sends a prepared ModifyPrice object; as with CancelOrder, unblock left null is sent as
        /// absent.
        /// </summary>
        public OrderResponse ModifyPrice(Account account, ModifyPrice modifyObj, bool? unblock = null) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_modify_price(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterTypeModifyPrice.INSTANCE.Lower(modifyObj), FfiConverterOptionalBoolean.INSTANCE.Lower(unblock), ref _status)
)
            ));
        }
        /// <summary>
        /// Same shape as ModifyPrice but with a ModifyQuantity object and its own native entry
        /// point.
        /// </summary>
        public OrderResponse ModifyQuantity(Account account, ModifyQuantity modifyObj, bool? unblock = null) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_modify_quantity(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterTypeModifyQuantity.INSTANCE.Lower(modifyObj), FfiConverterOptionalBoolean.INSTANCE.Lower(unblock), ref _status)
)
            ));
        }
        /// <summary>
        /// The conditions list is lowered as a sequence, and childInfo, when null, is sent as
        /// absent through the optional TPSL wrapper converter.
        /// </summary>
        public ConditionOrderResultResponse MultiCondition(Account account, string startDate, string endDate, StopSign stopSign, List<Condition> conditions, ConditionOrder order, TpslWrapper? childInfo = null) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeConditionOrderResultResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_multi_condition(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterTypeStopSign.INSTANCE.Lower(stopSign), FfiConverterSequenceTypeCondition.INSTANCE.Lower(conditions), FfiConverterTypeConditionOrder.INSTANCE.Lower(order), FfiConverterOptionalTypeTPSLWrapper.INSTANCE.Lower(childInfo), ref _status)
)
            ));
        }
        /// <summary>
        /// Takes endTime instead of a start and end date, plus a required ConditionDayTrade;
        /// childInfo and fixSession are both optional and are lowered last, in that order.
        /// </summary>
        public ConditionOrderResultResponse MultiConditionDayTrade(Account account, StopSign stopSign, string endTime, List<Condition> conditions, ConditionOrder order, ConditionDayTrade conditionDayTrade, TpslWrapper? childInfo = null, bool? fixSession = null) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeConditionOrderResultResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_multi_condition_day_trade(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterTypeStopSign.INSTANCE.Lower(stopSign), FfiConverterString.INSTANCE.Lower(endTime), FfiConverterSequenceTypeCondition.INSTANCE.Lower(conditions), FfiConverterTypeConditionOrder.INSTANCE.Lower(order), FfiConverterTypeConditionDayTrade.INSTANCE.Lower(conditionDayTrade), FfiConverterOptionalTypeTPSLWrapper.INSTANCE.Lower(childInfo), FfiConverterOptionalBoolean.INSTANCE.Lower(fixSession), ref _status)
)
            ));
        }
        /// <summary>
        /// stopConditions is required and lowered with the plain sequence converter, while
        /// secondStopConditions may be null and uses the optional sequence converter, so the two
        /// lists are not interchangeable.
        /// </summary>
        public ConditionOrderResultResponse MultiConditionStop(Account account, string startDate, string endDate, StopSign stopSign, List<Condition> conditions, ConditionOrder order, List<Condition> stopConditions, List<Condition>? secondStopConditions = null, TpslWrapper? childInfo = null) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeConditionOrderResultResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_multi_condition_stop(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterTypeStopSign.INSTANCE.Lower(stopSign), FfiConverterSequenceTypeCondition.INSTANCE.Lower(conditions), FfiConverterTypeConditionOrder.INSTANCE.Lower(order), FfiConverterSequenceTypeCondition.INSTANCE.Lower(stopConditions), FfiConverterOptionalSequenceTypeCondition.INSTANCE.Lower(secondStopConditions), FfiConverterOptionalTypeTPSLWrapper.INSTANCE.Lower(childInfo), ref _status)
)
            ));
        }
        /// <summary>
        /// startDate is required but endDate may be null, unlike FilledHistory where both bounds
        /// are optional.
        /// </summary>
        public VecOrderResponse OrderHistory(Account account, string startDate, string? endDate) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_order_history(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterOptionalString.INSTANCE.Lower(endDate), ref _status)
)
            ));
        }
        /// <summary>
        /// Single-order counterpart of BatchPlaceOrder, returning one OrderResponse; unblock
        /// behaves as in CancelOrder.
        /// </summary>
        public OrderResponse PlaceOrder(Account account, Order order, bool? unblock = null) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeOrderResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_place_order(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterTypeOrder.INSTANCE.Lower(order), FfiConverterOptionalBoolean.INSTANCE.Lower(unblock), ref _status)
)
            ));
        }
        /// <summary>
        /// Account-only query lifted into a VecReserveStockItemResponse.
        /// </summary>
        public VecReserveStockItemResponse QueryReservedStocks(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecReserveStockItemResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_query_reserved_stocks(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
        /// <summary>
        /// Account-only query lifted into a ReserveCashSummaryResponse.
        /// </summary>
        public ReserveCashSummaryResponse QueryReserves(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeReserveCashSummaryResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_query_reserves(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
        /// <summary>
        /// symbol is required, and marketType defaults to absent through the optional market type
        /// converter.
        /// </summary>
        public SymbolQuoteResponse QuerySymbolQuote(Account account, string symbol, MarketType? marketType = null) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeSymbolQuoteResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_query_symbol_quote(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(symbol), FfiConverterOptionalTypeMarketType.INSTANCE.Lower(marketType), ref _status)
)
            ));
        }
        /// <summary>
        /// Both filters are optional: marketType and the stockTypes list can each be null and sent
        /// as absent.
        /// </summary>
        public VecSymbolQuoteResponse QuerySymbolSnapshot(Account account, MarketType? marketType = null, List<StockType>? stockTypes = null) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecSymbolQuoteResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_query_symbol_snapshot(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterOptionalTypeMarketType.INSTANCE.Lower(marketType), FfiConverterOptionalSequenceTypeStockType.INSTANCE.Lower(stockTypes), ref _status)
)
            ));
        }
        /// <summary>
        /// Account-only query lifted into a VecTransferInventoryItemResponse.
        /// </summary>
        public VecTransferInventoryItemResponse QueryTransferInventory(Account account) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecTransferInventoryItemResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_query_transfer_inventory(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), ref _status)
)
            ));
        }
        /// <summary>
        /// All four string arguments are required and are lowered in the order start date, end
        /// date, stock number.
        /// </summary>
        public VecTransferRecordResponse QueryTransfers(Account account, string startDate, string endDate, string stockNo) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeVecTransferRecordResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_query_transfers(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterString.INSTANCE.Lower(stockNo), ref _status)
)
            ));
        }
        /// <summary>
        /// amount is a 64-bit integer lowered through FfiConverterInt64; the reply is a
        /// ReserveCashRecordResponse.
        /// </summary>
        public ReserveCashRecordResponse ReserveCash(Account account, long amount) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeReserveCashRecordResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_reserve_cash(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterInt64.INSTANCE.Lower(amount), ref _status)
)
            ));
        }
        /// <summary>
        /// Lowers stock number then quantity, with quantity as a 64-bit integer.
        /// </summary>
        public ReserveStockRecordResponse ReserveStock(Account account, string stockNo, long quantity) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeReserveStockRecordResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_reserve_stock(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(stockNo), FfiConverterInt64.INSTANCE.Lower(quantity), ref _status)
)
            ));
        }
        /// <summary>
        /// Single-condition counterpart of MultiCondition: one Condition is lowered as a record
        /// instead of a list, and the other arguments keep the same order.
        /// </summary>
        public ConditionOrderResultResponse SingleCondition(Account account, string startDate, string endDate, StopSign stopSign, Condition condition, ConditionOrder order, TpslWrapper? childInfo = null) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeConditionOrderResultResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_single_condition(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterTypeStopSign.INSTANCE.Lower(stopSign), FfiConverterTypeCondition.INSTANCE.Lower(condition), FfiConverterTypeConditionOrder.INSTANCE.Lower(order), FfiConverterOptionalTypeTPSLWrapper.INSTANCE.Lower(childInfo), ref _status)
)
            ));
        }
        /// <summary>
        /// Mirrors MultiConditionDayTrade with a single Condition in place of the list; the
        /// optional childInfo and fixSession come last.
        /// </summary>
        public ConditionOrderResultResponse SingleConditionDayTrade(Account account, StopSign stopSign, string endTime, Condition condition, ConditionOrder order, ConditionDayTrade conditionDayTrade, TpslWrapper? childInfo = null, bool? fixSession = null) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeConditionOrderResultResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_single_condition_day_trade(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterTypeStopSign.INSTANCE.Lower(stopSign), FfiConverterString.INSTANCE.Lower(endTime), FfiConverterTypeCondition.INSTANCE.Lower(condition), FfiConverterTypeConditionOrder.INSTANCE.Lower(order), FfiConverterTypeConditionDayTrade.INSTANCE.Lower(conditionDayTrade), FfiConverterOptionalTypeTPSLWrapper.INSTANCE.Lower(childInfo), FfiConverterOptionalBoolean.INSTANCE.Lower(fixSession), ref _status)
)
            ));
        }
        /// <summary>
        /// Mirrors MultiConditionStop with a single Condition; stopConditions and the optional
        /// secondStopConditions are still lists.
        /// </summary>
        public ConditionOrderResultResponse SingleConditionStop(Account account, string startDate, string endDate, StopSign stopSign, Condition condition, ConditionOrder order, List<Condition> stopConditions, List<Condition>? secondStopConditions = null, TpslWrapper? childInfo = null) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeConditionOrderResultResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_single_condition_stop(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterTypeStopSign.INSTANCE.Lower(stopSign), FfiConverterTypeCondition.INSTANCE.Lower(condition), FfiConverterTypeConditionOrder.INSTANCE.Lower(order), FfiConverterSequenceTypeCondition.INSTANCE.Lower(stopConditions), FfiConverterOptionalSequenceTypeCondition.INSTANCE.Lower(secondStopConditions), FfiConverterOptionalTypeTPSLWrapper.INSTANCE.Lower(childInfo), ref _status)
)
            ));
        }
        /// <summary>
        /// Takes a SplitDescription in place of conditions and has no optional arguments.
        /// </summary>
        public ConditionOrderResultResponse TimeSliceOrder(Account account, string startDate, string endDate, StopSign stopSign, SplitDescription splitDescription, ConditionOrder order) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeConditionOrderResultResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_time_slice_order(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterTypeStopSign.INSTANCE.Lower(stopSign), FfiConverterTypeSplitDescription.INSTANCE.Lower(splitDescription), FfiConverterTypeConditionOrder.INSTANCE.Lower(order), ref _status)
)
            ));
        }
        /// <summary>
        /// Takes a TrailOrder after the date range and stop sign; the result uses the same
        /// ConditionOrderResultResponse type as the other condition placements.
        /// </summary>
        public ConditionOrderResultResponse TrailProfit(Account account, string startDate, string endDate, StopSign stopSign, TrailOrder trailOrder) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeConditionOrderResultResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_trail_profit(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(startDate), FfiConverterString.INSTANCE.Lower(endDate), FfiConverterTypeStopSign.INSTANCE.Lower(stopSign), FfiConverterTypeTrailOrder.INSTANCE.Lower(trailOrder), ref _status)
)
            ));
        }
        /// <summary>
        /// The target branch, target account and stock number are all required strings, and
        /// quantity is a 64-bit integer lowered last before the status.
        /// </summary>
        public TransferRecordResponse TransferStock(Account account, string targetBranchNo, string targetAccount, string stockNo, long quantity) {
            return this.CallWithPointer(thisPtr =>
                FfiConverterTypeTransferRecordResponse.INSTANCE.Lift(_UniffiHelpers.RustCallWithError(FfiConverterTypeSyralorError.INSTANCE,
    (ref UniffiRustCallStatus _status) =>
    _UniFFILib.uniffi_syralor_fn_method_stockfunctions_transfer_stock(thisPtr,
        FfiConverterTypeAccount.INSTANCE.Lower(account), FfiConverterString.INSTANCE.Lower(targetBranchNo), FfiConverterString.INSTANCE.Lower(targetAccount), FfiConverterString.INSTANCE.Lower(stockNo), FfiConverterInt64.INSTANCE.Lower(quantity), ref _status)
)
            ));
        }
    }
}
