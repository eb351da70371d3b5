/* Stand-in for the native host program (the charting platform), which is not here and is not
 * rebuilt. It is a plain C library of COM objects written from the C# declarations in src/: the
 * settings objects the host owns, its settings repository, broker settings, plug-ins and the
 * online preference, each member in its declared slot as far as the tests and the example reach,
 * and the host's calls into managed dialogs. Every object keeps what callers put and can say by
 * member name what it holds, edited and applied. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint16_t *BSTR;
#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_FAIL ((HRESULT)0x80004005)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define MAX_MEMBERS 20

/* type: i int, u unsigned, b VARIANT_BOOL, l 64-bit, s BSTR, o nested object, v VARIANT (BSTR),
 * P push of the linked settings tree; access: g getter, p setter, m method without arguments,
 * in slot order. */
typedef struct Class Class;
typedef struct { const char *name; char type; const char *access; const Class *child; long long init; } Member;
struct Class { const char *iids; int first_slot; Member m[MAX_MEMBERS]; };

typedef struct Obj {
    void **vtbl;
    long refs;
    const Class *cls;
    struct Obj *tree;
    int pushes;
    long long v[2][MAX_MEMBERS]; /* [0] as edited, [1] as applied by the last push */
    struct Obj *child[MAX_MEMBERS];
} Obj;

#define IELEMENT "38371c1f-7c11-4399-8018-729970928b75 "
#define ICOLORED IELEMENT "84b49147-425e-4660-8b93-d04901e67b79 "
#define ILINE IELEMENT "a4e1cac4-f803-4779-8321-4c800a511829 "
#define ICOLOREDLINE ILINE "41db29b1-951c-42f6-90a4-b657764872a3 "
#define ISTICK ICOLOREDLINE "e61b36b5-9a30-449a-8ae6-e5a0602d7556 "
#define IVALUE IELEMENT "a5ed958a-7071-4126-bd03-02eb3263a160 "
#define IPRICETOOL ICOLORED "f732acc8-1a6f-48cf-843b-c1c298056d85 "

static const Class colored = {ICOLORED, 7, {{"Active", 'b', "gp"}, {"color", 'i', "gp"}}};
static const Class colored_line = {ICOLOREDLINE, 7, {{"Active", 'b', "gp"}, {"Width", 'i', "gp"}, {"color", 'i', "gp"}}};
static const Class colored_value = {IVALUE "d121d683-c794-45e8-8c33-485418b9f566", 7,
    {{"Active", 'b', "gp"}, {"Value", 'i', "gp"}, {"color", 'i', "gp"}}};
static const Class value = {IVALUE, 7, {{"Active", 'b', "gp"}}};
static const Class marker = {ICOLORED "287d038a-5f9e-4746-a2c9-dab4b0e43870", 7,
    {{"Active", 'b', "gp"}, {"color", 'i', "gp"}, {"Type", 'i', "gp"}, {"Alignment", 'i', "gp"}}};
static const Class letters = {"ee56caeb-6090-42d3-b7f1-44740f930cce", 7};
static const Class cas = {"c7c9595a-df4c-4e75-b57c-3e0179389b1f", 7};
static const Class box = {"a527a8d8-5006-49fd-8eb2-99e8e13aa488", 7};
static const Class blocks = {"1c99e311-29e6-4b2f-9538-01bc78b44f56", 7,
    {{"UseCAS", 'b', "gp"}, {"CASId", 's', "gp"}, {"Background", 'i', "gp"}, {"Border", 'o', "g", &colored}}};
static const Class bars = {"764b10bb-eb5e-4810-a25c-f23a99257453", 7,
    {{"Width", 'i', "gp"}, {"Background", 'i', "gp"}, {"Border", 'o', "g", &colored}}};
static const Class market_profile = {"8c2c6ebd-31cb-4c11-8bbe-528a0be005bf", 7,
    {{"style", 'i', "gp"}, {"LettersSettings", 'o', "g", &letters}, {"BlocksSettings", 'o', "g", &blocks},
     {"BarsSettings", 'o', "g", &bars}, {"FontName", 's', "gp"}, {"FontSize", 'i', "gp", 0, 10},
     {"ForcePriceIncrement", 'o', "g", &value}, {"MinFontSize", 'i', "g", 0, 6}, {"MaxFontSize", 'i', "g", 0, 72},
     {"BlockSize", 'i', "gp"}, {"StartPoint", 'i', "gp"}, {"CAS", 'o', "g", &cas}, {"ShowEmptyLevels", 'b', "gp"},
     {"LastPriceMarkerColor", 'i', "gp"}, {"LastForcePI", 'l', "gp"}}};
static const Class value_area = {ICOLORED "32a67b4e-104c-41e9-a52a-dc5129bf203a", 7,
    {{"Active", 'b', "gp"}, {"color", 'i', "gp"}, {"size", 'i', "gp"}, {"CalculationMethod", 'i', "gp"},
     {"BoxSettings", 'o', "g", &box}}};
static const Class ibr_extension = {IELEMENT "53e5444a-781e-4b4a-9c2d-132143d05927", 7,
    {{"Active", 'b', "gp"}, {"size", 'i', "gp"}, {"UpExtension", 'o', "g", &colored_line},
     {"DownExtension", 'o', "g", &colored_line}}};
#define STICK_MEMBERS {"Active", 'b', "gp"}, {"Width", 'i', "gp"}, {"color", 'i', "gp"}, {"size", 'i', "gp"}, \
    {"Extension", 'o', "g", &colored_line}
static const Class stick = {ISTICK, 7, {STICK_MEMBERS}};
static const Class ibr = {ISTICK "e50ea934-9ddd-4017-9c04-583c91f87764", 7,
    {STICK_MEMBERS, {"IBRExtension1", 'o', "g", &ibr_extension}, {"IBRExtension2", 'o', "g", &ibr_extension},
     {"IBRExtension3", 'o', "g", &ibr_extension}, {"IBRExtension4", 'o', "g", &ibr_extension}}};
#define PRICE_TOOL_MEMBERS {"Active", 'b', "gp"}, {"color", 'i', "gp"}, {"Marker", 'o', "g", &marker}, \
    {"Highlighted", 'b', "gp"}
static const Class poc = {IPRICETOOL "70500a1f-fcf0-41bf-b6ec-74c55bb581bb", 7,
    {PRICE_TOOL_MEMBERS, {"Extension", 'o', "g", &colored_line}}};
static const Class midpoint = {IPRICETOOL "f10614c6-a876-4852-993c-c459ca4b2a9b", 7,
    {PRICE_TOOL_MEMBERS, {"Extension", 'o', "g", &colored_line}}};
static const Class open_close = {IPRICETOOL "42dd6b73-d926-4e48-8f79-d4107934bb45", 7,
    {PRICE_TOOL_MEMBERS, {"Overridden", 'b', "gp"}}};
static const Class volume_profile = {ICOLORED "d6b8589a-2c30-4d93-9ef5-dc165f84cbb2", 7,
    {{"Active", 'b', "gp"}, {"color", 'i', "gp"}, {"Border", 'o', "g", &colored}, {"Width", 'i', "gp"},
     {"Orientation", 'i', "gp"}, {"ValueArea", 'o', "g", &colored_value}, {"POC", 'o', "g", &colored},
     {"ValueArea2", 'o', "g", &colored_value}, {"TextInfo", 'o', "g", &colored}}};
static const Class tpo_settings = {"4fb63b8a-29c7-43f9-8e59-2092391d1906", 7,
    {{"MarketProfile", 'o', "g", &market_profile}, {"ValueArea", 'o', "g", &value_area},
     {"Counts", 'o', "g", &colored}, {"IBR", 'o', "g", &ibr}, {"OR", 'o', "g", &stick}, {"POC", 'o', "g", &poc},
     {"Open", 'o', "g", &open_close}, {"Close", 'o', "g", &open_close}, {"Midpoint", 'o', "g", &midpoint},
     {"VolumeProfile", 'o', "g", &volume_profile}, {"UIState", 'i', "gp"}, {"ValueArea2", 'o', "g", &value_area}}};
static const Class repository = {"a5ddbad0-2b69-48bf-b45b-96cd038e858c", 3, {{"Push", 'P', "m"}, {"PushEx", 'P', "g"}}};
static const Class broker_settings = {"e979e307-531e-4712-ae23-5027d71ac3ae", 3,
    {{"ConfirmWndShow", 'i', "gp"}, {"StatusWndShow", 'i', "gp"}, {"PlaySound", 'i', "gp"},
     {"SoundFilePath", 's', "gp"}, {"RepeatSound", 'i', "gp"}, {"SystemName", 's', "gp"},
     {"GetSystemsList", 'v', "g"}, {"ConvertLimitEntryToMarket", 'i', "gp"}, {"ConvertLimitExitToMarket", 'i', "gp"},
     {"ConvertEntryInterval", 'i', "gp"}, {"ConvertExitInterval", 'i', "gp"}, {"RecalcOnMPChangeEvent", 'i', "gp"},
     {"RecalcOnOrderFillEvent", 'i', "gp"}, {"SyncMode", 'i', "gp"}, {"IsRealTimeFromBroker", 'i', "gp"},
     {"MarketPosSyncDlgMode", 'i', "gp"}, {"CancelMarketOrders", 'i', "gp"}, {"CancelMarketTimeOut", 'u', "gp"}}};
static const Class broker_plugin = {"97b2a4f5-c55f-40f4-bccf-b2ce0ec952ee", 3,
    {{"IsPluginHaveProperties", 'b', "m"}, {"ShowTraderProperty", 'l', "p"}}};
static const Class auto_trading_plugin = {"8dac16c4-b54a-4cc2-923a-218cdec52a9c", 3, {{"IsPluginHaveSettings", 'b', "m"}}};
static const Class pref_online = {"61da6dbf-a3e9-4b43-ba25-fcbda43efdd7", 7,
    {{"Mode", 'i', "gp"}, {"ShowDialog", 'i', "gp"}, {"HideShowOnStartupCheck", 'i', "g"}}};

static BSTR bstr_from(const void *text, uint32_t bytes, int wide)
{
    uint32_t *p = malloc(4 + bytes * (wide ? 1 : 2) + 2);
    uint16_t *s = (uint16_t *)(p + 1);
    uint32_t n = wide ? bytes / 2 : bytes;
    for (uint32_t k = 0; k < n; k++)
        s[k] = wide ? ((const uint16_t *)text)[k] : ((const unsigned char *)text)[k];
    s[n] = 0;
    p[0] = n * 2;
    return s;
}

static BSTR bstr_copy(BSTR s) { return s ? bstr_from(s, ((uint32_t *)s)[-1], 1) : NULL; }

static int find(const Obj *o, const char *name, size_t len)
{
    for (int i = 0; o->cls->m[i].name; i++)
        if (strlen(o->cls->m[i].name) == len && !strncmp(o->cls->m[i].name, name, len))
            return i;
    return -1;
}

static int index_of(const Obj *o, const char *name) { return find(o, name, strlen(name)); }

static void apply(Obj *o)
{
    for (int i = 0; o->cls->m[i].name; i++) {
        o->v[1][i] = o->v[0][i];
        if (o->child[i])
            apply(o->child[i]);
    }
}

/* A repository applies its settings tree and counts its pushes. */
static int push(Obj *repository)
{
    apply(repository->tree);
    return ++repository->pushes;
}

static HRESULT get(Obj *o, int i, intptr_t out)
{
    long long v = o->v[0][i];
    switch (o->cls->m[i].type) {
    case 'b': *(int16_t *)out = v ? -1 : 0; break;
    case 'i': case 'u': *(int32_t *)out = (int32_t)v; break;
    case 'l': *(int64_t *)out = v; break;
    case 's': *(BSTR *)out = bstr_copy((BSTR)(intptr_t)v); break;
    case 'o': o->child[i]->refs++; *(Obj **)out = o->child[i]; break;
    case 'v': /* VARIANT: vt VT_BSTR, three reserved words, then the BSTR */
        memset((void *)out, 0, 24);
        *(uint16_t *)out = 8;
        *(BSTR *)(out + 8) = bstr_copy((BSTR)(intptr_t)v);
        break;
    case 'P': *(int32_t *)out = push(o); break;
    }
    return S_OK;
}

static HRESULT put(Obj *o, int i, intptr_t in)
{
    long long v;
    switch (o->cls->m[i].type) {
    case 'b': v = (int16_t)in != 0; break;
    case 'i': v = (int32_t)in; break;
    case 'u': v = (uint32_t)in; break;
    case 's': v = (intptr_t)bstr_copy((BSTR)in); break;
    default: v = in;
    }
    if (!strcmp(o->cls->m[i].name, "FontSize")
        && (v < o->v[0][index_of(o, "MinFontSize")] || v > o->v[0][index_of(o, "MaxFontSize")]))
        return E_INVALIDARG;
    o->v[0][i] = v;
    return S_OK;
}

static HRESULT method(Obj *o, int i)
{
    if (o->cls->m[i].type != 'P')
        return o->v[0][i] ? S_OK : E_FAIL;
    push(o);
    return S_OK;
}

static HRESULT query_interface(Obj *o, const uint8_t *iid, void **out)
{
    char s[40];
    sprintf(s, "%08x-%04x-%04x-%02x%02x-%02x%02x%02x%02x%02x%02x", *(uint32_t *)iid, *(uint16_t *)(iid + 4),
            *(uint16_t *)(iid + 6), iid[8], iid[9], iid[10], iid[11], iid[12], iid[13], iid[14], iid[15]);
    if (strcmp(s, "00000000-0000-0000-c000-000000000046") && !strstr(o->cls->iids, s)) {
        *out = NULL;
        return E_NOINTERFACE;
    }
    o->refs++;
    *out = o;
    return S_OK;
}

/* One vtable serves every object: slot n looks up the member of the object's class that sits at
 * slot n, counting from 3 (IUnknown-based) or 7 (dual; IDispatch is not implemented). All the
 * arguments at this boundary are integers or pointers, passed alike in registers. */
static HRESULT call(Obj *o, int slot, intptr_t a, intptr_t b)
{
    if (slot == 0)
        return query_interface(o, (const uint8_t *)a, (void **)b);
    if (slot == 1)
        return ++o->refs;
    if (slot == 2)
        return --o->refs;
    int s = o->cls->first_slot;
    for (int i = 0; o->cls->m[i].name; i++) {
        const char *access = o->cls->m[i].access;
        if (strchr(access, 'g') && s++ == slot)
            return get(o, i, a);
        if (strchr(access, 'p') && s++ == slot)
            return put(o, i, a);
        if (strchr(access, 'm') && s++ == slot)
            return method(o, i);
    }
    return E_NOTIMPL;
}

#define SLOT(t, u) static HRESULT slot##t##u(Obj *o, intptr_t a, intptr_t b) { return call(o, t * 10 + u, a, b); }
#define SLOTS(t) SLOT(t, 0) SLOT(t, 1) SLOT(t, 2) SLOT(t, 3) SLOT(t, 4) SLOT(t, 5) SLOT(t, 6) SLOT(t, 7) SLOT(t, 8) SLOT(t, 9)
#define ROW(t) slot##t##0, slot##t##1, slot##t##2, slot##t##3, slot##t##4, slot##t##5, slot##t##6, slot##t##7, slot##t##8, slot##t##9
SLOTS(0) SLOTS(1) SLOTS(2) SLOTS(3)
static void *vtable[] = {ROW(0), ROW(1), ROW(2), ROW(3)};

static Obj *create(const Class *c)
{
    Obj *o = calloc(1, sizeof(Obj));
    o->vtbl = vtable;
    o->refs = 1;
    o->cls = c;
    for (int i = 0; c->m[i].name; i++) {
        o->v[0][i] = o->v[1][i] = c->m[i].init;
        if (c->m[i].type == 'o')
            o->child[i] = create(c->m[i].child);
    }
    return o;
}

/* An object holding the value the host gives it when it is made. */
static Obj *create_holding(const Class *c, const char *name, long long value)
{
    Obj *o = create(c);
    o->v[0][index_of(o, name)] = value;
    return o;
}

/* The objects the host hands out. */
Obj *host_settings(void) { return create(&tpo_settings); }

Obj *host_repository(Obj *tree)
{
    Obj *o = create(&repository);
    o->tree = tree;
    return o;
}

Obj *host_broker_settings(const char *systems)
{
    return create_holding(&broker_settings, "GetSystemsList", (intptr_t)bstr_from(systems, strlen(systems), 0));
}

Obj *host_broker_plugin(int has_properties)
{
    return create_holding(&broker_plugin, "IsPluginHaveProperties", has_properties);
}

Obj *host_auto_trading_plugin(int has_settings)
{
    return create_holding(&auto_trading_plugin, "IsPluginHaveSettings", has_settings);
}

Obj *host_pref_online(int hide_show_on_startup_check)
{
    return create_holding(&pref_online, "HideShowOnStartupCheck", hide_show_on_startup_check);
}

/* What an object holds under a dotted member path such as "IBR.IBRExtension3.DownExtension.Width",
 * as edited or as applied; NULL when no member has that name. */
BSTR host_value(Obj *o, const char *path, int applied)
{
    for (;;) {
        size_t len = strcspn(path, ".");
        int i = find(o, path, len);
        if (i < 0)
            return NULL;
        if (path[len] == '.' && o->child[i]) {
            o = o->child[i];
            path += len + 1;
            continue;
        }
        long long v = o->v[applied ? 1 : 0][i];
        char text[32];
        switch (o->cls->m[i].type) {
        case 's': case 'v': return v ? bstr_copy((BSTR)(intptr_t)v) : bstr_from("", 0, 0);
        case 'u': sprintf(text, "%u", (uint32_t)v); break;
        default: sprintf(text, "%lld", v);
        }
        return bstr_from(text, strlen(text), 0);
    }
}

/* The host's calls into managed dialogs, through the native pointer of their dual interfaces. */
typedef HRESULT (*set_objects_fn)(void *self, uint32_t idx, void *unknown);
typedef HRESULT (*show_dialog_fn)(void *self, int64_t parent, int32_t *result);
typedef HRESULT (*get_hwnd_fn)(void *self, int64_t parent, int32_t x, int32_t y, int32_t width, int32_t height, int64_t *hwnd);
typedef HRESULT (*no_args_fn)(void *self);
typedef HRESULT (*close_fn)(void *self, int32_t apply, int32_t *result);

static HRESULT set_objects(void *dialog, Obj *tree, Obj *repo)
{
    void **vt = *(void ***)dialog;
    HRESULT hr = ((set_objects_fn)vt[7])(dialog, 0, tree);
    return hr < 0 ? hr : ((set_objects_fn)vt[7])(dialog, 1, repo);
}

HRESULT host_show_dialog(void *dialog, Obj *tree, Obj *repo, int64_t parent, int32_t *result)
{
    HRESULT hr = set_objects(dialog, tree, repo);
    return hr < 0 ? hr : ((show_dialog_fn)(*(void ***)dialog)[9])(dialog, parent, result);
}

HRESULT host_show_control(void *dialog, Obj *tree, Obj *repo, int64_t parent, int32_t x, int32_t y, int32_t width,
                          int32_t height, int32_t apply, int64_t *hwnd, int32_t *closed)
{
    void **vt = *(void ***)dialog;
    HRESULT hr = set_objects(dialog, tree, repo);
    if (hr >= 0)
        hr = ((get_hwnd_fn)vt[8])(dialog, parent, x, y, width, height, hwnd);
    if (hr >= 0)
        hr = ((no_args_fn)vt[10])(dialog);
    if (hr >= 0)
        hr = ((no_args_fn)vt[9])(dialog);
    return hr < 0 ? hr : ((close_fn)vt[11])(dialog, apply, closed);
}
