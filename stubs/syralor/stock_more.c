/* Stand-in for the broker's native core: stock conditional, trail and time-slice orders, quotes,
 * stock info, margin quota, reserves and transfers. Conditions are stored and listed, never
 * triggered; prices come from the session's fills and open orders, inventory from its fills. */
#include "stub.h"
#include <math.h>

#define STOCK_FN(m) uniffi_syralor_fn_method_stockfunctions_##m

/* stub_leave for a result left empty on an error path. */
static RustBuffer leave(void *ptr, RustBuffer ret) {
    return stub_leave(ptr, ret.data ? ret : rb_new(0));
}

/* Enum wire values (ordinal + 1, Enums.cs / TransferResponsesAndMarketEnums.cs). */
enum { CS_WAITING = 1, CS_TRIGGERED, CS_FILLED, CS_CANCELLED, CS_EXPIRED, CS_FAILED };
enum { CPT_LIMIT = 1 };
enum { STK_STOCK = 1, STK_ETF, STK_WARRANT, STK_BOND };
enum { MKT_MAIN = 1 };

static const char *cond_status[] = { "", "Waiting", "Triggered", "Filled", "Cancelled", "Expired", "Failed" };

/* ---- stored condition, trail and time-slice orders (Session.store[STORE_CONDITION]) ---- */
enum { K_COND = 1, K_DAYTRADE = 2, K_TRAIL = 4, K_SLICED = 8 };

typedef struct {
    int kind;
    Account *acct;
    char guid[SLEN], batch[SLEN], symbol[SLEN], price[SLEN], date[SLEN], last_time[SLEN];
    int has_price, price_type, buy_sell, status;
    int64_t qty, single;                    /* single: the slice quantity of a time-slice order */
} Cond;

static void stamp(Cond *c) {
    char d[SLEN], t[SLEN];
    now_date(d);
    now_time(t);
    snprintf(c->last_time, SLEN, "%.10s %.12s", d, t);
}

static void w_detail(W *w, const Cond *c, const char *guid, const char *parent, int64_t qty) {
    w_str(w, guid);
    w_str(w, c->batch);
    w_ostr(w, parent);
    w_str(w, c->symbol);
    w_enum(w, c->buy_sell);
    w_ostr(w, c->has_price ? c->price : NULL);
    w_i64(w, qty);
    w_str(w, cond_status[c->status]);
    w_str(w, c->last_time);
    w_ostr(w, NULL);
}

/* What a listing asks for: kinds (K_* bits), a status (0 = any), only finished ones, a creation
 * date range, a guid. */
typedef struct { int kinds, status, history; const char *start, *end, *guid; } Query;

static int matches(const Cond *c, const Account *a, const Query *q) {
    return c->acct == a && (c->kind & q->kinds) && (!q->status || c->status == q->status)
        && (!q->history || c->status != CS_WAITING) && date_in(c->date, q->start, q->end)
        && (!q->guid || !strcmp(c->guid, q->guid));
}

/* The matching records; when none match and `missing` is given, a refusal with that message. */
static RustBuffer listing(Session *s, Account *a, const Query *q, const char *missing) {
    Vec *v = &s->store[STORE_CONDITION];
    int n = 0;
    for (int i = 0; i < v->n; i++) n += matches(v->v[i], a, q);
    if (!n && missing) return resp_fail(missing);
    W w = {0};
    resp_ok(&w);
    w_i32(&w, n);
    for (int i = 0; i < v->n; i++) {
        Cond *c = v->v[i];
        if (matches(c, a, q)) w_detail(&w, c, c->guid, NULL, c->qty);
    }
    return resp_done(&w);
}

/* Reads a ConditionOrder record into c. */
static void r_cond_order(R *r, Cond *c) {
    c->buy_sell = r_i32(r);
    r_strn(r, c->symbol, SLEN);
    c->has_price = r_ostrn(r, c->price, SLEN);
    c->qty = r_i64(r);
    r_i32(r);                               /* marketType */
    c->price_type = r_i32(r);
    r_i32(r);                               /* timeInForce */
    r_i32(r);                               /* orderType */
}

/* Reads a Condition record; returns 1 when it names a symbol and a trigger value. */
static int r_condition(R *r) {
    r_i32(r);
    char *symbol = r_str(r);
    r_i32(r);
    char *value = r_str(r);
    r_i32(r);
    int ok = symbol[0] && value[0];
    free(symbol);
    free(value);
    return ok;
}

/* Conditions in an argument buffer (one record, a sequence, or an optional sequence): their count,
 * -1 for a malformed buffer, -2 for a condition without symbol or trigger value. Frees b. */
enum { ONE, SEQ, OPT_SEQ };
static int conditions(RustBuffer b, int shape) {
    R r = r_open(b);
    int n = shape == ONE ? 1 : shape == OPT_SEQ && !r_opt(&r) ? 0 : r_i32(&r), ok = 1;
    for (int i = 0; i < n && !r.bad; i++) ok &= r_condition(&r);
    int done = r_done(&r) && n >= 0;
    rb_free(b);
    return !done ? -1 : !ok ? -2 : n;
}

/* Stores c (filled from the arguments) and answers its guid, or refuses it. */
static RustBuffer add_cond(Session *s, Account *a, Cond *c, int kind, const char *start, const char *end) {
    const char *err = !c->symbol[0] ? "symbol is empty"
        : c->qty <= 0 ? "quantity must be positive"
        : kind != K_TRAIL && c->price_type == CPT_LIMIT && !c->has_price ? "limit order needs a price"
        : !date_in(start, NULL, end) ? "end date is before start date" : NULL;
    if (err) return resp_fail(err);
    Cond *n = malloc(sizeof *n);
    *n = *c;
    n->kind = kind;
    n->acct = a;
    n->status = CS_WAITING;
    next_no(s, "G", n->guid);
    if (kind == K_SLICED) next_no(s, "TS", n->batch);
    now_date(n->date);
    stamp(n);
    vec_push(&s->store[STORE_CONDITION], n);
    W w = {0};
    resp_ok(&w);
    w_ostr(&w, n->guid);
    return resp_done(&w);
}

/* The shared end of the placing calls: reads the ConditionOrder and checks what conditions() found
 * for the conditions and the stop conditions (nstop is 1 for calls without stop conditions). */
static RustBuffer place(void *ptr, Session *s, Account *a, int kind, char *start, char *end,
                        int nconds, int nstop, RustBuffer order, RustCallStatus *st) {
    Cond c = {0};
    R r = r_open(order);
    r_cond_order(&r, &c);
    int ok = r_done(&r) && nconds != -1 && nstop != -1;
    rb_free(order);
    RustBuffer ret = {0};
    if (a && !ok) set_panic(st, "malformed argument");
    else if (a && (nconds == -2 || nstop == -2)) ret = resp_fail("a condition needs a symbol and a trigger value");
    else if (a && (nconds == 0 || nstop == 0)) ret = resp_fail("conditions are empty");
    else if (a) ret = add_cond(s, a, &c, kind, start, end);
    free(start);
    free(end);
    return leave(ptr, ret);
}

RustBuffer STOCK_FN(single_condition)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date,
                                      RustBuffer stop_sign, RustBuffer condition, RustBuffer order, RustBuffer child_info,
                                      RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    rb_free(stop_sign);
    rb_free(child_info);
    int n = conditions(condition, ONE);
    return place(ptr, s, a, K_COND, arg_str(start_date), arg_str(end_date), n, 1, order, st);
}

RustBuffer STOCK_FN(multi_condition)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date,
                                     RustBuffer stop_sign, RustBuffer conds, RustBuffer order, RustBuffer child_info,
                                     RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    rb_free(stop_sign);
    rb_free(child_info);
    int n = conditions(conds, SEQ);
    return place(ptr, s, a, K_COND, arg_str(start_date), arg_str(end_date), n, 1, order, st);
}

RustBuffer STOCK_FN(single_condition_stop)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date,
                                           RustBuffer stop_sign, RustBuffer condition, RustBuffer order,
                                           RustBuffer stop_conditions, RustBuffer second_stop_conditions,
                                           RustBuffer child_info, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    rb_free(stop_sign);
    rb_free(child_info);
    int n = conditions(condition, ONE), stop = conditions(stop_conditions, SEQ);
    int second = conditions(second_stop_conditions, OPT_SEQ);
    if (second < 0) stop = second;
    return place(ptr, s, a, K_COND, arg_str(start_date), arg_str(end_date), n, stop, order, st);
}

RustBuffer STOCK_FN(multi_condition_stop)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date,
                                          RustBuffer stop_sign, RustBuffer conds, RustBuffer order,
                                          RustBuffer stop_conditions, RustBuffer second_stop_conditions,
                                          RustBuffer child_info, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    rb_free(stop_sign);
    rb_free(child_info);
    int n = conditions(conds, SEQ), stop = conditions(stop_conditions, SEQ);
    int second = conditions(second_stop_conditions, OPT_SEQ);
    if (second < 0) stop = second;
    return place(ptr, s, a, K_COND, arg_str(start_date), arg_str(end_date), n, stop, order, st);
}

/* Day-trade conditions run for the day only: stored with today as their date range. */
static RustBuffer day_trade(void *ptr, RustBuffer account, RustBuffer stop_sign, RustBuffer end_time, int n,
                            RustBuffer order, RustBuffer day_trade, RustBuffer child_info, RustBuffer fix_session,
                            RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    rb_free(stop_sign);
    rb_free(end_time);
    rb_free(day_trade);
    rb_free(child_info);
    rb_free(fix_session);
    return place(ptr, s, a, K_DAYTRADE, NULL, NULL, n, 1, order, st);
}

RustBuffer STOCK_FN(single_condition_day_trade)(void *ptr, RustBuffer account, RustBuffer stop_sign, RustBuffer end_time,
                                                RustBuffer condition, RustBuffer order, RustBuffer condition_day_trade,
                                                RustBuffer child_info, RustBuffer fix_session, RustCallStatus *st) {
    return day_trade(ptr, account, stop_sign, end_time, conditions(condition, ONE), order, condition_day_trade,
                     child_info, fix_session, st);
}

RustBuffer STOCK_FN(multi_condition_day_trade)(void *ptr, RustBuffer account, RustBuffer stop_sign, RustBuffer end_time,
                                               RustBuffer conds, RustBuffer order, RustBuffer condition_day_trade,
                                               RustBuffer child_info, RustBuffer fix_session, RustCallStatus *st) {
    return day_trade(ptr, account, stop_sign, end_time, conditions(conds, SEQ), order, condition_day_trade,
                     child_info, fix_session, st);
}

/* A time-slice order is stored once, with its batch number; its slices are listed from it. */
RustBuffer STOCK_FN(time_slice_order)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date,
                                      RustBuffer stop_sign, RustBuffer split, RustBuffer order, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char *start = arg_str(start_date), *end = arg_str(end_date);
    rb_free(stop_sign);
    Cond c = {0};
    int64_t total = 0;
    R r = r_open(split), o = r_open(order);
    r_i32(&r);                              /* method */
    r_i32(&r);                              /* interval */
    c.single = r_i64(&r);
    int has_total = r_oi64(&r, &total);
    free(r_str(&r));                        /* startTime */
    free(r_ostr(&r));                       /* endTime */
    r_cond_order(&o, &c);
    int ok = r_done(&r) && r_done(&o);
    rb_free(split);
    rb_free(order);
    if (has_total) c.qty = total;
    RustBuffer ret = {0};
    if (a && !ok) set_panic(st, "malformed argument");
    else if (a && c.single <= 0) ret = resp_fail("slice quantity must be positive");
    else if (a) ret = add_cond(s, a, &c, K_SLICED, start, end);
    free(start);
    free(end);
    return leave(ptr, ret);
}

RustBuffer STOCK_FN(trail_profit)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date,
                                  RustBuffer stop_sign, RustBuffer trail_order, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char *start = arg_str(start_date), *end = arg_str(end_date);
    rb_free(stop_sign);
    Cond c = {0};
    R r = r_open(trail_order);
    r_strn(&r, c.symbol, SLEN);
    r_strn(&r, c.price, SLEN);
    c.has_price = 1;
    r_i32(&r);                              /* direction */
    r_i32(&r);                              /* percentage */
    c.buy_sell = r_i32(&r);
    c.qty = r_i64(&r);
    c.price_type = r_i32(&r);
    r_i32(&r);                              /* diff */
    r_i32(&r);                              /* timeInForce */
    r_i32(&r);                              /* orderType */
    int ok = r_done(&r);
    rb_free(trail_order);
    RustBuffer ret = {0};
    if (a && !ok) set_panic(st, "malformed argument");
    else if (a) ret = add_cond(s, a, &c, K_TRAIL, start, end);
    free(start);
    free(end);
    return leave(ptr, ret);
}

/* ---- listings and cancel ---- */
RustBuffer STOCK_FN(get_condition_order)(void *ptr, RustBuffer account, RustBuffer condition_status, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    R r = r_open(condition_status);
    Query q = { K_COND | K_DAYTRADE, r_oenum(&r), 0, NULL, NULL, NULL };
    int ok = r_done(&r);
    rb_free(condition_status);
    RustBuffer ret = {0};
    if (a && !ok) set_panic(st, "malformed condition status");
    else if (a) ret = listing(s, a, &q, NULL);
    return leave(ptr, ret);
}

static RustBuffer by_guid(void *ptr, RustBuffer account, RustBuffer guid, int kinds, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char *g = arg_str(guid);
    Query q = { kinds, 0, 0, NULL, NULL, g };
    RustBuffer ret = a ? listing(s, a, &q, kinds == K_DAYTRADE ? "day-trade condition order not found" : "condition order not found") : rb_new(0);
    free(g);
    return leave(ptr, ret);
}

RustBuffer STOCK_FN(get_condition_order_by_id)(void *ptr, RustBuffer account, RustBuffer guid, RustCallStatus *st) {
    return by_guid(ptr, account, guid, K_COND | K_DAYTRADE | K_TRAIL | K_SLICED, st);
}

RustBuffer STOCK_FN(get_condition_daytrade_by_id)(void *ptr, RustBuffer account, RustBuffer guid, RustCallStatus *st) {
    return by_guid(ptr, account, guid, K_DAYTRADE, st);
}

/* History: the orders that are no longer waiting, created within the dates; historyType
 * (Triggered..Failed) is ConditionStatus less its first member. */
RustBuffer STOCK_FN(get_condition_history)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date,
                                           RustBuffer history_type, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char *start = arg_str(start_date), *end = arg_str(end_date);
    R r = r_open(history_type);
    int h = r_oenum(&r), ok = r_done(&r);
    rb_free(history_type);
    Query q = { K_COND | K_DAYTRADE, h ? h + 1 : 0, 1, start, end, NULL };
    RustBuffer ret = {0};
    if (a && !ok) set_panic(st, "malformed history type");
    else if (a) ret = listing(s, a, &q, NULL);
    free(start);
    free(end);
    return leave(ptr, ret);
}

RustBuffer STOCK_FN(get_trail_order)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    Query q = { K_TRAIL, CS_WAITING, 0, NULL, NULL, NULL };
    return stub_leave(ptr, a ? listing(s, a, &q, NULL) : rb_new(0));
}

RustBuffer STOCK_FN(get_trail_history)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char *start = arg_str(start_date), *end = arg_str(end_date);
    Query q = { K_TRAIL, 0, 1, start, end, NULL };
    RustBuffer ret = a ? listing(s, a, &q, NULL) : rb_new(0);
    free(start);
    free(end);
    return leave(ptr, ret);
}

/* The slices of a time-slice order: singleQuantity each, the last one the rest, all children of
 * the stored order and in its status. */
RustBuffer STOCK_FN(get_time_slice_order)(void *ptr, RustBuffer account, RustBuffer batch_no, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char *b = arg_str(batch_no);
    RustBuffer ret = {0};
    Cond *c = NULL;
    for (int i = 0; a && i < s->store[STORE_CONDITION].n; i++) {
        Cond *x = s->store[STORE_CONDITION].v[i];
        if (x->acct == a && x->kind == K_SLICED && !strcmp(x->batch, b)) c = x;
    }
    if (a && !c) {
        ret = resp_fail("time-slice batch not found");
    } else if (a) {
        int64_t n = (c->qty + c->single - 1) / c->single;
        W w = {0};
        resp_ok(&w);
        w_i32(&w, (int32_t)n);
        for (int64_t i = 0; i < n; i++) {
            char g[SLEN * 2];
            snprintf(g, sizeof g, "%s-%lld", c->guid, (long long)i + 1);
            w_detail(&w, c, g, c->guid, i < n - 1 ? c->single : c->qty - c->single * (n - 1));
        }
        ret = resp_done(&w);
    }
    free(b);
    return leave(ptr, ret);
}

RustBuffer STOCK_FN(cancel_condition_orders)(void *ptr, RustBuffer account, RustBuffer guid, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char *g = arg_str(guid);
    RustBuffer ret = {0};
    Cond *c = NULL;
    for (int i = 0; a && i < s->store[STORE_CONDITION].n; i++) {
        Cond *x = s->store[STORE_CONDITION].v[i];
        if (x->acct == a && !strcmp(x->guid, g)) c = x;
    }
    if (a && !c) {
        ret = resp_fail("condition order not found");
    } else if (a && c->status != CS_WAITING) {
        ret = resp_fail("condition order is no longer waiting");
    } else if (a) {
        c->status = CS_CANCELLED;
        stamp(c);
        W w = {0};
        resp_ok(&w);
        w_str(&w, c->guid);
        ret = resp_done(&w);
    }
    free(g);
    return leave(ptr, ret);
}

/* ---- quotes and stock info ---- */
/* The stand-in's own reading of a symbol: 00xx ETFs, six-character warrants, bonds carry a letter. */
static int stock_type(const char *symbol) {
    if (!strncmp(symbol, "00", 2)) return STK_ETF;
    if (strlen(symbol) == 6) return STK_WARRANT;
    for (const char *p = symbol; *p; p++)
        if (*p < '0' || *p > '9') return STK_BOND;
    return STK_STOCK;
}

static double limit_up(const char *symbol) { return round(ref_price(symbol) * 110) / 100; }
static double limit_down(const char *symbol) { return round(ref_price(symbol) * 90) / 100; }

/* A quote from the session's fills (open, high, low, last, volumes) and its open limit orders
 * (best bid and ask) of that symbol, in market type mt (0 = any). */
static void w_quote(W *w, Session *s, const char *symbol, int mt) {
    int n = 0;
    double open = 0, high = 0, low = 0;
    int64_t volume = 0, value = 0;
    Fill *last = NULL;
    for (int i = 0; i < s->fills.n; i++) {
        Fill *f = s->fills.v[i];
        if (f->kind != OBJ_STOCK || strcmp(f->symbol, symbol) || (mt && f->order->market_type != mt)) continue;
        if (!n++) open = high = low = f->price;
        high = fmax(high, f->price);
        low = fmin(low, f->price);
        volume += f->qty;
        value += llround(f->qty * f->price);
        last = f;
    }
    double bid = 0, ask = 0;
    int64_t bid_vol = 0, ask_vol = 0;
    for (int i = 0; i < s->orders.n; i++) {
        Order *o = s->orders.v[i];
        int64_t left = o->cur_qty - o->filled_qty;
        if (o->kind != OBJ_STOCK || o->status != ST_OPEN || left <= 0 || strcmp(o->symbol, symbol)
            || (mt && o->market_type != mt)) continue;
        if (o->buy_sell == BS_BUY && (!bid_vol || o->price >= bid)) {
            bid_vol = bid_vol && o->price == bid ? bid_vol + left : left;
            bid = o->price;
        } else if (o->buy_sell == BS_SELL && (!ask_vol || o->price <= ask)) {
            ask_vol = ask_vol && o->price == ask ? ask_vol + left : left;
            ask = o->price;
        }
    }
    char t[SLEN];
    now_time(t);
    w_str(w, "stock");
    w_str(w, symbol);
    w_bool(w, 0);                           /* istibOrPsb */
    w_enum(w, mt ? mt : MT_REGULAR);
    w_oi32(w, 0, 0);                        /* status */
    w_of64(w, 1, ref_price(symbol));
    w_i32(w, mt == MT_ODD_LOT || mt == MT_INTRADAY_ODD_LOT ? 1 : 1000);
    w_str(w, last ? last->time : t);
    w_of64(w, 1, limit_up(symbol));
    w_of64(w, 1, limit_down(symbol));
    w_of64(w, n, open);
    w_of64(w, n, high);
    w_of64(w, n, low);
    w_of64(w, n, cur_price(s, symbol));
    w_oi64(w, 1, volume);
    w_oi64(w, 1, n);
    w_oi64(w, 1, value);
    w_oi64(w, n, last ? last->qty : 0);
    w_oi64(w, n, 1);                        /* lastTransaction: the last fill is one trade */
    w_oi64(w, n, last ? llround(last->qty * last->price) : 0);
    w_of64(w, bid_vol > 0, bid);
    w_oi64(w, bid_vol > 0, bid_vol);
    w_of64(w, ask_vol > 0, ask);
    w_oi64(w, ask_vol > 0, ask_vol);
}

RustBuffer STOCK_FN(query_symbol_quote)(void *ptr, RustBuffer account, RustBuffer symbol, RustBuffer market_type, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char *sym = arg_str(symbol);
    R r = r_open(market_type);
    int mt = r_oenum(&r), ok = r_done(&r);
    rb_free(market_type);
    RustBuffer ret = {0};
    if (a && !ok) {
        set_panic(st, "malformed market type");
    } else if (a && !sym[0]) {
        ret = resp_fail("symbol is empty");
    } else if (a) {
        W w = {0};
        resp_ok(&w);
        w_quote(&w, s, sym, mt);
        ret = resp_done(&w);
    }
    free(sym);
    return leave(ptr, ret);
}

/* Whether order i is the first of its symbol with market type mt (0 = any) and one of the
 * stock types (a bit mask of wire values). */
static int snapshot_symbol(Session *s, int i, int mt, int types) {
    Order *o = s->orders.v[i];
    if (o->kind != OBJ_STOCK || (mt && o->market_type != mt) || !(types & 1 << stock_type(o->symbol))) return 0;
    for (int j = 0; j < i; j++) {
        Order *p = s->orders.v[j];
        if (p->kind == OBJ_STOCK && (!mt || p->market_type == mt) && !strcmp(p->symbol, o->symbol)) return 0;
    }
    return 1;
}

/* A quote for every symbol the session has ordered; absent stockTypes means every type. */
RustBuffer STOCK_FN(query_symbol_snapshot)(void *ptr, RustBuffer account, RustBuffer market_type, RustBuffer stock_types, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    R r = r_open(market_type), t = r_open(stock_types);
    int mt = r_oenum(&r), types = -1;
    if (r_opt(&t)) {
        types = 0;
        for (int k = r_i32(&t); k > 0 && !t.bad; k--) types |= 1 << (r_i32(&t) & 31);
    }
    int ok = r_done(&r) && r_done(&t);
    rb_free(market_type);
    rb_free(stock_types);
    if (!a) return stub_leave(ptr, rb_new(0));
    if (!ok) {
        set_panic(st, "malformed argument");
        return stub_leave(ptr, rb_new(0));
    }
    int n = 0;
    for (int i = 0; i < s->orders.n; i++) n += snapshot_symbol(s, i, mt, types);
    W w = {0};
    resp_ok(&w);
    w_i32(&w, n);
    for (int i = 0; i < s->orders.n; i++)
        if (snapshot_symbol(s, i, mt, types)) w_quote(&w, s, ((Order *)s->orders.v[i])->symbol, mt);
    return stub_leave(ptr, resp_done(&w));
}

/* Stocks and ETFs may be day traded and bought on margin or sold short; warrants and bonds not. */
static int tradable(const char *symbol) {
    int t = stock_type(symbol);
    return t == STK_STOCK || t == STK_ETF;
}

RustBuffer STOCK_FN(daytrade_and_stock_info)(void *ptr, RustBuffer account, RustBuffer stock_no, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char *sym = arg_str(stock_no);
    RustBuffer ret = {0};
    if (a && !sym[0]) {
        ret = resp_fail("stock number is empty");
    } else if (a) {
        W w = {0};
        resp_ok(&w);
        w_str(&w, sym);
        w_str(&w, sym);                     /* stockName: the stand-in knows no names */
        w_str(&w, tradable(sym) ? "Allowed" : "NotAllowed");
        w_f64(&w, ref_price(sym));
        w_f64(&w, limit_up(sym));
        w_f64(&w, limit_down(sym));
        ret = resp_done(&w);
    }
    free(sym);
    return leave(ptr, ret);
}

/* Net shares of the session's stock fills of a symbol and order type (a NULL account: all), buys
 * counted positive. */
static int64_t net_shares(Session *s, const Account *a, const char *symbol, int order_type) {
    int64_t n = 0;
    for (int i = 0; i < s->fills.n; i++) {
        Fill *f = s->fills.v[i];
        if (f->kind == OBJ_STOCK && (!a || f->acct == a) && !strcmp(f->symbol, symbol)
            && (!order_type || f->order_type == order_type))
            n += f->buy_sell == BS_BUY ? f->qty : -f->qty;
    }
    return n;
}

/* Quotas of a symbol, shared by the whole market; what the session's margin buys and short sells
 * hold is taken off them. */
#define QUOTA 1000000
RustBuffer STOCK_FN(margin_quota)(void *ptr, RustBuffer account, RustBuffer stock_no, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char *sym = arg_str(stock_no);
    RustBuffer ret = {0};
    if (a && !sym[0]) {
        ret = resp_fail("stock number is empty");
    } else if (a) {
        int ok = tradable(sym);
        int64_t margin = net_shares(s, NULL, sym, OT_MARGIN), shorts = -net_shares(s, NULL, sym, OT_SHORT);
        char d[SLEN];
        now_date(d);
        W w = {0};
        resp_ok(&w);
        w_ostr(&w, sym);
        w_str(&w, d);
        w_oi64(&w, ok, QUOTA);
        w_oi64(&w, ok, shorts > 0 ? QUOTA - shorts : QUOTA);
        w_oi64(&w, ok, QUOTA);
        w_oi64(&w, ok, margin > 0 ? QUOTA - margin : QUOTA);
        w_oi32(&w, ok, 60);                 /* marginRatio, percent */
        w_oi32(&w, ok, 90);                 /* shortRatio, percent */
        ret = resp_done(&w);
    }
    free(sym);
    return leave(ptr, ret);
}

/* ---- reserves and transfers (Session.store[STORE_RESERVE], [STORE_TRANSFER]) ---- */
typedef struct {
    Account *acct;
    int cash;                               /* 1: cash (amount), 0: shares of symbol */
    char seq_no[SLEN], date[SLEN], time[SLEN], symbol[SLEN];
    int64_t amount;
} Reserve;

typedef struct {
    Account *acct;
    char seq_no[SLEN], date[SLEN], time[SLEN], symbol[SLEN], branch[SLEN], account[SLEN];
    int64_t qty;
} Transfer;

static int64_t reserved_shares(Session *s, const Account *a, const char *symbol) {
    int64_t n = 0;
    for (int i = 0; i < s->store[STORE_RESERVE].n; i++) {
        Reserve *r = s->store[STORE_RESERVE].v[i];
        if (r->acct == a && !r->cash && !strcmp(r->symbol, symbol)) n += r->amount;
    }
    return n;
}

/* Shares of a symbol the account may still reserve or transfer. */
static int64_t available(Session *s, const Account *a, const char *symbol) {
    int64_t n = net_shares(s, a, symbol, 0) - reserved_shares(s, a, symbol);
    for (int i = 0; i < s->store[STORE_TRANSFER].n; i++) {
        Transfer *t = s->store[STORE_TRANSFER].v[i];
        if (t->acct == a && !strcmp(t->symbol, symbol)) n -= t->qty;
    }
    return n;
}

/* Whether fill i is the account's first fill of its symbol. */
static int first_fill(Session *s, const Account *a, int i) {
    Fill *f = s->fills.v[i];
    if (f->kind != OBJ_STOCK || f->acct != a) return 0;
    for (int j = 0; j < i; j++) {
        Fill *g = s->fills.v[j];
        if (g->kind == OBJ_STOCK && g->acct == a && !strcmp(g->symbol, f->symbol)) return 0;
    }
    return 1;
}

static void now_stamp(char *date, char *time) {
    now_date(date);
    now_time(time);
}

RustBuffer STOCK_FN(reserve_cash)(void *ptr, RustBuffer account, int64_t amount, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    if (!a) return stub_leave(ptr, rb_new(0));
    if (amount <= 0) return stub_leave(ptr, resp_fail("amount must be positive"));
    Reserve *r = calloc(1, sizeof *r);
    r->acct = a;
    r->cash = 1;
    r->amount = amount;
    next_no(s, "RC", r->seq_no);
    now_stamp(r->date, r->time);
    vec_push(&s->store[STORE_RESERVE], r);
    W w = {0};
    resp_ok(&w);
    w_str(&w, r->seq_no);
    w_str(&w, r->date);
    w_str(&w, r->time);
    w_str(&w, a->branch);
    w_str(&w, a->account);
    w_str(&w, "TWD");
    w_i64(&w, r->amount);
    w_i32(&w, 0);                           /* status: accepted */
    return stub_leave(ptr, resp_done(&w));
}

/* Reserved cash is spent by the account's stock buys; what they leave goes back. */
RustBuffer STOCK_FN(query_reserves)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    if (!a) return stub_leave(ptr, rb_new(0));
    int64_t reserved = 0, bought = 0;
    for (int i = 0; i < s->store[STORE_RESERVE].n; i++) {
        Reserve *r = s->store[STORE_RESERVE].v[i];
        if (r->acct == a && r->cash) reserved += r->amount;
    }
    for (int i = 0; i < s->fills.n; i++) {
        Fill *f = s->fills.v[i];
        if (f->kind == OBJ_STOCK && f->acct == a && f->buy_sell == BS_BUY) bought += llround(f->qty * f->price);
    }
    int64_t ordered = bought < reserved ? bought : reserved;
    W w = {0};
    resp_ok(&w);
    w_str(&w, a->branch);
    w_str(&w, a->account);
    w_str(&w, "TWD");
    w_i64(&w, reserved);
    w_i64(&w, reserved - ordered);
    w_i64(&w, ordered);
    return stub_leave(ptr, resp_done(&w));
}

RustBuffer STOCK_FN(reserve_stock)(void *ptr, RustBuffer account, RustBuffer stock_no, int64_t quantity, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char *sym = arg_str(stock_no);
    RustBuffer ret = {0};
    if (a && quantity <= 0) {
        ret = resp_fail("quantity must be positive");
    } else if (a && quantity > available(s, a, sym)) {
        ret = resp_fail("not enough shares in the inventory");
    } else if (a) {
        Reserve *r = calloc(1, sizeof *r);
        r->acct = a;
        r->amount = quantity;
        snprintf(r->symbol, SLEN, "%s", sym);
        next_no(s, "RS", r->seq_no);
        now_stamp(r->date, r->time);
        vec_push(&s->store[STORE_RESERVE], r);
        W w = {0};
        resp_ok(&w);
        w_str(&w, r->seq_no);
        w_str(&w, r->symbol);
        w_i64(&w, r->amount);
        ret = resp_done(&w);
    }
    free(sym);
    return leave(ptr, ret);
}

/* One item per symbol the account has filled whose share count is above zero: symbol, market, shares. */
static RustBuffer shares_list(void *ptr, RustBuffer account, int64_t (*shares)(Session *, const Account *, const char *), RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    if (!a) return stub_leave(ptr, rb_new(0));
    int n = 0;
    for (int i = 0; i < s->fills.n; i++)
        n += first_fill(s, a, i) && shares(s, a, ((Fill *)s->fills.v[i])->symbol) > 0;
    W w = {0};
    resp_ok(&w);
    w_i32(&w, n);
    for (int i = 0; i < s->fills.n; i++) {
        const char *sym = ((Fill *)s->fills.v[i])->symbol;
        if (!first_fill(s, a, i) || shares(s, a, sym) <= 0) continue;
        w_str(&w, sym);
        w_enum(&w, MKT_MAIN);
        w_i64(&w, shares(s, a, sym));
    }
    return stub_leave(ptr, resp_done(&w));
}

RustBuffer STOCK_FN(query_reserved_stocks)(void *ptr, RustBuffer account, RustCallStatus *st) {
    return shares_list(ptr, account, reserved_shares, st);
}

RustBuffer STOCK_FN(query_transfer_inventory)(void *ptr, RustBuffer account, RustCallStatus *st) {
    return shares_list(ptr, account, available, st);
}

static void w_transfer(W *w, const Transfer *t) {
    w_str(w, t->seq_no);
    w_str(w, t->date);
    w_str(w, t->time);
    w_str(w, t->symbol);
    w_i64(w, t->qty);
    w_str(w, t->branch);
    w_str(w, t->account);
    w_i32(w, 0);                            /* status: accepted */
}

RustBuffer STOCK_FN(transfer_stock)(void *ptr, RustBuffer account, RustBuffer target_branch_no, RustBuffer target_account,
                                    RustBuffer stock_no, int64_t quantity, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char *branch = arg_str(target_branch_no), *acct = arg_str(target_account), *sym = arg_str(stock_no);
    RustBuffer ret = {0};
    const char *err = !branch[0] || !acct[0] ? "target account is empty"
        : a && !strcmp(branch, a->branch) && !strcmp(acct, a->account) ? "target is the same account"
        : quantity <= 0 ? "quantity must be positive"
        : a && quantity > available(s, a, sym) ? "not enough shares in the inventory" : NULL;
    if (a && err) {
        ret = resp_fail(err);
    } else if (a) {
        Transfer *t = calloc(1, sizeof *t);
        t->acct = a;
        t->qty = quantity;
        snprintf(t->symbol, SLEN, "%s", sym);
        snprintf(t->branch, SLEN, "%s", branch);
        snprintf(t->account, SLEN, "%s", acct);
        next_no(s, "TR", t->seq_no);
        now_stamp(t->date, t->time);
        vec_push(&s->store[STORE_TRANSFER], t);
        W w = {0};
        resp_ok(&w);
        w_transfer(&w, t);
        ret = resp_done(&w);
    }
    free(branch);
    free(acct);
    free(sym);
    return leave(ptr, ret);
}

/* The account's transfers within the dates, of one stock (an empty stockNo: all). */
static int transfer_listed(const Transfer *t, const Account *a, const char *start, const char *end, const char *sym) {
    return t->acct == a && date_in(t->date, start, end) && (!sym[0] || !strcmp(t->symbol, sym));
}

RustBuffer STOCK_FN(query_transfers)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date,
                                     RustBuffer stock_no, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    Account *a = need_account(s, account, ACCT_STOCK, st);
    char *start = arg_str(start_date), *end = arg_str(end_date), *sym = arg_str(stock_no);
    RustBuffer ret = {0};
    if (a) {
        Vec *v = &s->store[STORE_TRANSFER];
        int n = 0;
        for (int i = 0; i < v->n; i++) n += transfer_listed(v->v[i], a, start, end, sym);
        W w = {0};
        resp_ok(&w);
        w_i32(&w, n);
        for (int i = 0; i < v->n; i++)
            if (transfer_listed(v->v[i], a, start, end, sym)) w_transfer(&w, v->v[i]);
        ret = resp_done(&w);
    }
    free(start);
    free(end);
    free(sym);
    return leave(ptr, ret);
}
