/* Stand-in for the broker's native core: the realtime object, which names the market-data URLs.
 * They come from the same environment settings as the core's realtime_ws_url, loopback by default. */
#include "stub.h"

#define REST_URL() getenv_or("SYRALOR_STUB_REALTIME_URL", "http://127.0.0.1:18080/")
#define WS_URL() getenv_or("SYRALOR_STUB_REALTIME_WS_URL", "ws://127.0.0.1:18081/")

/* base, a "/" unless it ends with one, then path. */
static RustBuffer url_with(const char *base, const char *path) {
    size_t n = strlen(base);
    char *url = malloc(n + strlen(path) + 2);
    sprintf(url, "%s%s%s", base, n && base[n - 1] == '/' ? "" : "/", path);
    RustBuffer ret = rb_str(url);
    free(url);
    return ret;
}

void *FN_CTOR(RT_OBJ)(RustCallStatus *st) {
    (void)st;
    stub_lock();
    Obj *o = obj_new(OBJ_REALTIME, NULL);
    stub_unlock();
    return o;
}

RustBuffer FN_METHOD(RT_OBJ, syralor_ws_url)(void *ptr, RustCallStatus *st) {
    (void)st;
    stub_enter(ptr);
    return stub_leave(ptr, rb_str(WS_URL()));
}

RustBuffer FN_METHOD(RT_OBJ, realtime_rest_url)(void *ptr, RustCallStatus *st) {
    (void)st;
    stub_enter(ptr);
    return stub_leave(ptr, rb_str(REST_URL()));
}

/* The same URLs the core's realtime_ws_url gives for the modes "normal" and "speed". */
RustBuffer FN_METHOD(RT_OBJ, realtime_ws_normal_url)(void *ptr, RustCallStatus *st) {
    (void)st;
    stub_enter(ptr);
    return stub_leave(ptr, url_with(WS_URL(), "normal"));
}

RustBuffer FN_METHOD(RT_OBJ, realtime_ws_speed_url)(void *ptr, RustCallStatus *st) {
    (void)st;
    stub_enter(ptr);
    return stub_leave(ptr, url_with(WS_URL(), "speed"));
}
