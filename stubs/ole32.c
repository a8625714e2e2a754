/* Stand-in for the navigation engine, the Windows COM server that the BelsaLio library drives.
   It is NOT the engine: a plain replacement so that the library's calls run under Mono on Linux,
   whose COM interop creates objects through CoCreateInstance in a native library named ole32.
   Built as libole32.so and found through LD_LIBRARY_PATH.  It draws nothing and has one blank
   map; it keeps what the calls set, answers with the engine's CommandResult codes and raises the
   engine's events to the sinks advised on its connection point.  The phrase given to
   CreateBelmelixWindow is not read.  Vtables follow the interfaces as src/ declares them. */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef int HR;
typedef unsigned short *BSTR;       /* as Mono makes it: 4-byte byte length before UTF-16 text */
typedef unsigned char byte;
typedef struct { unsigned d1; unsigned short d2, d3; byte d4[8]; } GUID;
typedef struct { unsigned short vt, r1, r2, r3; union { void *p; byte b; } u; void *rec; } VARIANT;
typedef struct { unsigned short dims, features; unsigned cb, locks; void *data; unsigned count; int lbound; } SAFEARRAY;

#define E_NOTIMPL ((HR)0x80004001)
#define E_NOINTERFACE ((HR)0x80004002)
#define E_INVALIDARG ((HR)0x80070057)
#define CONNECT_E_NOCONNECTION ((HR)0x80040200)
#define REGDB_E_CLASSNOTREG ((HR)0x80040154)
#define VT_VARIANT 12
#define VT_UI1 17
#define VT_ARRAY 0x2000
enum { DONE = 0, FAILED = -1, NO_WINDOW = -7, NO_ROUTE = -12, INVALID = -13, WINDOW_EXISTS = -14 };
enum { ON_CREATE = 1, ON_DESTROY = 2, ON_ROUTE_START = 3, ON_ROUTE_FINISH = 4, ON_COMPORT = 9, ON_SWITCH_MAP = 11 };
enum { F_VISIBLE = 128, WND = 0x1000, NCAT = 8, NSUB = 4 };
#define MAP "Blank map"
#define ANSWER(v) return (*r = (v), 0)
#define VT(p, i) ((*(void ***)(p))[i])
#define BASE(p) ((Obj *)((void ***)(p) - 1))

static const char *UNK = "00000000-0000-0000-C000-000000000046", *DISP = "00020400-0000-0000-C000-000000000046",
    *CPC = "B196B284-BAB4-101A-B69C-00AA00341D07", *CP_IID = "B196B286-BAB4-101A-B69C-00AA00341D07",
    *IDEST = "F092A542-5F97-4AFD-886A-1B23A7F04BC8", *MAPLIST = "300C9602-07DD-4C31-A831-E1D5A31BF355",
    *PTARRAY = "468EA2FC-125A-4CDB-A9A2-1F7390B4118C", *DRUM = "924F195C-36F6-4C7F-A56B-6DB16FFC9543",
    *CDRUM = "AC18FEBF-F99A-4640-8A13-AEF0587CFE76", *MANEUVERS = "BE96B1A3-CB5C-468B-932F-5FDF81708E03",
    *POINT = "21D91451-5B37-4DE0-B0ED-7F80AFBA31D7", *IDARRAY = "72CF8A29-5960-42FD-BFEA-ACBC9438BC7D",
    *STRARRAY = "E9F66FDB-B6A3-4336-8324-388CAC7754F0", *MAPINFO = "3F2BFA4E-1C97-4EEF-BCDF-86EC01A95ABE",
    *MOTION = "19BC9DA8-8C60-4769-BAEF-070189783497", *ROUTEINFO = "B34212E3-E4CC-4211-B3FA-16DE9B6F4306",
    *GPSDATA = "D6678C13-8FF0-4328-8873-19B91448F5E6";
static const GUID EVENTS = { 0xCB6AC572, 0x493E, 0x45C2, { 0x89, 0xA1, 0x9C, 0x6E, 0x80, 0xF9, 0xFE, 0x50 } };
static void *plain_vt[], *arr_vt[], *maplist_vt[], *maneuver_vt[], *drum_vt[], *cdrum_vt[], *dest_vt[], *cpc_vt[], *cp_vt[];

typedef struct Obj { void **vt, **vt2; int ref, num; const char *iid, *iid2; void (*fin)(struct Obj *); } Obj;
typedef struct { Obj o; int n; Obj **p; } Arr;
typedef struct { Obj o; int size, fill; byte *b; } Drum;
typedef struct Node { struct Node *next, *kids; BSTR name; int on, n; Obj **p; } Node;
typedef struct {
    Obj o;
    int win, points, cookies, nsink, open, poi[NCAT][NSUB + 1], saved[NCAT][NSUB + 1];
    Obj *dest, *src, *dst;
    Node *trips, *folders, *cats, *links;
    struct { void *unk; int cookie; } *sinks;
} Eng;
typedef struct { Obj o; Eng *e; } CP;

static int is(const GUID *g, const char *s)
{
    char b[40];
    sprintf(b, "%08X-%04X-%04X-%02X%02X-%02X%02X%02X%02X%02X%02X", g->d1, g->d2, g->d3,
            g->d4[0], g->d4[1], g->d4[2], g->d4[3], g->d4[4], g->d4[5], g->d4[6], g->d4[7]);
    return s && !strcasecmp(b, s);
}

static HR notimpl(void) { return E_NOTIMPL; }
static HR noitem(void) { return E_INVALIDARG; }
static HR ok(void) { return 0; }
static int unk_release(void *p) { return ((int (*)(void *))VT(p, 2))(p); }
static int AddRef(Obj *o) { return __sync_add_and_fetch(&o->ref, 1); }

static int Release(Obj *o)
{
    int n = __sync_sub_and_fetch(&o->ref, 1);
    if (!n) {
        if (o->fin)
            o->fin(o);
        free(o);
    }
    return n;
}

static HR QI(Obj *o, const GUID *g, void **r)
{
    if (is(g, UNK) || is(g, DISP) || is(g, o->iid))
        *r = o;
    else if (is(g, o->iid2))
        *r = &o->vt2;
    else
        return *r = 0, E_NOINTERFACE;
    AddRef(o);
    return 0;
}

static HR QI2(void *p, const GUID *g, void **r) { return QI(BASE(p), g, r); }
static int AddRef2(void *p) { return AddRef(BASE(p)); }
static int Release2(void *p) { return Release(BASE(p)); }

static void *obj(size_t size, void **vt, const char *iid)
{
    Obj *o = calloc(1, size);
    o->vt = vt;
    o->iid = iid;
    o->ref = 1;
    return o;
}

static int bad(Obj *o, const char *iid) { return !o || o->vt != plain_vt || o->iid != iid; }

static void hold(Obj **slot, Obj *o)
{
    if (o)
        AddRef(o);
    if (*slot)
        Release(*slot);
    *slot = o;
}

/* strings */
static int blen(BSTR s) { return s ? ((unsigned *)s)[-1] : 0; }

static BSTR bdup(const void *s, int bytes)
{
    unsigned *m = calloc(1, 4 + bytes + 2);
    m[0] = bytes;
    memcpy(m + 1, s, bytes);
    return (BSTR)(m + 1);
}

static void bfree(BSTR s) { if (s) free((unsigned *)s - 1); }
static int beq(BSTR a, BSTR b) { return blen(a) == blen(b) && (!blen(a) || !memcmp(a, b, blen(a))); }

static BSTR mk(const char *fmt, ...)
{
    char c[64];
    unsigned short w[64];
    int i, n;
    va_list a;
    va_start(a, fmt);
    n = vsnprintf(c, sizeof c, fmt, a);
    va_end(a);
    for (i = 0; i < n; i++)
        w[i] = (byte)c[i];
    return bdup(w, n * 2);
}

static int named(BSTR s, const char *fmt, int id)
{
    BSTR m = mk(fmt, id);
    int hit = beq(m, s);
    bfree(m);
    return hit;
}

/* named lists: trips, favourite folders, avoid-road categories with their items, links */
static Node **find(Node **h, BSTR name)
{
    while (*h && !beq((*h)->name, name))
        h = &(*h)->next;
    return h;
}

static Node *add(Node **h, BSTR name)
{
    Node **e = find(h, name);
    if (!*e) {
        *e = calloc(1, sizeof **e);
        (*e)->name = bdup(name, blen(name));
        (*e)->on = 1;
    }
    return *e;
}

static void drop(Node **h)
{
    Node *n = *h;
    *h = n->next;
    while (n->kids)
        drop(&n->kids);
    while (n->n)
        Release(n->p[--n->n]);
    free(n->p);
    bfree(n->name);
    free(n);
}

static HR list_del(Node **h, BSTR s)
{
    Node **n = find(h, s);
    if (!*n)
        return E_INVALIDARG;
    drop(n);
    return 0;
}

static HR list_rename(Node **h, BSTR old, BSTR name)
{
    Node *n = *find(h, old);
    if (!n)
        return E_INVALIDARG;
    bfree(n->name);
    n->name = bdup(name, blen(name));
    return 0;
}

static HR list_put(Node **h, BSTR s, Obj *p)
{
    Node *n = *find(h, s);
    if (!n || bad(p, POINT))
        return E_INVALIDARG;
    n->p = realloc(n->p, (n->n + 1) * sizeof *n->p);
    n->p[n->n++] = p;
    AddRef(p);
    return 0;
}

static HR list_remove(Node **h, BSTR s, BSTR point)
{
    Node *n = *find(h, s);
    int i;
    for (i = 0; n && i < n->n; i++)
        if (named(point, "Point %d", n->p[i]->num)) {
            Release(n->p[i]);
            memmove(n->p + i, n->p + i + 1, (--n->n - i) * sizeof *n->p);
            return 0;
        }
    return E_INVALIDARG;
}

/* points and point arrays */
static Obj *point(Eng *e)
{
    Obj *p = obj(sizeof *p, plain_vt, POINT);
    p->num = ++e->points;
    return p;
}

static void arr_fin(Obj *o)
{
    Arr *a = (Arr *)o;
    while (a->n)
        Release(a->p[--a->n]);
    free(a->p);
}

static Obj *array(int n, Obj **src, Eng *e)
{
    Arr *a = obj(sizeof *a, arr_vt, PTARRAY);
    int i;
    a->o.fin = arr_fin;
    a->p = calloc(n + 1, sizeof *a->p);
    for (a->n = n, i = 0; i < n; i++)
        if (src)
            AddRef(a->p[i] = src[i]);
        else
            a->p[i] = point(e);
    return &a->o;
}

static HR GetPoint(Arr *a, int i, Obj **r)
{
    if (i < 0 || i >= a->n)
        return E_INVALIDARG;
    AddRef(*r = a->p[i]);
    return 0;
}

static HR list_points(Node **h, BSTR s, Obj **r)
{
    Node *n = *find(h, s);
    if (!n)
        return E_INVALIDARG;
    *r = array(n->n, n->p, 0);
    return 0;
}

static HR MapLegend(Obj *o, int i, BSTR *r)
{
    if (i)
        return E_INVALIDARG;
    *r = mk(MAP);
    return 0;
}

/* drum buffers: a drum holds at most its size, the newest bytes */
static void put(Drum *d, const byte *s, int n)
{
    int keep;
    if (n > d->size)
        s += n - d->size, n = d->size;
    keep = d->fill < d->size - n ? d->fill : d->size - n;
    memmove(d->b, d->b + d->fill - keep, keep);
    memcpy(d->b + keep, s, n);
    d->fill = keep + n;
}

static HR copy(Drum *d, byte *buf, int size, int *n)
{
    *n = !d ? 0 : d->fill < size ? d->fill : size;
    if (*n > 0)
        memcpy(buf, d->b, *n);
    return 0;
}

static void drum_fin(Obj *o) { free(((Drum *)o)->b); }

static Obj *drum(void)
{
    Drum *d = obj(sizeof *d, drum_vt, DRUM);
    d->o.vt2 = cdrum_vt;
    d->o.iid2 = CDRUM;
    d->o.fin = drum_fin;
    return &d->o;
}

static HR SetSize(Drum *d, int n)
{
    if (n < 0)
        return E_INVALIDARG;
    if (d->fill > n) {
        memmove(d->b, d->b + d->fill - n, n);
        d->fill = n;
    }
    d->b = realloc(d->b, n + 1);
    d->size = n;
    return 0;
}

static HR GetSize(Drum *d, int *r) { ANSWER(d->size); }

static HR WriteData(Drum *d, VARIANT v)
{
    SAFEARRAY *a = v.u.p;
    if (v.vt != (VT_ARRAY | VT_UI1))
        return E_INVALIDARG;
    put(d, a->data, a->count);
    return 0;
}

static HR ReadData(Drum *d, int bytes, VARIANT *r)
{
    int el = bytes ? 1 : sizeof(VARIANT), i;
    SAFEARRAY *a;
    if (bytes < 0 || bytes > 1)
        return E_INVALIDARG;
    a = calloc(1, sizeof *a + d->fill * el);
    a->dims = 1;
    a->cb = el;
    a->data = a + 1;
    a->count = d->fill;
    for (i = 0; i < d->fill; i++)
        if (bytes)
            ((byte *)a->data)[i] = d->b[i];
        else
            ((VARIANT *)a->data)[i].vt = VT_UI1, ((VARIANT *)a->data)[i].u.b = d->b[i];
    memset(r, 0, sizeof *r);
    r->vt = VT_ARRAY | (bytes ? VT_UI1 : VT_VARIANT);
    r->u.p = a;
    return 0;
}

#define DRUMOF(p) ((Drum *)BASE(p))
static HR CSetSize(void *p, int n) { return SetSize(DRUMOF(p), n); }
static HR CGetSize(void *p, int *r) { return GetSize(DRUMOF(p), r); }

static HR CWriteData(void *p, const byte *s, int n)
{
    if (n < 0)
        return E_INVALIDARG;
    put(DRUMOF(p), s, n);
    return 0;
}

static HR CReadData(void *p, VARIANT *r) { return ReadData(DRUMOF(p), 1, r); }
static HR CClearContent(void *p) { DRUMOF(p)->fill = 0; return 0; }
static HR CFilledByteCount(void *p, int *r) { ANSWER(DRUMOF(p)->fill); }
static HR CCopyDataBuffer(void *p, byte *buf, int size, int *n) { return copy(DRUMOF(p), buf, size, n); }

/* the engine: events and connection point */
static void raise(Eng *e, int code)
{
    int i;
    void *ev;
    for (i = 0; i < e->nsink; i++)
        if (!((HR (*)(void *, const GUID *, void **))VT(e->sinks[i].unk, 0))(e->sinks[i].unk, &EVENTS, &ev)) {
            ((HR (*)(void *, int))VT(ev, 7))(ev, code);
            unk_release(ev);
        }
}

static void cp_fin(Obj *o) { Release(&((CP *)o)->e->o); }

static HR FindConnectionPoint(void *p, const GUID *g, Obj **r)
{
    CP *c;
    if (memcmp(g, &EVENTS, sizeof *g))
        return *r = 0, CONNECT_E_NOCONNECTION;
    c = obj(sizeof *c, cp_vt, CP_IID);
    c->o.fin = cp_fin;
    c->e = (Eng *)BASE(p);
    AddRef(&c->e->o);
    *r = &c->o;
    return 0;
}

static HR Advise(CP *c, void *sink, int *cookie)
{
    Eng *e = c->e;
    e->sinks = realloc(e->sinks, (e->nsink + 1) * sizeof *e->sinks);
    ((int (*)(void *))VT(sink, 1))(sink);
    e->sinks[e->nsink].unk = sink;
    *cookie = e->sinks[e->nsink++].cookie = ++e->cookies;
    return 0;
}

static HR Unadvise(CP *c, int cookie)
{
    Eng *e = c->e;
    int i;
    for (i = 0; i < e->nsink; i++)
        if (e->sinks[i].cookie == cookie) {
            void *sink = e->sinks[i].unk;
            memmove(e->sinks + i, e->sinks + i + 1, (--e->nsink - i) * sizeof *e->sinks);
            unk_release(sink);
            return 0;
        }
    return CONNECT_E_NOCONNECTION;
}

static void eng_fin(Obj *o)
{
    Eng *e = (Eng *)o;
    hold(&e->dest, 0);
    hold(&e->src, 0);
    hold(&e->dst, 0);
    while (e->nsink)
        unk_release(e->sinks[--e->nsink].unk);
    free(e->sinks);
    while (e->trips)
        drop(&e->trips);
    while (e->folders)
        drop(&e->folders);
    while (e->cats)
        drop(&e->cats);
    while (e->links)
        drop(&e->links);
}

/* the engine: window, dialogs, route */
static HR CreateBelmelixWindowEx(Eng *e, int parent, int flag, BSTR phrase, int *r)
{
    if (e->win)
        ANSWER(WINDOW_EXISTS);
    e->win = flag & F_VISIBLE ? 2 : 1;
    raise(e, ON_CREATE);
    ANSWER(DONE);
}

static HR CreateBelmelixWindow(Eng *e, int flag, BSTR phrase, int *r) { return CreateBelmelixWindowEx(e, 0, flag, phrase, r); }
static HR ShowBelmelixWindow(Eng *e, int *r) { ANSWER(e->win ? (e->win = 2, DONE) : NO_WINDOW); }
static HR HideBelmelixWindow(Eng *e, int *r) { ANSWER(e->win ? (e->win = 1, DONE) : NO_WINDOW); }
static HR GetBelmelixWindowHandle(Eng *e, int *r) { ANSWER(e->win ? WND : 0); }
static HR GetMapWindow(Eng *e, int *r) { ANSWER(e->win ? WND + 1 : 0); }
static HR ReturnToMainBelmelixWindow(Eng *e, int *r) { ANSWER(e->win ? DONE : NO_WINDOW); }

static HR DestroyBelmelixWindow(Eng *e, int *r)
{
    if (!e->win)
        ANSWER(NO_WINDOW);
    e->win = 0;
    raise(e, ON_DESTROY);
    ANSWER(DONE);
}

static HR CreateBelmelixDialog(Eng *e, int id, int *r)
{
    static const char dialogs[] = { 10, 11, 12, 13, 14, 15, 16, 17, 20, 21, 22, 23, 24, 30, 31, 32, 33, 34, 35, 36, 38, 40, 0 };
    ANSWER(!e->win ? NO_WINDOW : id > 0 && id < 128 && strchr(dialogs, id) ? DONE : INVALID);
}

static void route(Eng *e, Obj *p)
{
    hold(&e->dest, p);
    raise(e, ON_ROUTE_START);
    raise(e, ON_ROUTE_FINISH);
}

static HR CalculateRouteToCoordinates(Eng *e, Obj *p, int *r)
{
    if (!e->win)
        ANSWER(NO_WINDOW);
    if (bad(p, POINT))
        ANSWER(INVALID);
    route(e, p);
    ANSWER(DONE);
}

static HR MPRNavigate(Eng *e, BSTR trip, int i, int *r)
{
    Node *n = *find(&e->trips, trip);
    if (!e->win)
        ANSWER(NO_WINDOW);
    if (!n || i < 0 || i >= n->n)
        ANSWER(INVALID);
    route(e, n->p[i]);
    ANSWER(DONE);
}

static HR CancelCurrentRoute(Eng *e, int *r)
{
    if (!e->win)
        ANSWER(NO_WINDOW);
    if (!e->dest)
        ANSWER(NO_ROUTE);
    hold(&e->dest, 0);
    ANSWER(DONE);
}

static HR ShowDesiredPosition(Eng *e, Obj *p, int *r) { ANSWER(!e->win ? NO_WINDOW : bad(p, POINT) ? INVALID : DONE); }

static HR GetCurrentDestination(Eng *e, void **p, int *r)
{
    if (!e->dest)
        ANSWER(NO_ROUTE);
    if (*p)
        unk_release(*p);
    AddRef(e->dest);
    *p = e->dest;
    ANSWER(DONE);
}

static HR GetCurrentDestinationA(Eng *e, Obj **r)
{
    if ((*r = e->dest))
        AddRef(*r);
    return 0;
}

static HR GetRouteParamInfo(Eng *e, Obj *o, int *r) { ANSWER(bad(o, ROUTEINFO) ? INVALID : e->dest ? DONE : NO_ROUTE); }
static HR GetMotionParamInfo(Eng *e, Obj *o, int *r) { ANSWER(bad(o, MOTION) ? INVALID : DONE); }
static HR GetGPSData(Eng *e, Obj *o, int *r) { ANSWER(bad(o, GPSDATA) ? INVALID : DONE); }
static HR FillPoint(Eng *e, Obj *p, int *r) { ANSWER(bad(p, POINT) ? INVALID : DONE); }
static HR Zero(Eng *e, int *r) { ANSWER(0); }
static HR GetNearestRoadForPoint(Eng *e, double lon, double lat, int *r) { ANSWER(0); }

/* the engine: objects it hands out; a blank map has no data in them */
#define FACTORY(name, make) static HR name(Eng *e, Obj **r) { *r = make; return 0; }
FACTORY(NewPoint, point(e))
FACTORY(NewIDArray, obj(sizeof(Obj), plain_vt, IDARRAY))
FACTORY(NewStringArray, obj(sizeof(Obj), plain_vt, STRARRAY))
FACTORY(NewMapInfo, obj(sizeof(Obj), plain_vt, MAPINFO))
FACTORY(NewMotionParamInfo, obj(sizeof(Obj), plain_vt, MOTION))
FACTORY(NewRouteParamInfo, obj(sizeof(Obj), plain_vt, ROUTEINFO))
FACTORY(NewGPSData, obj(sizeof(Obj), plain_vt, GPSDATA))
FACTORY(NewPointArray, array(0, 0, 0))
FACTORY(GetMapList, obj(sizeof(Obj), maplist_vt, MAPLIST))
FACTORY(GetManeuverList, obj(sizeof(Obj), maneuver_vt, MANEUVERS))

static HR IDArrayFor(Eng *e, int id, Obj **r) { return NewIDArray(e, r); }
static HR GetLinksAroundPoint(Eng *e, double lon, double lat, int radius, Obj **r) { return NewIDArray(e, r); }
static HR GetCoordinatesOfStreetIntersection(Eng *e, int city, int s1, int s2, Obj **r) { return NewPoint(e, r); }

static HR DestPointArrayCreate(Eng *e, int n, Obj **r)
{
    if (n < 0)
        return E_INVALIDARG;
    *r = array(n, 0, e);
    return 0;
}

/* the engine: address and ID look-ups, maps */
static HR GetStreetNameFromID(Eng *e, int id, BSTR *r) { ANSWER(mk("Street %d", id)); }
static HR GetShortStreetNameFromID(Eng *e, int id, BSTR *r) { ANSWER(mk("St %d", id)); }
static HR GetCityNameFromID(Eng *e, int id, BSTR *r) { ANSWER(mk("City %d", id)); }
static HR GetZipCodeFromID(Eng *e, int id, BSTR *r) { ANSWER(mk("Zip %d", id)); }
static HR GetRangeOfHouseNumbers(Eng *e, int city, int zip, int street, BSTR *r) { ANSWER(mk("")); }

static HR SwapMap(Eng *e, BSTR name, int *r)
{
    if (!named(name, MAP, 0))
        ANSWER(INVALID);
    raise(e, ON_SWITCH_MAP);
    ANSWER(DONE);
}

/* the engine: trips and favourite folders */
static HR AddNewTrip(Eng *e, BSTR s) { add(&e->trips, s); return 0; }
static HR DeleteTrip(Eng *e, BSTR s) { return list_del(&e->trips, s); }
static HR ChangeTripName(Eng *e, BSTR a, BSTR b) { return list_rename(&e->trips, a, b); }
static HR GetPointsListOfTrip(Eng *e, BSTR s, Obj **r) { return list_points(&e->trips, s, r); }
static HR AddPointToTrip(Eng *e, BSTR s, Obj *p) { return list_put(&e->trips, s, p); }
static HR RemovePointFromTrip(Eng *e, BSTR s, BSTR p) { return list_remove(&e->trips, s, p); }
static HR ShowMPRoute(Eng *e, BSTR s) { return *find(&e->trips, s) ? 0 : E_INVALIDARG; }
static HR AddNewFavoritFolder(Eng *e, BSTR s) { add(&e->folders, s); return 0; }
static HR DeleteFavoritFolder(Eng *e, BSTR s) { return list_del(&e->folders, s); }
static HR ChangeFavoritFolderName(Eng *e, BSTR a, BSTR b) { return list_rename(&e->folders, a, b); }
static HR GetPointsListOfFavoritFolder(Eng *e, BSTR s, Obj **r) { return list_points(&e->folders, s, r); }
static HR AddPointToFavoritFolder(Eng *e, BSTR s, Obj *p) { return list_put(&e->folders, s, p); }
static HR RemovePointFromFavoritFolder(Eng *e, BSTR s, BSTR p) { return list_remove(&e->folders, s, p); }

static HR SetPointIndexInTrip(Eng *e, BSTR s, int from, int to, int *r)
{
    Node *n = *find(&e->trips, s);
    Obj *p;
    if (!n || from < 0 || to < 0 || from >= n->n || to >= n->n)
        ANSWER(INVALID);
    p = n->p[from];
    if (from < to)
        memmove(n->p + from, n->p + from + 1, (to - from) * sizeof p);
    else
        memmove(n->p + to + 1, n->p + to, (from - to) * sizeof p);
    n->p[to] = p;
    ANSWER(DONE);
}

/* the engine: points of interest */
static int poi(int c, int s) { return c >= 0 && c < NCAT && s >= 0 && s < NSUB; }

static HR GetSubCategoryCount(Eng *e, int c, int *r)
{
    if (!poi(c, 0))
        return E_INVALIDARG;
    ANSWER(NSUB);
}

static HR GetSubCategoryName(Eng *e, int c, int s, BSTR *r)
{
    if (!poi(c, s))
        return E_INVALIDARG;
    ANSWER(mk("Category %d.%d", c, s));
}

static HR GetPOIListForSubCategory(Eng *e, int c, int s, double x, double y, int radius, Obj **r)
{
    return poi(c, s) ? NewPointArray(e, r) : E_INVALIDARG;
}

static HR GetPOIListForCategory(Eng *e, int c, double x, double y, int radius, Obj **r)
{
    return GetPOIListForSubCategory(e, c, 0, x, y, radius, r);
}

static HR ShowPOISubCategory(Eng *e, int c, int s, int show)
{
    if (!poi(c, s))
        return E_INVALIDARG;
    e->poi[c][s + 1] = show;
    return 0;
}

static HR ShowPOICategory(Eng *e, int c, int show)
{
    if (!poi(c, 0))
        return E_INVALIDARG;
    e->poi[c][0] = show;
    return 0;
}

static HR IsPOISubCategoryVisible(Eng *e, int c, int s, int *r)
{
    if (!poi(c, s))
        return E_INVALIDARG;
    ANSWER(e->poi[c][s + 1]);
}

static HR IsPOICategoryVisible(Eng *e, int c, int *r)
{
    if (!poi(c, 0))
        return E_INVALIDARG;
    ANSWER(e->poi[c][0]);
}

static HR SaveCheckedPOI(Eng *e) { memcpy(e->saved, e->poi, sizeof e->poi); return 0; }
static HR LoadCheckedPOI(Eng *e) { memcpy(e->poi, e->saved, sizeof e->poi); return 0; }

/* the engine: GPS */
static HR SetGPSPortSource(Eng *e, Obj *b) { hold(&e->src, b); return 0; }
static HR SetGPSPortTarget(Eng *e, Obj *b) { hold(&e->dst, b); return 0; }
static HR SetGPSPort(Eng *e, int port, int baud, int *r) { ANSWER(DONE); }
static HR CopyTargetBuffer(Eng *e, byte *buf, int size, int *n) { return copy((Drum *)e->dst, buf, size, n); }

static HR OpenGPSPort(Eng *e, int *r)
{
    Drum *s = (Drum *)e->src;
    if (!s)
        ANSWER(FAILED);
    e->open = 1;
    if (e->dst) {
        put((Drum *)e->dst, s->b, s->fill);
        s->fill = 0;
    }
    raise(e, ON_COMPORT);
    ANSWER(DONE);
}

static HR CloseGPSPort(Eng *e, int *r)
{
    if (!e->open)
        ANSWER(FAILED);
    e->open = 0;
    ANSWER(DONE);
}

/* the engine: TMC, roads to avoid, link prohibitions */
static HR EnableTMC(Eng *e, int wnd) { return e->win && wnd == WND ? 0 : E_INVALIDARG; }
static Node *category(Eng *e, BSTR s) { return *find(&e->cats, s); }
static HR AddAvoidRoadCategory(Eng *e, BSTR s) { add(&e->cats, s); return 0; }
static HR DeleteAvoidRoadCategory(Eng *e, BSTR s) { return list_del(&e->cats, s); }
static HR GetItemListOfAvoidRoadCategory(Eng *e, BSTR s, Obj **r) { return category(e, s) ? NewStringArray(e, r) : E_INVALIDARG; }

static HR AddAvoidRoadItem(Eng *e, BSTR s, BSTR item, int city, int street)
{
    Node *n = category(e, s);
    if (!n)
        return E_INVALIDARG;
    add(&n->kids, item);
    return 0;
}

static HR DeleteAvoidRoadItem(Eng *e, BSTR s, BSTR item)
{
    Node *n = category(e, s);
    return n ? list_del(&n->kids, item) : E_INVALIDARG;
}

static HR enable(Eng *e, BSTR s, int on)
{
    Node *n = category(e, s);
    if (!n)
        return E_INVALIDARG;
    n->on = on;
    return 0;
}

static HR EnableAvoidRoadCategory(Eng *e, BSTR s) { return enable(e, s, 1); }
static HR DisableAvoidRoadCategory(Eng *e, BSTR s) { return enable(e, s, 0); }

static HR IsAvoidRoadCategoryEnabled(Eng *e, BSTR s, int *r)
{
    Node *n = category(e, s);
    if (!n)
        return E_INVALIDARG;
    ANSWER(n->on);
}

static HR IsAvoidRoadItemEnabled(Eng *e, BSTR s, BSTR item, int *r)
{
    Node *n = category(e, s), *i = n ? *find(&n->kids, item) : 0;
    if (!i)
        return E_INVALIDARG;
    ANSWER(n->on && i->on);
}

static HR GetProhibitionLinkStatus(Eng *e, int link, int *r)
{
    BSTR s = mk("%d", link);
    Node *n = *find(&e->links, s);
    bfree(s);
    ANSWER(n ? n->on : 0);
}

static HR SetProhibitionLinkStatus(Eng *e, int link, int status)
{
    BSTR s = mk("%d", link);
    add(&e->links, s)->on = status;
    bfree(s);
    return 0;
}

/* vtables, in the order src/ declares the interfaces */
#define UNKNOWN QI, AddRef, Release
#define DISPATCH notimpl, notimpl, notimpl, notimpl
static void *plain_vt[] = { UNKNOWN, DISPATCH };
static void *arr_vt[] = { UNKNOWN, DISPATCH, GetPoint };
static void *maplist_vt[] = { UNKNOWN, DISPATCH, MapLegend };
static void *maneuver_vt[] = { UNKNOWN, DISPATCH, noitem, noitem };
static void *drum_vt[] = { UNKNOWN, DISPATCH, SetSize, GetSize, WriteData, ReadData };
static void *cdrum_vt[] = { QI2, AddRef2, Release2, CSetSize, CGetSize, CWriteData, CReadData, CClearContent,
                            CFilledByteCount, CCopyDataBuffer, ok, ok };
static void *cpc_vt[] = { QI2, AddRef2, Release2, notimpl, FindConnectionPoint };
static void *cp_vt[] = { UNKNOWN, notimpl, notimpl, Advise, Unadvise, notimpl };
static void *dest_vt[] = {
    UNKNOWN, DISPATCH,
    CreateBelmelixWindow, ShowBelmelixWindow, HideBelmelixWindow, GetBelmelixWindowHandle, DestroyBelmelixWindow,
    ReturnToMainBelmelixWindow, CalculateRouteToCoordinates, CreateBelmelixDialog, ShowDesiredPosition,
    CancelCurrentRoute, GetStreetNameFromID, GetCityNameFromID, GetZipCodeFromID, IDArrayFor, IDArrayFor,
    IDArrayFor, IDArrayFor, GetMapList, GetCoordinatesOfStreetIntersection, SwapMap, NewPoint, FillPoint,
    FillPoint, NewMapInfo, NewStringArray, AddNewTrip, DeleteTrip, ChangeTripName, GetPointsListOfTrip,
    AddPointToTrip, RemovePointFromTrip, SetPointIndexInTrip, MPRNavigate, GetSubCategoryCount,
    GetSubCategoryName, GetPOIListForSubCategory, GetPOIListForCategory, NewStringArray, AddNewFavoritFolder,
    DeleteFavoritFolder, ChangeFavoritFolderName, GetPointsListOfFavoritFolder, AddPointToFavoritFolder,
    RemovePointFromFavoritFolder, SetGPSPortSource, SetGPSPortTarget, NewPoint, OpenGPSPort, CloseGPSPort,
    NewPoint, NewIDArray, NewIDArray, NewIDArray, GetManeuverList, EnableTMC, GetProhibitionLinkStatus,
    SetProhibitionLinkStatus, GetNearestRoadForPoint, GetLinksAroundPoint, ShowMPRoute, DestPointArrayCreate,
    CreateBelmelixWindowEx, GetMapWindow, CopyTargetBuffer, Zero, Zero, GetMotionParamInfo,
    NewMotionParamInfo, GetRouteParamInfo, NewRouteParamInfo, NewPoint, GetCurrentDestination, GetGPSData,
    NewGPSData, SetGPSPort, GetRangeOfHouseNumbers, NewPointArray, noitem, noitem, NewStringArray,
    GetItemListOfAvoidRoadCategory, AddAvoidRoadCategory, AddAvoidRoadItem, DeleteAvoidRoadCategory,
    DeleteAvoidRoadItem, EnableAvoidRoadCategory, DisableAvoidRoadCategory, IsAvoidRoadCategoryEnabled,
    IsAvoidRoadItemEnabled, ShowPOICategory, ShowPOISubCategory, SaveCheckedPOI, LoadCheckedPOI,
    IsPOICategoryVisible, IsPOISubCategoryVisible, GetCurrentDestinationA, GetShortStreetNameFromID,
};

HR CoCreateInstance(const GUID *clsid, void *outer, unsigned context, const GUID *iid, void **r)
{
    Obj *o = 0;
    HR h;
    if (is(clsid, "27CE07CA-A416-4811-A25A-02DF14ABE44C")) {
        Eng *e = obj(sizeof *e, dest_vt, IDEST);
        e->o.vt2 = cpc_vt;
        e->o.iid2 = CPC;
        e->o.fin = eng_fin;
        o = &e->o;
    } else if (is(clsid, "D9D5CE3C-CB4C-4853-B60F-53391D04DE96"))
        o = obj(sizeof *o, maplist_vt, MAPLIST);
    else if (is(clsid, "B9B8BF53-F5F3-47C8-A81F-B44DC0CC8FAC"))
        o = array(0, 0, 0);
    else if (is(clsid, "C4584D75-5808-449E-960E-AEDB6262D8F5"))
        o = drum();
    else if (is(clsid, "BC16A69D-D60D-437C-93D5-F816B368B45A"))
        o = obj(sizeof *o, maneuver_vt, MANEUVERS);
    if (!o)
        return *r = 0, REGDB_E_CLASSNOTREG;
    h = QI(o, iid, r);
    Release(o);
    return h;
}
