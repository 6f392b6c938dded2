/* Stand-in for the broker's native core: the API checksums the bindings check at load time.
 * The values are the constants that DorriNix.Sdk/src/_UniFFILib.cs checks. */
#include "stub.h"

uint16_t uniffi_syralor_checksum_method_accounting_bank_remain(void) { return 65068; }
uint16_t uniffi_syralor_checksum_method_accounting_inventories(void) { return 45452; }
uint16_t uniffi_syralor_checksum_method_accounting_maintenance(void) { return 27982; }
uint16_t uniffi_syralor_checksum_method_accounting_query_settlement(void) { return 47446; }
uint16_t uniffi_syralor_checksum_method_accounting_realized_gains_and_loses(void) { return 34785; }
uint16_t uniffi_syralor_checksum_method_accounting_realized_gains_and_loses_summary(void) { return 7232; }
uint16_t uniffi_syralor_checksum_method_accounting_unrealized_gains_and_loses(void) { return 34150; }
uint16_t CK_METHOD(CORE_OBJ, apikey_dma_login)(void) { return 39838; }
uint16_t CK_METHOD(CORE_OBJ, apikey_login)(void) { return 34941; }
uint16_t CK_METHOD(CORE_OBJ, dma_login)(void) { return 24617; }
uint16_t CK_METHOD(CORE_OBJ, exchange_realtime_token)(void) { return 59280; }
uint16_t CK_METHOD(CORE_OBJ, get_ref)(void) { return 19643; }
uint16_t CK_METHOD(CORE_OBJ, inner_register_callback)(void) { return 63289; }
uint16_t CK_METHOD(CORE_OBJ, login)(void) { return 14967; }
uint16_t CK_METHOD(CORE_OBJ, logout)(void) { return 55792; }
uint16_t CK_METHOD(CORE_OBJ, realtime_ws_url)(void) { return 8569; }
uint16_t CK_METHOD(CORE_OBJ, recover_event_data)(void) { return 21208; }
uint16_t CK_METHOD(RT_OBJ, syralor_ws_url)(void) { return 56118; }
uint16_t CK_METHOD(RT_OBJ, realtime_rest_url)(void) { return 17171; }
uint16_t CK_METHOD(RT_OBJ, realtime_ws_normal_url)(void) { return 50269; }
uint16_t CK_METHOD(RT_OBJ, realtime_ws_speed_url)(void) { return 26902; }
uint16_t uniffi_syralor_checksum_method_futoptaccounting_close_position_record(void) { return 24974; }
uint16_t uniffi_syralor_checksum_method_futoptaccounting_query_hybrid_position(void) { return 64541; }
uint16_t uniffi_syralor_checksum_method_futoptaccounting_query_margin_equity(void) { return 54826; }
uint16_t uniffi_syralor_checksum_method_futoptaccounting_query_single_position(void) { return 24666; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_batch_cancel_order(void) { return 30541; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_batch_modify_lot(void) { return 11806; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_batch_modify_price(void) { return 30226; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_batch_order_detail(void) { return 55565; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_batch_order_lists(void) { return 19974; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_batch_place_order(void) { return 35670; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_cancel_condition_orders(void) { return 36780; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_cancel_order(void) { return 64838; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_convert_symbol(void) { return 13974; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_filled_history(void) { return 41140; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_get_condition_history(void) { return 38576; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_get_condition_order(void) { return 44065; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_get_condition_order_by_id(void) { return 36085; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_get_order_results(void) { return 58690; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_get_order_results_detail(void) { return 22899; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_get_time_slice_order(void) { return 51347; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_get_trail_history(void) { return 53379; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_get_trail_order(void) { return 42451; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_make_modify_lot_obj(void) { return 7302; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_make_modify_price_obj(void) { return 12140; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_modify_lot(void) { return 53477; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_modify_price(void) { return 13316; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_multi_condition(void) { return 34397; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_order_history(void) { return 36350; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_place_order(void) { return 10722; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_query_estimate_margin(void) { return 23597; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_single_condition(void) { return 51549; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_time_slice_order(void) { return 12248; }
uint16_t uniffi_syralor_checksum_method_futoptfunctions_trail_profit(void) { return 51675; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_batch_cancel_order(void) { return 61059; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_batch_modify_price(void) { return 57915; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_batch_modify_quantity(void) { return 41675; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_batch_order_detail(void) { return 46697; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_batch_order_lists(void) { return 43387; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_batch_place_order(void) { return 35116; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_cancel_condition_orders(void) { return 21931; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_cancel_order(void) { return 1548; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_daytrade_and_stock_info(void) { return 37741; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_filled_history(void) { return 12455; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_get_condition_daytrade_by_id(void) { return 9812; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_get_condition_history(void) { return 29553; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_get_condition_order(void) { return 12777; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_get_condition_order_by_id(void) { return 33222; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_get_order_results(void) { return 36817; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_get_order_results_detail(void) { return 47248; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_get_time_slice_order(void) { return 17271; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_get_trail_history(void) { return 59895; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_get_trail_order(void) { return 20014; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_make_modify_price_obj(void) { return 38562; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_make_modify_quantity_obj(void) { return 45756; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_margin_quota(void) { return 15955; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_modify_price(void) { return 35503; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_modify_quantity(void) { return 26108; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_multi_condition(void) { return 1755; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_multi_condition_day_trade(void) { return 31792; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_multi_condition_stop(void) { return 27256; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_order_history(void) { return 62589; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_place_order(void) { return 56590; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_query_reserved_stocks(void) { return 33207; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_query_reserves(void) { return 38415; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_query_symbol_quote(void) { return 44790; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_query_symbol_snapshot(void) { return 45589; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_query_transfer_inventory(void) { return 27551; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_query_transfers(void) { return 29377; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_reserve_cash(void) { return 36601; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_reserve_stock(void) { return 18258; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_single_condition(void) { return 58686; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_single_condition_day_trade(void) { return 10847; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_single_condition_stop(void) { return 23823; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_time_slice_order(void) { return 31205; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_trail_profit(void) { return 60015; }
uint16_t uniffi_syralor_checksum_method_stockfunctions_transfer_stock(void) { return 40102; }
uint16_t CK_CTOR(CORE_OBJ)(void) { return 18384; }
uint16_t CK_CTOR(RT_OBJ)(void) { return 14978; }
uint16_t uniffi_syralor_checksum_method_callback_on_order(void) { return 25725; }
uint16_t uniffi_syralor_checksum_method_callback_on_order_changed(void) { return 4323; }
uint16_t uniffi_syralor_checksum_method_callback_on_filled(void) { return 3870; }
uint16_t uniffi_syralor_checksum_method_callback_on_futopt_order(void) { return 58307; }
uint16_t uniffi_syralor_checksum_method_callback_on_futopt_order_changed(void) { return 15230; }
uint16_t uniffi_syralor_checksum_method_callback_on_futopt_filled(void) { return 15244; }
uint16_t uniffi_syralor_checksum_method_callback_on_event(void) { return 55482; }
