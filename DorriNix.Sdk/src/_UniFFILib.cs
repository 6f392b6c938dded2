/*
 * Declares the native entry points of the syralor library and checks, before any of them can run,
 * that the loaded library matches these declarations. Object methods take an opaque IntPtr handle
 * first, then serialized RustBuffer or plain 64-bit arguments, then a call-status structure that
 * the library fills in. Other functions clone and free handles, manage native buffers and drive
 * native futures, and a vtable of function pointers lets the library call back into managed code.
 * On first use, the static constructor checks the contract version, then each declared checksum,
 * and registers the callback interface last. An exception at that point leaves the class unusable
 * for the rest of the process.
 */
namespace DorriNix.Sdk;

using System;
using System.Runtime.InteropServices;
using System.Linq;
using System.Runtime.CompilerServices;

/// <summary>
/// Holds only static extern declarations and the interop types they need. No member converts
/// values: every argument must already be a serialized RustBuffer or a primitive, and every
/// RustBuffer result comes back still serialized. The static constructor sets one precondition for
/// all members: no declaration here can be reached until the version and checksum checks have
/// passed. The runtime caches a failed type initialization, so a later retry throws again without
/// running the checks a second time.
/// </summary>
static class _UniFFILib {
    /// <summary>
    /// The library name has no prefix or extension; the runtime adds the platform form, e.g.
    /// syralor.dll or libsyralor.so, when it loads the file. If no such file is found, the first
    /// call throws DllNotFoundException. Inside the static constructor that becomes a type
    /// initialization failure. This function returns a second handle to the same native object, and
    /// every handle, including this one, has to be passed to the matching free function exactly
    /// once.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_syralor_fn_clone_accounting(
        IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Ends the life of one accounting handle. The IntPtr still holds the old address afterwards,
    /// so nothing in the type system stops it being passed again. Every copy of that value must be
    /// treated as dead, because a further method call, clone or second free would reach released
    /// native memory. Like every function here that takes a status, it reports failure through that
    /// argument.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_syralor_fn_free_accounting(
        IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Methods take the object handle first, then their arguments, then the call status last. After
    /// the call, status code zero means success. Any other code means the returned value must not
    /// be used, and the error buffer in the status holds the serialized error or panic message,
    /// which the caller then has to free. A returned RustBuffer belongs to the caller and must be
    /// released through ffi_syralor_rustbuffer_free once it has been read.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_accounting_bank_remain(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes the same three arguments as bank_remain: the handle, one serialized account buffer and
    /// the status. Under the rule stated on ffi_syralor_rustbuffer_alloc, the account buffer is
    /// given up to the library by this call. The caller must therefore build a fresh buffer for
    /// each call and must not free or reuse the one passed in.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_accounting_inventories(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same account-only shape as inventories. The signature fixes only the calling form, and what
    /// the returned buffer contains is decided entirely by the library. Because of that, the
    /// matching deserializer has to change in step with any change to this method in the library,
    /// or the checksum check at start-up will catch the mismatch first.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_accounting_maintenance(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes two buffers, account then range, and is the only accounting method with more than one
    /// argument. Both are RustBuffer, so the compiler cannot catch them being swapped. Their
    /// positions must match the native symbol exactly; a swapped call still binds and runs and goes
    /// wrong only when the library reads the buffers.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_accounting_query_settlement(IntPtr ptr,
        RustBuffer account,
        RustBuffer range,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// No EntryPoint is set in the attribute, so the method name itself is the exported symbol the
    /// runtime looks up. Renaming this declaration in any way, spelling included, makes the first
    /// call throw EntryPointNotFoundException instead of reaching the library.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_accounting_realized_gains_and_loses(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Shares its argument list with realized_gains_and_loses but is a separate native symbol. Its
    /// checksum function is called during start-up, so a library that lacks that checksum export
    /// fails initialization of the whole class even if this method is never used.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_accounting_realized_gains_and_loses_summary(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Last of the seven accounting methods declared here. All seven take the handle first and an
    /// account buffer second, and only query_settlement adds a further buffer, so any new
    /// accounting call has to follow the same handle-first, status-last order.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_accounting_unrealized_gains_and_loses(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a second handle to the same fuboncore object, and that handle needs its own free
    /// call. Because both handles refer to one native object, any state the object holds is seen
    /// through either of them. Freeing one handle leaves the other usable until it is freed in
    /// turn.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_syralor_fn_clone_fuboncore(
        IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// fuboncore is one of the two kinds with a constructor declared here, so a handle's usual life
    /// is constructor_fuboncore_new, any number of method calls and clones, then exactly one free
    /// for each handle obtained. A handle passed here must not be used by any later call in this
    /// class.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_syralor_fn_free_fuboncore(
        IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Creates the object from three serialized buffers, in the order pongInteval, missedCount,
    /// url. Even the two that name a count and an interval travel as RustBuffers rather than as
    /// long values like lot or quantity elsewhere in this class, so their encoding is whatever the
    /// caller writes into the buffer. When the status reports an error, the returned IntPtr is not
    /// a handle and must not be freed.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_syralor_fn_constructor_fuboncore_new(RustBuffer pongInteval,
        RustBuffer missedCount,
        RustBuffer url,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes personalId and apiKey as buffers and returns a serialized result. The four login calls
    /// differ only in which buffers they take: the two dma forms take two credentials, while login
    /// and apikey_login each add certPath and certPass after them.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_fuboncore_apikey_dma_login(IntPtr ptr,
        RustBuffer personalId,
        RustBuffer apiKey,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes four buffers in a fixed order: personalId, apiKey, certPath, certPass. All of them are
    /// RustBuffer, so passing certPass before certPath compiles. The values would then reach the
    /// library in each other's roles, with nothing on the managed side to notice.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_fuboncore_apikey_login(IntPtr ptr,
        RustBuffer personalId,
        RustBuffer apiKey,
        RustBuffer certPath,
        RustBuffer certPass,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has exactly the same signature as apikey_dma_login, with password in the second place. The
    /// compiler cannot tell the two apart by their arguments, so a call to the wrong one is caught
    /// by nothing but its result or status.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_fuboncore_dma_login(IntPtr ptr,
        RustBuffer personalId,
        RustBuffer password,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Needs no input besides the handle and status. The only buffer this call involves is the one
    /// it returns, so the work on the managed side is reading and releasing that result.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_fuboncore_exchange_realtime_token(IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Another handle-only call that returns a buffer. Like exchange_realtime_token and
    /// recover_event_data, it has no argument that could be misordered; only the handle must be
    /// live and not yet freed.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_fuboncore_get_ref(IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes the callback as a ulong, not as a function pointer. This ulong has the same type as
    /// the uniffiHandle each vtable method receives and the handle UniffiCallbackInterfaceFree
    /// receives. The value is therefore an identifier the library can hand back through the vtable,
    /// and the managed side must be able to resolve it whenever the library calls. Returns void, so
    /// the status is the only result.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_syralor_fn_method_fuboncore_inner_register_callback(IntPtr ptr,
        ulong callback,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Uses the same four-buffer order as apikey_login, with password in place of apiKey. Paths and
    /// passwords travel as serialized buffers, so the marshaller performs no string conversion. The
    /// text encoding is fixed by whoever fills each buffer.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_fuboncore_login(IntPtr ptr,
        RustBuffer personalId,
        RustBuffer password,
        RustBuffer certPath,
        RustBuffer certPass,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a single sbyte rather than a buffer, so a successful call leaves nothing to free. As
    /// with every call here, the returned byte means something only when the status code is zero.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte uniffi_syralor_fn_method_fuboncore_logout(IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes one mode buffer and returns a buffer. fuglerealtime instead has separate functions for
    /// its normal and speed URLs, none of them with an argument, so the two kinds expose their URLs
    /// in different shapes.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_fuboncore_realtime_ws_url(IntPtr ptr,
        RustBuffer mode,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Last fuboncore method. It is handle-only like get_ref, and its checksum is among those
    /// compared at start-up before any fuboncore call can run.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_fuboncore_recover_event_data(IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Returns a second handle to a fuglerealtime object. The same one-free-per-handle rule
    /// applies, and each clone stays valid until its own free call, whatever happens to the other
    /// handles.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_syralor_fn_clone_fuglerealtime(
        IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one fuglerealtime handle, whether it came from constructor_fuglerealtime_new or
    /// from a clone. Freeing one handle has no effect on the validity of the others.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_syralor_fn_free_fuglerealtime(
        IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Needs no input apart from the status, so it can be called whenever the class has
    /// initialized. The returned IntPtr is a handle only when the status code is zero, and only
    /// then does it need a free call later.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_syralor_fn_constructor_fuglerealtime_new(
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The four fuglerealtime URL getters, this one and the three below, all take just the handle
    /// and the status. They differ only by symbol, so choosing the right method is the only thing
    /// that selects which URL comes back in the buffer.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_fuglerealtime_syralor_ws_url(IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same handle-only shape as the other fuglerealtime getters. The result is a serialized buffer
    /// that must be decoded before use and then released.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_fuglerealtime_realtime_rest_url(IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Has no mode argument; the normal and speed variants are separate exports, each with its own
    /// checksum checked at start-up.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_fuglerealtime_realtime_ws_normal_url(IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Last fuglerealtime method declared here. Together with realtime_ws_normal_url it is the
    /// counterpart of fuboncore's realtime_ws_url, which takes a mode buffer instead.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_fuglerealtime_realtime_ws_speed_url(IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// This class declares no constructor for futoptaccounting. A handle passed here therefore has
    /// to come from some other call, and the clone it returns must be freed through
    /// free_futoptaccounting just like the handle it was made from.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_syralor_fn_clone_futoptaccounting(
        IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one futoptaccounting handle. The handle must not reach any futoptaccounting method
    /// afterwards, and each clone still needs its own call here.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_syralor_fn_free_futoptaccounting(
        IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, startDate and endDate. The dates travel as buffers, so their format is set by
    /// the serializer, and nothing on this side checks that startDate precedes endDate. The
    /// signature fixes only the order of the three buffers.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptaccounting_close_position_record(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes the account alone. query_hybrid_position, query_margin_equity and
    /// query_single_position share this shape, so only the method chosen separates them.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptaccounting_query_hybrid_position(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Account-only query like its two neighbours. The result buffer is owned by the caller once a
    /// zero status confirms that it holds a value.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptaccounting_query_margin_equity(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Last futoptaccounting method. All four methods of this kind take the account first, and only
    /// close_position_record adds a date range.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptaccounting_query_single_position(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Second handle to a futoptfunctions object. Like futoptaccounting, this kind has no
    /// constructor in this class, so the first handle comes from elsewhere.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_syralor_fn_clone_futoptfunctions(
        IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one futoptfunctions handle. Calls in flight on other threads with the same handle
    /// would be using memory this call releases, so callers must order frees after every use of
    /// that handle.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_syralor_fn_free_futoptfunctions(
        IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// The batch functions take one orders buffer that holds the whole collection. Orders are
    /// therefore serialized together into a single RustBuffer, and the number of entries travels
    /// inside it rather than as a separate argument.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_batch_cancel_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer orders,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same account-then-orders shape as batch_cancel_order. The orders buffer is given up to the
    /// library with the call, so one serialized batch cannot be reused for a second call.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_batch_modify_lot(IntPtr ptr,
        RustBuffer account,
        RustBuffer orders,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Shares its shape with batch_modify_lot. The library tells the two apart only by symbol,
    /// because the buffer types are identical.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_batch_modify_price(IntPtr ptr,
        RustBuffer account,
        RustBuffer orders,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes a batch buffer in place of orders. None of the batch functions takes an unblock
    /// argument, unlike the single-order place, cancel and modify calls.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_batch_order_detail(IntPtr ptr,
        RustBuffer account,
        RustBuffer batch,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Account-only listing call. It has no marketType argument even though several single-order
    /// queries of this kind do.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_batch_order_lists(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Sends a whole batch of new orders in one call. A failure is reported once, through the
    /// status for the call, not separately for each order in the buffer.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_batch_place_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer orders,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// marketType is last here but second in get_condition_order and fourth in
    /// get_condition_history. Argument order therefore cannot be copied from one condition call to
    /// another. The stockfunctions calls of the same names take no marketType at all.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_cancel_condition_orders(IntPtr ptr,
        RustBuffer account,
        RustBuffer guid,
        RustBuffer marketType,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes the order as orderRes and an unblock buffer last. The same trailing unblock appears on
    /// place_order, modify_lot and modify_price of this kind and on the matching stockfunctions
    /// calls, but not on any batch function.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_cancel_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer orderRes,
        RustBuffer unblock,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// One of three futoptfunctions methods here without an account argument; the other two are
    /// make_modify_lot_obj and make_modify_price_obj. Its four buffers are stockSymbol, expiryDate,
    /// strikePrice and callPut, in that order, and strikePrice is a buffer, so no floating-point
    /// marshalling takes place.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_convert_symbol(IntPtr ptr,
        RustBuffer stockSymbol,
        RustBuffer expiryDate,
        RustBuffer strikePrice,
        RustBuffer callPut,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Here marketType precedes the dates, whereas order_history, get_trail_history and
    /// get_condition_history of this kind put it after them. A caller written by analogy with those
    /// would send the buffers in the wrong roles.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_filled_history(IntPtr ptr,
        RustBuffer account,
        RustBuffer marketType,
        RustBuffer startDate,
        RustBuffer endDate,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes five buffers after the handle: account, startDate, endDate, marketType and
    /// historyType. historyType comes last and has no counterpart in get_trail_history, which
    /// otherwise shares this order.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_condition_history(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer marketType,
        RustBuffer historyType,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, marketType and conditionStatus. The stockfunctions version has the same name
    /// but drops marketType, so the two cannot share a call site.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_condition_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer marketType,
        RustBuffer conditionStatus,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, guid and marketType, in the same order as cancel_condition_orders of this
    /// kind. That lets one set of buffers-building code serve both calls if the guid is the same.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_condition_order_by_id(IntPtr ptr,
        RustBuffer account,
        RustBuffer guid,
        RustBuffer marketType,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Differs from the stockfunctions version only by the extra marketType buffer. The two are
    /// separate symbols with separate checksums.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_order_results(IntPtr ptr,
        RustBuffer account,
        RustBuffer marketType,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same arguments as get_order_results. Only the symbol, and so the layout of the returned
    /// buffer, differs.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_order_results_detail(IntPtr ptr,
        RustBuffer account,
        RustBuffer marketType,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, batchNo and marketType. The batch number travels as a buffer, not as an
    /// integer.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_time_slice_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer batchNo,
        RustBuffer marketType,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, startDate, endDate and marketType, matching order_history's order exactly.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_trail_history(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer marketType,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account and marketType, like get_order_results. It is a query, so it returns a buffer
    /// for the caller to decode and free.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_get_trail_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer marketType,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// lot is a plain 64-bit integer passed by value, so it needs no serialization and no freeing.
    /// Any long value, zero and negative ones included, reaches the library unchanged, because this
    /// declaration sets no range.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_make_modify_lot_obj(IntPtr ptr,
        RustBuffer order,
        long lot,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes order, price and priceType. The price is a buffer, not a double, and no account is
    /// passed. Like make_modify_lot_obj, its signature ties the returned buffer to no particular
    /// account, unlike modify_lot and modify_price, which take both account and modifyObj.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_make_modify_price_obj(IntPtr ptr,
        RustBuffer order,
        RustBuffer price,
        RustBuffer priceType,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, modifyObj and unblock. modifyObj is a RustBuffer like the rest, so a buffer
    /// of any serialized shape compiles here; only the library can reject one in the wrong form.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_modify_lot(IntPtr ptr,
        RustBuffer account,
        RustBuffer modifyObj,
        RustBuffer unblock,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same three-buffer order as modify_lot. Because both take identical types, calling the wrong
    /// one with a given modifyObj is not caught at compile time.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_modify_price(IntPtr ptr,
        RustBuffer account,
        RustBuffer modifyObj,
        RustBuffer unblock,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes seven buffers: account, startDate, endDate, stopSign, conditions, order, childInfo.
    /// single_condition takes the same list with condition in place of conditions, so the content
    /// of the fifth buffer is the only input that separates the two.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_multi_condition(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer stopSign,
        RustBuffer conditions,
        RustBuffer order,
        RustBuffer childInfo,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, startDate, endDate and marketType. The stockfunctions version lacks the
    /// marketType buffer.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_order_history(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer marketType,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, order and unblock. Each call needs a freshly serialized order buffer, because
    /// the one passed in is given up to the library.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_place_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer order,
        RustBuffer unblock,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes the same order buffer as place_order but no unblock. Nothing in the signature marks it
    /// as read-only, so only the method chosen separates a margin estimate from an order placement.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_query_estimate_margin(IntPtr ptr,
        RustBuffer account,
        RustBuffer order,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same seven-buffer order as multi_condition, with a single condition in the fifth place.
    /// childInfo stays last, after order.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_single_condition(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer stopSign,
        RustBuffer condition,
        RustBuffer order,
        RustBuffer childInfo,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, startDate, endDate, stopSign, splitDescription, order. Here order follows
    /// splitDescription and ends the list, while in the condition methods it comes before
    /// childInfo.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_time_slice_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer stopSign,
        RustBuffer splitDescription,
        RustBuffer order,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes five buffers, with trailOrder last and no separate order buffer. It is the counterpart
    /// of the stockfunctions trail_profit and has the same order.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_futoptfunctions_trail_profit(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer stopSign,
        RustBuffer trailOrder,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Second handle to a stockfunctions object. This class declares no constructor for the kind,
    /// so the original handle must come from another call.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr uniffi_syralor_fn_clone_stockfunctions(
        IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases one stockfunctions handle. Every clone made from it still needs its own call here.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_syralor_fn_free_stockfunctions(
        IntPtr ptr,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account and one orders buffer, like the futopt batch cancel. It is a separate symbol
    /// with its own checksum.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_batch_cancel_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer orders,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same account-then-orders shape as batch_cancel_order, so only the symbol separates a price
    /// change from a cancellation.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_batch_modify_price(IntPtr ptr,
        RustBuffer account,
        RustBuffer orders,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Stock counterpart of futopt batch_modify_lot with the same two-buffer shape. Its checksum is
    /// compared at start-up separately from that one.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_batch_modify_quantity(IntPtr ptr,
        RustBuffer account,
        RustBuffer orders,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account and batch, like the futopt version.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_batch_order_detail(IntPtr ptr,
        RustBuffer account,
        RustBuffer batch,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Account-only, like its futopt counterpart. It returns a buffer that lists batches.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_batch_order_lists(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Places a whole batch at once. A non-zero status describes the call as a whole, not
    /// individual orders in the buffer.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_batch_place_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer orders,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes only account and guid. The futopt version of the same name adds marketType as a third
    /// buffer.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_cancel_condition_orders(IntPtr ptr,
        RustBuffer account,
        RustBuffer guid,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same account, orderRes, unblock order as the futopt cancel_order.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_cancel_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer orderRes,
        RustBuffer unblock,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account and stockNo. The stock number travels as a buffer, so leading zeros or letters
    /// pass through exactly as the serializer writes them.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_daytrade_and_stock_info(IntPtr ptr,
        RustBuffer account,
        RustBuffer stockNo,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, startDate and endDate, with no marketType, unlike the futopt filled_history,
    /// which places marketType before the dates.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_filled_history(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account and guid. It has no futopt counterpart among the declarations here.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_condition_daytrade_by_id(IntPtr ptr,
        RustBuffer account,
        RustBuffer guid,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, startDate, endDate and historyType; the futopt version inserts marketType
    /// before historyType.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_condition_history(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer historyType,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account and conditionStatus, two buffers where the futopt version has three.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_condition_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer conditionStatus,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account and guid, with no marketType.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_condition_order_by_id(IntPtr ptr,
        RustBuffer account,
        RustBuffer guid,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Account-only. The futopt version adds a marketType buffer.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_order_results(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same single account buffer as get_order_results; only the symbol differs.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_order_results_detail(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account and batchNo; the futopt version adds marketType after them.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_time_slice_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer batchNo,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, startDate and endDate.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_trail_history(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Account-only query for trail orders.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_get_trail_order(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same order, price, priceType shape as the futopt make_modify_price_obj, with no account
    /// argument.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_make_modify_price_obj(IntPtr ptr,
        RustBuffer order,
        RustBuffer price,
        RustBuffer priceType,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// quantity is a 64-bit value passed directly, like lot in the futopt builder. No buffer is
    /// involved for it, and this declaration sets no range.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_make_modify_quantity_obj(IntPtr ptr,
        RustBuffer order,
        long quantity,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account and stockNo, like daytrade_and_stock_info, so a swapped pair compiles here
    /// too.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_margin_quota(IntPtr ptr,
        RustBuffer account,
        RustBuffer stockNo,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, modifyObj and unblock, like the futopt modify_price.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_modify_price(IntPtr ptr,
        RustBuffer account,
        RustBuffer modifyObj,
        RustBuffer unblock,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same shape as modify_price. The two differ only in symbol, so the method chosen decides how
    /// the modifyObj buffer is read.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_modify_quantity(IntPtr ptr,
        RustBuffer account,
        RustBuffer modifyObj,
        RustBuffer unblock,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes the same seven buffers in the same order as the futopt multi_condition.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_multi_condition(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer stopSign,
        RustBuffer conditions,
        RustBuffer order,
        RustBuffer childInfo,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Drops the startDate and endDate pair and takes endTime after stopSign. It adds
    /// conditionDayTrade and fixSession for eight buffers in all, with fixSession last after
    /// childInfo.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_multi_condition_day_trade(IntPtr ptr,
        RustBuffer account,
        RustBuffer stopSign,
        RustBuffer endTime,
        RustBuffer conditions,
        RustBuffer order,
        RustBuffer conditionDayTrade,
        RustBuffer childInfo,
        RustBuffer fixSession,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes nine buffers, the widest signature here together with single_condition_stop.
    /// stopConditions and secondStopConditions sit between order and childInfo, so childInfo is
    /// ninth here but seventh in multi_condition.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_multi_condition_stop(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer stopSign,
        RustBuffer conditions,
        RustBuffer order,
        RustBuffer stopConditions,
        RustBuffer secondStopConditions,
        RustBuffer childInfo,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, startDate and endDate, with no marketType.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_order_history(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, order and unblock, like the futopt place_order.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_place_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer order,
        RustBuffer unblock,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Account-only query, paired by name with query_reserves below.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_query_reserved_stocks(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Account-only query. Its result buffer must be decoded with the layout expected for this
    /// symbol, not the one for query_reserved_stocks.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_query_reserves(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, symbol and marketType; query_symbol_snapshot puts marketType second instead.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_query_symbol_quote(IntPtr ptr,
        RustBuffer account,
        RustBuffer symbol,
        RustBuffer marketType,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, marketType and stockTypes. The stock types travel together in one serialized
    /// buffer.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_query_symbol_snapshot(IntPtr ptr,
        RustBuffer account,
        RustBuffer marketType,
        RustBuffer stockTypes,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Account-only query.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_query_transfer_inventory(IntPtr ptr,
        RustBuffer account,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, startDate, endDate and stockNo, with stockNo after the dates.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_query_transfers(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer stockNo,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// amount is a plain long passed by value. The signature places no bound on it, so zero or a
    /// negative value reaches the library as given.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_reserve_cash(IntPtr ptr,
        RustBuffer account,
        long amount,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes account, a stockNo buffer, then a long quantity. Only the long is passed by value.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_reserve_stock(IntPtr ptr,
        RustBuffer account,
        RustBuffer stockNo,
        long quantity,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same seven-buffer order as the futopt single_condition.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_single_condition(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer stopSign,
        RustBuffer condition,
        RustBuffer order,
        RustBuffer childInfo,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Mirrors multi_condition_day_trade with a single condition. endTime follows stopSign, and
    /// fixSession comes last.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_single_condition_day_trade(IntPtr ptr,
        RustBuffer account,
        RustBuffer stopSign,
        RustBuffer endTime,
        RustBuffer condition,
        RustBuffer order,
        RustBuffer conditionDayTrade,
        RustBuffer childInfo,
        RustBuffer fixSession,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same nine-buffer order as multi_condition_stop, with condition in place of conditions.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_single_condition_stop(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer stopSign,
        RustBuffer condition,
        RustBuffer order,
        RustBuffer stopConditions,
        RustBuffer secondStopConditions,
        RustBuffer childInfo,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same six-buffer order as the futopt time_slice_order.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_time_slice_order(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer stopSign,
        RustBuffer splitDescription,
        RustBuffer order,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes five buffers, with trailOrder last.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_trail_profit(IntPtr ptr,
        RustBuffer account,
        RustBuffer startDate,
        RustBuffer endDate,
        RustBuffer stopSign,
        RustBuffer trailOrder,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Mixes four buffers with one long: account, targetBranchNo, targetAccount, stockNo, then
    /// quantity by value. The two target buffers are adjacent and of the same type, so a swap
    /// between them compiles.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer uniffi_syralor_fn_method_stockfunctions_transfer_stock(IntPtr ptr,
        RustBuffer account,
        RustBuffer targetBranchNo,
        RustBuffer targetAccount,
        RustBuffer stockNo,
        long quantity,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes a pointer to a UniffiVTableCallbackInterfaceCallback and has no status argument, so a
    /// failure cannot be reported through a status. Only the address is passed, so the struct must
    /// sit in memory that the garbage collector will not move or reclaim, such as memory from
    /// Marshal.AllocHGlobal or a pinned handle, for as long as the library may read it.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void uniffi_syralor_fn_init_callback_vtable_callback(
        IntPtr vtable
    );
    /// <summary>
    /// Delegate type for the onOrder slot, the first vtable field. The numbers 0 to 6 follow the
    /// field order from onOrder to onEvent. The library passes back a ulong callback handle, an err
    /// buffer and a data buffer, and the method reports its own failure by writing into the status
    /// it receives by reference.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceCallbackMethod0(ulong uniffiHandle,
        RustBuffer err,
        RustBuffer data,
        IntPtr uniffiOutReturn,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Delegate type for the onOrderChanged slot. Cdecl must match the library's calling
    /// convention: on 32-bit x86 a mismatch leaves the stack unbalanced after each call, while on
    /// 64-bit platforms the convention makes no difference.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceCallbackMethod1(ulong uniffiHandle,
        RustBuffer err,
        RustBuffer data,
        IntPtr uniffiOutReturn,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Delegate type for the onFilled slot, with the same parameters as the two before it. A
    /// signature change here has to match the native side, which the on_filled checksum checks at
    /// start-up.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceCallbackMethod2(ulong uniffiHandle,
        RustBuffer err,
        RustBuffer data,
        IntPtr uniffiOutReturn,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Delegate type for the onFutoptOrder slot, the first of the three futopt counterparts.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceCallbackMethod3(ulong uniffiHandle,
        RustBuffer err,
        RustBuffer data,
        IntPtr uniffiOutReturn,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Delegate type for the onFutoptOrderChanged slot.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceCallbackMethod4(ulong uniffiHandle,
        RustBuffer err,
        RustBuffer data,
        IntPtr uniffiOutReturn,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Delegate type for the onFutoptFilled slot, the last of the six that take err and data
    /// buffers.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceCallbackMethod5(ulong uniffiHandle,
        RustBuffer err,
        RustBuffer data,
        IntPtr uniffiOutReturn,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Delegate type for the onEvent slot. Its first buffer is named code rather than err, but its
    /// types are identical to the others, so the compiler would accept any of the seven delegate
    /// types in this slot.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceCallbackMethod6(ulong uniffiHandle,
        RustBuffer code,
        RustBuffer data,
        IntPtr uniffiOutReturn,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Receives a ulong handle the library no longer needs, so the managed side can drop whatever
    /// it keeps for that value. It returns nothing and takes no status, so it cannot report
    /// failure.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiCallbackInterfaceFree(ulong handle);
    /// <summary>
    /// Sequential layout keeps the fields in declaration order, matching the native struct slot for
    /// slot. It holds eight pointer-sized fields, 64 bytes on a 64-bit process and 32 on a 32-bit
    /// one. Swapping two fields would send each event to the wrong handler without any error.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiVTableCallbackInterfaceCallback {
        /// <summary>
        /// Holds a function pointer for a UniffiCallbackInterfaceCallbackMethod0. The delegate
        /// behind it must stay referenced from managed code for as long as the library may call; a
        /// collected delegate leaves the library calling a freed thunk.
        /// </summary>
        public IntPtr onOrder;
        /// <summary>
        /// Second slot; its checksum, on_order_changed, is compared in the same position in the
        /// checksum list.
        /// </summary>
        public IntPtr onOrderChanged;
        /// <summary>
        /// Third slot, for the onFilled method.
        /// </summary>
        public IntPtr onFilled;
        /// <summary>
        /// Fourth slot, the first of the futopt callbacks.
        /// </summary>
        public IntPtr onFutoptOrder;
        /// <summary>
        /// Fifth slot.
        /// </summary>
        public IntPtr onFutoptOrderChanged;
        /// <summary>
        /// Sixth slot, the last of the order and fill callbacks.
        /// </summary>
        public IntPtr onFutoptFilled;
        /// <summary>
        /// Seventh slot, for the code-and-data event method.
        /// </summary>
        public IntPtr onEvent;
        /// <summary>
        /// Eighth and last slot, after all seven methods. It takes a UniffiCallbackInterfaceFree,
        /// not a method delegate.
        /// </summary>
        public IntPtr uniffiFree;
    }
    /// <summary>
    /// Pairs a ulong handle with a free function pointer. On a 64-bit process the two fields take
    /// 16 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFuture {
        /// <summary>
        /// Identifies the foreign operation. It is handed back to the function stored in free.
        /// </summary>
        public ulong handle;
        /// <summary>
        /// An IntPtr, so it has to carry a function pointer; UniffiForeignFutureFree, declared
        /// below, has the matching ulong-handle signature.
        /// </summary>
        public IntPtr free;
    }
    /// <summary>
    /// Takes the same ulong type as UniffiForeignFuture.handle and returns nothing, so release
    /// cannot fail in a way the library sees.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureFree(ulong handle);
    /// <summary>
    /// Completion callback for a foreign future that yields a byte. callbackData identifies the
    /// waiting operation, and result carries the value and status by value in one struct.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteU8(ulong callbackData,
        UniffiForeignFutureStructU8 result
    );
    /// <summary>
    /// Lays out byte then status. Sequential layout inserts padding after the one-byte field up to
    /// the status's alignment, matching a C struct with the same fields; reordering the fields
    /// would shift every byte the native side reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructU8 {
        /// <summary>
        /// Meaningful only when callStatus reports success.
        /// </summary>
        public byte returnValue;
        /// <summary>
        /// Kept after returnValue in every result struct below, so only the size of the value ahead
        /// of it varies between them.
        /// </summary>
        public UniffiRustCallStatus callStatus;
    }
    /// <summary>
    /// Same completion shape, for a signed byte.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteI8(ulong callbackData,
        UniffiForeignFutureStructI8 result
    );
    /// <summary>
    /// sbyte then status, with the same padding rule as the unsigned byte struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructI8 {
        public sbyte returnValue;
        public UniffiRustCallStatus callStatus;
    }
    /// <summary>
    /// Completion callback for a 16-bit unsigned value.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteU16(ulong callbackData,
        UniffiForeignFutureStructU16 result
    );
    /// <summary>
    /// ushort then status. The padding after the two-byte value depends on the alignment of
    /// UniffiRustCallStatus.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructU16 {
        public ushort returnValue;
        public UniffiRustCallStatus callStatus;
    }
    /// <summary>
    /// Completion callback for a 16-bit signed value.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteI16(ulong callbackData,
        UniffiForeignFutureStructI16 result
    );
    /// <summary>
    /// short then status.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructI16 {
        public short returnValue;
        public UniffiRustCallStatus callStatus;
    }
    /// <summary>
    /// Completion callback for a 32-bit unsigned value.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteU32(ulong callbackData,
        UniffiForeignFutureStructU32 result
    );
    /// <summary>
    /// uint then status.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructU32 {
        public uint returnValue;
        public UniffiRustCallStatus callStatus;
    }
    /// <summary>
    /// Completion callback for a 32-bit signed value.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteI32(ulong callbackData,
        UniffiForeignFutureStructI32 result
    );
    /// <summary>
    /// int then status.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructI32 {
        public int returnValue;
        public UniffiRustCallStatus callStatus;
    }
    /// <summary>
    /// Completion callback for a 64-bit unsigned value.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteU64(ulong callbackData,
        UniffiForeignFutureStructU64 result
    );
    /// <summary>
    /// ulong then status. The eight-byte value forces eight-byte alignment of the whole struct on
    /// common 64-bit ABIs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructU64 {
        public ulong returnValue;
        public UniffiRustCallStatus callStatus;
    }
    /// <summary>
    /// Completion callback for a 64-bit signed value.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteI64(ulong callbackData,
        UniffiForeignFutureStructI64 result
    );
    /// <summary>
    /// long then status.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructI64 {
        public long returnValue;
        public UniffiRustCallStatus callStatus;
    }
    /// <summary>
    /// Completion callback for a single-precision value.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteF32(ulong callbackData,
        UniffiForeignFutureStructF32 result
    );
    /// <summary>
    /// float then status. The value crosses the boundary as raw IEEE bits, so NaN and infinities
    /// pass through unchanged.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructF32 {
        public float returnValue;
        public UniffiRustCallStatus callStatus;
    }
    /// <summary>
    /// Completion callback for a double-precision value.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteF64(ulong callbackData,
        UniffiForeignFutureStructF64 result
    );
    /// <summary>
    /// double then status.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructF64 {
        public double returnValue;
        public UniffiRustCallStatus callStatus;
    }
    /// <summary>
    /// Completion callback for a pointer-sized result.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompletePointer(ulong callbackData,
        UniffiForeignFutureStructPointer result
    );
    /// <summary>
    /// The IntPtr is four or eight bytes depending on the process, so this struct's size differs
    /// between 32-bit and 64-bit runs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructPointer {
        public IntPtr returnValue;
        public UniffiRustCallStatus callStatus;
    }
    /// <summary>
    /// Completion callback for a buffer result.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteRustBuffer(ulong callbackData,
        UniffiForeignFutureStructRustBuffer result
    );
    /// <summary>
    /// Embeds a RustBuffer by value ahead of the status. Whoever receives a successful result owns
    /// that buffer, under the rule on ffi_syralor_rustbuffer_alloc.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructRustBuffer {
        public RustBuffer returnValue;
        public UniffiRustCallStatus callStatus;
    }
    /// <summary>
    /// Completion callback for an operation with no value.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiForeignFutureCompleteVoid(ulong callbackData,
        UniffiForeignFutureStructVoid result
    );
    /// <summary>
    /// Holds only the status, so success or failure is the whole result.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct UniffiForeignFutureStructVoid {
        /// <summary>
        /// Sole field; a zero code here is the only sign that the operation succeeded.
        /// </summary>
        public UniffiRustCallStatus callStatus;
    }
    /// <summary>
    /// The signature that the callback pointer given to a poll function must have. It receives a
    /// 64-bit data value and a signed byte poll result, with no status, so it cannot signal failure
    /// back to the library.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void UniffiRustFutureContinuationCallback(ulong data,
        sbyte pollResult
    );

    /// <summary>
    /// Allocates a buffer of the given capacity on the native side. It can only be released through
    /// ffi_syralor_rustbuffer_free or by handing it to the library as an argument, never through a
    /// managed allocator.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_syralor_rustbuffer_alloc(
        ulong size,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Builds a RustBuffer from a ForeignBytes value. The result follows the same ownership rule as
    /// alloc: it is released either by freeing it or by passing it to the library as an argument.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_syralor_rustbuffer_from_bytes(
        ForeignBytes bytes,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Releases a buffer. Passing the same buffer twice, or one the library has already taken as an
    /// argument, frees the same native memory twice.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rustbuffer_free(
        RustBuffer buf,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Takes a buffer by value and returns one. The caller must keep using the returned value and
    /// treat the one passed in as given up, because the library may have moved the contents to grow
    /// capacity by additional bytes.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_syralor_rustbuffer_reserve(
        RustBuffer buf,
        ulong additional,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Polls a native future of the u8 family. The sequence is poll with a callback pointer and
    /// data until the callback reports readiness, then complete once to read the value, then free;
    /// cancel can come before free but does not replace it.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_poll_u8(
        IntPtr handle,
        IntPtr callback,
        IntPtr callbackData
    );
    /// <summary>
    /// Asks the future to stop. The handle stays allocated, so free is still required afterwards.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_cancel_u8(
        IntPtr handle
    );
    /// <summary>
    /// Releases the future handle. After this, neither poll, complete nor cancel may receive it
    /// again.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_free_u8(
        IntPtr handle
    );
    /// <summary>
    /// Reads the byte result and writes any failure into the status, so the value counts only when
    /// the code is zero.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern byte ffi_syralor_rust_future_complete_u8(IntPtr handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Same poll, cancel, free, complete sequence as the u8 family, for signed bytes.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_poll_i8(
        IntPtr handle,
        IntPtr callback,
        IntPtr callbackData
    );
    /// <summary>
    /// Cancels an i8 future; free must still follow.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_cancel_i8(
        IntPtr handle
    );
    /// <summary>
    /// Last call for an i8 future handle.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_free_i8(
        IntPtr handle
    );
    /// <summary>
    /// Returns the signed byte result, which is valid only on zero status.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern sbyte ffi_syralor_rust_future_complete_i8(IntPtr handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Poll step for a future with an unsigned 16-bit result.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_poll_u16(
        IntPtr handle,
        IntPtr callback,
        IntPtr callbackData
    );
    /// <summary>
    /// Cancel step for the u16 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_cancel_u16(
        IntPtr handle
    );
    /// <summary>
    /// Free step for the u16 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_free_u16(
        IntPtr handle
    );
    /// <summary>
    /// Returns the ushort result.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort ffi_syralor_rust_future_complete_u16(IntPtr handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Poll step for the i16 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_poll_i16(
        IntPtr handle,
        IntPtr callback,
        IntPtr callbackData
    );
    /// <summary>
    /// Cancel step for the i16 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_cancel_i16(
        IntPtr handle
    );
    /// <summary>
    /// Free step for the i16 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_free_i16(
        IntPtr handle
    );
    /// <summary>
    /// Returns the short result.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern short ffi_syralor_rust_future_complete_i16(IntPtr handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Poll step for the u32 family. Every family's poll takes the same three pointer-sized
    /// arguments, so only the symbol name ties a handle to its family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_poll_u32(
        IntPtr handle,
        IntPtr callback,
        IntPtr callbackData
    );
    /// <summary>
    /// Cancel step for the u32 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_cancel_u32(
        IntPtr handle
    );
    /// <summary>
    /// Free step for the u32 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_free_u32(
        IntPtr handle
    );
    /// <summary>
    /// Returns the uint result.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_syralor_rust_future_complete_u32(IntPtr handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Poll step for the i32 family. A handle from another family passed here would compile,
    /// because all handles are plain IntPtr values.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_poll_i32(
        IntPtr handle,
        IntPtr callback,
        IntPtr callbackData
    );
    /// <summary>
    /// Cancel step for the i32 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_cancel_i32(
        IntPtr handle
    );
    /// <summary>
    /// Free step for the i32 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_free_i32(
        IntPtr handle
    );
    /// <summary>
    /// Returns the int result.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern int ffi_syralor_rust_future_complete_i32(IntPtr handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Poll step for the u64 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_poll_u64(
        IntPtr handle,
        IntPtr callback,
        IntPtr callbackData
    );
    /// <summary>
    /// Cancel step for the u64 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_cancel_u64(
        IntPtr handle
    );
    /// <summary>
    /// Free step for the u64 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_free_u64(
        IntPtr handle
    );
    /// <summary>
    /// Returns the ulong result, which is meaningful only with a zero status.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ulong ffi_syralor_rust_future_complete_u64(IntPtr handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Poll step for the i64 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_poll_i64(
        IntPtr handle,
        IntPtr callback,
        IntPtr callbackData
    );
    /// <summary>
    /// Cancel step for the i64 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_cancel_i64(
        IntPtr handle
    );
    /// <summary>
    /// Free step for the i64 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_free_i64(
        IntPtr handle
    );
    /// <summary>
    /// Returns the long result.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern long ffi_syralor_rust_future_complete_i64(IntPtr handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Poll step for the f32 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_poll_f32(
        IntPtr handle,
        IntPtr callback,
        IntPtr callbackData
    );
    /// <summary>
    /// Cancel step for the f32 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_cancel_f32(
        IntPtr handle
    );
    /// <summary>
    /// Free step for the f32 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_free_f32(
        IntPtr handle
    );
    /// <summary>
    /// Returns the float result.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern float ffi_syralor_rust_future_complete_f32(IntPtr handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Poll step for the f64 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_poll_f64(
        IntPtr handle,
        IntPtr callback,
        IntPtr callbackData
    );
    /// <summary>
    /// Cancel step for the f64 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_cancel_f64(
        IntPtr handle
    );
    /// <summary>
    /// Free step for the f64 family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_free_f64(
        IntPtr handle
    );
    /// <summary>
    /// Returns the double result.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern double ffi_syralor_rust_future_complete_f64(IntPtr handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Poll step for the pointer family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_poll_pointer(
        IntPtr handle,
        IntPtr callback,
        IntPtr callbackData
    );
    /// <summary>
    /// Cancel step for the pointer family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_cancel_pointer(
        IntPtr handle
    );
    /// <summary>
    /// Free step for the pointer family. It releases the future itself, not any object the
    /// completed pointer refers to.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_free_pointer(
        IntPtr handle
    );
    /// <summary>
    /// Returns an IntPtr that counts as a result only when the status code is zero.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr ffi_syralor_rust_future_complete_pointer(IntPtr handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// complete for this family returns a buffer owned by the caller, which must be released
    /// through ffi_syralor_rustbuffer_free after it is read.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_poll_rust_buffer(
        IntPtr handle,
        IntPtr callback,
        IntPtr callbackData
    );
    /// <summary>
    /// Cancel step for the buffer family. It does not release the future, so free is still needed.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_cancel_rust_buffer(
        IntPtr handle
    );
    /// <summary>
    /// Free step for the buffer family. Any buffer already taken from complete stays the caller's
    /// to free separately.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_free_rust_buffer(
        IntPtr handle
    );
    /// <summary>
    /// Returns the buffer result. Call it once per future so that exactly one owner of the buffer
    /// exists.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern RustBuffer ffi_syralor_rust_future_complete_rust_buffer(IntPtr handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Poll step for futures that yield no value.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_poll_void(
        IntPtr handle,
        IntPtr callback,
        IntPtr callbackData
    );
    /// <summary>
    /// Cancel step for the void family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_cancel_void(
        IntPtr handle
    );
    /// <summary>
    /// Free step for the void family.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_free_void(
        IntPtr handle
    );
    /// <summary>
    /// Returns nothing, so the status written here is the whole outcome of the operation.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern void ffi_syralor_rust_future_complete_void(IntPtr handle,
        ref UniffiRustCallStatus _uniffi_out_err
    );
    /// <summary>
    /// Each checksum function takes no arguments and returns a 16-bit value. Unlike the method
    /// entry points, it is called during static initialization, so its symbol has to exist in any
    /// library loaded for the class to become usable.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_accounting_bank_remain();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_accounting_inventories();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_accounting_maintenance();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_accounting_query_settlement();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_accounting_realized_gains_and_loses();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_accounting_realized_gains_and_loses_summary();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_accounting_unrealized_gains_and_loses();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_fuboncore_apikey_dma_login();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_fuboncore_apikey_login();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_fuboncore_dma_login();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_fuboncore_exchange_realtime_token();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_fuboncore_get_ref();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_fuboncore_inner_register_callback();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_fuboncore_login();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_fuboncore_logout();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_fuboncore_realtime_ws_url();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_fuboncore_recover_event_data();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_fuglerealtime_syralor_ws_url();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_fuglerealtime_realtime_rest_url();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_fuglerealtime_realtime_ws_normal_url();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_fuglerealtime_realtime_ws_speed_url();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptaccounting_close_position_record();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptaccounting_query_hybrid_position();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptaccounting_query_margin_equity();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptaccounting_query_single_position();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_batch_cancel_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_batch_modify_lot();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_batch_modify_price();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_batch_order_detail();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_batch_order_lists();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_batch_place_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_cancel_condition_orders();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_cancel_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_convert_symbol();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_filled_history();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_condition_history();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_condition_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_condition_order_by_id();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_order_results();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_order_results_detail();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_time_slice_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_trail_history();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_get_trail_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_make_modify_lot_obj();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_make_modify_price_obj();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_modify_lot();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_modify_price();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_multi_condition();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_order_history();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_place_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_query_estimate_margin();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_single_condition();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_time_slice_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_futoptfunctions_trail_profit();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_batch_cancel_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_batch_modify_price();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_batch_modify_quantity();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_batch_order_detail();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_batch_order_lists();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_batch_place_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_cancel_condition_orders();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_cancel_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_daytrade_and_stock_info();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_filled_history();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_condition_daytrade_by_id();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_condition_history();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_condition_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_condition_order_by_id();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_order_results();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_order_results_detail();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_time_slice_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_trail_history();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_get_trail_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_make_modify_price_obj();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_make_modify_quantity_obj();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_margin_quota();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_modify_price();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_modify_quantity();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_multi_condition();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_multi_condition_day_trade();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_multi_condition_stop();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_order_history();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_place_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_query_reserved_stocks();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_query_reserves();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_query_symbol_quote();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_query_symbol_snapshot();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_query_transfer_inventory();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_query_transfers();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_reserve_cash();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_reserve_stock();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_single_condition();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_single_condition_day_trade();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_single_condition_stop();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_time_slice_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_trail_profit();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_stockfunctions_transfer_stock();
    /// <summary>
    /// Checksums for the two constructors, checked after all the method checksums.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_constructor_fuboncore_new();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_constructor_fuglerealtime_new();
    /// <summary>
    /// Checksums for the seven callback methods, declared in the same order as the vtable slots
    /// from onOrder to onEvent.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_callback_on_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_callback_on_order_changed();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_callback_on_filled();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_callback_on_futopt_order();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_callback_on_futopt_order_changed();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_callback_on_futopt_filled();
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern ushort uniffi_syralor_checksum_method_callback_on_event();
    /// <summary>
    /// Takes no arguments and no status, and returns the library's contract version as a uint,
    /// which uniffiCheckContractApiVersion compares with its constant.
    /// </summary>
    [DllImport("syralor", CallingConvention = CallingConvention.Cdecl)]
    public static extern uint ffi_syralor_uniffi_contract_version();

    /// <summary>
    /// Runs once, before the first use of any member. The runtime blocks other threads that touch
    /// the class until it finishes, so no native call can overtake the checks.
    /// </summary>
    static _UniFFILib() {
        // Runs first, so that a library built for a different contract fails with a clear version
        // message rather than a checksum mismatch or an EntryPointNotFoundException from a missing
        // checksum symbol.
        uniffiCheckContractApiVersion();
        // Reached only when the versions agree.
        uniffiCheckApiChecksums();
        // Runs only after both checks have returned without throwing. If either throws, this line
        // is never reached and the type stays uninitialized.
        UniffiCallbackInterfaceCallback.Register();
    }

    /// <summary>
    /// Compares a fixed version number with the one the library reports, and throws on any
    /// difference.
    /// </summary>
    private static void uniffiCheckContractApiVersion() {
        // Get the bindings contract version from our ComponentInterface
        const uint bindings_contract_version = 26;
        // Get the scaffolding contract version by calling the into the dylib
        var scaffolding_contract_version = _UniFFILib.ffi_syralor_uniffi_contract_version();
        // A strict inequality with no tolerance: a library reporting 27 fails just as one
        // reporting 25 does.
        if (bindings_contract_version != scaffolding_contract_version) {
            // For example, a library returning 25 produces "DorriNix.Sdk: uniffi bindings expected
            // version `26`, library returned `25`".
            throw new UniffiContractVersionException(String.Format("DorriNix.Sdk: uniffi bindings expected version `{0}`, library returned `{1}`", bindings_contract_version, scaffolding_contract_version));
        }
    }

    /// <summary>
    /// Calls each checksum function in declaration order and compares it with a fixed constant. The
    /// first mismatch throws, so later checksums are never read and only the first difference is
    /// reported.
    /// </summary>
    private static void uniffiCheckApiChecksums() {
        {
            // Each check sits in its own block so that the local name checksum can be declared
            // again in the next one.
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_accounting_bank_remain();
            // The ushort is widened to int for the comparison, so every expected constant must lie
            // between 0 and 65535 to be matchable at all.
            if (checksum != 65068) {
                // If the library returned 65067 here, the message would name
                // uniffi_syralor_checksum_method_accounting_bank_remain, with 65068 expected and
                // 65067 returned.
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_accounting_bank_remain` checksum `{0}`, library returned `{1}`", 65068, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_accounting_inventories();
            if (checksum != 45452) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_accounting_inventories` checksum `{0}`, library returned `{1}`", 45452, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_accounting_maintenance();
            if (checksum != 27982) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_accounting_maintenance` checksum `{0}`, library returned `{1}`", 27982, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_accounting_query_settlement();
            if (checksum != 47446) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_accounting_query_settlement` checksum `{0}`, library returned `{1}`", 47446, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_accounting_realized_gains_and_loses();
            if (checksum != 34785) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_accounting_realized_gains_and_loses` checksum `{0}`, library returned `{1}`", 34785, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_accounting_realized_gains_and_loses_summary();
            if (checksum != 7232) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_accounting_realized_gains_and_loses_summary` checksum `{0}`, library returned `{1}`", 7232, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_accounting_unrealized_gains_and_loses();
            if (checksum != 34150) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_accounting_unrealized_gains_and_loses` checksum `{0}`, library returned `{1}`", 34150, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_fuboncore_apikey_dma_login();
            if (checksum != 39838) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_apikey_dma_login` checksum `{0}`, library returned `{1}`", 39838, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_fuboncore_apikey_login();
            if (checksum != 34941) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_apikey_login` checksum `{0}`, library returned `{1}`", 34941, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_fuboncore_dma_login();
            if (checksum != 24617) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_dma_login` checksum `{0}`, library returned `{1}`", 24617, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_fuboncore_exchange_realtime_token();
            if (checksum != 59280) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_exchange_realtime_token` checksum `{0}`, library returned `{1}`", 59280, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_fuboncore_get_ref();
            if (checksum != 19643) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_get_ref` checksum `{0}`, library returned `{1}`", 19643, checksum));
            }
        }
        {
            // Covers the method that takes the ulong callback, so a change to its signature in the
            // library stops initialization before any callback can be registered.
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_fuboncore_inner_register_callback();
            if (checksum != 63289) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_inner_register_callback` checksum `{0}`, library returned `{1}`", 63289, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_fuboncore_login();
            if (checksum != 14967) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_login` checksum `{0}`, library returned `{1}`", 14967, checksum));
            }
        }
        {
            // Covers logout's sbyte-returning signature; a change in its return type would be
            // caught here rather than misread at call time.
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_fuboncore_logout();
            if (checksum != 55792) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_logout` checksum `{0}`, library returned `{1}`", 55792, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_fuboncore_realtime_ws_url();
            if (checksum != 8569) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_realtime_ws_url` checksum `{0}`, library returned `{1}`", 8569, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_fuboncore_recover_event_data();
            if (checksum != 21208) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuboncore_recover_event_data` checksum `{0}`, library returned `{1}`", 21208, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_fuglerealtime_syralor_ws_url();
            if (checksum != 56118) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuglerealtime_syralor_ws_url` checksum `{0}`, library returned `{1}`", 56118, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_fuglerealtime_realtime_rest_url();
            if (checksum != 17171) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuglerealtime_realtime_rest_url` checksum `{0}`, library returned `{1}`", 17171, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_fuglerealtime_realtime_ws_normal_url();
            if (checksum != 50269) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuglerealtime_realtime_ws_normal_url` checksum `{0}`, library returned `{1}`", 50269, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_fuglerealtime_realtime_ws_speed_url();
            if (checksum != 26902) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_fuglerealtime_realtime_ws_speed_url` checksum `{0}`, library returned `{1}`", 26902, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptaccounting_close_position_record();
            if (checksum != 24974) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptaccounting_close_position_record` checksum `{0}`, library returned `{1}`", 24974, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptaccounting_query_hybrid_position();
            if (checksum != 64541) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptaccounting_query_hybrid_position` checksum `{0}`, library returned `{1}`", 64541, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptaccounting_query_margin_equity();
            if (checksum != 54826) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptaccounting_query_margin_equity` checksum `{0}`, library returned `{1}`", 54826, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptaccounting_query_single_position();
            if (checksum != 24666) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptaccounting_query_single_position` checksum `{0}`, library returned `{1}`", 24666, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_batch_cancel_order();
            if (checksum != 30541) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_batch_cancel_order` checksum `{0}`, library returned `{1}`", 30541, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_batch_modify_lot();
            if (checksum != 11806) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_batch_modify_lot` checksum `{0}`, library returned `{1}`", 11806, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_batch_modify_price();
            if (checksum != 30226) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_batch_modify_price` checksum `{0}`, library returned `{1}`", 30226, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_batch_order_detail();
            if (checksum != 55565) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_batch_order_detail` checksum `{0}`, library returned `{1}`", 55565, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_batch_order_lists();
            if (checksum != 19974) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_batch_order_lists` checksum `{0}`, library returned `{1}`", 19974, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_batch_place_order();
            if (checksum != 35670) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_batch_place_order` checksum `{0}`, library returned `{1}`", 35670, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_cancel_condition_orders();
            if (checksum != 36780) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_cancel_condition_orders` checksum `{0}`, library returned `{1}`", 36780, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_cancel_order();
            if (checksum != 64838) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_cancel_order` checksum `{0}`, library returned `{1}`", 64838, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_convert_symbol();
            if (checksum != 13974) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_convert_symbol` checksum `{0}`, library returned `{1}`", 13974, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_filled_history();
            if (checksum != 41140) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_filled_history` checksum `{0}`, library returned `{1}`", 41140, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_get_condition_history();
            if (checksum != 38576) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_condition_history` checksum `{0}`, library returned `{1}`", 38576, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_get_condition_order();
            if (checksum != 44065) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_condition_order` checksum `{0}`, library returned `{1}`", 44065, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_get_condition_order_by_id();
            if (checksum != 36085) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_condition_order_by_id` checksum `{0}`, library returned `{1}`", 36085, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_get_order_results();
            if (checksum != 58690) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_order_results` checksum `{0}`, library returned `{1}`", 58690, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_get_order_results_detail();
            if (checksum != 22899) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_order_results_detail` checksum `{0}`, library returned `{1}`", 22899, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_get_time_slice_order();
            if (checksum != 51347) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_time_slice_order` checksum `{0}`, library returned `{1}`", 51347, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_get_trail_history();
            if (checksum != 53379) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_trail_history` checksum `{0}`, library returned `{1}`", 53379, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_get_trail_order();
            if (checksum != 42451) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_get_trail_order` checksum `{0}`, library returned `{1}`", 42451, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_make_modify_lot_obj();
            if (checksum != 7302) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_make_modify_lot_obj` checksum `{0}`, library returned `{1}`", 7302, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_make_modify_price_obj();
            if (checksum != 12140) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_make_modify_price_obj` checksum `{0}`, library returned `{1}`", 12140, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_modify_lot();
            if (checksum != 53477) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_modify_lot` checksum `{0}`, library returned `{1}`", 53477, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_modify_price();
            if (checksum != 13316) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_modify_price` checksum `{0}`, library returned `{1}`", 13316, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_multi_condition();
            if (checksum != 34397) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_multi_condition` checksum `{0}`, library returned `{1}`", 34397, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_order_history();
            if (checksum != 36350) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_order_history` checksum `{0}`, library returned `{1}`", 36350, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_place_order();
            if (checksum != 10722) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_place_order` checksum `{0}`, library returned `{1}`", 10722, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_query_estimate_margin();
            if (checksum != 23597) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_query_estimate_margin` checksum `{0}`, library returned `{1}`", 23597, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_single_condition();
            if (checksum != 51549) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_single_condition` checksum `{0}`, library returned `{1}`", 51549, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_time_slice_order();
            if (checksum != 12248) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_time_slice_order` checksum `{0}`, library returned `{1}`", 12248, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_futoptfunctions_trail_profit();
            if (checksum != 51675) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_futoptfunctions_trail_profit` checksum `{0}`, library returned `{1}`", 51675, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_batch_cancel_order();
            if (checksum != 61059) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_batch_cancel_order` checksum `{0}`, library returned `{1}`", 61059, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_batch_modify_price();
            if (checksum != 57915) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_batch_modify_price` checksum `{0}`, library returned `{1}`", 57915, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_batch_modify_quantity();
            if (checksum != 41675) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_batch_modify_quantity` checksum `{0}`, library returned `{1}`", 41675, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_batch_order_detail();
            if (checksum != 46697) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_batch_order_detail` checksum `{0}`, library returned `{1}`", 46697, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_batch_order_lists();
            if (checksum != 43387) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_batch_order_lists` checksum `{0}`, library returned `{1}`", 43387, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_batch_place_order();
            if (checksum != 35116) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_batch_place_order` checksum `{0}`, library returned `{1}`", 35116, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_cancel_condition_orders();
            if (checksum != 21931) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_cancel_condition_orders` checksum `{0}`, library returned `{1}`", 21931, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_cancel_order();
            if (checksum != 1548) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_cancel_order` checksum `{0}`, library returned `{1}`", 1548, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_daytrade_and_stock_info();
            if (checksum != 37741) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_daytrade_and_stock_info` checksum `{0}`, library returned `{1}`", 37741, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_filled_history();
            if (checksum != 12455) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_filled_history` checksum `{0}`, library returned `{1}`", 12455, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_get_condition_daytrade_by_id();
            if (checksum != 9812) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_condition_daytrade_by_id` checksum `{0}`, library returned `{1}`", 9812, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_get_condition_history();
            if (checksum != 29553) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_condition_history` checksum `{0}`, library returned `{1}`", 29553, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_get_condition_order();
            if (checksum != 12777) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_condition_order` checksum `{0}`, library returned `{1}`", 12777, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_get_condition_order_by_id();
            if (checksum != 33222) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_condition_order_by_id` checksum `{0}`, library returned `{1}`", 33222, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_get_order_results();
            if (checksum != 36817) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_order_results` checksum `{0}`, library returned `{1}`", 36817, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_get_order_results_detail();
            if (checksum != 47248) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_order_results_detail` checksum `{0}`, library returned `{1}`", 47248, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_get_time_slice_order();
            if (checksum != 17271) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_time_slice_order` checksum `{0}`, library returned `{1}`", 17271, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_get_trail_history();
            if (checksum != 59895) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_trail_history` checksum `{0}`, library returned `{1}`", 59895, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_get_trail_order();
            if (checksum != 20014) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_get_trail_order` checksum `{0}`, library returned `{1}`", 20014, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_make_modify_price_obj();
            if (checksum != 38562) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_make_modify_price_obj` checksum `{0}`, library returned `{1}`", 38562, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_make_modify_quantity_obj();
            if (checksum != 45756) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_make_modify_quantity_obj` checksum `{0}`, library returned `{1}`", 45756, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_margin_quota();
            if (checksum != 15955) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_margin_quota` checksum `{0}`, library returned `{1}`", 15955, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_modify_price();
            if (checksum != 35503) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_modify_price` checksum `{0}`, library returned `{1}`", 35503, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_modify_quantity();
            if (checksum != 26108) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_modify_quantity` checksum `{0}`, library returned `{1}`", 26108, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_multi_condition();
            if (checksum != 1755) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_multi_condition` checksum `{0}`, library returned `{1}`", 1755, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_multi_condition_day_trade();
            if (checksum != 31792) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_multi_condition_day_trade` checksum `{0}`, library returned `{1}`", 31792, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_multi_condition_stop();
            if (checksum != 27256) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_multi_condition_stop` checksum `{0}`, library returned `{1}`", 27256, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_order_history();
            if (checksum != 62589) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_order_history` checksum `{0}`, library returned `{1}`", 62589, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_place_order();
            if (checksum != 56590) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_place_order` checksum `{0}`, library returned `{1}`", 56590, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_query_reserved_stocks();
            if (checksum != 33207) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_query_reserved_stocks` checksum `{0}`, library returned `{1}`", 33207, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_query_reserves();
            if (checksum != 38415) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_query_reserves` checksum `{0}`, library returned `{1}`", 38415, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_query_symbol_quote();
            if (checksum != 44790) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_query_symbol_quote` checksum `{0}`, library returned `{1}`", 44790, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_query_symbol_snapshot();
            if (checksum != 45589) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_query_symbol_snapshot` checksum `{0}`, library returned `{1}`", 45589, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_query_transfer_inventory();
            if (checksum != 27551) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_query_transfer_inventory` checksum `{0}`, library returned `{1}`", 27551, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_query_transfers();
            if (checksum != 29377) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_query_transfers` checksum `{0}`, library returned `{1}`", 29377, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_reserve_cash();
            if (checksum != 36601) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_reserve_cash` checksum `{0}`, library returned `{1}`", 36601, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_reserve_stock();
            if (checksum != 18258) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_reserve_stock` checksum `{0}`, library returned `{1}`", 18258, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_single_condition();
            if (checksum != 58686) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_single_condition` checksum `{0}`, library returned `{1}`", 58686, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_single_condition_day_trade();
            if (checksum != 10847) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_single_condition_day_trade` checksum `{0}`, library returned `{1}`", 10847, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_single_condition_stop();
            if (checksum != 23823) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_single_condition_stop` checksum `{0}`, library returned `{1}`", 23823, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_time_slice_order();
            if (checksum != 31205) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_time_slice_order` checksum `{0}`, library returned `{1}`", 31205, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_trail_profit();
            if (checksum != 60015) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_trail_profit` checksum `{0}`, library returned `{1}`", 60015, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_stockfunctions_transfer_stock();
            if (checksum != 40102) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_stockfunctions_transfer_stock` checksum `{0}`, library returned `{1}`", 40102, checksum));
            }
        }
        {
            // The first of the two constructor checks. A mismatch here still stops the class even
            // though every method checksum before it passed.
            var checksum = _UniFFILib.uniffi_syralor_checksum_constructor_fuboncore_new();
            if (checksum != 18384) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_constructor_fuboncore_new` checksum `{0}`, library returned `{1}`", 18384, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_constructor_fuglerealtime_new();
            if (checksum != 14978) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_constructor_fuglerealtime_new` checksum `{0}`, library returned `{1}`", 14978, checksum));
            }
        }
        {
            // The callback checks come last, just before the constructor returns and registration
            // runs, so the vtable layout is confirmed method by method before it is handed over.
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_callback_on_order();
            if (checksum != 25725) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_callback_on_order` checksum `{0}`, library returned `{1}`", 25725, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_callback_on_order_changed();
            if (checksum != 4323) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_callback_on_order_changed` checksum `{0}`, library returned `{1}`", 4323, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_callback_on_filled();
            if (checksum != 3870) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_callback_on_filled` checksum `{0}`, library returned `{1}`", 3870, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_callback_on_futopt_order();
            if (checksum != 58307) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_callback_on_futopt_order` checksum `{0}`, library returned `{1}`", 58307, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_callback_on_futopt_order_changed();
            if (checksum != 15230) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_callback_on_futopt_order_changed` checksum `{0}`, library returned `{1}`", 15230, checksum));
            }
        }
        {
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_callback_on_futopt_filled();
            if (checksum != 15244) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_callback_on_futopt_filled` checksum `{0}`, library returned `{1}`", 15244, checksum));
            }
        }
        {
            // The final check. Once it passes, uniffiCheckApiChecksums returns and the static
            // constructor moves on to registration.
            var checksum = _UniFFILib.uniffi_syralor_checksum_method_callback_on_event();
            if (checksum != 55482) {
                throw new UniffiContractChecksumException(string.Format("DorriNix.Sdk: uniffi bindings expected function `uniffi_syralor_checksum_method_callback_on_event` checksum `{0}`, library returned `{1}`", 55482, checksum));
            }
        }
    }
}
