/* Stand-in for the broker's native core: stock and futures/options accounting. Every answer is
 * derived from the session's fills (and, for what open orders hold back, its open orders).
 * The stand-in charges no fees, taxes or interest; the figures below are its own. */
#include "stub.h"
#include <math.h>
#include <time.h>

#define ACC_FN(m) uniffi_syralor_fn_method_accounting_##m
#define FOA_FN(m) uniffi_syralor_fn_method_futoptaccounting_##m

#define CURRENCY "TWD"
#define STOCK_START_BALANCE 10000000.0      /* cash of a stock account before any fill */
#define MARGIN_LOAN_RATE 0.6                /* share of a margin buy's cost that is lent */
#define SHORT_MARGIN_RATE 0.9               /* share of a short sale's proceeds put up as margin */
#define FUTOPT_START_EQUITY 1000000.0       /* futures/options account balance before any fill */
#define POINT_VALUE 50.0                    /* money per point per lot */
#define INITIAL_MARGIN_RATE 0.1             /* of the contract value at the current price */
#define MAINTENANCE_MARGIN_RATE 0.075
#define CLEARING_MARGIN_RATE 0.07

/* ---- positions replayed from fills ---- */
typedef struct {                            /* one held position, costs averaged */
    char symbol[SLEN];
    int ot;                                 /* stock: the order type it is held under; futopt: 0 */
    Fill *last;                             /* the last fill that opened or added to it */
    int64_t q;                              /* negative = short */
    double cost;                            /* signed, q * average price */
} Pos;

typedef struct { Fill *f; int64_t qty; double avg, pnl; } Close;   /* a fill (part) that closed held quantity */

static int stock_ot(int ot) { return ot == OT_DAY_TRADE_SELL ? OT_CASH : ot; }   /* a day-trade sell sells cash stock */
static int is_odd(const Order *o) { return o->market_type == MT_ODD_LOT || o->market_type == MT_INTRADAY_ODD_LOT; }
static int64_t qabs(int64_t q) { return q < 0 ? -q : q; }
static double avg_of(const Pos *p) { return p->q ? p->cost / p->q : 0; }

static void vec_drop(Vec *v) {
    for (int i = 0; i < v->n; i++) free(v->v[i]);
    free(v->v);
}

/* Replays the account's fills of one kind in order: a fill against held quantity closes it at the
 * average cost (recorded in closes when given), the rest opens or adds. Fills pos with Pos*. */
static void book(Session *s, Account *a, int kind, Vec *pos, Vec *closes) {
    for (int i = 0; i < s->fills.n; i++) {
        Fill *f = s->fills.v[i];
        if (f->kind != kind || f->acct != a) continue;
        int ot = kind == OBJ_STOCK ? stock_ot(f->order_type) : 0;
        Pos *p = NULL;
        for (int j = 0; j < pos->n && !p; j++)
            if (((Pos *)pos->v[j])->ot == ot && !strcmp(((Pos *)pos->v[j])->symbol, f->symbol)) p = pos->v[j];
        if (!p) {
            p = calloc(1, sizeof *p);
            snprintf(p->symbol, SLEN, "%s", f->symbol);
            p->ot = ot;
            vec_push(pos, p);
        }
        int64_t side = f->buy_sell == BS_BUY ? 1 : -1, n = f->qty;
        if (p->q * side < 0) {
            int64_t m = n < qabs(p->q) ? n : qabs(p->q);
            double avg = avg_of(p);
            if (closes) {
                Close *c = malloc(sizeof *c);
                *c = (Close){ f, m, avg, (f->price - avg) * m * -side };
                vec_push(closes, c);
            }
            p->q += side * m;
            p->cost = avg * p->q;
            n -= m;
        }
        if (n > 0) {
            p->q += side * n;
            p->cost += side * n * f->price;
            p->last = f;
        }
    }
}

/* Quantity that open orders of one side still hold back on a position (odd: -1 any, else 0/1). */
static int64_t pending(Session *s, Account *a, int kind, const Pos *p, int side, int odd) {
    int64_t n = 0;
    for (int i = 0; i < s->orders.n; i++) {
        Order *o = s->orders.v[i];
        if (o->kind == kind && o->acct == a && o->status == ST_OPEN && o->buy_sell == side
            && !strcmp(o->symbol, p->symbol) && (kind != OBJ_STOCK || stock_ot(o->order_type) == p->ot)
            && (odd < 0 || is_odd(o) == odd))
            n += o->cur_qty - o->filled_qty;
    }
    return n;
}

/* "YYYY/MM/DD" moved by days (business: counting Monday to Friday only). */
static void day_shift(const char *date, int days, int business, char *out) {
    struct tm tm = {0};
    sscanf(date, "%d/%d/%d", &tm.tm_year, &tm.tm_mon, &tm.tm_mday);
    tm.tm_year -= 1900;
    tm.tm_mon -= 1;
    tm.tm_hour = 12;
    int step = days < 0 ? -1 : 1;
    for (int left = days * step; left > 0;) {
        tm.tm_mday += step;
        mktime(&tm);
        if (!business || (tm.tm_wday != 0 && tm.tm_wday != 6)) left--;
    }
    mktime(&tm);
    snprintf(out, SLEN, "%04d/%02d/%02d", tm.tm_year + 1900, tm.tm_mon + 1, tm.tm_mday);
}

/* ---- stock accounting ---- */
static Account *stock_enter(void *ptr, RustBuffer account, RustCallStatus *st, Session **s) {
    *s = stub_enter(ptr);
    return need_account(*s, account, ACCT_STOCK, st);
}

/* Starting balance less the cost of buys plus the proceeds of sells; open buy orders hold back
 * their value from the available balance. */
RustBuffer ACC_FN(bank_remain)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s;
    Account *a = stock_enter(ptr, account, st, &s);
    if (!a) return stub_leave(ptr, rb_new(0));
    double balance = STOCK_START_BALANCE, held = 0;
    for (int i = 0; i < s->fills.n; i++) {
        Fill *f = s->fills.v[i];
        if (f->kind == OBJ_STOCK && f->acct == a) balance += (f->buy_sell == BS_BUY ? -1 : 1) * f->qty * f->price;
    }
    for (int i = 0; i < s->orders.n; i++) {
        Order *o = s->orders.v[i];
        if (o->kind == OBJ_STOCK && o->acct == a && o->status == ST_OPEN && o->buy_sell == BS_BUY)
            held += (o->cur_qty - o->filled_qty) * o->price;
    }
    W w = {0};
    resp_ok(&w);
    w_str(&w, a->branch);
    w_str(&w, a->account);
    w_str(&w, CURRENCY);
    w_i64(&w, llround(balance));
    w_i64(&w, llround(balance - held));
    return stub_leave(ptr, resp_done(&w));
}

/* One block of Inventory (the board-lot one or the odd-lot one): fills before today make
 * lastdayQty; today's orders and fills the rest; open sells hold back tradable shares. */
static void w_inventory_block(W *w, Session *s, Account *a, const Pos *p, int odd, const char *today) {
    int64_t lastday = 0, buy = 0, buy_filled = 0, sell = 0, sell_filled = 0;
    double buy_value = 0, sell_value = 0;
    for (int i = 0; i < s->fills.n; i++) {
        Fill *f = s->fills.v[i];
        if (f->kind != OBJ_STOCK || f->acct != a || stock_ot(f->order_type) != p->ot
            || strcmp(f->symbol, p->symbol) || is_odd(f->order) != odd) continue;
        int buying = f->buy_sell == BS_BUY;
        if (strcmp(f->date, today) < 0) lastday += buying ? f->qty : -f->qty;
        else if (buying) buy_filled += f->qty, buy_value += f->qty * f->price;
        else sell_filled += f->qty, sell_value += f->qty * f->price;
    }
    for (int i = 0; i < s->orders.n; i++) {
        Order *o = s->orders.v[i];
        if (o->kind != OBJ_STOCK || o->acct != a || stock_ot(o->order_type) != p->ot
            || strcmp(o->symbol, p->symbol) || is_odd(o) != odd || strcmp(o->date, today)) continue;
        if (o->buy_sell == BS_BUY) buy += o->cur_qty;
        else sell += o->cur_qty;
    }
    int64_t qty = lastday + buy_filled - sell_filled;
    w_i32(w, (int32_t)lastday);
    w_i32(w, (int32_t)buy);
    w_i32(w, (int32_t)buy_filled);
    w_i32(w, (int32_t)llround(buy_value));
    w_i32(w, (int32_t)qty);
    w_i32(w, (int32_t)(qty - pending(s, a, OBJ_STOCK, p, BS_SELL, odd)));
    w_i32(w, (int32_t)sell);
    w_i32(w, (int32_t)sell_filled);
    w_i32(w, (int32_t)llround(sell_value));
}

/* One Inventory per stock and order type that has fills. */
RustBuffer ACC_FN(inventories)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s;
    Account *a = stock_enter(ptr, account, st, &s);
    if (!a) return stub_leave(ptr, rb_new(0));
    Vec pos = {0};
    book(s, a, OBJ_STOCK, &pos, NULL);
    char today[SLEN];
    now_date(today);
    W w = {0};
    resp_ok(&w);
    w_i32(&w, pos.n);
    for (int i = 0; i < pos.n; i++) {
        Pos *p = pos.v[i];
        w_str(&w, today);
        w_str(&w, a->account);
        w_str(&w, a->branch);
        w_str(&w, p->symbol);
        w_enum(&w, p->ot);
        w_inventory_block(&w, s, a, p, 0, today);
        w_inventory_block(&w, s, a, p, 1, today);
    }
    vec_drop(&pos);
    return stub_leave(ptr, resp_done(&w));
}

/* One Unrealized per held position, valued at the symbol's current price. */
RustBuffer ACC_FN(unrealized_gains_and_loses)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s;
    Account *a = stock_enter(ptr, account, st, &s);
    if (!a) return stub_leave(ptr, rb_new(0));
    Vec pos = {0};
    book(s, a, OBJ_STOCK, &pos, NULL);
    char today[SLEN];
    now_date(today);
    int n = 0;
    for (int i = 0; i < pos.n; i++) n += ((Pos *)pos.v[i])->q != 0;
    W w = {0};
    resp_ok(&w);
    w_i32(&w, n);
    for (int i = 0; i < pos.n; i++) {
        Pos *p = pos.v[i];
        if (!p->q) continue;
        int side = p->q > 0 ? BS_BUY : BS_SELL;
        double pnl = (cur_price(s, p->symbol) - avg_of(p)) * p->q;
        w_str(&w, today);
        w_str(&w, a->account);
        w_str(&w, a->branch);
        w_str(&w, p->symbol);
        w_enum(&w, side);
        w_enum(&w, p->ot);
        w_f64(&w, avg_of(p));
        w_i64(&w, qabs(p->q) - pending(s, a, OBJ_STOCK, p, side == BS_BUY ? BS_SELL : BS_BUY, -1));
        w_i64(&w, qabs(p->q));
        w_i32(&w, pnl > 0 ? (int32_t)llround(pnl) : 0);     /* profit and loss are both amounts */
        w_i32(&w, pnl < 0 ? (int32_t)llround(-pnl) : 0);
    }
    vec_drop(&pos);
    return stub_leave(ptr, resp_done(&w));
}

/* One Realized per fill that closed held shares; filledPrice is the average cost closed. */
RustBuffer ACC_FN(realized_gains_and_loses)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s;
    Account *a = stock_enter(ptr, account, st, &s);
    if (!a) return stub_leave(ptr, rb_new(0));
    Vec pos = {0}, closes = {0};
    book(s, a, OBJ_STOCK, &pos, &closes);
    W w = {0};
    resp_ok(&w);
    w_i32(&w, closes.n);
    for (int i = 0; i < closes.n; i++) {
        Close *c = closes.v[i];
        w_str(&w, c->f->date);
        w_str(&w, a->branch);
        w_str(&w, a->account);
        w_str(&w, c->f->symbol);
        w_enum(&w, c->f->buy_sell);
        w_i32(&w, (int32_t)c->qty);
        w_f64(&w, c->avg);
        w_enum(&w, c->f->order_type);
        w_i32(&w, c->pnl > 0 ? (int32_t)llround(c->pnl) : 0);
        w_i32(&w, c->pnl < 0 ? (int32_t)llround(-c->pnl) : 0);
    }
    vec_drop(&pos);
    vec_drop(&closes);
    return stub_leave(ptr, resp_done(&w));
}

/* The closes summed per stock, order type and side; filledAvgPrice is the average closing price. */
RustBuffer ACC_FN(realized_gains_and_loses_summary)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s;
    Account *a = stock_enter(ptr, account, st, &s);
    if (!a) return stub_leave(ptr, rb_new(0));
    Vec pos = {0}, closes = {0}, sums = {0};
    book(s, a, OBJ_STOCK, &pos, &closes);
    for (int i = 0; i < closes.n; i++) {                /* sums holds the first close of each group */
        Close *c = closes.v[i];
        int seen = 0;
        for (int j = 0; j < sums.n && !seen; j++) {
            Fill *g = ((Close *)sums.v[j])->f;
            seen = !strcmp(g->symbol, c->f->symbol) && g->order_type == c->f->order_type && g->buy_sell == c->f->buy_sell;
        }
        if (!seen) vec_push(&sums, c);
    }
    W w = {0};
    resp_ok(&w);
    w_i32(&w, sums.n);
    for (int j = 0; j < sums.n; j++) {
        Fill *g = ((Close *)sums.v[j])->f;
        const char *start = g->date, *end = g->date;
        int64_t qty = 0;
        double money = 0, pnl = 0;
        for (int i = 0; i < closes.n; i++) {
            Close *c = closes.v[i];
            if (strcmp(g->symbol, c->f->symbol) || g->order_type != c->f->order_type || g->buy_sell != c->f->buy_sell) continue;
            end = c->f->date;
            qty += c->qty;
            money += c->qty * c->f->price;
            pnl += c->pnl;
        }
        w_str(&w, start);
        w_str(&w, end);
        w_str(&w, a->branch);
        w_str(&w, a->account);
        w_str(&w, g->symbol);
        w_enum(&w, g->buy_sell);
        w_enum(&w, g->order_type);
        w_i32(&w, (int32_t)qty);
        w_f64(&w, money / qty);
        w_i64(&w, llround(pnl));
    }
    free(sums.v);
    vec_drop(&pos);
    vec_drop(&closes);
    return stub_leave(ptr, resp_done(&w));
}

/* range is "<n>d": the trade dates from n days back through today ("0d" = today only). One
 * Settlement per trade date with fills, settled two business days later; total = sells - buys. */
RustBuffer ACC_FN(query_settlement)(void *ptr, RustBuffer account, RustBuffer range, RustCallStatus *st) {
    Session *s;
    Account *a = stock_enter(ptr, account, st, &s);
    char *text = arg_str(range);
    int days = -1, used = 0;
    sscanf(text, "%dd%n", &days, &used);
    int ok = days >= 0 && used > 0 && !text[used];
    free(text);
    if (!a) return stub_leave(ptr, rb_new(0));
    if (!ok) return stub_leave(ptr, resp_fail("range must be a number of days back, like 0d or 3d"));
    char today[SLEN], start[SLEN];
    now_date(today);
    day_shift(today, -days, 0, start);
    Vec dates = {0};                                    /* the first fill of each trade date */
    for (int i = 0; i < s->fills.n; i++) {
        Fill *f = s->fills.v[i];
        if (f->kind == OBJ_STOCK && f->acct == a && date_in(f->date, start, today)
            && (!dates.n || strcmp(((Fill *)dates.v[dates.n - 1])->date, f->date)))
            vec_push(&dates, f);
    }
    W w = {0};
    resp_ok(&w);
    w_str(&w, a->account);
    w_str(&w, a->branch);
    w_some(&w);
    w_i32(&w, dates.n);
    for (int j = 0; j < dates.n; j++) {
        const char *date = ((Fill *)dates.v[j])->date;
        char settle[SLEN];
        double buy = 0, sell = 0;
        for (int i = 0; i < s->fills.n; i++) {
            Fill *f = s->fills.v[i];
            if (f->kind == OBJ_STOCK && f->acct == a && !strcmp(f->date, date))
                *(f->buy_sell == BS_BUY ? &buy : &sell) += f->qty * f->price;
        }
        day_shift(date, 2, 1, settle);
        int64_t bought = llround(buy), sold = llround(sell);
        w_str(&w, date);
        w_ostr(&w, settle);
        int64_t vals[12] = { bought, 0, bought, 0, sold, 0, sold, 0, bought + sold, 0, 0, sold - bought };
        for (int k = 0; k < 12; k++) w_oi64(&w, 1, vals[k]);
        w_ostr(&w, CURRENCY);
    }
    free(dates.v);
    return stub_leave(ptr, resp_done(&w));
}

/* From the positions held on margin (margin buys) and short: the lent part of the margin buys'
 * cost, the short sales' margin and proceeds (collateral), all against current-price values. */
RustBuffer ACC_FN(maintenance)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s;
    Account *a = stock_enter(ptr, account, st, &s);
    if (!a) return stub_leave(ptr, rb_new(0));
    Vec pos = {0}, held = {0};
    book(s, a, OBJ_STOCK, &pos, NULL);
    double margin_value = 0, short_value = 0, short_margin = 0, collateral = 0, loan = 0;
    for (int i = 0; i < pos.n; i++) {
        Pos *p = pos.v[i];
        double value = cur_price(s, p->symbol) * qabs(p->q), cost = fabs(p->cost);
        if (p->ot == OT_MARGIN && p->q > 0) margin_value += value, loan += llround(cost * MARGIN_LOAN_RATE);
        else if (p->ot == OT_SHORT && p->q < 0) short_value += value, short_margin += llround(cost * SHORT_MARGIN_RATE), collateral += llround(cost);
        else continue;
        vec_push(&held, p);
    }
    char today[SLEN];
    now_date(today);
    W w = {0};
    resp_ok(&w);
    w_str(&w, today);
    w_str(&w, a->branch);
    w_str(&w, a->account);
    w_i64(&w, llround(margin_value));
    w_i64(&w, llround(short_value));
    w_oi64(&w, 1, llround(short_margin));
    w_oi64(&w, 1, llround(collateral));
    w_i64(&w, llround(loan));
    w_f64(&w, loan + short_value > 0 ? (margin_value + short_margin + collateral) / (loan + short_value) * 100 : 0);
    w_i32(&w, held.n);
    for (int i = 0; i < held.n; i++) {
        Pos *p = held.v[i];
        int on_margin = p->ot == OT_MARGIN;
        double value = cur_price(s, p->symbol) * qabs(p->q), cost = fabs(p->cost);
        int64_t lent = llround(cost * MARGIN_LOAN_RATE), sm = llround(cost * SHORT_MARGIN_RATE), coll = llround(cost);
        w_str(&w, p->symbol);
        w_str(&w, p->last->order->order_no);
        w_oenum(&w, p->ot);
        w_oi64(&w, 1, qabs(p->q));
        w_of64(&w, 1, cur_price(s, p->symbol));
        w_of64(&w, 1, avg_of(p));
        w_oi64(&w, !on_margin, sm);
        w_of64(&w, !on_margin, coll);
        w_oi64(&w, on_margin, lent);
        w_of64(&w, 1, on_margin ? (lent ? value / lent * 100 : 0) : (value ? (sm + coll) / value * 100 : 0));
        w_of64(&w, 0, 0);                               /* no interest in the stand-in */
        w_of64(&w, 0, 0);
        w_of64(&w, 0, 0);
    }
    free(held.v);
    vec_drop(&pos);
    return stub_leave(ptr, resp_done(&w));
}

/* ---- futures and options accounting (quantities in lots, prices in points) ---- */
typedef struct {
    int kind;                               /* positionKind: 1 futures, 2 options */
    int side;
    double avg, price, pnl, value, premium, initial, maintenance, clearing;   /* price: the current one */
    int64_t lots, tradable;
} FoPos;

static int fo_kind(const Order *o) { return o->market_type == FMT_OPTION || o->market_type == FMT_OPTION_NIGHT ? 2 : 1; }

static FoPos fo_pos(Session *s, Account *a, const Pos *p) {
    FoPos r = { fo_kind(p->last->order), p->q > 0 ? BS_BUY : BS_SELL, avg_of(p), cur_price(s, p->symbol) };
    r.lots = qabs(p->q);
    r.tradable = r.lots - pending(s, a, OBJ_FUTOPT, p, r.side == BS_BUY ? BS_SELL : BS_BUY, -1);
    r.pnl = (r.price - r.avg) * p->q * POINT_VALUE;
    r.value = r.kind == 2 ? r.price * p->q * POINT_VALUE : 0;
    r.premium = r.kind == 2 ? r.avg * r.lots * POINT_VALUE : 0;
    double contract = r.price * r.lots * POINT_VALUE;
    r.initial = contract * INITIAL_MARGIN_RATE;
    r.maintenance = contract * MAINTENANCE_MARGIN_RATE;
    r.clearing = contract * CLEARING_MARGIN_RATE;
    return r;
}

static Account *futopt_enter(void *ptr, RustBuffer account, RustCallStatus *st, Session **s, Vec *pos, Vec *closes) {
    *s = stub_enter(ptr);
    Account *a = need_account(*s, account, ACCT_FUTOPT, st);
    if (a) book(*s, a, OBJ_FUTOPT, pos, closes);
    return a;
}

static int held_count(Vec *pos) {
    int n = 0;
    for (int i = 0; i < pos->n; i++) n += ((Pos *)pos->v[i])->q != 0;
    return n;
}

/* One Position per held contract. */
RustBuffer FOA_FN(query_single_position)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s;
    Vec pos = {0};
    Account *a = futopt_enter(ptr, account, st, &s, &pos, NULL);
    if (!a) return stub_leave(ptr, rb_new(0));
    char today[SLEN], price[SLEN];
    now_date(today);
    W w = {0};
    resp_ok(&w);
    w_i32(&w, held_count(&pos));
    for (int i = 0; i < pos.n; i++) {
        Pos *p = pos.v[i];
        if (!p->q) continue;
        FoPos r = fo_pos(s, a, p);
        snprintf(price, SLEN, "%.2f", r.price);
        w_str(&w, today);
        w_str(&w, a->branch);
        w_str(&w, a->account);
        w_i32(&w, r.kind);
        w_str(&w, p->last->order->order_no);
        w_str(&w, p->symbol);
        w_str(&w, "");                                  /* expiryDate: not known to the stand-in */
        w_of64(&w, 0, 0);
        w_oenum(&w, 0);
        w_enum(&w, r.side);
        w_of64(&w, 1, r.avg);
        w_i64(&w, r.lots);
        w_i64(&w, r.tradable);
        w_oenum(&w, p->last->order_type);
        w_ostr(&w, CURRENCY);
        w_f64(&w, r.pnl);
        w_str(&w, price);
        w_f64(&w, r.initial);
        w_f64(&w, r.maintenance);
        w_f64(&w, r.clearing);
        w_f64(&w, r.premium);
    }
    vec_drop(&pos);
    return stub_leave(ptr, resp_done(&w));
}

/* One HybridPosition per held contract; the stand-in makes no spreads. */
RustBuffer FOA_FN(query_hybrid_position)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s;
    Vec pos = {0};
    Account *a = futopt_enter(ptr, account, st, &s, &pos, NULL);
    if (!a) return stub_leave(ptr, rb_new(0));
    char today[SLEN], price[SLEN];
    now_date(today);
    W w = {0};
    resp_ok(&w);
    w_i32(&w, held_count(&pos));
    for (int i = 0; i < pos.n; i++) {
        Pos *p = pos.v[i];
        if (!p->q) continue;
        FoPos r = fo_pos(s, a, p);
        snprintf(price, SLEN, "%.2f", r.price);
        w_str(&w, today);
        w_str(&w, a->branch);
        w_str(&w, a->account);
        w_bool(&w, 0);
        w_i32(&w, r.kind);
        w_str(&w, p->symbol);
        w_str(&w, "");
        w_of64(&w, 0, 0);
        w_oenum(&w, 0);
        w_enum(&w, r.side);
        w_of64(&w, 1, r.avg);
        w_i64(&w, r.lots);
        w_i64(&w, r.tradable);
        w_oenum(&w, p->last->order_type);
        w_ostr(&w, CURRENCY);
        w_str(&w, price);
        w_f64(&w, r.initial);
        w_f64(&w, r.maintenance);
        w_f64(&w, r.clearing);
        w_f64(&w, r.initial);                           /* initialMarginAllSingle */
        w_f64(&w, r.value);
        w_f64(&w, r.value > 0 ? r.value : 0);
        w_f64(&w, r.value < 0 ? -r.value : 0);
        w_f64(&w, r.pnl);
        w_f64(&w, r.premium);
        w_some(&w);
        w_i32(&w, 0);
    }
    vec_drop(&pos);
    return stub_leave(ptr, resp_done(&w));
}

/* The account's one Equity once it has fills: balance = start + realized, equity = balance +
 * unrealized; open orders hold back the initial margin of their remaining lots. */
RustBuffer FOA_FN(query_margin_equity)(void *ptr, RustBuffer account, RustCallStatus *st) {
    Session *s;
    Vec pos = {0}, closes = {0};
    Account *a = futopt_enter(ptr, account, st, &s, &pos, &closes);
    if (!a) return stub_leave(ptr, rb_new(0));
    char today[SLEN];
    now_date(today);
    double before = 0, realized = 0, fut_realized = 0, initial = 0, maintenance = 0, clearing = 0;
    double receivable = 0, payable = 0, opt_pnl = 0, opt_long = 0, opt_short = 0, fut_pnl = 0, buy = 0, sell = 0, ordered = 0;
    for (int i = 0; i < closes.n; i++) {
        Close *c = closes.v[i];
        double pnl = c->pnl * POINT_VALUE;
        realized += pnl;
        if (strcmp(c->f->date, today) < 0) before += pnl;
        if (fo_kind(c->f->order) == 1) fut_realized += pnl;
    }
    for (int i = 0; i < pos.n; i++) {
        if (!((Pos *)pos.v[i])->q) continue;
        FoPos r = fo_pos(s, a, pos.v[i]);
        initial += r.initial, maintenance += r.maintenance, clearing += r.clearing;
        if (r.kind == 1) fut_pnl += r.pnl;
        else {
            opt_pnl += r.pnl;
            *(r.side == BS_BUY ? &payable : &receivable) += r.premium;
            *(r.side == BS_BUY ? &opt_long : &opt_short) += fabs(r.value);
        }
    }
    for (int i = 0; i < s->fills.n; i++) {
        Fill *f = s->fills.v[i];
        if (f->kind == OBJ_FUTOPT && f->acct == a && !strcmp(f->date, today)) *(f->buy_sell == BS_BUY ? &buy : &sell) += f->qty;
    }
    for (int i = 0; i < s->orders.n; i++) {
        Order *o = s->orders.v[i];
        if (o->kind == OBJ_FUTOPT && o->acct == a && o->status == ST_OPEN)
            ordered += (o->cur_qty - o->filled_qty) * cur_price(s, o->symbol) * POINT_VALUE * INITIAL_MARGIN_RATE;
    }
    int any = 0;
    for (int i = 0; i < s->fills.n && !any; i++) any = ((Fill *)s->fills.v[i])->kind == OBJ_FUTOPT && ((Fill *)s->fills.v[i])->acct == a;
    double balance = FUTOPT_START_EQUITY + realized, equity = balance + fut_pnl + opt_pnl;
    double vals[23] = {
        FUTOPT_START_EQUITY + before, balance, initial, maintenance, clearing, equity, 0, 0, 0, 0,
        receivable, payable, equity - initial, equity - initial - ordered,
        equity < maintenance ? initial - equity : 0,    /* disgorgement: the call back up to initial margin */
        opt_pnl, opt_long - opt_short, opt_long, opt_short, fut_realized, fut_pnl, buy, sell,
    };
    W w = {0};
    resp_ok(&w);
    w_i32(&w, any);
    if (any) {
        w_str(&w, today);
        w_str(&w, a->branch);
        w_str(&w, a->account);
        w_str(&w, CURRENCY);
        for (int k = 0; k < 23; k++) w_f64(&w, vals[k]);
    }
    vec_drop(&pos);
    vec_drop(&closes);
    return stub_leave(ptr, resp_done(&w));
}

/* One CloseRecord per fill that closed held lots, dated within [startDate, endDate] ("" = open). */
RustBuffer FOA_FN(close_position_record)(void *ptr, RustBuffer account, RustBuffer start_date, RustBuffer end_date, RustCallStatus *st) {
    Session *s;
    Vec pos = {0}, closes = {0};
    char *start = arg_str(start_date), *end = arg_str(end_date);
    Account *a = futopt_enter(ptr, account, st, &s, &pos, &closes);
    W w = {0};
    if (a) {
        int n = 0;
        for (int i = 0; i < closes.n; i++) n += date_in(((Close *)closes.v[i])->f->date, start, end);
        resp_ok(&w);
        w_i32(&w, n);
        for (int i = 0; i < closes.n; i++) {
            Close *c = closes.v[i];
            if (!date_in(c->f->date, start, end)) continue;
            int kind = fo_kind(c->f->order);
            w_str(&w, c->f->date);
            w_str(&w, a->branch);
            w_str(&w, a->account);
            w_i32(&w, kind);
            w_str(&w, c->f->order->order_no);
            w_enum(&w, c->f->order_type);
            w_str(&w, "futopt");
            w_str(&w, c->f->symbol);
            w_str(&w, "");
            w_of64(&w, 0, 0);
            w_oenum(&w, 0);
            w_enum(&w, c->f->buy_sell);
            w_f64(&w, c->f->price);
            w_i32(&w, (int32_t)c->qty);
            w_of64(&w, 1, 0);                           /* transactionFee */
            w_of64(&w, 1, 0);                           /* tax */
        }
    }
    free(start);
    free(end);
    vec_drop(&pos);
    vec_drop(&closes);
    return stub_leave(ptr, a ? resp_done(&w) : rb_new(0));
}
