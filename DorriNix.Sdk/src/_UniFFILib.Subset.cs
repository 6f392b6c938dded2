/*
 * Declares the native boundary between the managed SDK and the native library loaded under the
 * name "syralor". Object families are reached through opaque pointers that have clone, free and
 * method entry points, and structured arguments and results cross as RustBuffer values. Each
 * import reports failure through a UniffiRustCallStatus passed by reference. The static
 * constructor first compares the library's contract version with the value expected here, then
 * compares one checksum per exported method, constructor and callback method, and only then
 * registers the callback vtable. The nested delegate and struct types give native code
 * function-pointer signatures and layouts for callbacks and for future completion.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;


using System;
using System.Runtime.InteropServices;
namespace DorriNix.Sdk {
    /// <summary>
    /// Holds only extern declarations, startup checks and the nested interop types. Being static
    /// with an explicit static constructor, it runs its checks before any of its members is first
    /// used. If that constructor throws, the runtime wraps the exception in a
    /// TypeInitializationException, and every later use of this class in the process fails the same
    /// way; callers can't retry.
    /// </summary>
    internal static class _UniFFILib {
        /// <summary>
        /// Every import uses Cdecl and the bare name "syralor". The runtime adds the platform
        /// prefix and extension, so the same declaration resolves the library on each operating
        /// system.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr uniffi_syralor_fn_clone_accounting(
            IntPtr @ptr, ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Releases one pointer obtained from the matching constructor or clone import. Each
        /// pointer must be freed once and then never passed to any import again, including clone.
        /// Freeing a pointer of one family with another family's free import mixes up unrelated
        /// native types, so clone and free must be paired by their suffix.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void uniffi_syralor_fn_free_accounting(
            IntPtr @ptr, ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Shows the pattern most method imports follow: the object pointer first, then one
        /// RustBuffer per argument in declaration order, then the status. Under UniFFI's convention
        /// a RustBuffer argument carries a serialized value whose ownership passes to the library
        /// with the call. The RustBuffer result belongs to the caller, who must read it and then
        /// release it with ffi_syralor_rustbuffer_free, or the native memory leaks.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_accounting_bank_remain(IntPtr @ptr,RustBuffer @account,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Has the same shape as the call above: one serialized account buffer in, one serialized
        /// result out. The status must be checked before the returned buffer is read, because on an
        /// error the returned value isn't a valid result.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_accounting_inventories(IntPtr @ptr,RustBuffer @account,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_accounting_maintenance(IntPtr @ptr,RustBuffer @account,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes two serialized arguments, account then range. The arguments are positional and
        /// both are RustBuffers, so the type system won't catch it if they are swapped; the wrong
        /// data simply reaches the library. Keep the order exactly as declared here.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_accounting_query_settlement(IntPtr @ptr,RustBuffer @account,RustBuffer @range,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_accounting_realized_gains_and_loses(IntPtr @ptr,RustBuffer @account,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Has the same account-only shape as the neighbouring gains and loses import. The two
        /// entry points differ only in name and have separate checksums, so each is checked at
        /// startup on its own.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_accounting_realized_gains_and_loses_summary(IntPtr @ptr,RustBuffer @account,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_accounting_unrealized_gains_and_loses(IntPtr @ptr,RustBuffer @account,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Returns a second pointer to the same native object for the second object family. The
        /// clone and the original are separate ownership tokens, and each one later needs its own
        /// call to the matching free import.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr uniffi_syralor_fn_clone_fuboncore(
            IntPtr @ptr, ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void uniffi_syralor_fn_free_fuboncore(
            IntPtr @ptr, ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Builds a new native object from three serialized arguments and returns its pointer. If
        /// the status reports an error, the returned pointer must not be used or freed. The three
        /// buffers are positional: interval, count, then URL.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr uniffi_syralor_fn_constructor_fuboncore_new(RustBuffer @pongInteval,RustBuffer @missedCount,RustBuffer @url,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes two serialized credentials, personalId then password, and returns a serialized
        /// result. Like every RustBuffer argument here, they are handed to the library as lowered
        /// buffers and aren't reused by the caller after the call.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_fuboncore_dma_login(IntPtr @ptr,RustBuffer @personalId,RustBuffer @password,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes no arguments besides the object pointer and returns a serialized value. The
        /// declaration still has the status parameter, so a failure inside the library reaches the
        /// caller through the status and not through the return value.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_fuboncore_exchange_realtime_token(IntPtr @ptr,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Returns a serialized value taken from the object. The caller owns the result buffer and
        /// frees it after reading.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_fuboncore_get_ref(IntPtr @ptr,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Passes the callback as a 64-bit handle, not as a function pointer. Under UniFFI's scheme
        /// the library stores this handle and later gives it back as the uniffiHandle argument of
        /// the vtable delegates declared below. That lets the managed side look up the right
        /// callback object. The handle has to stay valid until the library calls the free entry of
        /// the vtable for it.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void uniffi_syralor_fn_method_fuboncore_inner_register_callback(IntPtr @ptr,ulong @callback,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes four serialized arguments in this fixed order: personalId, password, certPath,
        /// certPass. The login variant above takes only the first two, so the two entry points
        /// can't stand in for each other.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_fuboncore_login(IntPtr @ptr,RustBuffer @personalId,RustBuffer @password,RustBuffer @certPath,RustBuffer @certPass,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Returns a boolean lowered to a signed byte, as UniFFI does for bool results: a nonzero
        /// value means true. Any wrapper converting it has to compare with zero and not cast
        /// straight to bool.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte uniffi_syralor_fn_method_fuboncore_logout(IntPtr @ptr,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Returns a serialized payload from the object. It takes no input, so each call depends
        /// only on the state the native object already holds.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_fuboncore_recover_event_data(IntPtr @ptr,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr uniffi_syralor_fn_clone_fuglerealtime(
            IntPtr @ptr, ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void uniffi_syralor_fn_free_fuglerealtime(
            IntPtr @ptr, ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Creates the other object family with no arguments. Only the status shows whether
        /// construction failed; a failed call's pointer must not be used.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr uniffi_syralor_fn_constructor_fuglerealtime_new(
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Opens a group of four getters that each take only the pointer and return one serialized
        /// string-like value. Each getter has its own checksum, so a library that renames or
        /// retypes one of them is caught at startup.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_fuglerealtime_syralor_ws_url(IntPtr @ptr,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_fuglerealtime_realtime_rest_url(IntPtr @ptr,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_fuglerealtime_realtime_ws_normal_url(IntPtr @ptr,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_fuglerealtime_realtime_ws_speed_url(IntPtr @ptr,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Clones a pointer of the futures-and-options accounting family. The free import that
        /// follows it is the only valid way to release that clone.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr uniffi_syralor_fn_clone_futoptaccounting(
            IntPtr @ptr, ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void uniffi_syralor_fn_free_futoptaccounting(
            IntPtr @ptr, ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes account, startDate and endDate as three serialized buffers in this order. The
        /// dates cross as lowered values, so their format is set by the serializer on the managed
        /// side and must match what the library decodes.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptaccounting_close_position_record(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes only the account. The three query imports next to it share this shape and differ
        /// only in the native function they reach.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptaccounting_query_hybrid_position(IntPtr @ptr,RustBuffer @account,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptaccounting_query_margin_equity(IntPtr @ptr,RustBuffer @account,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptaccounting_query_single_position(IntPtr @ptr,RustBuffer @account,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Clones a pointer of the futures-and-options order-functions family. Many of its methods
        /// have an equivalent in the stock family, but the pointers aren't interchangeable.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr uniffi_syralor_fn_clone_futoptfunctions(
            IntPtr @ptr, ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void uniffi_syralor_fn_free_futoptfunctions(
            IntPtr @ptr, ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// The batch imports take an account and one serialized collection of orders. The whole
        /// batch crosses as a single buffer, so how many orders it holds is known only to the
        /// serializer and to the library, not to this declaration.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_batch_cancel_order(IntPtr @ptr,RustBuffer @account,RustBuffer @orders,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_batch_modify_lot(IntPtr @ptr,RustBuffer @account,RustBuffer @orders,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_batch_modify_price(IntPtr @ptr,RustBuffer @account,RustBuffer @orders,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes a batch identifier as a buffer instead of an order collection. It is meant to be
        /// used with an identifier obtained from the batch listing import declared right after it.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_batch_order_detail(IntPtr @ptr,RustBuffer @account,RustBuffer @batch,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_batch_order_lists(IntPtr @ptr,RustBuffer @account,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_batch_place_order(IntPtr @ptr,RustBuffer @account,RustBuffer @orders,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes account, guid and marketType. The stock version of this import has no marketType
        /// argument, so code shared between the two families can't use one argument list for both.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_cancel_condition_orders(IntPtr @ptr,RustBuffer @account,RustBuffer @guid,RustBuffer @marketType,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes the order result to cancel plus a serialized unblock flag, after the account. The
        /// same account, target, unblock order recurs in the modify imports further down.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_cancel_order(IntPtr @ptr,RustBuffer @account,RustBuffer @orderRes,RustBuffer @unblock,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes four serialized parts (symbol, expiry date, strike price, call or put) and returns
        /// one serialized result. It takes no account, so it needs no logged-in account argument.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_convert_symbol(IntPtr @ptr,RustBuffer @stockSymbol,RustBuffer @expiryDate,RustBuffer @strikePrice,RustBuffer @callPut,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// In this family the argument order is account, marketType, startDate, endDate. Compare
        /// the condition-history import right below, where marketType comes after the dates. Each
        /// import's own order must be kept, since every argument is a RustBuffer and a mix-up still
        /// compiles.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_filled_history(IntPtr @ptr,RustBuffer @account,RustBuffer @marketType,RustBuffer @startDate,RustBuffer @endDate,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes five serialized arguments with the dates before marketType and historyType. The
        /// order here matches neither the filled history import above nor the stock condition
        /// history import.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_condition_history(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,RustBuffer @marketType,RustBuffer @historyType,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_condition_order(IntPtr @ptr,RustBuffer @account,RustBuffer @marketType,RustBuffer @conditionStatus,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Looks up one condition order by guid and market type. The guid comes from an earlier
        /// call's result and is passed back as an opaque serialized value.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_condition_order_by_id(IntPtr @ptr,RustBuffer @account,RustBuffer @guid,RustBuffer @marketType,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_order_results(IntPtr @ptr,RustBuffer @account,RustBuffer @marketType,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_order_results_detail(IntPtr @ptr,RustBuffer @account,RustBuffer @marketType,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes a batchNo after the account and before marketType. The stock version has no
        /// marketType, so the two lookups can't share one argument list.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_time_slice_order(IntPtr @ptr,RustBuffer @account,RustBuffer @batchNo,RustBuffer @marketType,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_trail_history(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,RustBuffer @marketType,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_trail_order(IntPtr @ptr,RustBuffer @account,RustBuffer @marketType,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Builds a modification object from an existing order and a new lot count. The count
        /// crosses as a plain 64-bit integer and not in a buffer, so no serialization applies to
        /// it. The returned buffer is the modifyObj argument expected by modify_lot.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_make_modify_lot_obj(IntPtr @ptr,RustBuffer @order,long @lot,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Builds a price-modification object from an order, a price and a price type, all
        /// serialized. The result is passed back unchanged as modifyObj to modify_price, so a
        /// caller doesn't need to know what is inside it.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_make_modify_price_obj(IntPtr @ptr,RustBuffer @order,RustBuffer @price,RustBuffer @priceType,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Applies a modification object built by make_modify_lot_obj. The unblock flag comes last,
        /// as in the place and cancel imports.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_modify_lot(IntPtr @ptr,RustBuffer @account,RustBuffer @modifyObj,RustBuffer @unblock,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_modify_price(IntPtr @ptr,RustBuffer @account,RustBuffer @modifyObj,RustBuffer @unblock,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes eight serialized arguments in this order: account, startDate, endDate, stopSign,
        /// conditions, order, childInfo. The single-condition import below has the same order but a
        /// single condition in place of the collection.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_multi_condition(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,RustBuffer @stopSign,RustBuffer @conditions,RustBuffer @order,RustBuffer @childInfo,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_order_history(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,RustBuffer @marketType,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Places one order with the same account, order, unblock order used by the cancel and
        /// modify imports, and returns the serialized response.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_place_order(IntPtr @ptr,RustBuffer @account,RustBuffer @order,RustBuffer @unblock,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes an account and an order and returns a serialized estimate. It has no unblock
        /// argument, unlike the import that places an order.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_query_estimate_margin(IntPtr @ptr,RustBuffer @account,RustBuffer @order,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_single_condition(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,RustBuffer @stopSign,RustBuffer @condition,RustBuffer @order,RustBuffer @childInfo,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Puts splitDescription between stopSign and order, and has no childInfo. This differs
        /// from the condition imports, so it can't be built from their argument list.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_time_slice_order(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,RustBuffer @stopSign,RustBuffer @splitDescription,RustBuffer @order,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes a serialized trail order after the date range and stopSign. The trail-order
        /// queries above read back what this import creates.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_trail_profit(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,RustBuffer @stopSign,RustBuffer @trailOrder,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Clones a pointer of the stock order-functions family. The free import that follows is
        /// the only release path for it.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr uniffi_syralor_fn_clone_stockfunctions(
            IntPtr @ptr, ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void uniffi_syralor_fn_free_stockfunctions(
            IntPtr @ptr, ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Opens the stock family, which mirrors much of the futures family above. Where both have
        /// a method of the same name, their argument lists can still differ, as the following
        /// imports show.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_batch_cancel_order(IntPtr @ptr,RustBuffer @account,RustBuffer @orders,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_batch_modify_price(IntPtr @ptr,RustBuffer @account,RustBuffer @orders,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_batch_modify_quantity(IntPtr @ptr,RustBuffer @account,RustBuffer @orders,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_batch_order_detail(IntPtr @ptr,RustBuffer @account,RustBuffer @batch,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_batch_order_lists(IntPtr @ptr,RustBuffer @account,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_batch_place_order(IntPtr @ptr,RustBuffer @account,RustBuffer @orders,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes only account and guid; the futures version of this import also has a marketType.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_cancel_condition_orders(IntPtr @ptr,RustBuffer @account,RustBuffer @guid,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_cancel_order(IntPtr @ptr,RustBuffer @account,RustBuffer @orderRes,RustBuffer @unblock,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_daytrade_and_stock_info(IntPtr @ptr,RustBuffer @account,RustBuffer @stockNo,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes account and a date range with no market type, unlike the futures filled history
        /// import, which puts marketType second.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_filled_history(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_condition_daytrade_by_id(IntPtr @ptr,RustBuffer @account,RustBuffer @guid,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_condition_history(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,RustBuffer @historyType,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_condition_order(IntPtr @ptr,RustBuffer @account,RustBuffer @conditionStatus,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_condition_order_by_id(IntPtr @ptr,RustBuffer @account,RustBuffer @guid,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_order_results(IntPtr @ptr,RustBuffer @account,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_order_results_detail(IntPtr @ptr,RustBuffer @account,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_time_slice_order(IntPtr @ptr,RustBuffer @account,RustBuffer @batchNo,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_trail_history(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_trail_order(IntPtr @ptr,RustBuffer @account,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_make_modify_price_obj(IntPtr @ptr,RustBuffer @order,RustBuffer @price,RustBuffer @priceType,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Mirrors make_modify_lot_obj for the stock family, with a 64-bit quantity passed by
        /// value. The returned buffer feeds modify_quantity as its modifyObj argument.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_make_modify_quantity_obj(IntPtr @ptr,RustBuffer @order,long @quantity,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes account and stockNo. The daytrade info import above has the same shape, so both
        /// rely on the caller giving the two buffers in the order shown.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_margin_quota(IntPtr @ptr,RustBuffer @account,RustBuffer @stockNo,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_modify_price(IntPtr @ptr,RustBuffer @account,RustBuffer @modifyObj,RustBuffer @unblock,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_modify_quantity(IntPtr @ptr,RustBuffer @account,RustBuffer @modifyObj,RustBuffer @unblock,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_multi_condition(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,RustBuffer @stopSign,RustBuffer @conditions,RustBuffer @order,RustBuffer @childInfo,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Replaces the date range with stopSign and endTime, and adds conditionDayTrade and
        /// fixSession after order and childInfo: nine serialized arguments in total. None of the
        /// positions line up with multi_condition, so a shared builder would break.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_multi_condition_day_trade(IntPtr @ptr,RustBuffer @account,RustBuffer @stopSign,RustBuffer @endTime,RustBuffer @conditions,RustBuffer @order,RustBuffer @conditionDayTrade,RustBuffer @childInfo,RustBuffer @fixSession,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Adds stopConditions and secondStopConditions between order and childInfo, for ten
        /// serialized arguments in total. The single-condition stop import below keeps the same
        /// order with one condition in place of the collection.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_multi_condition_stop(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,RustBuffer @stopSign,RustBuffer @conditions,RustBuffer @order,RustBuffer @stopConditions,RustBuffer @secondStopConditions,RustBuffer @childInfo,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_order_history(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_place_order(IntPtr @ptr,RustBuffer @account,RustBuffer @order,RustBuffer @unblock,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Takes account, symbol and marketType. The snapshot import below takes account,
        /// marketType and stockTypes, so marketType is in a different position in the two.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_query_symbol_quote(IntPtr @ptr,RustBuffer @account,RustBuffer @symbol,RustBuffer @marketType,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_query_symbol_snapshot(IntPtr @ptr,RustBuffer @account,RustBuffer @marketType,RustBuffer @stockTypes,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_single_condition(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,RustBuffer @stopSign,RustBuffer @condition,RustBuffer @order,RustBuffer @childInfo,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Has the same nine-argument layout as the multi-condition day-trade import, with a single
        /// condition in place of conditions.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_single_condition_day_trade(IntPtr @ptr,RustBuffer @account,RustBuffer @stopSign,RustBuffer @endTime,RustBuffer @condition,RustBuffer @order,RustBuffer @conditionDayTrade,RustBuffer @childInfo,RustBuffer @fixSession,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_single_condition_stop(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,RustBuffer @stopSign,RustBuffer @condition,RustBuffer @order,RustBuffer @stopConditions,RustBuffer @secondStopConditions,RustBuffer @childInfo,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_time_slice_order(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,RustBuffer @stopSign,RustBuffer @splitDescription,RustBuffer @order,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_trail_profit(IntPtr @ptr,RustBuffer @account,RustBuffer @startDate,RustBuffer @endDate,RustBuffer @stopSign,RustBuffer @trailOrder,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// Hands the library a pointer to a UniffiVTableCallbackInterfaceCallback. Under UniFFI's
        /// scheme the library keeps that pointer and reads it whenever it calls back. The struct
        /// must therefore stay in memory that doesn't move and isn't freed, and the delegates
        /// behind its function pointers must stay reachable, for as long as the library may call
        /// back. This import has no status parameter, so it can't report failure.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void uniffi_syralor_fn_init_callback_vtable_callback(
            IntPtr vtable
        );
        /// <summary>
        /// This allocates a Rust-owned buffer of the requested capacity. The result must eventually
        /// go to ffi_syralor_rustbuffer_free or be handed to a native call that consumes it.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_syralor_rustbuffer_alloc(
            ulong size,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Builds a RustBuffer from a ForeignBytes description of managed bytes. The caller then
        /// owns the result, which is either passed to an import that consumes it or released with
        /// ffi_syralor_rustbuffer_free.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_syralor_rustbuffer_from_bytes(
            ForeignBytes bytes,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Releases a RustBuffer owned by the managed side, such as a method result after it has
        /// been read. A buffer already handed to an import as an argument belongs to the library
        /// and must not be freed here as well.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rustbuffer_free(
            RustBuffer buf,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        /// <summary>
        /// Grows a buffer so that it can take at least the given number of extra bytes. It returns
        /// a buffer value that may replace the one passed in; only the returned value may be used
        /// or freed afterwards.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_syralor_rustbuffer_reserve(
            RustBuffer buf,
            ulong additional,
            ref UniffiRustCallStatus _uniffi_out_err
        );


        /// <summary>
        /// Starts the first of several identical groups of four future imports, one group per
        /// result type, told apart by the suffix. Under UniFFI's protocol a future handle is polled
        /// with a continuation function pointer and data. When the library signals readiness
        /// through that callback, the matching complete import is called once for the value and the
        /// status, and then the matching free import releases the handle. Using a group whose
        /// suffix doesn't match the future's result type misreads the result.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_poll_u8(
            IntPtr handle,
            IntPtr callback,
            IntPtr callbackData
        );

        /// <summary>
        /// Asks the native future to stop. The handle still has to be released afterwards with the
        /// matching free import, because cancelling doesn't release it.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_cancel_u8(
            IntPtr handle
        );

        /// <summary>
        /// Releases a future handle; the handle is invalid after this. It is called after complete
        /// or cancel, never before complete has delivered a result that is still needed.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_free_u8(
            IntPtr handle
        );

        /// <summary>
        /// Returns the finished value of a u8 future and fills the status. If the status reports an
        /// error, the returned byte has no meaning.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte ffi_syralor_rust_future_complete_u8(
            IntPtr handle,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_poll_i8(
            IntPtr handle,
            IntPtr callback,
            IntPtr callbackData
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_cancel_i8(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_free_i8(
            IntPtr handle
        );

        /// <summary>
        /// Same as the u8 completion, but the result is a signed byte. UniFFI also lowers bool to
        /// this type, as the logout import shows.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern sbyte ffi_syralor_rust_future_complete_i8(
            IntPtr handle,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_poll_u16(
            IntPtr handle,
            IntPtr callback,
            IntPtr callbackData
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_cancel_u16(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_free_u16(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort ffi_syralor_rust_future_complete_u16(
            IntPtr handle,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_poll_i16(
            IntPtr handle,
            IntPtr callback,
            IntPtr callbackData
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_cancel_i16(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_free_i16(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern short ffi_syralor_rust_future_complete_i16(
            IntPtr handle,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_poll_u32(
            IntPtr handle,
            IntPtr callback,
            IntPtr callbackData
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_cancel_u32(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_free_u32(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint ffi_syralor_rust_future_complete_u32(
            IntPtr handle,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_poll_i32(
            IntPtr handle,
            IntPtr callback,
            IntPtr callbackData
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_cancel_i32(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_free_i32(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ffi_syralor_rust_future_complete_i32(
            IntPtr handle,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_poll_u64(
            IntPtr handle,
            IntPtr callback,
            IntPtr callbackData
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_cancel_u64(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_free_u64(
            IntPtr handle
        );

        /// <summary>
        /// Returns a 64-bit unsigned result. It follows the same order as the other groups: poll
        /// until ready, complete once, then free.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ulong ffi_syralor_rust_future_complete_u64(
            IntPtr handle,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_poll_i64(
            IntPtr handle,
            IntPtr callback,
            IntPtr callbackData
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_cancel_i64(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_free_i64(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern long ffi_syralor_rust_future_complete_i64(
            IntPtr handle,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_poll_f32(
            IntPtr handle,
            IntPtr callback,
            IntPtr callbackData
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_cancel_f32(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_free_f32(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern float ffi_syralor_rust_future_complete_f32(
            IntPtr handle,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_poll_f64(
            IntPtr handle,
            IntPtr callback,
            IntPtr callbackData
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_cancel_f64(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_free_f64(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern double ffi_syralor_rust_future_complete_f64(
            IntPtr handle,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_poll_pointer(
            IntPtr handle,
            IntPtr callback,
            IntPtr callbackData
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_cancel_pointer(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_free_pointer(
            IntPtr handle
        );

        /// <summary>
        /// Returns an object pointer as the result of a future. The caller then owns that pointer
        /// and must later release it with the free import of its object family.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr ffi_syralor_rust_future_complete_pointer(
            IntPtr handle,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_poll_rust_buffer(
            IntPtr handle,
            IntPtr callback,
            IntPtr callbackData
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_cancel_rust_buffer(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_free_rust_buffer(
            IntPtr handle
        );

        /// <summary>
        /// Returns a RustBuffer result, which the caller owns and must free after reading, just
        /// like the buffers returned by synchronous method imports.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern RustBuffer ffi_syralor_rust_future_complete_rust_buffer(
            IntPtr handle,
            ref UniffiRustCallStatus _uniffi_out_err
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_poll_void(
            IntPtr handle,
            IntPtr callback,
            IntPtr callbackData
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_cancel_void(
            IntPtr handle
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_free_void(
            IntPtr handle
        );

        /// <summary>
        /// Has no return value, so the status is the only output and must be checked to tell
        /// success from failure.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ffi_syralor_rust_future_complete_void(
            IntPtr handle,
            ref UniffiRustCallStatus _uniffi_out_err
        );
        /// <summary>
        /// The checksum imports take no arguments and return a 16-bit value computed by the library
        /// for one exported function's signature. Each one is compared in uniffiCheckApiChecksums
        /// with the value these bindings were generated against. That way a library whose signature
        /// differs is rejected before any mismatched call is made.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_accounting_bank_remain(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_accounting_inventories(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_accounting_maintenance(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_accounting_query_settlement(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_accounting_realized_gains_and_loses(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_accounting_realized_gains_and_loses_summary(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_accounting_unrealized_gains_and_loses(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_fuboncore_dma_login(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_fuboncore_exchange_realtime_token(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_fuboncore_get_ref(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_fuboncore_inner_register_callback(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_fuboncore_login(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_fuboncore_logout(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_fuboncore_recover_event_data(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_fuglerealtime_syralor_ws_url(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_fuglerealtime_realtime_rest_url(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_fuglerealtime_realtime_ws_normal_url(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_fuglerealtime_realtime_ws_speed_url(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptaccounting_close_position_record(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptaccounting_query_hybrid_position(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptaccounting_query_margin_equity(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptaccounting_query_single_position(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_batch_cancel_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_batch_modify_lot(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_batch_modify_price(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_batch_order_detail(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_batch_order_lists(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_batch_place_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_cancel_condition_orders(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_cancel_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_convert_symbol(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_filled_history(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_condition_history(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_condition_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_condition_order_by_id(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_order_results(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_order_results_detail(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_time_slice_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_trail_history(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_trail_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_make_modify_lot_obj(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_make_modify_price_obj(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_modify_lot(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_modify_price(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_multi_condition(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_order_history(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_place_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_query_estimate_margin(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_single_condition(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_time_slice_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_trail_profit(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_batch_cancel_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_batch_modify_price(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_batch_modify_quantity(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_batch_order_detail(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_batch_order_lists(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_batch_place_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_cancel_condition_orders(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_cancel_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_daytrade_and_stock_info(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_filled_history(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_condition_daytrade_by_id(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_condition_history(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_condition_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_condition_order_by_id(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_order_results(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_order_results_detail(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_time_slice_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_trail_history(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_trail_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_make_modify_price_obj(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_make_modify_quantity_obj(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_margin_quota(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_modify_price(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_modify_quantity(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_multi_condition(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_multi_condition_day_trade(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_multi_condition_stop(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_order_history(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_place_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_query_symbol_quote(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_query_symbol_snapshot(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_single_condition(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_single_condition_day_trade(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_single_condition_stop(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_time_slice_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_stockfunctions_trail_profit(
            
        );

        /// <summary>
        /// The constructor checksums cover the two imports that create objects. A constructor with
        /// a changed argument list would otherwise receive the wrong RustBuffers.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_constructor_fuboncore_new(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_constructor_fuglerealtime_new(
            
        );

        /// <summary>
        /// These checksums cover the seven callback methods. If the library calls back with a
        /// different signature, the delegate types declared below would misread the arguments, so
        /// those signatures are checked too.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_callback_on_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_callback_on_order_changed(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_callback_on_filled(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_callback_on_futopt_order(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_callback_on_futopt_order_changed(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_callback_on_futopt_filled(
            
        );

        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern ushort uniffi_syralor_checksum_method_callback_on_event(
            
        );

        /// <summary>
        /// Returns the contract version compiled into the library. It is compared in
        /// uniffiCheckContractApiVersion before any checksum is read.
        /// </summary>
        [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
        public static extern uint ffi_syralor_uniffi_contract_version(
            
        );

        /// <summary>
        /// Runs once per process, before the first use of any member of this class, extern
        /// declarations included. The order is fixed: contract version, then checksums, then
        /// callback registration. If any step throws, the steps after it don't run.
        /// </summary>
        static _UniFFILib() {
            // The contract check comes first because the checksum imports are only meaningful if
            // the library follows the same contract.
            uniffiCheckContractApiVersion();
            // Stops at the first mismatch. A library that differs in several functions therefore
            // reports only the earliest one checked.
            uniffiCheckApiChecksums();
            // Initialize the callback interface handlers before making the first call into Rust.
            UniffiCallbackInterfaceCallback.Register();
        }

        /// <summary>
        /// The expected value is a constant in these bindings, and the library's value comes from
        /// ffi_syralor_uniffi_contract_version. Both are compared as plain integers after the var
        /// declarations infer their types.
        /// </summary>
        private static void uniffiCheckContractApiVersion() {
            // Get the bindings contract version from our ComponentInterface
            var bindingsContractVersion = 26;
            // Get the scaffolding contract version by calling the into the dylib
            var scaffoldingContractVersion = ffi_syralor_uniffi_contract_version();
            // Any difference, higher or lower, is fatal; there is no range of versions that is
            // accepted.
            if (bindingsContractVersion != scaffoldingContractVersion) {
                // The message shows both numbers. Because it is thrown from the static
                // constructor, callers see it as the inner exception of a
                // TypeInitializationException.
                throw new UniffiContractVersionException($"DorriNix.Sdk: uniffi bindings expected version `{bindingsContractVersion}`, library returned `{scaffoldingContractVersion}`");
            }
        }

        /// <summary>
        /// Checks the functions one at a time in a fixed sequence. If a checksum export is absent
        /// from the library, the DllImport call itself throws EntryPointNotFoundException at that
        /// point, before any comparison.
        /// </summary>
        private static void uniffiCheckApiChecksums() {
            // On a mismatch the checksum function is called a second time to put the value into
            // the message. The reported number therefore comes from that second call.
            if (uniffi_syralor_checksum_method_accounting_bank_remain() != 65068) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_accounting_bank_remain` checksum `65068`, library returned `{uniffi_syralor_checksum_method_accounting_bank_remain()}`");
            }
            if (uniffi_syralor_checksum_method_accounting_inventories() != 45452) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_accounting_inventories` checksum `45452`, library returned `{uniffi_syralor_checksum_method_accounting_inventories()}`");
            }
            if (uniffi_syralor_checksum_method_accounting_maintenance() != 27982) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_accounting_maintenance` checksum `27982`, library returned `{uniffi_syralor_checksum_method_accounting_maintenance()}`");
            }
            if (uniffi_syralor_checksum_method_accounting_query_settlement() != 47446) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_accounting_query_settlement` checksum `47446`, library returned `{uniffi_syralor_checksum_method_accounting_query_settlement()}`");
            }
            if (uniffi_syralor_checksum_method_accounting_realized_gains_and_loses() != 34785) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_accounting_realized_gains_and_loses` checksum `34785`, library returned `{uniffi_syralor_checksum_method_accounting_realized_gains_and_loses()}`");
            }
            if (uniffi_syralor_checksum_method_accounting_realized_gains_and_loses_summary() != 7232) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_accounting_realized_gains_and_loses_summary` checksum `7232`, library returned `{uniffi_syralor_checksum_method_accounting_realized_gains_and_loses_summary()}`");
            }
            if (uniffi_syralor_checksum_method_accounting_unrealized_gains_and_loses() != 34150) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_accounting_unrealized_gains_and_loses` checksum `34150`, library returned `{uniffi_syralor_checksum_method_accounting_unrealized_gains_and_loses()}`");
            }
            if (uniffi_syralor_checksum_method_fuboncore_dma_login() != 24617) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_dma_login` checksum `24617`, library returned `{uniffi_syralor_checksum_method_fuboncore_dma_login()}`");
            }
            if (uniffi_syralor_checksum_method_fuboncore_exchange_realtime_token() != 59280) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_exchange_realtime_token` checksum `59280`, library returned `{uniffi_syralor_checksum_method_fuboncore_exchange_realtime_token()}`");
            }
            if (uniffi_syralor_checksum_method_fuboncore_get_ref() != 19643) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_get_ref` checksum `19643`, library returned `{uniffi_syralor_checksum_method_fuboncore_get_ref()}`");
            }
            if (uniffi_syralor_checksum_method_fuboncore_inner_register_callback() != 63289) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_inner_register_callback` checksum `63289`, library returned `{uniffi_syralor_checksum_method_fuboncore_inner_register_callback()}`");
            }
            if (uniffi_syralor_checksum_method_fuboncore_login() != 14967) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_login` checksum `14967`, library returned `{uniffi_syralor_checksum_method_fuboncore_login()}`");
            }
            if (uniffi_syralor_checksum_method_fuboncore_logout() != 55792) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_logout` checksum `55792`, library returned `{uniffi_syralor_checksum_method_fuboncore_logout()}`");
            }
            if (uniffi_syralor_checksum_method_fuboncore_recover_event_data() != 21208) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_recover_event_data` checksum `21208`, library returned `{uniffi_syralor_checksum_method_fuboncore_recover_event_data()}`");
            }
            if (uniffi_syralor_checksum_method_fuglerealtime_syralor_ws_url() != 56118) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuglerealtime_syralor_ws_url` checksum `56118`, library returned `{uniffi_syralor_checksum_method_fuglerealtime_syralor_ws_url()}`");
            }
            if (uniffi_syralor_checksum_method_fuglerealtime_realtime_rest_url() != 17171) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuglerealtime_realtime_rest_url` checksum `17171`, library returned `{uniffi_syralor_checksum_method_fuglerealtime_realtime_rest_url()}`");
            }
            if (uniffi_syralor_checksum_method_fuglerealtime_realtime_ws_normal_url() != 50269) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuglerealtime_realtime_ws_normal_url` checksum `50269`, library returned `{uniffi_syralor_checksum_method_fuglerealtime_realtime_ws_normal_url()}`");
            }
            if (uniffi_syralor_checksum_method_fuglerealtime_realtime_ws_speed_url() != 26902) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuglerealtime_realtime_ws_speed_url` checksum `26902`, library returned `{uniffi_syralor_checksum_method_fuglerealtime_realtime_ws_speed_url()}`");
            }
            if (uniffi_syralor_checksum_method_futoptaccounting_close_position_record() != 24974) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptaccounting_close_position_record` checksum `24974`, library returned `{uniffi_syralor_checksum_method_futoptaccounting_close_position_record()}`");
            }
            if (uniffi_syralor_checksum_method_futoptaccounting_query_hybrid_position() != 64541) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptaccounting_query_hybrid_position` checksum `64541`, library returned `{uniffi_syralor_checksum_method_futoptaccounting_query_hybrid_position()}`");
            }
            if (uniffi_syralor_checksum_method_futoptaccounting_query_margin_equity() != 54826) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptaccounting_query_margin_equity` checksum `54826`, library returned `{uniffi_syralor_checksum_method_futoptaccounting_query_margin_equity()}`");
            }
            if (uniffi_syralor_checksum_method_futoptaccounting_query_single_position() != 24666) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptaccounting_query_single_position` checksum `24666`, library returned `{uniffi_syralor_checksum_method_futoptaccounting_query_single_position()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_batch_cancel_order() != 30541) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_batch_cancel_order` checksum `30541`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_batch_cancel_order()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_batch_modify_lot() != 11806) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_batch_modify_lot` checksum `11806`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_batch_modify_lot()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_batch_modify_price() != 30226) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_batch_modify_price` checksum `30226`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_batch_modify_price()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_batch_order_detail() != 55565) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_batch_order_detail` checksum `55565`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_batch_order_detail()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_batch_order_lists() != 19974) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_batch_order_lists` checksum `19974`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_batch_order_lists()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_batch_place_order() != 35670) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_batch_place_order` checksum `35670`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_batch_place_order()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_cancel_condition_orders() != 36780) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_cancel_condition_orders` checksum `36780`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_cancel_condition_orders()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_cancel_order() != 64838) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_cancel_order` checksum `64838`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_cancel_order()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_convert_symbol() != 13974) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_convert_symbol` checksum `13974`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_convert_symbol()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_filled_history() != 41140) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_filled_history` checksum `41140`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_filled_history()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_get_condition_history() != 38576) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_condition_history` checksum `38576`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_get_condition_history()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_get_condition_order() != 44065) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_condition_order` checksum `44065`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_get_condition_order()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_get_condition_order_by_id() != 36085) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_condition_order_by_id` checksum `36085`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_get_condition_order_by_id()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_get_order_results() != 58690) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_order_results` checksum `58690`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_get_order_results()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_get_order_results_detail() != 22899) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_order_results_detail` checksum `22899`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_get_order_results_detail()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_get_time_slice_order() != 51347) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_time_slice_order` checksum `51347`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_get_time_slice_order()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_get_trail_history() != 53379) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_trail_history` checksum `53379`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_get_trail_history()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_get_trail_order() != 42451) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_trail_order` checksum `42451`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_get_trail_order()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_make_modify_lot_obj() != 7302) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_make_modify_lot_obj` checksum `7302`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_make_modify_lot_obj()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_make_modify_price_obj() != 12140) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_make_modify_price_obj` checksum `12140`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_make_modify_price_obj()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_modify_lot() != 53477) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_modify_lot` checksum `53477`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_modify_lot()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_modify_price() != 13316) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_modify_price` checksum `13316`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_modify_price()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_multi_condition() != 34397) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_multi_condition` checksum `34397`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_multi_condition()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_order_history() != 36350) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_order_history` checksum `36350`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_order_history()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_place_order() != 10722) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_place_order` checksum `10722`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_place_order()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_query_estimate_margin() != 23597) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_query_estimate_margin` checksum `23597`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_query_estimate_margin()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_single_condition() != 51549) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_single_condition` checksum `51549`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_single_condition()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_time_slice_order() != 12248) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_time_slice_order` checksum `12248`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_time_slice_order()}`");
            }
            if (uniffi_syralor_checksum_method_futoptfunctions_trail_profit() != 51675) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_trail_profit` checksum `51675`, library returned `{uniffi_syralor_checksum_method_futoptfunctions_trail_profit()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_batch_cancel_order() != 61059) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_batch_cancel_order` checksum `61059`, library returned `{uniffi_syralor_checksum_method_stockfunctions_batch_cancel_order()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_batch_modify_price() != 57915) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_batch_modify_price` checksum `57915`, library returned `{uniffi_syralor_checksum_method_stockfunctions_batch_modify_price()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_batch_modify_quantity() != 41675) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_batch_modify_quantity` checksum `41675`, library returned `{uniffi_syralor_checksum_method_stockfunctions_batch_modify_quantity()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_batch_order_detail() != 46697) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_batch_order_detail` checksum `46697`, library returned `{uniffi_syralor_checksum_method_stockfunctions_batch_order_detail()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_batch_order_lists() != 43387) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_batch_order_lists` checksum `43387`, library returned `{uniffi_syralor_checksum_method_stockfunctions_batch_order_lists()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_batch_place_order() != 35116) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_batch_place_order` checksum `35116`, library returned `{uniffi_syralor_checksum_method_stockfunctions_batch_place_order()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_cancel_condition_orders() != 21931) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_cancel_condition_orders` checksum `21931`, library returned `{uniffi_syralor_checksum_method_stockfunctions_cancel_condition_orders()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_cancel_order() != 1548) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_cancel_order` checksum `1548`, library returned `{uniffi_syralor_checksum_method_stockfunctions_cancel_order()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_daytrade_and_stock_info() != 37741) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_daytrade_and_stock_info` checksum `37741`, library returned `{uniffi_syralor_checksum_method_stockfunctions_daytrade_and_stock_info()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_filled_history() != 12455) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_filled_history` checksum `12455`, library returned `{uniffi_syralor_checksum_method_stockfunctions_filled_history()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_get_condition_daytrade_by_id() != 9812) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_condition_daytrade_by_id` checksum `9812`, library returned `{uniffi_syralor_checksum_method_stockfunctions_get_condition_daytrade_by_id()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_get_condition_history() != 29553) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_condition_history` checksum `29553`, library returned `{uniffi_syralor_checksum_method_stockfunctions_get_condition_history()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_get_condition_order() != 12777) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_condition_order` checksum `12777`, library returned `{uniffi_syralor_checksum_method_stockfunctions_get_condition_order()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_get_condition_order_by_id() != 33222) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_condition_order_by_id` checksum `33222`, library returned `{uniffi_syralor_checksum_method_stockfunctions_get_condition_order_by_id()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_get_order_results() != 36817) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_order_results` checksum `36817`, library returned `{uniffi_syralor_checksum_method_stockfunctions_get_order_results()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_get_order_results_detail() != 47248) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_order_results_detail` checksum `47248`, library returned `{uniffi_syralor_checksum_method_stockfunctions_get_order_results_detail()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_get_time_slice_order() != 17271) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_time_slice_order` checksum `17271`, library returned `{uniffi_syralor_checksum_method_stockfunctions_get_time_slice_order()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_get_trail_history() != 59895) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_trail_history` checksum `59895`, library returned `{uniffi_syralor_checksum_method_stockfunctions_get_trail_history()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_get_trail_order() != 20014) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_trail_order` checksum `20014`, library returned `{uniffi_syralor_checksum_method_stockfunctions_get_trail_order()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_make_modify_price_obj() != 38562) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_make_modify_price_obj` checksum `38562`, library returned `{uniffi_syralor_checksum_method_stockfunctions_make_modify_price_obj()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_make_modify_quantity_obj() != 45756) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_make_modify_quantity_obj` checksum `45756`, library returned `{uniffi_syralor_checksum_method_stockfunctions_make_modify_quantity_obj()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_margin_quota() != 15955) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_margin_quota` checksum `15955`, library returned `{uniffi_syralor_checksum_method_stockfunctions_margin_quota()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_modify_price() != 35503) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_modify_price` checksum `35503`, library returned `{uniffi_syralor_checksum_method_stockfunctions_modify_price()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_modify_quantity() != 26108) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_modify_quantity` checksum `26108`, library returned `{uniffi_syralor_checksum_method_stockfunctions_modify_quantity()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_multi_condition() != 1755) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_multi_condition` checksum `1755`, library returned `{uniffi_syralor_checksum_method_stockfunctions_multi_condition()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_multi_condition_day_trade() != 31792) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_multi_condition_day_trade` checksum `31792`, library returned `{uniffi_syralor_checksum_method_stockfunctions_multi_condition_day_trade()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_multi_condition_stop() != 27256) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_multi_condition_stop` checksum `27256`, library returned `{uniffi_syralor_checksum_method_stockfunctions_multi_condition_stop()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_order_history() != 62589) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_order_history` checksum `62589`, library returned `{uniffi_syralor_checksum_method_stockfunctions_order_history()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_place_order() != 56590) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_place_order` checksum `56590`, library returned `{uniffi_syralor_checksum_method_stockfunctions_place_order()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_query_symbol_quote() != 44790) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_query_symbol_quote` checksum `44790`, library returned `{uniffi_syralor_checksum_method_stockfunctions_query_symbol_quote()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_query_symbol_snapshot() != 45589) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_query_symbol_snapshot` checksum `45589`, library returned `{uniffi_syralor_checksum_method_stockfunctions_query_symbol_snapshot()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_single_condition() != 58686) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_single_condition` checksum `58686`, library returned `{uniffi_syralor_checksum_method_stockfunctions_single_condition()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_single_condition_day_trade() != 10847) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_single_condition_day_trade` checksum `10847`, library returned `{uniffi_syralor_checksum_method_stockfunctions_single_condition_day_trade()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_single_condition_stop() != 23823) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_single_condition_stop` checksum `23823`, library returned `{uniffi_syralor_checksum_method_stockfunctions_single_condition_stop()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_time_slice_order() != 31205) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_time_slice_order` checksum `31205`, library returned `{uniffi_syralor_checksum_method_stockfunctions_time_slice_order()}`");
            }
            if (uniffi_syralor_checksum_method_stockfunctions_trail_profit() != 60015) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_trail_profit` checksum `60015`, library returned `{uniffi_syralor_checksum_method_stockfunctions_trail_profit()}`");
            }
            // The constructor checks come after every method check, so a library that differs in
            // both a method and a constructor reports the method first.
            if (uniffi_syralor_checksum_constructor_fuboncore_new() != 18384) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_constructor_fuboncore_new` checksum `18384`, library returned `{uniffi_syralor_checksum_constructor_fuboncore_new()}`");
            }
            if (uniffi_syralor_checksum_constructor_fuglerealtime_new() != 14978) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_constructor_fuglerealtime_new` checksum `14978`, library returned `{uniffi_syralor_checksum_constructor_fuglerealtime_new()}`");
            }
            // The callback checks run last, before the static constructor registers the vtable. A
            // library with different callback signatures is therefore rejected before it gets any
            // function pointers.
            if (uniffi_syralor_checksum_method_callback_on_order() != 25725) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_callback_on_order` checksum `25725`, library returned `{uniffi_syralor_checksum_method_callback_on_order()}`");
            }
            if (uniffi_syralor_checksum_method_callback_on_order_changed() != 4323) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_callback_on_order_changed` checksum `4323`, library returned `{uniffi_syralor_checksum_method_callback_on_order_changed()}`");
            }
            if (uniffi_syralor_checksum_method_callback_on_filled() != 3870) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_callback_on_filled` checksum `3870`, library returned `{uniffi_syralor_checksum_method_callback_on_filled()}`");
            }
            if (uniffi_syralor_checksum_method_callback_on_futopt_order() != 58307) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_callback_on_futopt_order` checksum `58307`, library returned `{uniffi_syralor_checksum_method_callback_on_futopt_order()}`");
            }
            if (uniffi_syralor_checksum_method_callback_on_futopt_order_changed() != 15230) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_callback_on_futopt_order_changed` checksum `15230`, library returned `{uniffi_syralor_checksum_method_callback_on_futopt_order_changed()}`");
            }
            if (uniffi_syralor_checksum_method_callback_on_futopt_filled() != 15244) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_callback_on_futopt_filled` checksum `15244`, library returned `{uniffi_syralor_checksum_method_callback_on_futopt_filled()}`");
            }
            if (uniffi_syralor_checksum_method_callback_on_event() != 55482) {
                throw new UniffiContractChecksumException($"DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_callback_on_event` checksum `55482`, library returned `{uniffi_syralor_checksum_method_callback_on_event()}`");
            }
        }

    /// <summary>
    /// The seven method delegates share one native signature: a handle naming the managed callback
    /// object, two serialized arguments, an out pointer for a return value and a status. Method0
    /// through Method6 are numbered in the same order as the seven method slots of the vtable and
    /// the seven callback checksums. Marshalled delegates must be kept reachable by managed code,
    /// because the garbage collector doesn't see references held by the library, and calling a
    /// collected delegate through its pointer fails.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceCallbackMethod0(ulong uniffiHandle, RustBuffer err, RustBuffer data, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceCallbackMethod1(ulong uniffiHandle, RustBuffer err, RustBuffer data, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceCallbackMethod2(ulong uniffiHandle, RustBuffer err, RustBuffer data, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceCallbackMethod3(ulong uniffiHandle, RustBuffer err, RustBuffer data, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceCallbackMethod4(ulong uniffiHandle, RustBuffer err, RustBuffer data, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceCallbackMethod5(ulong uniffiHandle, RustBuffer err, RustBuffer data, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
        /// <summary>
        /// Names its first buffer code instead of err; the argument types and the order stay the
        /// same as in the other six delegates.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceCallbackMethod6(ulong uniffiHandle, RustBuffer code, RustBuffer data, IntPtr uniffiOutReturn, ref UniffiRustCallStatus _uniffi_out_err);
    /// <summary>
    /// The library calls this when it no longer needs a callback handle, so the managed side can
    /// drop the object registered under it. A handle must not be used again after this call.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    
    public delegate void UniffiCallbackInterfaceFree(ulong handle);

    /// <summary>
    /// Mirrors the native vtable struct field for field, in sequential layout. Reordering, adding
    /// or removing a field makes the library call the wrong function or read past the struct. Each
    /// field holds a native function pointer for one delegate above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    
    public struct UniffiVTableCallbackInterfaceCallback {
        /// <summary>
        /// Method slot used for order events in the stock family. It is filled with a pointer to a
        /// delegate of the shared method signature.
        /// </summary>
        public IntPtr onOrder;
        public IntPtr onOrderChanged;
        public IntPtr onFilled;
        /// <summary>
        /// The three futopt slots follow the three stock slots, matching the order of the callback
        /// checksums.
        /// </summary>
        public IntPtr onFutoptOrder;
        public IntPtr onFutoptOrderChanged;
        public IntPtr onFutoptFilled;
        /// <summary>
        /// The event slot is last among the methods. Its delegate is the one whose first buffer is
        /// named code.
        /// </summary>
        public IntPtr onEvent;
        /// <summary>
        /// Takes a UniffiCallbackInterfaceFree pointer. It comes after every method slot, so
        /// placing it anywhere else shifts the other slots.
        /// </summary>
        public IntPtr uniffiFree;
    }

    /// <summary>
    /// The continuation passed to the poll imports. The library calls it with the data given to
    /// poll and a poll result. Under UniFFI's protocol, a ready result means the matching complete
    /// import may be called, and anything else means poll should be called again.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiRustFutureContinuationCallback(ulong data, sbyte pollResult);

    /// <summary>
    /// Lets the library release a managed future through the handle stored in UniffiForeignFuture.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureFree(ulong handle);

    /// <summary>
    /// Starts a series of pairs, one per result type: a completion delegate and a sequential struct
    /// with a returnValue and a status. The library hands the callbackData it received back with
    /// the struct, so the managed side can find the pending operation.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteU8(ulong callbackData, UniffiForeignFutureStructU8 result);

    /// <summary>
    /// Keeps returnValue before callStatus, as the native side expects. Swapping the fields would
    /// make the library read the status as the value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructU8 {
        public byte returnValue;
        /// <summary>
        /// Carries the outcome of the managed operation back to the library. When it reports an
        /// error, the library is expected to ignore returnValue.
        /// </summary>
        public UniffiRustCallStatus callStatus;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteI8(ulong callbackData, UniffiForeignFutureStructI8 result);

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructI8 {
        public sbyte returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteU16(ulong callbackData, UniffiForeignFutureStructU16 result);

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructU16 {
        public ushort returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteI16(ulong callbackData, UniffiForeignFutureStructI16 result);

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructI16 {
        public short returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteU32(ulong callbackData, UniffiForeignFutureStructU32 result);

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructU32 {
        public uint returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteI32(ulong callbackData, UniffiForeignFutureStructI32 result);

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructI32 {
        public int returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteU64(ulong callbackData, UniffiForeignFutureStructU64 result);

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructU64 {
        public ulong returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteI64(ulong callbackData, UniffiForeignFutureStructI64 result);

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructI64 {
        public long returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteF32(ulong callbackData, UniffiForeignFutureStructF32 result);

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructF32 {
        public float returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteF64(ulong callbackData, UniffiForeignFutureStructF64 result);

    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructF64 {
        public double returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompletePointer(ulong callbackData, UniffiForeignFutureStructPointer result);

    /// <summary>
    /// Its returnValue is an object pointer. On success, ownership of that pointer goes to the
    /// library along with the struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructPointer {
        public IntPtr returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteRustBuffer(ulong callbackData, UniffiForeignFutureStructRustBuffer result);

    /// <summary>
    /// Its returnValue is a RustBuffer; on success the library takes it over and frees it itself.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructRustBuffer {
        public RustBuffer returnValue;
        public UniffiRustCallStatus callStatus;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteVoid(ulong callbackData, UniffiForeignFutureStructVoid result);

    /// <summary>
    /// Has only a status, since a void result carries no value; the layout still has to match the
    /// native struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructVoid {
        public UniffiRustCallStatus callStatus;
    }

    /// <summary>
    /// Pairs a managed handle with a function pointer that releases it. The library keeps both and
    /// calls free with the handle when it drops the foreign future.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFuture {
        /// <summary>
        /// Opaque to the library, which only passes it back to free. Its meaning is set by whatever
        /// managed code created it.
        /// </summary>
        public ulong handle;
        /// <summary>
        /// Function pointer with the UniffiForeignFutureFree signature. The delegate behind it must
        /// stay reachable until the library has called it.
        /// </summary>
        public IntPtr free;
    }
    }
}
