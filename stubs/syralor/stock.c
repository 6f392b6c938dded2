/* Stand-in for the broker's native core: stock orders, their changes, fills and batches. */
#include "stub.h"
#include <math.h>

#define STOCK_FN(m) uniffi_syralor_fn_method_stockfunctions_##m

/* ---- records ---- */
void w_order_result(W *w, const Order *o, const char *error_message, int with_details) {
    int odd = o->market_type == MT_ODD_LOT || o->market_type == MT_INTRADAY_ODD_LOT;
    w_oi32(w, 1, o->fn);
    w_str(w, o->date);
    w_str(w, o->seq_no);
    w_str(w, o->acct ? o->acct->branch : "");
    w_str(w, o->acct ? o->acct->account : "");
    w_ostr(w, o->order_no[0] ? o->order_no : NULL);
    w_oi32(w, 1, 0);                        /* assetType */
    w_ostr(w, "stock");                     /* market */
    w_enum(w, o->market_type ? o->market_type : MT_REGULAR);
    w_ostr(w, o->symbol);
    w_oenum(w, o->buy_sell);
    w_oenum(w, o->placed_price_type);
    w_of64(w, o->has_price, first_price(o));
    w_oi64(w, 1, o->qty);
    w_oenum(w, o->tif);
    w_oenum(w, o->order_type);
    w_bool(w, 0);                           /* isPreOrder */
    w_oi32(w, 1, o->status);
    w_oenum(w, o->price_type);              /* afterPriceType */
    w_of64(w, o->has_price, o->price);
    w_oi32(w, 1, odd ? 1 : 1000);           /* unit */
    w_oi32(w, 1, (int32_t)o->cur_qty);
    w_oi32(w, 1, (int32_t)o->filled_qty);
    w_oi64(w, 1, llround(o->filled_money));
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
        w_oi32(w, 1, d->status);
        w_ostr(w, NULL);
    }
}

void w_filled(W *w, const Fill *f) {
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
    w_ostr(w, o->has_user_def ? o->user_def : NULL);
}

/* ---- orders ---- */
/* The price an order of this type carries, or < 0 when a limit price is missing or bad. */
double stock_price_for(Session *s, const char *symbol, int type, const char *text) {
    double ref = ref_price(symbol);
    switch (type) {
    case PT_MARKET: return cur_price(s, symbol);
    case PT_REFERENCE: return ref;
    case PT_LIMIT_UP: return round(ref * 110) / 100;
    case PT_LIMIT_DOWN: return round(ref * 90) / 100;
    default: {
        char *end;
        double p = text ? strtod(text, &end) : -1;
        return text && end != text && !*end && p > 0 ? p : -1;
    }
    }
}

/* Reads an Order record into o; returns 0 on a malformed buffer. */
static int r_order(R *r, Order *o, Session *s) {
    char price[SLEN];
    memset(o, 0, sizeof *o);
    o->buy_sell = r_i32(r);
    r_strn(r, o->symbol, SLEN);
    int has_price = r_ostrn(r, price, SLEN);
    o->qty = r_i64(r);
    o->market_type = r_i32(r);
    o->price_type = r_i32(r);
    o->tif = r_i32(r);
    o->order_type = r_i32(r);
    o->has_user_def = r_ostrn(r, o->user_def, SLEN);
    if (r->bad) return 0;
    o->has_price = 1;
    o->price = stock_price_for(s, o->symbol, o->price_type, has_price ? price : NULL);
    return 1;
}

static const char *check_order(const Order *o) {
    return !o->symbol[0] ? "symbol is empty"
         : o->qty <= 0 ? "quantity must be positive"
         : o->price < 0 ? "limit order needs a positive price" : NULL;
}

/* ---- argument records that name an order ---- */
/* An OrderResult: keeps what names the order and what the modify objects copy. */
static void r_order_result(R *r, Ref *k) {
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
    sk(r, 4);
    k->price_type = r_oenum(r);
    sk(r, 8);
    sk(r, 8);
    sk(r, 4);
    sk(r, 4);
    r_u8(r);
    sk(r, 4);
    sk(r, 4);
    sk(r, 8);
    for (int i = 0; i < 3; i++) sk(r, 4);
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
            sk(r, 8);
            sk(r, 8);
            sk(r, 8);
            sk(r, 8);
            sk(r, 8);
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
    k->price_type = r_i32(r);
    r_strn(r, k->symbol, SLEN);
    k->has_new_price = r_ostrn(r, k->new_price, SLEN);
    k->new_price_type = r_oenum(r);
    k->market_type = r_i32(r);
}

static void r_modify_qty(R *r, Ref *k) {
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
    w_order_result(w, o, err, 0);
}

/* ---- exported functions ---- */
static RustBuffer bad_arg(void *ptr, RustCallStatus *st) {
    set_panic(st, "malformed argument");
    return stub_leave(ptr, RB_NONE);
}

static RustBuffer one_order(Order *o, const char *err) {
    if (err) return resp_fail(err);
    W w = {0};
    resp_ok(&w);
    w_order_result(&w, o, NULL, 0);
    return resp_done(&w);
}

RustBuffer STOCK_FN(place_order)(void *ptr, RustBuffer account, RustBuffer order, RustBuffer unblock, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    rb_free(unblock);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    Order in;
    R r = r_open(order);
    int ok = r_order(&r, &in, s) && r_done(&r);
    rb_free(order);
    if (!a) return stub_leave(ptr, RB_NONE);
    if (!ok) return bad_arg(ptr, st);
    const char *err = check_order(&in);
    Order *o = book_order(s, a, &in, OBJ_STOCK, NULL, err);
    return stub_leave(ptr, one_order(o, err));
}

static void r_ref(R *r, int op, Ref *k) {
    if (op == B_CANCEL) r_order_result(r, k);
    else if (op == B_PRICE) r_modify_price(r, k);
    else r_modify_qty(r, k);
}

/* One change of one order: cancel, a new price or a new quantity, as the reader gives it. */
static RustBuffer one_change(void *ptr, RustBuffer account, RustBuffer arg, RustBuffer unblock, int op, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    rb_free(unblock);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    Ref k;
    R r = r_open(arg);
    r_ref(&r, op, &k);
    int ok = r_done(&r);
    rb_free(arg);
    if (!a) return stub_leave(ptr, RB_NONE);
    if (!ok) return bad_arg(ptr, st);
    Order *o = order_find(s, a, k.order_no);
    return stub_leave(ptr, one_order(o, change(s, o, op, &k)));
}

RustBuffer STOCK_FN(cancel_order)(void *ptr, RustBuffer account, RustBuffer order_res, RustBuffer unblock, RustCallStatus *st) {
    return one_change(ptr, account, order_res, unblock, B_CANCEL, st);
}

RustBuffer STOCK_FN(modify_price)(void *ptr, RustBuffer account, RustBuffer modify_obj, RustBuffer unblock, RustCallStatus *st) {
    return one_change(ptr, account, modify_obj, unblock, B_PRICE, st);
}

RustBuffer STOCK_FN(modify_quantity)(void *ptr, RustBuffer account, RustBuffer modify_obj, RustBuffer unblock, RustCallStatus *st) {
    return one_change(ptr, account, modify_obj, unblock, B_QTY, st);
}

/* Batches: one Batch per request, results in request order, refusals carry errorMessage. */
static RustBuffer batch(void *ptr, RustBuffer account, RustBuffer items, int op, RustCallStatus *st) {
    static const int fns[4] = { FN_NEW, FN_CANCEL, FN_MODIFY_PRICE, FN_MODIFY_QTY };
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    R r = r_open(items);
    int n = r_i32(&r);
    if (!a || r.bad || n < 0) {
        rb_free(items);
        return a ? bad_arg(ptr, st) : stub_leave(ptr, RB_NONE);
    }
    Batch *b = calloc(1, sizeof *b);
    b->kind = OBJ_STOCK;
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
        Order *o = NULL;
        Ref k;
        if (op == B_PLACE) {
            Order in;
            if (!r_order(&r, &in, s)) break;
            o = book_order(s, a, &in, OBJ_STOCK, b->seq_no, err = check_order(&in));
            if (!o) {
                w_order_result(&w, &in, err, 0);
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
        w_order_result(&w, o, NULL, 0);
    }
    int ok = r_done(&r);
    rb_free(items);
    if (!ok) {
        free(w.p);
        return bad_arg(ptr, st);
    }
    return stub_leave(ptr, resp_done(&w));
}

RustBuffer STOCK_FN(batch_place_order)(void *ptr, RustBuffer account, RustBuffer orders, RustCallStatus *st) {
    return batch(ptr, account, orders, B_PLACE, st);
}

RustBuffer STOCK_FN(batch_cancel_order)(void *ptr, RustBuffer account, RustBuffer orders, RustCallStatus *st) {
    return batch(ptr, account, orders, B_CANCEL, st);
}

RustBuffer STOCK_FN(batch_modify_price)(void *ptr, RustBuffer account, RustBuffer orders, RustCallStatus *st) {
    return batch(ptr, account, orders, B_PRICE, st);
}

RustBuffer STOCK_FN(batch_modify_quantity)(void *ptr, RustBuffer account, RustBuffer orders, RustCallStatus *st) {
    return batch(ptr, account, orders, B_QTY, st);
}

RustBuffer STOCK_FN(make_modify_price_obj)(void *ptr, RustBuffer order, RustBuffer price, RustBuffer price_type, RustCallStatus *st) {
    stub_enter(ptr);
    Ref k;
    R r = r_open(order), p = r_open(price), t = r_open(price_type);
    r_order_result(&r, &k);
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
    w_enum(&w, k.price_type ? k.price_type : PT_LIMIT);
    w_str(&w, k.symbol);
    w_ostr(&w, new_price);
    w_oenum(&w, new_type);
    w_enum(&w, k.market_type);
    free(new_price);
    if (!ok) {
        free(w.p);
        return bad_arg(ptr, st);
    }
    return stub_leave(ptr, w_done(&w));
}

RustBuffer STOCK_FN(make_modify_quantity_obj)(void *ptr, RustBuffer order, int64_t quantity, RustCallStatus *st) {
    stub_enter(ptr);
    Ref k;
    R r = r_open(order);
    r_order_result(&r, &k);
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
    w_i64(&w, quantity);
    return stub_leave(ptr, w_done(&w));
}

/* ---- queries ---- */
static int listed(const Order *o, const Account *a, const char *start, const char *end) {
    return o->kind == OBJ_STOCK && o->acct == a && date_in(o->date, start, end);
}

static RustBuffer orders_of(Session *s, Account *a, const char *start, const char *end, int with_details, Batch *only) {
    Vec *v = only ? &only->orders : &s->orders;
    int n = 0;
    for (int i = 0; i < v->n; i++) n += listed(v->v[i], a, start, end);
    W w = {0};
    resp_ok(&w);
    w_i32(&w, n);
    for (int i = 0; i < v->n; i++)
        if (listed(v->v[i], a, start, end)) w_order_result(&w, v->v[i], NULL, with_details);
    return resp_done(&w);
}

RustBuffer STOCK_FN(get_order_results)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    return stub_leave(ptr, a ? orders_of(s, a, NULL, NULL, 0, NULL) : RB_NONE);
}

RustBuffer STOCK_FN(get_order_results_detail)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    return stub_leave(ptr, a ? orders_of(s, a, NULL, NULL, 1, NULL) : RB_NONE);
}

RustBuffer STOCK_FN(order_history)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char *start = arg_str(start_date);
    R r = r_open(end_date);
    char *end = r_ostr(&r);
    int ok = r_done(&r);
    rb_free(end_date);
    RustBuffer ret = RB_NONE;
    if (a && !ok) set_panic(st, "malformed end date");
    else if (a) ret = orders_of(s, a, start, end, 0, NULL);
    free(start);
    free(end);
    return stub_leave(ptr, ret);
}

RustBuffer STOCK_FN(filled_history)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    R r1 = r_open(start_date), r2 = r_open(end_date);
    char *start = r_ostr(&r1), *end = r_ostr(&r2);
    int ok = r_done(&r1) && r_done(&r2);
    rb_free(start_date);
    rb_free(end_date);
    RustBuffer ret = RB_NONE;
    if (a && !ok) {
        set_panic(st, "malformed date");
    } else if (a) {
        int n = 0;
        for (int i = 0; i < s->fills.n; i++) {
            Fill *f = s->fills.v[i];
            n += f->kind == OBJ_STOCK && f->acct == a && date_in(f->date, start, end);
        }
        W w = {0};
        resp_ok(&w);
        w_i32(&w, n);
        for (int i = 0; i < s->fills.n; i++) {
            Fill *f = s->fills.v[i];
            if (f->kind == OBJ_STOCK && f->acct == a && date_in(f->date, start, end)) w_filled(&w, f);
        }
        ret = resp_done(&w);
    }
    free(start);
    free(end);
    return stub_leave(ptr, ret);
}

RustBuffer STOCK_FN(batch_order_lists)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    if (!a) return stub_leave(ptr, RB_NONE);
    int n = 0;
    for (int i = 0; i < s->batches.n; i++) {
        Batch *b = s->batches.v[i];
        n += b->kind == OBJ_STOCK && b->acct == a;
    }
    W w = {0};
    resp_ok(&w);
    w_i32(&w, n);
    for (int i = 0; i < s->batches.n; i++) {
        Batch *b = s->batches.v[i];
        if (b->kind != OBJ_STOCK || b->acct != a) continue;
        w_i32(&w, b->fn);
        w_str(&w, b->date);
        w_str(&w, a->branch);
        w_str(&w, a->account);
        w_str(&w, b->seq_no);
    }
    return stub_leave(ptr, resp_done(&w));
}

RustBuffer STOCK_FN(batch_order_detail)(void *ptr, RustBuffer account, RustBuffer batch_res, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char seq[SLEN];
    R r = r_open(batch_res);
    r_i32(&r);
    sk_str(&r);
    sk_str(&r);
    sk_str(&r);
    r_strn(&r, seq, SLEN);
    int ok = r_done(&r);
    rb_free(batch_res);
    if (!a) return stub_leave(ptr, RB_NONE);
    if (!ok) return bad_arg(ptr, st);
    for (int i = 0; i < s->batches.n; i++) {
        Batch *b = s->batches.v[i];
        if (b->kind == OBJ_STOCK && b->acct == a && !strcmp(b->seq_no, seq))
            return stub_leave(ptr, orders_of(s, a, NULL, NULL, 0, b));
    }
    return stub_leave(ptr, resp_fail("batch not found"));
}
