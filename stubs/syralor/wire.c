/* Stand-in for the broker's native core: buffers, the wire format, errors, contract version. */
#include "stub.h"

uint32_t ffi_syralor_uniffi_contract_version(void) {
    return 26;
}

RustBuffer rb_new(size_t cap) {
    RustBuffer b = { cap, 0, malloc(cap ? cap : 1) };
    return b;
}

void rb_free(RustBuffer b) {
    free(b.data);
}

RustBuffer rb_str(const char *s) {
    size_t n = strlen(s);
    RustBuffer b = rb_new(n);
    memcpy(b.data, s, n);
    b.len = n;
    return b;
}

char *arg_str(RustBuffer b) {
    char *s = malloc(b.len + 1);
    if (b.len) memcpy(s, b.data, b.len);
    s[b.len] = 0;
    rb_free(b);
    return s;
}

RustBuffer ffi_syralor_rustbuffer_alloc(uint64_t size, RustCallStatus *st) {
    (void)st;
    return rb_new(size);
}

RustBuffer ffi_syralor_rustbuffer_from_bytes(ForeignBytes bytes, RustCallStatus *st) {
    (void)st;
    RustBuffer b = rb_new(bytes.len > 0 ? bytes.len : 0);
    if (bytes.len > 0) memcpy(b.data, bytes.data, bytes.len);
    b.len = bytes.len > 0 ? bytes.len : 0;
    return b;
}

void ffi_syralor_rustbuffer_free(RustBuffer b, RustCallStatus *st) {
    (void)st;
    rb_free(b);
}

RustBuffer ffi_syralor_rustbuffer_reserve(RustBuffer b, uint64_t additional, RustCallStatus *st) {
    (void)st;
    if (b.capacity - b.len < additional) {
        b.capacity = b.len + additional;
        b.data = realloc(b.data, b.capacity ? b.capacity : 1);
    }
    return b;
}

/* ---- writer ---- */
static void w_put(W *w, const void *p, size_t n) {
    if (w->len + n > w->cap) {
        w->cap = (w->len + n) * 2 + 64;
        w->p = realloc(w->p, w->cap);
    }
    memcpy(w->p + w->len, p, n);
    w->len += n;
}

void w_u8(W *w, uint8_t v) { w_put(w, &v, 1); }
void w_bool(W *w, int v) { w_u8(w, v ? 1 : 0); }

void w_i32(W *w, int32_t v) {
    uint8_t b[4] = { (uint8_t)(v >> 24), (uint8_t)(v >> 16), (uint8_t)(v >> 8), (uint8_t)v };
    w_put(w, b, 4);
}

void w_i64(W *w, int64_t v) {
    w_i32(w, (int32_t)(v >> 32));
    w_i32(w, (int32_t)v);
}

void w_f64(W *w, double v) {
    int64_t bits;
    memcpy(&bits, &v, 8);
    w_i64(w, bits);
}

void w_str(W *w, const char *s) {
    size_t n = s ? strlen(s) : 0;
    w_i32(w, (int32_t)n);
    if (n) w_put(w, s, n);
}

void w_ostr(W *w, const char *s) {
    w_bool(w, s != NULL);
    if (s) w_str(w, s);
}

void w_oi32(W *w, int has, int32_t v) { w_bool(w, has); if (has) w_i32(w, v); }
void w_oi64(W *w, int has, int64_t v) { w_bool(w, has); if (has) w_i64(w, v); }
void w_of64(W *w, int has, double v) { w_bool(w, has); if (has) w_f64(w, v); }
void w_obool(W *w, int has, int v) { w_bool(w, has); if (has) w_bool(w, v); }
void w_oenum(W *w, int v) { w_bool(w, v != 0); if (v) w_i32(w, v); }

RustBuffer w_done(W *w) {
    RustBuffer b = { w->cap, w->len, w->p ? w->p : malloc(1) };
    if (!w->p) b.capacity = 1;
    w->p = NULL;
    w->len = w->cap = 0;
    return b;
}

/* ---- reader ---- */
R r_open(RustBuffer b) {
    R r = { b.data, b.data ? b.len : 0, 0, 0 };
    return r;
}

static const uint8_t *r_take(R *r, size_t n) {
    static const uint8_t zero[8];
    if (r->bad || r->len - r->pos < n) {
        r->bad = 1;
        return zero;
    }
    r->pos += n;
    return r->p + r->pos - n;
}

uint8_t r_u8(R *r) { return *r_take(r, 1); }
int r_bool(R *r) { return r_u8(r) != 0; }
int r_opt(R *r) { return r_u8(r) != 0; }

int32_t r_i32(R *r) {
    const uint8_t *b = r_take(r, 4);
    return (int32_t)((uint32_t)b[0] << 24 | (uint32_t)b[1] << 16 | (uint32_t)b[2] << 8 | b[3]);
}

int64_t r_i64(R *r) {
    uint64_t hi = (uint32_t)r_i32(r);
    uint64_t lo = (uint32_t)r_i32(r);
    return (int64_t)(hi << 32 | lo);
}

double r_f64(R *r) {
    int64_t bits = r_i64(r);
    double v;
    memcpy(&v, &bits, 8);
    return v;
}

char *r_str(R *r) {
    int32_t n = r_i32(r);
    if (n < 0 || (size_t)n > r->len - r->pos) {
        r->bad = 1;
        n = 0;
    }
    const uint8_t *b = r_take(r, n);
    char *s = malloc(n + 1);
    memcpy(s, b, n);
    s[n] = 0;
    return s;
}

char *r_ostr(R *r) {
    return r_opt(r) ? r_str(r) : NULL;
}

void r_strn(R *r, char *dst, size_t n) {
    char *s = r_str(r);
    snprintf(dst, n, "%s", s);
    free(s);
}

int r_ostrn(R *r, char *dst, size_t n) {
    dst[0] = 0;
    if (!r_opt(r)) return 0;
    r_strn(r, dst, n);
    return 1;
}

int r_oenum(R *r) { return r_opt(r) ? r_i32(r) : 0; }

int r_oi64(R *r, int64_t *out) {
    if (!r_opt(r)) return 0;
    *out = r_i64(r);
    return 1;
}

int r_obool(R *r, int *out) {
    if (!r_opt(r)) return 0;
    *out = r_bool(r);
    return 1;
}

int r_done(R *r) { return !r->bad && r->pos == r->len; }
void sk(R *r, int n) { if (r_opt(r)) while (n--) r_u8(r); }
void sk_str(R *r) { free(r_str(r)); }
void sk_ostr(R *r) { free(r_ostr(r)); }

/* ---- errors ---- */
void set_err(RustCallStatus *st, int tag, const char *fmt, ...) {
    char msg[512];
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(msg, sizeof msg, fmt, ap);
    va_end(ap);
    W w = {0};
    w_i32(&w, tag);
    w_str(&w, msg);
    st->code = 1;
    st->error_buf = w_done(&w);
}

void set_panic(RustCallStatus *st, const char *fmt, ...) {
    char msg[512];
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(msg, sizeof msg, fmt, ap);
    va_end(ap);
    st->code = 2;
    st->error_buf = rb_str(msg);
}

/* ---- responses ---- */
void resp_ok(W *w) {
    w_bool(w, 1);
    w_some(w);
}

RustBuffer resp_done(W *w) {
    w_none(w);
    return w_done(w);
}

RustBuffer resp_fail(const char *msg) {
    W w = {0};
    w_bool(&w, 0);
    w_none(&w);
    w_ostr(&w, msg);
    return w_done(&w);
}
