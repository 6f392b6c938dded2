/*
 * A stand-in for the broker's native core, for running and testing the SDK here.
 * It speaks the same C ABI as the bindings in DorriNix.Sdk/src/_UniFFILib.cs and computes
 * every answer from its arguments and its in-memory state. Nothing leaves the machine.
 *
 * This header holds what every file of the stand-in shares: the ABI structs, a writer and a
 * reader for the big-endian buffer format, the session state (accounts, orders, fills, batches,
 * delivered events, stores for the other files) and the helpers for errors and callbacks.
 */
#ifndef SYRALOR_STUB_H
#define SYRALOR_STUB_H

#ifndef _GNU_SOURCE
#define _GNU_SOURCE
#endif
#include <stdarg.h>
#include <stddef.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* The object names as the bindings spell them; only these two lines name them. */
#define CORE_OBJ fuboncore
#define RT_OBJ fuglerealtime

#define CAT_(a, b) a##b
#define CAT(a, b) CAT_(a, b)
#define FN_METHOD(obj, m) CAT(CAT(CAT(uniffi_syralor_fn_method_, obj), _), m)
#define FN_CLONE(obj) CAT(uniffi_syralor_fn_clone_, obj)
#define FN_FREE(obj) CAT(uniffi_syralor_fn_free_, obj)
#define FN_CTOR(obj) CAT(CAT(uniffi_syralor_fn_constructor_, obj), _new)
#define CK_METHOD(obj, m) CAT(CAT(CAT(uniffi_syralor_checksum_method_, obj), _), m)
#define CK_CTOR(obj) CAT(CAT(uniffi_syralor_checksum_constructor_, obj), _new)

/* ---- ABI (contract 26) ---- */
typedef struct { uint64_t capacity; uint64_t len; uint8_t *data; } RustBuffer;
typedef struct { int32_t len; uint8_t *data; } ForeignBytes;
typedef struct { int8_t code; RustBuffer error_buf; } RustCallStatus;

/* Callback vtable slots, in the order of UniffiVTableCallbackInterfaceCallback. */
typedef void (*CbMethod)(uint64_t handle, RustBuffer a, RustBuffer b, void *out_return, RustCallStatus *st);
typedef void (*CbFree)(uint64_t handle);
typedef struct { CbMethod m[7]; CbFree free; } CbVTable;
enum { CB_ORDER, CB_ORDER_CHANGED, CB_FILLED, CB_FUTOPT_ORDER, CB_FUTOPT_ORDER_CHANGED, CB_FUTOPT_FILLED, CB_EVENT };

/* SyralorException variant tags (FfiConverterTypeSyralorError.cs). */
enum {
    ERR_ACCOUNT_TYPE = 1, ERR_RESPONSE, ERR_LOGIN2, ERR_LOGIN, ERR_NOT_LOGIN, ERR_CERT, ERR_OTHER,
    ERR_CONFIG_URL, ERR_TWO_FACTOR, ERR_ORDER_CHECK, ERR_DMA, ERR_RESPONSE_PROTOCOL, ERR_NO_DMA_IP,
    ERR_REALTIME, ERR_MAINTENANCE_FORMAT, ERR_EMPTY_TARGET, ERR_EMPTY_DATA, ERR_RESPONSE_PARSE,
    ERR_RESPONSE_FORMAT, ERR_NO_TRADE_ACCOUNT, ERR_CAN_NOT_MODIFY, ERR_CONTRACT
};

/* Enum wire values (ordinal + 1, Enums.cs); 0 stands for an absent optional. */
enum { BS_BUY = 1, BS_SELL };
enum { MT_REGULAR = 1, MT_AFTER_HOURS_FIXED, MT_ODD_LOT, MT_INTRADAY_ODD_LOT, MT_EMERGING };
enum { PT_LIMIT = 1, PT_MARKET, PT_LIMIT_UP, PT_LIMIT_DOWN, PT_REFERENCE };
enum { TIF_ROD = 1, TIF_IOC, TIF_FOK };
enum { OT_CASH = 1, OT_MARGIN, OT_SHORT, OT_DAY_TRADE_SELL, OT_SECURITIES_LENDING };
enum { FMT_FUTURE = 1, FMT_OPTION, FMT_FUTURE_NIGHT, FMT_OPTION_NIGHT };
enum { FOT_NEW = 1, FOT_CLOSE, FOT_AUTO, FOT_DAY_TRADE };
enum { FPT_LIMIT = 1, FPT_MARKET, FPT_RANGE_MARKET, FPT_REFERENCE };

/* Order status codes the stand-in reports (its own choice of numbers); function codes as
 * OrderResult.cs documents them. */
enum { ST_OPEN = 10, ST_CANCELLED = 30, ST_FILLED = 50, ST_REJECTED = 90 };
enum { FN_NEW = 0, FN_MODIFY_PRICE = 1, FN_MODIFY_QTY = 2, FN_CANCEL = 10 };

#define ACCT_STOCK "stock"
#define ACCT_FUTOPT "futopt"
#define SLEN 64

#pragma GCC visibility push(hidden)

/* ---- buffers ---- */
RustBuffer rb_new(size_t cap);              /* malloc'd, data never NULL */
#define RB_NONE ((RustBuffer){ 0, 0, NULL }) /* what a failed call returns; nobody reads or frees it */
void rb_free(RustBuffer b);
RustBuffer rb_str(const char *s);           /* top-level string result: raw UTF-8 */
char *arg_str(RustBuffer b);                /* top-level string argument -> malloc'd C string; frees b */

/* Writer: grows as needed; w_done hands the bytes over as a RustBuffer. */
typedef struct { uint8_t *p; size_t len, cap; } W;
void w_u8(W *w, uint8_t v);
void w_i32(W *w, int32_t v);
void w_i64(W *w, int64_t v);
void w_f64(W *w, double v);
void w_bool(W *w, int v);
void w_str(W *w, const char *s);            /* i32 length + UTF-8; NULL writes "" */
void w_ostr(W *w, const char *s);           /* Option<String>: NULL = none */
void w_oi32(W *w, int has, int32_t v);
void w_oi64(W *w, int has, int64_t v);
void w_of64(W *w, int has, double v);
void w_obool(W *w, int has, int v);
void w_oenum(W *w, int v);                  /* Option<enum>: 0 = none, else wire value */
#define w_enum(w, v) w_i32((w), (v))
#define w_some(w) w_u8((w), 1)
#define w_none(w) w_u8((w), 0)
RustBuffer w_done(W *w);

/* Reader over an argument buffer (the buffer itself is freed separately with rb_free).
 * Reading past the end sets bad and yields zeros / empty strings. */
typedef struct { const uint8_t *p; size_t len, pos; int bad; } R;
R r_open(RustBuffer b);
uint8_t r_u8(R *r);
int32_t r_i32(R *r);
int64_t r_i64(R *r);
double r_f64(R *r);
int r_bool(R *r);
int r_opt(R *r);                            /* reads an option tag: 1 = a value follows */
char *r_str(R *r);                          /* malloc'd */
char *r_ostr(R *r);                         /* malloc'd, NULL when absent */
void r_strn(R *r, char *dst, size_t n);     /* into a fixed array, truncating */
int r_ostrn(R *r, char *dst, size_t n);     /* returns 1 when present; dst = "" when absent */
int r_oenum(R *r);                          /* Option<enum>: 0 when absent */
int r_oi64(R *r, int64_t *out);             /* returns 1 when present */
int r_obool(R *r, int *out);                /* returns 1 when present */
int r_done(R *r);                           /* 1 when the whole buffer was read cleanly */
void sk(R *r, int n);                       /* skips an optional value of n bytes */
void sk_str(R *r);                          /* skips a string */
void sk_ostr(R *r);                         /* skips an optional string */

/* ---- errors ---- */
void set_err(RustCallStatus *st, int tag, const char *fmt, ...);   /* code 1, SyralorException */
void set_panic(RustCallStatus *st, const char *fmt, ...);          /* code 2, plain string */

/* ---- handles ---- */
enum { OBJ_CORE = 1, OBJ_STOCK, OBJ_ACCOUNTING, OBJ_FUTOPT, OBJ_FUTOPT_ACCOUNTING, OBJ_REALTIME };
typedef struct Session Session;
typedef struct { int kind; int refs; Session *s; } Obj;
Obj *obj_new(int kind, Session *s);         /* one reference, held by the caller (call under the lock) */
void *obj_clone(void *ptr);
void obj_release(void *ptr);                /* drops one reference (call under the lock) */

/* Every method: s = stub_enter(ptr); ...; return stub_leave(ptr, result);
 * stub_enter takes the library lock and returns the handle's session (NULL for the realtime
 * object). stub_leave drops the handle reference the call was given (the bindings pass a fresh
 * clone to each method), releases the lock, then delivers the callbacks queued during the call. */
Session *stub_enter(void *ptr);
RustBuffer stub_leave(void *ptr, RustBuffer ret);
void stub_leave_void(void *ptr);
void stub_lock(void);
void stub_unlock(void);                     /* also delivers this thread's queued callbacks */

/* ---- state ---- */
typedef struct { void **v; int n, cap; } Vec;
void vec_push(Vec *v, void *item);

typedef struct Account {
    char name[SLEN], branch[SLEN], account[SLEN], type[SLEN];
    int64_t delivered[6];                   /* callbacks delivered per vtable method 0..5 */
} Account;

typedef struct {                            /* one change of an order, for details */
    int fn, status;
    char time[SLEN];
    int64_t before_qty, after_qty;
    double before_price, after_price, filled_money;
} Detail;

typedef struct Order {                      /* stock and futopt alike; enums hold wire values */
    int kind;                               /* OBJ_STOCK or OBJ_FUTOPT */
    Account *acct;
    char order_no[SLEN], seq_no[SLEN], date[SLEN], last_time[SLEN], batch[SLEN];
    char symbol[SLEN], symbol2[SLEN];
    int buy_sell, buy_sell2;
    int market_type, price_type, tif, order_type;
    int placed_price_type;                  /* as placed; price_type is the current one */
    int has_price; double price;            /* current price; a market order carries its fill price */
    int64_t qty;                            /* as placed */
    int64_t cur_qty;                        /* after changes; a cancel leaves only what filled */
    int64_t before_qty; double before_price;/* before the last change */
    int64_t filled_qty; double filled_money;
    int status, fn;                         /* ST_*, FN_* of the last change */
    int has_user_def; char user_def[SLEN];
    Vec details;                            /* Detail* */
} Order;

typedef struct Fill {
    int kind;
    Account *acct;
    Order *order;
    char filled_no[SLEN], date[SLEN], time[SLEN], symbol[SLEN];
    int buy_sell, order_type;
    int64_t qty;
    double price;
} Fill;

typedef struct Batch {
    int kind, fn;
    Account *acct;
    char seq_no[SLEN], date[SLEN];
    Vec orders;                             /* Order*, in request order */
} Batch;

/* Stores for the other files' own records; items are malloc'd, flat, and freed with free(). */
enum { STORE_CONDITION, STORE_FUTOPT_CONDITION, STORE_RESERVE, STORE_TRANSFER, STORE_COUNT };

struct Session {
    int objs;                               /* live handle objects pointing here */
    int has_callback; uint64_t callback;
    int logged_in; char personal_id[SLEN];
    int has_pong; uint64_t pong_interval;
    int has_missed; uint64_t missed_count;
    char *url;                              /* constructor's url, NULL when not given */
    Account accounts[2]; int naccounts;     /* [0] stock, [1] futopt */
    Vec orders, fills, batches;             /* Order*, Fill*, Batch* in creation order */
    Vec prices;                             /* Price*: each traded symbol's current price */
    Vec store[STORE_COUNT];
    int64_t counter;                        /* for generated numbers */
};

/* The account an argument names: reads the Account record (and frees buf), checks the login,
 * the account and its type (ACCT_STOCK / ACCT_FUTOPT, NULL = any). On failure sets the error
 * (NotLogin, NoTradeAccount, AccountType, or a panic for a bad buffer) and returns NULL. */
Account *need_account(Session *s, RustBuffer buf, const char *type, RustCallStatus *st);
Account *acct_find(Session *s, const char *branch, const char *account);
Order *order_find(Session *s, Account *a, const char *order_no);
void next_no(Session *s, const char *prefix, char *out);   /* prefix + 6 digits, session-unique */
void now_date(char *out);                  /* "YYYY/MM/DD" */
void now_time(char *out);                  /* "HH:MM:SS.mmm" */
int date_in(const char *date, const char *start, const char *end); /* compares digits; NULL/"" = open */
double ref_price(const char *symbol);      /* a fixed reference price per symbol, 10.0 .. 1000.0 */
double cur_price(Session *s, const char *symbol);              /* the last fill's price, else ref_price */
Fill *book_fill(Session *s, Order *o);     /* books what is left of o at its price, which becomes the current one */
int crosses(Session *s, const Order *o);   /* a buy at or above the current price, a sell at or below */
const char *getenv_or(const char *name, const char *def);

/* Response records (bool isSuccess, Option<T> data, Option<String> message). */
void resp_ok(W *w);                         /* writes isSuccess = true and the data's Some tag */
RustBuffer resp_done(W *w);                 /* writes message = none */
RustBuffer resp_fail(const char *msg);      /* isSuccess = false, no data, message */

/* Callbacks: queued under the lock, delivered by stub_leave/stub_unlock. They go to the session's
 * registered callback and count in the account's delivered[] (a may be NULL); without a
 * registered callback the buffer is dropped. emit takes the data buffer over. */
void emit(Session *s, Account *a, int method, const char *err, RustBuffer data);
void emit_event(Session *s, const char *code, const char *data);

/* Stock records and prices (stock.c); futopt ones (futopt.c). A price is < 0 when a limit price
 * is missing or bad. */
void w_order_result(W *w, const Order *o, const char *error_message, int with_details);
void w_filled(W *w, const Fill *f);
double stock_price_for(Session *s, const char *symbol, int type, const char *text);
void w_fo_result(W *w, const Order *o, const char *error_message, int with_details);
void w_fo_filled(W *w, const Fill *f);
double fo_price_for(Session *s, const char *symbol, int type, const char *text);

/* The order book (core.c), stock and futopt alike. */
double first_price(const Order *o);         /* the price the order was placed at */
/* Books a new order of kind OBJ_STOCK or OBJ_FUTOPT, unless err (from the caller's checks) is set:
 * then it marks in as rejected and returns NULL. A crossing order fills at once. */
Order *book_order(Session *s, Account *a, Order *in, int kind, const char *batch, const char *err);

/* What an argument record names of an order, and what the modify objects copy. */
typedef struct {
    char date[SLEN], seq_no[SLEN], order_no[SLEN], market[SLEN], symbol[SLEN], asty[SLEN], new_price[SLEN];
    int market_type, price_type, has_new_price, new_price_type;
    int64_t new_qty;
} Ref;
/* One change of one order; returns the refusal, or NULL. */
enum { B_PLACE, B_CANCEL, B_PRICE, B_QTY };
const char *change(Session *s, Order *o, int op, const Ref *k);

#pragma GCC visibility pop

#endif
