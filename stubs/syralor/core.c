/* Stand-in for the broker's native core: handles, the lock, callbacks, sessions, the order book and the core object. */
#include "stub.h"
#include <pthread.h>
#include <sys/time.h>
#include <time.h>

static pthread_mutex_t mu = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;
static const CbVTable *vtable;

/* ---- callbacks queued during a call, per thread ---- */
typedef struct Pending {
    struct Pending *next;
    int method;                             /* CB_*, or -1 for the vtable's free */
    uint64_t handle;
    RustBuffer a, b;
} Pending;
static __thread Pending *pending, **pending_tail;

static void queue(int method, uint64_t handle, RustBuffer a, RustBuffer b) {
    Pending *p = calloc(1, sizeof *p);
    p->method = method;
    p->handle = handle;
    p->a = a;
    p->b = b;
    if (!pending) pending_tail = &pending;
    *pending_tail = p;
    pending_tail = &p->next;
}

static void deliver(void) {
    while (pending) {
        /* Detach first: a callback may call into the library, which delivers its own queue. */
        Pending *p = pending;
        pending = NULL;
        while (p) {
            Pending *next = p->next;
            if (p->method < 0) {
                if (vtable && vtable->free) vtable->free(p->handle);
            } else if (vtable && vtable->m[p->method]) {
                RustCallStatus st = {0};
                uint64_t out = 0;
                vtable->m[p->method](p->handle, p->a, p->b, &out, &st);
                if (st.code) rb_free(st.error_buf);
            } else {
                rb_free(p->a);
                rb_free(p->b);
            }
            free(p);
            p = next;
        }
    }
}

void stub_lock(void) { pthread_mutex_lock(&mu); }

void stub_unlock(void) {
    pthread_mutex_unlock(&mu);
    deliver();
}

void emit(Session *s, Account *a, int method, const char *err, RustBuffer data) {
    if (!s || !s->has_callback || !vtable) {
        rb_free(data);
        return;
    }
    W w = {0};
    w_ostr(&w, err);
    queue(method, s->callback, w_done(&w), data);
    if (a && method < CB_EVENT) a->delivered[method]++;
}

void emit_event(Session *s, const char *code, const char *data) {
    if (!s || !s->has_callback || !vtable) return;
    queue(CB_EVENT, s->callback, rb_str(code), rb_str(data));
}

void uniffi_syralor_fn_init_callback_vtable_callback(void *vt) {
    stub_lock();
    vtable = vt;
    stub_unlock();
}

/* ---- handles and sessions ---- */
void vec_push(Vec *v, void *item) {
    if (v->n == v->cap) {
        v->cap = v->cap ? v->cap * 2 : 8;
        v->v = realloc(v->v, v->cap * sizeof *v->v);
    }
    v->v[v->n++] = item;
}

static void vec_free(Vec *v, void (*f)(void *)) {
    for (int i = 0; i < v->n; i++) f(v->v[i]);
    free(v->v);
}

static void order_free(void *p) {
    Order *o = p;
    vec_free(&o->details, free);
    free(o);
}

static void batch_free(void *p) {
    Batch *b = p;
    free(b->orders.v);
    free(b);
}

static void session_free(Session *s) {
    vec_free(&s->orders, order_free);
    vec_free(&s->fills, free);
    vec_free(&s->batches, batch_free);
    vec_free(&s->prices, free);
    for (int i = 0; i < STORE_COUNT; i++) vec_free(&s->store[i], free);
    free(s->url);
    free(s);
}

Obj *obj_new(int kind, Session *s) {
    Obj *o = calloc(1, sizeof *o);
    o->kind = kind;
    o->refs = 1;
    o->s = s;
    if (s) s->objs++;
    return o;
}

void *obj_clone(void *ptr) {
    stub_lock();
    if (ptr) ((Obj *)ptr)->refs++;
    stub_unlock();
    return ptr;
}

void obj_release(void *ptr) {
    Obj *o = ptr;
    if (!o || --o->refs > 0) return;
    Session *s = o->s;
    if (s && o->kind == OBJ_CORE && s->has_callback) {
        /* The core owned the registered callback: hand it back to the bindings. */
        queue(-1, s->callback, RB_NONE, RB_NONE);
        s->has_callback = 0;
    }
    free(o);
    if (s && --s->objs == 0) session_free(s);
}

Session *stub_enter(void *ptr) {
    stub_lock();
    return ptr ? ((Obj *)ptr)->s : NULL;
}

RustBuffer stub_leave(void *ptr, RustBuffer ret) {
    obj_release(ptr);
    stub_unlock();
    return ret;
}

void stub_leave_void(void *ptr) {
    obj_release(ptr);
    stub_unlock();
}

static void obj_free(void *ptr) {
    stub_lock();
    obj_release(ptr);
    stub_unlock();
}

#define CLONE_FREE(obj) \
    void *FN_CLONE(obj)(void *ptr, RustCallStatus *st) { (void)st; return obj_clone(ptr); } \
    void FN_FREE(obj)(void *ptr, RustCallStatus *st) { (void)st; obj_free(ptr); }
CLONE_FREE(CORE_OBJ)
CLONE_FREE(RT_OBJ)
CLONE_FREE(stockfunctions)
CLONE_FREE(accounting)
CLONE_FREE(futoptfunctions)
CLONE_FREE(futoptaccounting)

/* ---- state helpers ---- */
Account *acct_find(Session *s, const char *branch, const char *account) {
    for (int i = 0; i < s->naccounts; i++)
        if (!strcmp(s->accounts[i].branch, branch) && !strcmp(s->accounts[i].account, account))
            return &s->accounts[i];
    return NULL;
}

Account *need_account(Session *s, RustBuffer buf, const char *type, RustCallStatus *st) {
    Account in;
    R r = r_open(buf);
    r_strn(&r, in.name, SLEN);
    r_strn(&r, in.branch, SLEN);
    r_strn(&r, in.account, SLEN);
    r_strn(&r, in.type, SLEN);
    int ok = r_done(&r);
    rb_free(buf);
    if (!ok) {
        set_panic(st, "malformed account argument");
        return NULL;
    }
    if (!s || !s->logged_in) {
        set_err(st, ERR_NOT_LOGIN, "not logged in");
        return NULL;
    }
    Account *a = acct_find(s, in.branch, in.account);
    if (!a) {
        set_err(st, ERR_NO_TRADE_ACCOUNT, "no trade account %s-%s", in.branch, in.account);
        return NULL;
    }
    if (type && strcmp(a->type, type)) {
        set_err(st, ERR_ACCOUNT_TYPE, "account %s-%s is a %s account, not %s", a->branch, a->account, a->type, type);
        return NULL;
    }
    return a;
}

Order *order_find(Session *s, Account *a, const char *order_no) {
    for (int i = 0; i < s->orders.n; i++) {
        Order *o = s->orders.v[i];
        if (o->acct == a && !strcmp(o->order_no, order_no)) return o;
    }
    return NULL;
}

void next_no(Session *s, const char *prefix, char *out) {
    snprintf(out, SLEN, "%s%06lld", prefix, (long long)++s->counter);
}

static struct tm now_tm(int *ms) {
    struct timeval tv;
    struct tm tm;
    gettimeofday(&tv, NULL);
    localtime_r(&tv.tv_sec, &tm);
    if (ms) *ms = (int)(tv.tv_usec / 1000);
    return tm;
}

void now_date(char *out) {
    struct tm tm = now_tm(NULL);
    snprintf(out, SLEN, "%04d/%02d/%02d", tm.tm_year + 1900, tm.tm_mon + 1, tm.tm_mday);
}

void now_time(char *out) {
    int ms;
    struct tm tm = now_tm(&ms);
    snprintf(out, SLEN, "%02d:%02d:%02d.%03d", tm.tm_hour, tm.tm_min, tm.tm_sec, ms);
}

static void digits(const char *in, char *out) {
    int n = 0;
    for (; in && *in && n < SLEN - 1; in++)
        if (*in >= '0' && *in <= '9') out[n++] = *in;
    out[n] = 0;
}

int date_in(const char *date, const char *start, const char *end) {
    char d[SLEN], a[SLEN], b[SLEN];
    digits(date, d);
    digits(start, a);
    digits(end, b);
    return (!a[0] || strcmp(d, a) >= 0) && (!b[0] || strcmp(d, b) <= 0);
}

double ref_price(const char *symbol) {
    uint32_t h = 2166136261u;
    for (; *symbol; symbol++) h = (h ^ (uint8_t)*symbol) * 16777619u;
    return 10.0 + (h % 9901) / 10.0;
}

/* The market of a core object: a symbol trades at its reference price until its first fill. */
typedef struct { char symbol[SLEN]; double price; } Price;

static Price *price_of(Session *s, const char *symbol) {
    for (int i = 0; i < s->prices.n; i++)
        if (!strcmp(((Price *)s->prices.v[i])->symbol, symbol)) return s->prices.v[i];
    return NULL;
}

double cur_price(Session *s, const char *symbol) {
    Price *p = price_of(s, symbol);
    return p ? p->price : ref_price(symbol);
}

static void set_price(Session *s, const char *symbol, double price) {
    Price *p = price_of(s, symbol);
    if (!p) {
        p = calloc(1, sizeof *p);
        snprintf(p->symbol, SLEN, "%s", symbol);
        vec_push(&s->prices, p);
    }
    p->price = price;
}

Fill *book_fill(Session *s, Order *o) {
    Fill *f = calloc(1, sizeof *f);
    f->kind = o->kind;
    f->acct = o->acct;
    f->order = o;
    next_no(s, "T", f->filled_no);
    now_date(f->date);
    now_time(f->time);
    snprintf(f->symbol, SLEN, "%s", o->symbol);
    f->buy_sell = o->buy_sell;
    f->order_type = o->order_type;
    f->qty = o->cur_qty - o->filled_qty;
    f->price = o->price;
    vec_push(&s->fills, f);
    set_price(s, f->symbol, f->price);
    o->filled_qty += f->qty;
    o->filled_money += f->qty * f->price;
    o->status = ST_FILLED;
    snprintf(o->last_time, SLEN, "%s", f->time);
    return f;
}

int crosses(Session *s, const Order *o) {
    double now = cur_price(s, o->symbol);
    return o->buy_sell == BS_BUY ? o->price >= now : o->price <= now;
}

/* ---- the order book: stock and futopt orders alike, told apart by kind ---- */
static int is_stock(const Order *o) { return o->kind == OBJ_STOCK; }

double first_price(const Order *o) {
    return o->details.n ? ((Detail *)o->details.v[0])->after_price : o->price;
}

static RustBuffer order_buf(const Order *o) {
    W w = {0};
    (is_stock(o) ? w_order_result : w_fo_result)(&w, o, NULL, 0);
    return w_done(&w);
}

static void add_detail(Order *o) {
    Detail *d = calloc(1, sizeof *d);
    d->fn = o->fn;
    d->status = o->status;
    snprintf(d->time, SLEN, "%s", o->last_time);
    d->before_qty = o->before_qty;
    d->after_qty = o->cur_qty;
    d->before_price = o->before_price;
    d->after_price = o->price;
    d->filled_money = o->filled_money;
    vec_push(&o->details, d);
}

/* Fills what is left of the order and reports it. */
static void fill(Session *s, Order *o) {
    W w = {0};
    (is_stock(o) ? w_filled : w_fo_filled)(&w, book_fill(s, o));
    emit(s, o->acct, is_stock(o) ? CB_FILLED : CB_FUTOPT_FILLED, NULL, w_done(&w));
}

Order *book_order(Session *s, Account *a, Order *in, int kind, const char *batch, const char *err) {
    in->acct = a;
    in->placed_price_type = in->price_type;
    if (err) {
        in->status = ST_REJECTED;
        now_date(in->date);
        now_time(in->last_time);
        return NULL;
    }
    Order *o = malloc(sizeof *o);
    *o = *in;
    o->kind = kind;
    next_no(s, is_stock(o) ? "S" : "F", o->order_no);
    next_no(s, "", o->seq_no);
    now_date(o->date);
    now_time(o->last_time);
    snprintf(o->batch, SLEN, "%s", batch ? batch : "");
    o->cur_qty = o->before_qty = o->qty;
    o->before_price = o->price;
    o->status = ST_OPEN;
    o->fn = FN_NEW;
    add_detail(o);
    vec_push(&s->orders, o);
    emit(s, a, is_stock(o) ? CB_ORDER : CB_FUTOPT_ORDER, NULL, order_buf(o));
    if (crosses(s, o)) fill(s, o);
    return o;
}

static const char *check_open(Order *o) {
    if (!o) return "order not found";
    return o->status == ST_OPEN ? NULL : "order is no longer open";
}

static void changed(Session *s, Order *o, int fn) {
    o->fn = fn;
    now_time(o->last_time);
    add_detail(o);
    emit(s, o->acct, is_stock(o) ? CB_ORDER_CHANGED : CB_FUTOPT_ORDER_CHANGED, NULL, order_buf(o));
}

static const char *cancel(Session *s, Order *o) {
    const char *err = check_open(o);
    if (err) return err;
    o->before_qty = o->cur_qty;
    o->before_price = o->price;
    o->cur_qty = o->filled_qty;
    o->status = ST_CANCELLED;
    changed(s, o, FN_CANCEL);
    return NULL;
}

static const char *modify_price(Session *s, Order *o, const char *new_price, int new_type) {
    const char *err = check_open(o);
    if (err) return err;
    int type = new_type ? new_type : is_stock(o) ? PT_LIMIT : FPT_LIMIT;
    if (!new_type && !new_price) return "a new price or price type is needed";
    double p = (is_stock(o) ? stock_price_for : fo_price_for)(s, o->symbol, type, new_price);
    if (p < 0) return "limit order needs a positive price";
    o->before_qty = o->cur_qty;
    o->before_price = o->price;
    o->price = p;
    o->price_type = type;
    changed(s, o, FN_MODIFY_PRICE);
    if (crosses(s, o)) fill(s, o);
    return NULL;
}

static const char *modify_qty(Session *s, Order *o, int64_t qty) {
    const char *err = check_open(o);
    if (err) return err;
    if (qty <= o->filled_qty || qty >= o->cur_qty)
        return is_stock(o) ? "the new quantity must be below the current one and above zero"
                           : "the new lot must be below the current one and above zero";
    o->before_qty = o->cur_qty;
    o->before_price = o->price;
    o->cur_qty = qty;
    changed(s, o, FN_MODIFY_QTY);
    return NULL;
}

const char *change(Session *s, Order *o, int op, const Ref *k) {
    return op == B_CANCEL ? cancel(s, o)
         : op == B_PRICE ? modify_price(s, o, k->has_new_price ? k->new_price : NULL, k->new_price_type)
         : modify_qty(s, o, k->new_qty);
}

const char *getenv_or(const char *name, const char *def) {
    const char *v = getenv(name);
    return v && *v ? v : def;
}

/* ---- the core object ---- */
void *FN_CTOR(CORE_OBJ)(RustBuffer pong_interval, RustBuffer missed_count, RustBuffer url, RustCallStatus *st) {
    Session *s = calloc(1, sizeof *s);
    R a = r_open(pong_interval), b = r_open(missed_count), c = r_open(url);
    s->has_pong = r_opt(&a);
    if (s->has_pong) s->pong_interval = (uint64_t)r_i64(&a);
    s->has_missed = r_opt(&b);
    if (s->has_missed) s->missed_count = (uint64_t)r_i64(&b);
    s->url = r_ostr(&c);
    int ok = r_done(&a) && r_done(&b) && r_done(&c);
    rb_free(pong_interval);
    rb_free(missed_count);
    rb_free(url);
    if (!ok) {
        free(s->url);
        free(s);
        set_panic(st, "malformed constructor argument");
        return NULL;
    }
    stub_lock();
    Obj *o = obj_new(OBJ_CORE, s);
    stub_unlock();
    return o;
}

/* Logs in with an id and a secret; the certificate arguments are not read by the stand-in. */
static RustBuffer login(void *ptr, RustBuffer id, RustBuffer secret, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    char *pid = arg_str(id), *key = arg_str(secret);
    RustBuffer ret = RB_NONE;
    if (!pid[0] || !key[0]) {
        set_err(st, ERR_LOGIN, !pid[0] ? "personal id is empty" : "password or key is empty");
    } else {
        /* Account numbers are made from the personal id. */
        uint32_t h = 2166136261u;
        for (const char *p = pid; *p; p++) h = (h ^ (uint8_t)*p) * 16777619u;
        if (strcmp(s->personal_id, pid)) {
            /* Another person: the previous one's accounts and records go. */
            vec_free(&s->orders, order_free);
            vec_free(&s->fills, free);
            vec_free(&s->batches, batch_free);
            for (int i = 0; i < STORE_COUNT; i++) vec_free(&s->store[i], free);
            memset(&s->orders, 0, sizeof s->orders);
            memset(&s->fills, 0, sizeof s->fills);
            memset(&s->batches, 0, sizeof s->batches);
            memset(s->store, 0, sizeof s->store);
            memset(s->accounts, 0, sizeof s->accounts);
        }
        snprintf(s->personal_id, SLEN, "%s", pid);
        const char *types[2] = { ACCT_STOCK, ACCT_FUTOPT }, *branches[2] = { "1001", "2001" };
        W w = {0};
        resp_ok(&w);
        w_i32(&w, 2);
        for (int i = 0; i < 2; i++) {
            Account *a = &s->accounts[i];
            snprintf(a->name, SLEN, "%s", pid);
            snprintf(a->branch, SLEN, "%s", branches[i]);
            snprintf(a->account, SLEN, "%07u", (unsigned)((h + i) % 10000000u));
            snprintf(a->type, SLEN, "%s", types[i]);
            w_str(&w, a->name);
            w_str(&w, a->branch);
            w_str(&w, a->account);
            w_str(&w, a->type);
        }
        s->naccounts = 2;
        s->logged_in = 1;
        ret = resp_done(&w);
        emit_event(s, "login", pid);
    }
    free(pid);
    free(key);
    return stub_leave(ptr, ret);
}

RustBuffer FN_METHOD(CORE_OBJ, login)(void *ptr, RustBuffer personal_id, RustBuffer password, RustBuffer cert_path, RustBuffer cert_pass, RustCallStatus *st) {
    rb_free(cert_path);
    rb_free(cert_pass);
    return login(ptr, personal_id, password, st);
}

RustBuffer FN_METHOD(CORE_OBJ, apikey_login)(void *ptr, RustBuffer personal_id, RustBuffer api_key, RustBuffer cert_path, RustBuffer cert_pass, RustCallStatus *st) {
    rb_free(cert_path);
    rb_free(cert_pass);
    return login(ptr, personal_id, api_key, st);
}

RustBuffer FN_METHOD(CORE_OBJ, dma_login)(void *ptr, RustBuffer personal_id, RustBuffer password, RustCallStatus *st) {
    return login(ptr, personal_id, password, st);
}

RustBuffer FN_METHOD(CORE_OBJ, apikey_dma_login)(void *ptr, RustBuffer personal_id, RustBuffer api_key, RustCallStatus *st) {
    return login(ptr, personal_id, api_key, st);
}

int8_t FN_METHOD(CORE_OBJ, logout)(void *ptr, RustCallStatus *st) {
    (void)st;
    Session *s = stub_enter(ptr);
    int was = s->logged_in;
    if (was) emit_event(s, "logout", s->personal_id);
    s->logged_in = 0;
    stub_leave_void(ptr);
    return (int8_t)was;
}

RustBuffer FN_METHOD(CORE_OBJ, get_ref)(void *ptr, RustCallStatus *st) {
    (void)st;
    Session *s = stub_enter(ptr);
    W w = {0};
    int kinds[4] = { OBJ_STOCK, OBJ_ACCOUNTING, OBJ_FUTOPT, OBJ_FUTOPT_ACCOUNTING };
    for (int i = 0; i < 4; i++) w_i64(&w, (int64_t)(intptr_t)obj_new(kinds[i], s));
    return stub_leave(ptr, w_done(&w));
}

void FN_METHOD(CORE_OBJ, inner_register_callback)(void *ptr, uint64_t callback, RustCallStatus *st) {
    (void)st;
    Session *s = stub_enter(ptr);
    if (s->has_callback) queue(-1, s->callback, RB_NONE, RB_NONE);
    s->callback = callback;
    s->has_callback = 1;
    stub_leave_void(ptr);
}

RustBuffer FN_METHOD(CORE_OBJ, exchange_realtime_token)(void *ptr, RustCallStatus *st) {
    Session *s = stub_enter(ptr);
    if (!s->logged_in) {
        set_err(st, ERR_NOT_LOGIN, "not logged in");
        return stub_leave(ptr, RB_NONE);
    }
    uint32_t h = 2166136261u;
    for (const char *p = s->personal_id; *p; p++) h = (h ^ (uint8_t)*p) * 16777619u;
    char token[SLEN];
    snprintf(token, SLEN, "rt-%08x-%06lld", h, (long long)++s->counter);
    return stub_leave(ptr, rb_str(token));
}

RustBuffer FN_METHOD(CORE_OBJ, realtime_ws_url)(void *ptr, RustBuffer mode, RustCallStatus *st) {
    (void)st;
    stub_enter(ptr);
    char *m = arg_str(mode);
    const char *base = getenv_or("SYRALOR_STUB_REALTIME_WS_URL", "ws://127.0.0.1:18081/");
    size_t n = strlen(base);
    char *url = malloc(n + strlen(m) + 2);
    sprintf(url, "%s%s", base, n && base[n - 1] == '/' ? "" : "/");
    for (char *p = m, *q = url + strlen(url); ; p++, q++) {
        *q = (*p >= 'A' && *p <= 'Z') ? *p + 32 : *p;
        if (!*p) break;
    }
    RustBuffer ret = rb_str(url);
    free(url);
    free(m);
    return stub_leave(ptr, ret);
}

RustBuffer FN_METHOD(CORE_OBJ, recover_event_data)(void *ptr, RustCallStatus *st) {
    static const char *names[6] = { "order", "order_changed", "filled", "futopt_order", "futopt_order_changed", "futopt_filled" };
    Session *s = stub_enter(ptr);
    if (!s->logged_in) {
        set_err(st, ERR_NOT_LOGIN, "not logged in");
        return stub_leave(ptr, RB_NONE);
    }
    int n = 0;
    for (int i = 0; i < s->naccounts; i++)
        for (int m = 0; m < 6; m++) n += s->accounts[i].delivered[m] > 0;
    W w = {0};
    resp_ok(&w);
    w_i32(&w, n);
    for (int i = 0; i < s->naccounts; i++) {
        Account *a = &s->accounts[i];
        for (int m = 0; m < 6; m++) {
            if (!a->delivered[m]) continue;
            w_str(&w, a->branch);
            w_str(&w, a->account);
            w_str(&w, a->type);
            w_str(&w, names[m]);
            w_i64(&w, a->delivered[m]);
        }
    }
    return stub_leave(ptr, resp_done(&w));
}
