/* Stand-in for the broker's native core: futures and options orders, their changes, fills and
 * batches, symbols, margin estimates, and conditional, trail and time-slice orders. */
#include "stub.h"

#define FO_FN(m) uniffi_syralor_fn_method_futoptfunctions_##m
#define FO_CURRENCY "TWD"
#define POINT_VALUE 50.0                    /* money per point of one lot */
#define MARGIN_PART 10.0                    /* the margin is a tenth of the contract value */

/* ---- records ---- */
void w_fo_result(W *w, const Order *o, const char *error_message, int with_details) {
    int option = o->market_type == FMT_OPTION || o->market_type == FMT_OPTION_NIGHT;
    w_oi32(w, 1, o->fn);
    w_str(w, o->date);
    w_str(w, o->seq_no);
    w_str(w, o->acct ? o->acct->branch : "");
    w_str(w, o->acct ? o->acct->account : "");
    w_ostr(w, o->order_no[0] ? o->order_no : NULL);
    w_oi32(w, 1, option ? 2 : 1);           /* assetType */
    w_ostr(w, "futopt");                    /* market */
    w_enum(w, o->market_type ? o->market_type : FMT_FUTURE);
    w_ostr(w, o->symbol);
    w_oi32(w, 1, 1);                        /* unit */
    w_ostr(w, FO_CURRENCY);
    w_ostr(w, NULL);                        /* expiryDate, strikePrice, callPut */
    w_of64(w, 0, 0);
    w_oenum(w, 0);
    w_oenum(w, o->buy_sell);
    w_ostr(w, o->symbol2[0] ? o->symbol2 : NULL);
    w_ostr(w, NULL);
    w_of64(w, 0, 0);
    w_oenum(w, 0);
    w_oenum(w, o->buy_sell2);
    w_oenum(w, o->placed_price_type);
    w_of64(w, o->has_price, first_price(o));
    w_of64(w, o->has_price, o->price);
    w_oi64(w, 1, o->qty);
    w_oi32(w, 1, (int32_t)o->cur_qty);
    w_oenum(w, o->tif);
    w_oenum(w, o->order_type);
    w_oi32(w, 1, o->status);
    w_bool(w, 0);                           /* isPreOrder */
    w_oenum(w, o->price_type);              /* afterPriceType */
    w_oi32(w, 1, (int32_t)o->filled_qty);
    w_of64(w, 1, o->filled_money);
    w_oi32(w, 1, (int32_t)o->before_qty);
    w_of64(w, o->has_price, o->before_price);
    w_ostr(w, o->has_user_def ? o->user_def : NULL);
    w_str(w, o->last_time);
    w_ostr(w, error_message);
    if (!with_details) {
        w_none(w);
        return;
    }
    w_some(w);
    w_i32(w, o->details.n);
    for (int i = 0; i < o->details.n; i++) {
        Detail *d = o->details.v[i];
        w_oi32(w, 1, d->fn);
        w_str(w, d->time);
        w_oi64(w, 1, d->before_qty);
        w_oi64(w, 1, d->after_qty);
        w_of64(w, 1, d->before_price);
        w_of64(w, 1, d->after_price);
        w_of64(w, 1, d->filled_money);
        w_ostr(w, NULL);
        w_oi32(w, 1, d->status);
        w_ostr(w, NULL);
    }
}

void w_fo_filled(W *w, const Fill *f) {
    const Order *o = f->order;
    w_str(w, f->date);
    w_str(w, f->acct->branch);
    w_str(w, f->acct->account);
    w_str(w, o->order_no);
    w_ostr(w, o->seq_no);
    w_str(w, f->symbol);
    w_enum(w, f->buy_sell);
    w_str(w, f->filled_no);
    w_f64(w, o->filled_qty ? o->filled_money / o->filled_qty : f->price);
    w_i32(w, (int32_t)f->qty);
    w_f64(w, f->price);
    w_enum(w, f->order_type);
    w_str(w, f->time);
    w_ostr(w, NULL);                        /* expiryDate, strikePrice, callPut */
    w_of64(w, 0, 0);
    w_oenum(w, 0);
    w_ostr(w, o->symbol2[0] ? o->symbol2 : NULL);
    w_ostr(w, NULL);
    w_of64(w, 0, 0);
    w_oenum(w, 0);
    w_oenum(w, o->buy_sell2);
    w_ostr(w, o->has_user_def ? o->user_def : NULL);
}

/* ---- orders ---- */
static int market_priced(int type) { return type == FPT_MARKET || type == FPT_RANGE_MARKET; }

/* The price per point an order of this type carries, or < 0 when a limit price is missing or bad. */
double fo_price_for(Session *s, const char *symbol, int type, const char *text) {
    if (market_priced(type)) return cur_price(s, symbol);
    if (type != FPT_LIMIT) return ref_price(symbol);
    char *end;
    double p = text ? strtod(text, &end) : -1;
    return text && end != text && !*end && p > 0 ? p : -1;
}

/* Reads a FutOptOrder record into o. */
static void r_fo_order(R *r, Order *o, Session *s) {
    char price[SLEN];
    memset(o, 0, sizeof *o);
    o->buy_sell = r_i32(r);
    r_strn(r, o->symbol, SLEN);
    o->buy_sell2 = r_oenum(r);
    r_ostrn(r, o->symbol2, SLEN);
    int has_price = r_ostrn(r, price, SLEN);
    o->qty = r_i64(r);
    o->market_type = r_i32(r);
    o->price_type = r_i32(r);
    o->tif = r_i32(r);
    o->order_type = r_i32(r);
    o->has_user_def = r_ostrn(r, o->user_def, SLEN);
    o->price = fo_price_for(s, o->symbol, o->price_type, has_price ? price : NULL);
    o->has_price = o->price >= 0;
}

static const char *check_order(const Order *o) {
    return !o->symbol[0] ? "symbol is empty"
         : !o->buy_sell2 != !o->symbol2[0] ? "a second leg needs both its side and its symbol"
         : o->qty <= 0 ? "lot must be positive"
         : o->price < 0 ? "limit order needs a positive price" : NULL;
}

/* ---- argument records that name an order ---- */
/* A FutOptOrderResult: keeps what names the order and what the modify objects copy. */
static void r_fo_result(R *r, Ref *k) {
    memset(k, 0, sizeof *k);
    sk(r, 4);
    r_strn(r, k->date, SLEN);
    r_strn(r, k->seq_no, SLEN);
    sk_str(r);
    sk_str(r);
    r_ostrn(r, k->order_no, SLEN);
    snprintf(k->asty, SLEN, "0");
    if (r_opt(r)) snprintf(k->asty, SLEN, "%d", r_i32(r));
    r_ostrn(r, k->market, SLEN);
    k->market_type = r_i32(r);
    r_ostrn(r, k->symbol, SLEN);
    sk(r, 4);                               /* unit, currency, expiry, strike, callPut, buySell */
    sk_ostr(r);
    sk_ostr(r);
    sk(r, 8);
    sk(r, 4);
    sk(r, 4);
    sk_ostr(r);                             /* the second leg */
    sk_ostr(r);
    sk(r, 8);
    sk(r, 4);
    sk(r, 4);
    k->price_type = r_oenum(r);
    sk(r, 8);                               /* price, afterPrice, lot, afterLot, tif, orderType, status */
    sk(r, 8);
    sk(r, 8);
    for (int i = 0; i < 4; i++) sk(r, 4);
    r_u8(r);
    sk(r, 4);                               /* afterPriceType, filledLot, filledMoney, beforeLot, beforePrice */
    sk(r, 4);
    sk(r, 8);
    sk(r, 4);
    sk(r, 8);
    sk_ostr(r);
    sk_str(r);
    sk_ostr(r);
    if (r_opt(r)) {
        for (int n = r_i32(r); n > 0 && !r->bad; n--) {
            sk(r, 4);
            sk_str(r);
            for (int i = 0; i < 5; i++) sk(r, 8);
            sk_ostr(r);
            sk(r, 4);
            sk_ostr(r);
        }
    }
}

static void r_modify_price(R *r, Ref *k) {
    memset(k, 0, sizeof *k);
    r_strn(r, k->market, SLEN);
    r_strn(r, k->order_no, SLEN);
    r_strn(r, k->date, SLEN);
    r_strn(r, k->asty, SLEN);
    k->market_type = r_i32(r);
    k->price_type = r_i32(r);
    r_strn(r, k->symbol, SLEN);
    k->has_new_price = r_ostrn(r, k->new_price, SLEN);
    k->new_price_type = r_oenum(r);
}

static void r_modify_lot(R *r, Ref *k) {
    memset(k, 0, sizeof *k);
    r_strn(r, k->market, SLEN);
    r_strn(r, k->order_no, SLEN);
    r_strn(r, k->date, SLEN);
    k->market_type = r_i32(r);
    r_strn(r, k->asty, SLEN);
    r_strn(r, k->symbol, SLEN);
    k->new_qty = r_i64(r);
}

/* The order a refusal talks about, when the book does not have it. */
static void w_refused(W *w, Session *s, Account *a, const Ref *k, const char *err) {
    Order *o = order_find(s, a, k->order_no);
    Order tmp = {0};
    if (!o) {
        tmp.acct = a;
        snprintf(tmp.order_no, SLEN, "%s", k->order_no);
        snprintf(tmp.date, SLEN, "%s", k->date);
        snprintf(tmp.seq_no, SLEN, "%s", k->seq_no);
        snprintf(tmp.symbol, SLEN, "%s", k->symbol);
        tmp.market_type = k->market_type;
        tmp.status = ST_REJECTED;
        o = &tmp;
    }
    w_fo_result(w, o, err, 0);
}

/* ---- exported functions: orders ---- */
static RustBuffer bad_arg(void *ptr, RustCallStatus *st) {
    set_panic(st, "malformed argument");
    return stub_leave(ptr, rb_new(0));
}

static RustBuffer one_order(Order *o, const char *err) {
    if (err) return resp_fail(err);
    W w = {0};
    resp_ok(&w);
    w_fo_result(&w, o, NULL, 0);
    return resp_done(&w);
}

RustBuffer FO_FN(place_order)(void *ptr, RustBuffer account, RustBuffer order, RustBuffer unblock, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    rb_free(unblock);
    Account *a = need_account(s, account, ACCT_FUTOPT, st);
    Order in;
    R r = r_open(order);
    r_fo_order(&r, &in, s);
    int ok = r_done(&r);
    rb_free(order);
    if (!a) return stub_leave(ptr, rb_new(0));
    if (!ok) return bad_arg(ptr, st);
    const char *err = check_order(&in);
    Order *o = book_order(s, a, &in, OBJ_FUTOPT, NULL, err);
    return stub_leave(ptr, one_order(o, err));
}

static void r_ref(R *r, int op, Ref *k) {
    if (op == B_CANCEL) r_fo_result(r, k);
    else if (op == B_PRICE) r_modify_price(r, k);
    else r_modify_lot(r, k);
}

/* One change of one order: cancel, a new price or a new lot, as the reader gives it. */
static RustBuffer one_change(void *ptr, RustBuffer account, RustBuffer arg, RustBuffer unblock, int op, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    rb_free(unblock);
    Account *a = need_account(s, account, ACCT_FUTOPT, st);
    Ref k;
    R r = r_open(arg);
    r_ref(&r, op, &k);
    int ok = r_done(&r);
    rb_free(arg);
    if (!a) return stub_leave(ptr, rb_new(0));
    if (!ok) return bad_arg(ptr, st);
    Order *o = order_find(s, a, k.order_no);
    return stub_leave(ptr, one_order(o, change(s, o, op, &k)));
}

RustBuffer FO_FN(cancel_order)(void *ptr, RustBuffer account, RustBuffer order_res, RustBuffer unblock, RustCallStatus *st) {
    return one_change(ptr, account, order_res, unblock, B_CANCEL, st);
}

RustBuffer FO_FN(modify_price)(void *ptr, RustBuffer account, RustBuffer modify_obj, RustBuffer unblock, RustCallStatus *st) {
    return one_change(ptr, account, modify_obj, unblock, B_PRICE, st);
}

RustBuffer FO_FN(modify_lot)(void *ptr, RustBuffer account, RustBuffer modify_obj, RustBuffer unblock, RustCallStatus *st) {
    return one_change(ptr, account, modify_obj, unblock, B_QTY, st);
}

/* Batches: one Batch per request, results in request order, refusals carry errorMessage. */
static RustBuffer batch(void *ptr, RustBuffer account, RustBuffer items, int op, RustCallStatus *st) {
    static const int fns[4] = { FN_NEW, FN_CANCEL, FN_MODIFY_PRICE, FN_MODIFY_QTY };
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_FUTOPT, st);
    R r = r_open(items);
    int n = r_i32(&r);
    if (!a || r.bad || n < 0) {
        rb_free(items);
        return a ? bad_arg(ptr, st) : stub_leave(ptr, rb_new(0));
    }
    Batch *b = calloc(1, sizeof *b);
    b->kind = OBJ_FUTOPT;
    b->fn = fns[op];
    b->acct = a;
    next_no(s, "B", b->seq_no);
    now_date(b->date);
    vec_push(&s->batches, b);
    W w = {0};
    resp_ok(&w);
    w_i32(&w, n);
    for (int i = 0; i < n && !r.bad; i++) {
        const char *err;
        Order *o;
        Ref k;
        if (op == B_PLACE) {
            Order in;
            r_fo_order(&r, &in, s);
            if (r.bad) break;
            o = book_order(s, a, &in, OBJ_FUTOPT, b->seq_no, err = check_order(&in));
            if (!o) {
                w_fo_result(&w, &in, err, 0);
                continue;
            }
        } else {
            r_ref(&r, op, &k);
            if (r.bad) break;
            o = order_find(s, a, k.order_no);
            err = change(s, o, op, &k);
            if (err) {
                w_refused(&w, s, a, &k, err);
                continue;
            }
        }
        vec_push(&b->orders, o);
        w_fo_result(&w, o, NULL, 0);
    }
    int ok = r_done(&r);
    rb_free(items);
    if (!ok) {
        free(w.p);
        return bad_arg(ptr, st);
    }
    return stub_leave(ptr, resp_done(&w));
}

RustBuffer FO_FN(batch_place_order)(void *ptr, RustBuffer account, RustBuffer orders, RustCallStatus *st) {
    return batch(ptr, account, orders, B_PLACE, st);
}

RustBuffer FO_FN(batch_cancel_order)(void *ptr, RustBuffer account, RustBuffer orders, RustCallStatus *st) {
    return batch(ptr, account, orders, B_CANCEL, st);
}

RustBuffer FO_FN(batch_modify_price)(void *ptr, RustBuffer account, RustBuffer orders, RustCallStatus *st) {
    return batch(ptr, account, orders, B_PRICE, st);
}

RustBuffer FO_FN(batch_modify_lot)(void *ptr, RustBuffer account, RustBuffer orders, RustCallStatus *st) {
    return batch(ptr, account, orders, B_QTY, st);
}

RustBuffer FO_FN(make_modify_price_obj)(void *ptr, RustBuffer order, RustBuffer price, RustBuffer price_type, RustCallStatus *st) {
    stub_enter(ptr);
    Ref k;
    R r = r_open(order), p = r_open(price), t = r_open(price_type);
    r_fo_result(&r, &k);
    char *new_price = r_ostr(&p);
    int new_type = r_oenum(&t);
    int ok = r_done(&r) && r_done(&p) && r_done(&t);
    rb_free(order);
    rb_free(price);
    rb_free(price_type);
    W w = {0};
    w_str(&w, k.market);
    w_str(&w, k.order_no);
    w_str(&w, k.date);
    w_str(&w, k.asty);
    w_enum(&w, k.market_type);
    w_enum(&w, k.price_type ? k.price_type : FPT_LIMIT);
    w_str(&w, k.symbol);
    w_ostr(&w, new_price);
    w_oenum(&w, new_type);
    free(new_price);
    if (!ok) {
        free(w.p);
        return bad_arg(ptr, st);
    }
    return stub_leave(ptr, w_done(&w));
}

RustBuffer FO_FN(make_modify_lot_obj)(void *ptr, RustBuffer order, int64_t lot, RustCallStatus *st) {
    stub_enter(ptr);
    Ref k;
    R r = r_open(order);
    r_fo_result(&r, &k);
    int ok = r_done(&r);
    rb_free(order);
    if (!ok) return bad_arg(ptr, st);
    W w = {0};
    w_str(&w, k.market);
    w_str(&w, k.order_no);
    w_str(&w, k.date);
    w_enum(&w, k.market_type);
    w_str(&w, k.asty);
    w_str(&w, k.symbol);
    w_i64(&w, lot);
    return stub_leave(ptr, w_done(&w));
}

/* ---- queries ---- */
static int listed(const Order *o, const Account *a, int market_type, const char *start, const char *end) {
    return o->kind == OBJ_FUTOPT && o->acct == a && (!market_type || o->market_type == market_type)
        && date_in(o->date, start, end);
}

static RustBuffer orders_of(Session *s, Account *a, int market_type, const char *start, const char *end, int with_details, Batch *only) {
    Vec *v = only ? &only->orders : &s->orders;
    int n = 0;
    for (int i = 0; i < v->n; i++) n += listed(v->v[i], a, market_type, start, end);
    W w = {0};
    resp_ok(&w);
    w_i32(&w, n);
    for (int i = 0; i < v->n; i++)
        if (listed(v->v[i], a, market_type, start, end)) w_fo_result(&w, v->v[i], NULL, with_details);
    return resp_done(&w);
}

static RustBuffer results(void *ptr, RustBuffer account, RustBuffer market_type, int with_details, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_FUTOPT, st);
    R r = r_open(market_type);
    int mt = r_oenum(&r);
    int ok = r_done(&r);
    rb_free(market_type);
    if (!a) return stub_leave(ptr, rb_new(0));
    if (!ok) return bad_arg(ptr, st);
    return stub_leave(ptr, orders_of(s, a, mt, NULL, NULL, with_details, NULL));
}

RustBuffer FO_FN(get_order_results)(void *ptr, RustBuffer account, RustBuffer market_type, RustCallStatus *st) {
    return results(ptr, account, market_type, 0, st);
}

RustBuffer FO_FN(get_order_results_detail)(void *ptr, RustBuffer account, RustBuffer market_type, RustCallStatus *st) {
    return results(ptr, account, market_type, 1, st);
}

RustBuffer FO_FN(order_history)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date, RustBuffer market_type, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_FUTOPT, st);
    char *start = arg_str(start_date), *end = arg_str(end_date);
    R r = r_open(market_type);
    int mt = r_oenum(&r);
    int ok = r_done(&r);
    rb_free(market_type);
    RustBuffer ret = {0, 0, NULL};           /* stays empty on an error */
    if (a && !ok) set_panic(st, "malformed market type");
    else if (a) ret = orders_of(s, a, mt, start, end, 0, NULL);
    free(start);
    free(end);
    return stub_leave(ptr, ret.data ? ret : rb_new(0));
}

RustBuffer FO_FN(filled_history)(void *ptr, RustBuffer account, RustBuffer market_type, RustBuffer start_date, RustBuffer end_date, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_FUTOPT, st);
    R r1 = r_open(market_type), r2 = r_open(end_date);
    int mt = r_i32(&r1);
    char *start = arg_str(start_date), *end = r_ostr(&r2);
    int ok = r_done(&r1) && r_done(&r2);
    rb_free(market_type);
    rb_free(end_date);
    RustBuffer ret = {0, 0, NULL};           /* stays empty on an error */
    if (a && !ok) {
        set_panic(st, "malformed argument");
    } else if (a) {
        int n = 0;
        for (int i = 0; i < s->fills.n; i++) {
            Fill *f = s->fills.v[i];
            n += f->kind == OBJ_FUTOPT && f->acct == a && f->order->market_type == mt && date_in(f->date, start, end);
        }
        W w = {0};
        resp_ok(&w);
        w_i32(&w, n);
        for (int i = 0; i < s->fills.n; i++) {
            Fill *f = s->fills.v[i];
            if (f->kind == OBJ_FUTOPT && f->acct == a && f->order->market_type == mt && date_in(f->date, start, end))
                w_fo_filled(&w, f);
        }
        ret = resp_done(&w);
    }
    free(start);
    free(end);
    return stub_leave(ptr, ret.data ? ret : rb_new(0));
}

RustBuffer FO_FN(batch_order_lists)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_FUTOPT, st);
    if (!a) return stub_leave(ptr, rb_new(0));
    int n = 0;
    for (int i = 0; i < s->batches.n; i++) {
        Batch *b = s->batches.v[i];
        n += b->kind == OBJ_FUTOPT && b->acct == a;
    }
    W w = {0};
    resp_ok(&w);
    w_i32(&w, n);
    for (int i = 0; i < s->batches.n; i++) {
        Batch *b = s->batches.v[i];
        if (b->kind != OBJ_FUTOPT || b->acct != a) continue;
        w_i32(&w, b->fn);
        w_str(&w, b->date);
        w_str(&w, a->branch);
        w_str(&w, a->account);
        w_str(&w, b->seq_no);
    }
    return stub_leave(ptr, resp_done(&w));
}

RustBuffer FO_FN(batch_order_detail)(void *ptr, RustBuffer account, RustBuffer batch_res, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_FUTOPT, st);
    char seq[SLEN];
    R r = r_open(batch_res);
    r_i32(&r);
    sk_str(&r);
    sk_str(&r);
    sk_str(&r);
    r_strn(&r, seq, SLEN);
    int ok = r_done(&r);
    rb_free(batch_res);
    if (!a) return stub_leave(ptr, rb_new(0));
    if (!ok) return bad_arg(ptr, st);
    for (int i = 0; i < s->batches.n; i++) {
        Batch *b = s->batches.v[i];
        if (b->kind == OBJ_FUTOPT && b->acct == a && !strcmp(b->seq_no, seq))
            return stub_leave(ptr, orders_of(s, a, 0, NULL, NULL, 0, b));
    }
    return stub_leave(ptr, resp_fail("batch not found"));
}

/* ---- symbols and margin ---- */
enum { CP_CALL = 1, CP_PUT };             /* CallPut wire values; the other two name no contract */

/* A future is the stock symbol and the expiry; an option adds C or P and the strike. */
RustBuffer FO_FN(convert_symbol)(void *ptr, RustBuffer stock_symbol, RustBuffer expiry_date, RustBuffer strike_price, RustBuffer call_put, RustCallStatus *st) {
    stub_enter(ptr);
    char *stock = arg_str(stock_symbol), *expiry = arg_str(expiry_date);
    R r1 = r_open(strike_price), r2 = r_open(call_put);
    int has_strike = r_opt(&r1);
    double strike = has_strike ? r_f64(&r1) : 0;
    int cp = r_oenum(&r2);
    int ok = r_done(&r1) && r_done(&r2);
    rb_free(strike_price);
    rb_free(call_put);
    char out[3 * SLEN];
    RustBuffer ret = {0, 0, NULL};           /* stays empty on an error */
    if (!ok) set_panic(st, "malformed argument");
    else if (!stock[0] || !expiry[0]) set_err(st, ERR_CONTRACT, "a symbol needs a stock symbol and an expiry");
    else if (has_strike != (cp != 0)) set_err(st, ERR_CONTRACT, "an option needs both a strike price and call or put");
    else if (cp && (cp > CP_PUT || strike <= 0)) set_err(st, ERR_CONTRACT, "no option contract for that strike or side");
    else {
        if (cp) snprintf(out, sizeof out, "%s%s%c%.10g", stock, expiry, cp == CP_CALL ? 'C' : 'P', strike);
        else snprintf(out, sizeof out, "%s%s", stock, expiry);
        ret = rb_str(out);
    }
    free(stock);
    free(expiry);
    return stub_leave(ptr, ret.data ? ret : rb_new(0));
}

/* A part of the contract value: lots x price per point x money per point. */
RustBuffer FO_FN(query_estimate_margin)(void *ptr, RustBuffer account, RustBuffer order, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_FUTOPT, st);
    Order in;
    R r = r_open(order);
    r_fo_order(&r, &in, s);
    int ok = r_done(&r);
    rb_free(order);
    if (!a) return stub_leave(ptr, rb_new(0));
    if (!ok) return bad_arg(ptr, st);
    const char *err = check_order(&in);
    if (err) return stub_leave(ptr, resp_fail(err));
    char date[SLEN];
    now_date(date);
    W w = {0};
    resp_ok(&w);
    w_str(&w, date);
    w_str(&w, FO_CURRENCY);
    w_f64(&w, in.qty * in.price * POINT_VALUE / MARGIN_PART);
    return stub_leave(ptr, resp_done(&w));
}

/* ---- conditional, trail and time-slice orders ---- */
enum { K_CONDITION = 1, K_TRAIL, K_SLICE };
/* ConditionStatus wire values; a HistoryStatus value is the same status less one. */
enum { CS_WAITING = 1, CS_TRIGGERED, CS_FILLED, CS_CANCELLED, CS_EXPIRED, CS_FAILED };
static const char *const status_text[] = { "", "Waiting", "Triggered", "Filled", "Cancelled", "Expired", "Failed" };

typedef struct {                            /* one stored entry; flat, in store[STORE_FUTOPT_CONDITION] */
    Account *acct;
    int kind, market_type, price_type, buy_sell, status, has_price;
    char guid[SLEN], batch_no[SLEN], parent[SLEN], symbol[SLEN], price[SLEN], date[SLEN], last_time[SLEN];
    int64_t qty;
} Cond;

/* Stores a waiting copy of from with a new guid; an entry made under a parent shares its batch. */
static Cond *cond_add(Session *s, Account *a, int kind, const Cond *from, const Cond *parent) {
    Cond *c = malloc(sizeof *c);
    *c = *from;
    c->acct = a;
    c->kind = kind;
    c->status = CS_WAITING;
    next_no(s, "G", c->guid);
    if (parent) snprintf(c->batch_no, SLEN, "%s", parent->batch_no);
    else next_no(s, "CB", c->batch_no);
    snprintf(c->parent, SLEN, "%s", parent ? parent->guid : "");
    now_date(c->date);
    now_time(c->last_time);
    vec_push(&s->store[STORE_FUTOPT_CONDITION], c);
    return c;
}

/* A FutOptConditionOrder (lot 0 when absent); only a limit order keeps its price. */
static void r_cond_order(R *r, Cond *c) {
    memset(c, 0, sizeof *c);
    c->buy_sell = r_i32(r);
    r_strn(r, c->symbol, SLEN);
    c->has_price = r_ostrn(r, c->price, SLEN);
    r_oi64(r, &c->qty);
    c->market_type = r_i32(r);
    c->price_type = r_i32(r);
    r_i32(r);
    r_i32(r);
    if (c->price_type != FPT_LIMIT) c->has_price = 0;
}

static const char *check_cond(const Cond *c) {
    return !c->symbol[0] ? "symbol is empty"
         : c->qty <= 0 ? "lot must be positive"
         : c->price_type == FPT_LIMIT && !c->has_price ? "limit order needs a price" : NULL;
}

/* A Condition; returns 0 when it names no symbol or value. */
static int r_condition(R *r) {
    char symbol[SLEN], value[SLEN];
    r_i32(r);
    r_strn(r, symbol, SLEN);
    r_i32(r);
    r_strn(r, value, SLEN);
    r_i32(r);
    return symbol[0] && value[0];
}

/* One take-profit or stop-loss leg: its price, or the target price when it has none. */
static int r_tpsl(R *r, char *price) {
    char own[SLEN];
    if (!r_opt(r)) return 0;
    r_i32(r);
    r_i32(r);
    r_i32(r);
    r_strn(r, price, SLEN);
    if (r_ostrn(r, own, SLEN)) snprintf(price, SLEN, "%s", own);
    r_oenum(r);
    return 1;
}

static RustBuffer cond_result(const Cond *c) {
    W w = {0};
    resp_ok(&w);
    w_ostr(&w, c->guid);
    return resp_done(&w);
}

/* Reads the dates and stop sign every condition call starts with; 0 when end is before start. */
static int r_period(RustBuffer start_date, RustBuffer end_date, RustBuffer stop_sign, int *ok) {
    char *start = arg_str(start_date), *end = arg_str(end_date);
    R r = r_open(stop_sign);
    r_i32(&r);
    *ok = r_done(&r);
    rb_free(stop_sign);
    int in_order = date_in(start, NULL, end);
    free(start);
    free(end);
    return in_order;
}

static RustBuffer condition(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date, RustBuffer stop_sign,
                            RustBuffer conditions, int multi, RustBuffer order, RustBuffer child_info, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_FUTOPT, st);
    int ok, in_order = r_period(start_date, end_date, stop_sign, &ok);
    R rc = r_open(conditions), ro = r_open(order), rt = r_open(child_info);
    int n = multi ? r_i32(&rc) : 1, named = n > 0;
    for (int i = 0; i < n && !rc.bad; i++) named &= r_condition(&rc);
    Cond in;
    r_cond_order(&ro, &in);
    char legs[2][SLEN];
    int has_leg[2] = {0, 0}, intraday;
    if (r_opt(&rt)) {
        r_i32(&rt);
        for (int i = 0; i < 2; i++) has_leg[i] = r_tpsl(&rt, legs[i]);
        free(r_ostr(&rt));
        r_obool(&rt, &intraday);
    }
    ok = ok && r_done(&rc) && r_done(&ro) && r_done(&rt);
    rb_free(conditions);
    rb_free(order);
    rb_free(child_info);
    if (!a) return stub_leave(ptr, rb_new(0));
    if (!ok) return bad_arg(ptr, st);
    const char *err = !in_order ? "end date is before start date"
                    : !named ? "a condition needs a symbol and a trigger value" : check_cond(&in);
    if (err) return stub_leave(ptr, resp_fail(err));
    Cond *c = cond_add(s, a, K_CONDITION, &in, NULL);
    for (int i = 0; i < 2; i++) {           /* take-profit, stop-loss: each closes the position */
        if (!has_leg[i]) continue;
        Cond *leg = cond_add(s, a, K_CONDITION, c, c);
        leg->buy_sell = c->buy_sell == BS_BUY ? BS_SELL : BS_BUY;
        leg->has_price = 1;
        memcpy(leg->price, legs[i], SLEN);
    }
    return stub_leave(ptr, cond_result(c));
}

RustBuffer FO_FN(single_condition)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date, RustBuffer stop_sign,
                                   RustBuffer condition_, RustBuffer order, RustBuffer child_info, RustCallStatus *st) {
    return condition(ptr, account, start_date, end_date, stop_sign, condition_, 0, order, child_info, st);
}

RustBuffer FO_FN(multi_condition)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date, RustBuffer stop_sign,
                                  RustBuffer conditions, RustBuffer order, RustBuffer child_info, RustCallStatus *st) {
    return condition(ptr, account, start_date, end_date, stop_sign, conditions, 1, order, child_info, st);
}

/* The whole lot (totalQuantity, else the order's lot) in slices of singleQuantity, one entry each. */
RustBuffer FO_FN(time_slice_order)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date, RustBuffer stop_sign,
                                   RustBuffer split_description, RustBuffer order, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_FUTOPT, st);
    int ok, in_order = r_period(start_date, end_date, stop_sign, &ok);
    R rs = r_open(split_description), ro = r_open(order);
    r_i32(&rs);
    r_i32(&rs);
    int64_t single = r_i64(&rs), total = 0;
    int has_total = r_oi64(&rs, &total);
    free(r_str(&rs));
    free(r_ostr(&rs));
    Cond in;
    r_cond_order(&ro, &in);
    ok = ok && r_done(&rs) && r_done(&ro);
    rb_free(split_description);
    rb_free(order);
    if (!a) return stub_leave(ptr, rb_new(0));
    if (!ok) return bad_arg(ptr, st);
    if (has_total) in.qty = total;
    const char *err = !in_order ? "end date is before start date"
                    : single <= 0 ? "a slice needs a positive lot" : check_cond(&in);
    if (err) return stub_leave(ptr, resp_fail(err));
    Cond *c = cond_add(s, a, K_SLICE, &in, NULL);
    for (int64_t left = c->qty; left > 0; left -= single)
        cond_add(s, a, K_SLICE, c, c)->qty = left < single ? left : single;
    return stub_leave(ptr, cond_result(c));
}

RustBuffer FO_FN(trail_profit)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date, RustBuffer stop_sign,
                               RustBuffer trail_order, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_FUTOPT, st);
    int ok, in_order = r_period(start_date, end_date, stop_sign, &ok);
    Cond in = {0};
    R r = r_open(trail_order);
    r_strn(&r, in.symbol, SLEN);
    r_strn(&r, in.price, SLEN);
    in.has_price = in.price[0] != 0;
    r_i32(&r);
    int ticks = r_i32(&r);
    in.buy_sell = r_i32(&r);
    in.qty = r_i64(&r);
    for (int i = 0; i < 4; i++) r_i32(&r);
    ok = ok && r_done(&r);
    rb_free(trail_order);
    if (!a) return stub_leave(ptr, rb_new(0));
    if (!ok) return bad_arg(ptr, st);
    const char *err = !in_order ? "end date is before start date"
                    : !in.has_price ? "a trail order needs a base price"
                    : ticks <= 0 ? "a trail order needs a positive tick count" : check_cond(&in);
    if (err) return stub_leave(ptr, resp_fail(err));
    return stub_leave(ptr, cond_result(cond_add(s, a, K_TRAIL, &in, NULL)));
}

/* What a listing asks for; 0 / NULL fields ask nothing. A trail order names no market type, so
 * every market type lists it. Ended entries are those no longer waiting, listed by their date. */
typedef struct { int kind, market_type, status, ended, slices; const char *start, *end, *id, *batch; } Query;

static int matches(const Cond *c, const Account *a, const Query *q) {
    return c->acct == a && (!q->kind || c->kind == q->kind)
        && (!q->market_type || !c->market_type || c->market_type == q->market_type)
        && (!q->status || c->status == q->status)
        && (!q->ended || (c->status != CS_WAITING && date_in(c->date, q->start, q->end)))
        && (!q->id || !strcmp(c->guid, q->id) || !strcmp(c->parent, q->id))
        && (!q->batch || !strcmp(c->batch_no, q->batch))
        && (!q->slices || c->parent[0]);
}

static RustBuffer conds_of(Session *s, Account *a, const Query *q) {
    Vec *v = &s->store[STORE_FUTOPT_CONDITION];
    int n = 0;
    for (int i = 0; i < v->n; i++) n += matches(v->v[i], a, q);
    if (!n && q->id) return resp_fail("condition order not found");
    W w = {0};
    resp_ok(&w);
    w_i32(&w, n);
    for (int i = 0; i < v->n; i++) {
        Cond *c = v->v[i];
        if (!matches(c, a, q)) continue;
        w_str(&w, c->guid);
        w_str(&w, c->batch_no);
        w_ostr(&w, c->parent[0] ? c->parent : NULL);
        w_str(&w, c->symbol);
        w_enum(&w, c->buy_sell);
        w_ostr(&w, c->has_price ? c->price : NULL);
        w_i64(&w, c->qty);
        w_str(&w, status_text[c->status]);
        w_str(&w, c->last_time);
        w_ostr(&w, NULL);
    }
    return resp_done(&w);
}

/* Reads the optional market type and status (if the call has one) that end a listing call. */
static RustBuffer listing(void *ptr, RustBuffer account, Query *q, RustBuffer market_type, RustBuffer *status, int history, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_FUTOPT, st);
    R r1 = r_open(market_type);
    q->market_type = r_oenum(&r1);
    int ok = r_done(&r1);
    rb_free(market_type);
    if (status) {
        R r2 = r_open(*status);
        int v = r_oenum(&r2);
        if (v) q->status = history ? v + 1 : v;
        ok = ok && r_done(&r2);
        rb_free(*status);
    }
    if (!a) return stub_leave(ptr, rb_new(0));
    if (!ok) return bad_arg(ptr, st);
    return stub_leave(ptr, conds_of(s, a, q));
}

RustBuffer FO_FN(get_condition_order)(void *ptr, RustBuffer account, RustBuffer market_type, RustBuffer condition_status, RustCallStatus *st) {
    Query q = { .kind = K_CONDITION };
    return listing(ptr, account, &q, market_type, &condition_status, 0, st);
}

RustBuffer FO_FN(get_condition_order_by_id)(void *ptr, RustBuffer account, RustBuffer guid, RustBuffer market_type, RustCallStatus *st) {
    char *id = arg_str(guid);
    Query q = { .id = id };
    RustBuffer ret = listing(ptr, account, &q, market_type, NULL, 0, st);
    free(id);
    return ret;
}

RustBuffer FO_FN(get_condition_history)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date, RustBuffer market_type,
                                        RustBuffer history_type, RustCallStatus *st) {
    char *start = arg_str(start_date), *end = arg_str(end_date);
    Query q = { .kind = K_CONDITION, .ended = 1, .start = start, .end = end };
    RustBuffer ret = listing(ptr, account, &q, market_type, &history_type, 1, st);
    free(start);
    free(end);
    return ret;
}

RustBuffer FO_FN(get_trail_order)(void *ptr, RustBuffer account, RustBuffer market_type, RustCallStatus *st) {
    Query q = { .kind = K_TRAIL };
    return listing(ptr, account, &q, market_type, NULL, 0, st);
}

RustBuffer FO_FN(get_trail_history)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date, RustBuffer market_type, RustCallStatus *st) {
    char *start = arg_str(start_date), *end = arg_str(end_date);
    Query q = { .kind = K_TRAIL, .ended = 1, .start = start, .end = end };
    RustBuffer ret = listing(ptr, account, &q, market_type, NULL, 0, st);
    free(start);
    free(end);
    return ret;
}

RustBuffer FO_FN(get_time_slice_order)(void *ptr, RustBuffer account, RustBuffer batch_no, RustBuffer market_type, RustCallStatus *st) {
    char *batch = arg_str(batch_no);
    Query q = { .kind = K_SLICE, .batch = batch, .slices = 1 };
    RustBuffer ret = listing(ptr, account, &q, market_type, NULL, 0, st);
    free(batch);
    return ret;
}

/* Cancels a waiting entry and the entries made under it; data is the guid. */
RustBuffer FO_FN(cancel_condition_orders)(void *ptr, RustBuffer account, RustBuffer guid, RustBuffer market_type, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_FUTOPT, st);
    char *id = arg_str(guid);
    R r = r_open(market_type);
    int mt = r_oenum(&r);
    int ok = r_done(&r);
    rb_free(market_type);
    RustBuffer ret = {0, 0, NULL};           /* stays empty on an error */
    if (a && !ok) {
        set_panic(st, "malformed market type");
    } else if (a) {
        Vec *v = &s->store[STORE_FUTOPT_CONDITION];
        Cond *found = NULL;
        for (int i = 0; i < v->n && !found; i++) {
            Cond *c = v->v[i];
            if (c->acct == a && !strcmp(c->guid, id) && (!mt || !c->market_type || c->market_type == mt)) found = c;
        }
        if (!found) {
            ret = resp_fail("condition order not found");
        } else if (found->status != CS_WAITING) {
            ret = resp_fail("condition order is no longer waiting");
        } else {
            for (int i = 0; i < v->n; i++) {
                Cond *c = v->v[i];
                if (c->acct != a || c->status != CS_WAITING || (strcmp(c->guid, id) && strcmp(c->parent, id))) continue;
                c->status = CS_CANCELLED;
                now_time(c->last_time);
            }
            W w = {0};
            w_bool(&w, 1);
            w_ostr(&w, id);
            ret = resp_done(&w);
        }
    }
    free(id);
    return stub_leave(ptr, ret.data ? ret : rb_new(0));
}
