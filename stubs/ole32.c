/* Stand-in for Windows' COM activation (ole32's CoCreateInstance) and for the mic control's
 * clsSmooth class, neither of which exists off Windows. Mono loads it for "ole32.dll" when
 * LD_LIBRARY_PATH names this folder. Build: gcc -shared -fPIC -o stubs/libole32.so stubs/ole32.c
 * The object is dual: IUnknown, IDispatch (slots only, E_NOTIMPL), then _clsSmooth's methods. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;

#define S_OK ((HRESULT)0)
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define SUBSCRIPT_OUT_OF_RANGE ((HRESULT)0x800A0009) /* Visual Basic's error 9 */

static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IDispatch = {0x00020400, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID__clsSmooth = {0xAA34BBC5, 0x686E, 0x4EE7, {0x87, 0xDE, 0x68, 0x0A, 0xED, 0x97, 0x09, 0x35}};
static const GUID CLSID_clsSmooth = {0xD52CC9AA, 0xE78B, 0x46F5, {0x81, 0x97, 0x26, 0x68, 0x71, 0x6C, 0x92, 0x53}};

typedef struct Smooth Smooth;

struct SmoothVtbl {
    HRESULT (*QueryInterface)(Smooth *self, const GUID *iid, void **object);
    uint32_t (*AddRef)(Smooth *self);
    uint32_t (*Release)(Smooth *self);
    HRESULT (*Dispatch[4])(void); /* GetTypeInfoCount, GetTypeInfo, GetIDsOfNames, Invoke */
    HRESULT (*SmoothNew)(Smooth *self, int32_t size);
    HRESULT (*SmoothAdd)(Smooth *self, float sample);
    HRESULT (*SmoothGetMax)(Smooth *self, float *result);
};

struct Smooth {
    const struct SmoothVtbl *vtbl;
    uint32_t refs;
    int32_t size, next; /* window length; slot the next sample overwrites */
    float *samples;     /* NULL until SmoothNew */
};

static int same(const GUID *a, const GUID *b) { return memcmp(a, b, sizeof(GUID)) == 0; }

static uint32_t AddRef(Smooth *self) { return __atomic_add_fetch(&self->refs, 1, __ATOMIC_SEQ_CST); }

static uint32_t Release(Smooth *self)
{
    uint32_t refs = __atomic_sub_fetch(&self->refs, 1, __ATOMIC_SEQ_CST);
    if (refs == 0) {
        free(self->samples);
        free(self);
    }
    return refs;
}

static HRESULT QueryInterface(Smooth *self, const GUID *iid, void **object)
{
    if (!same(iid, &IID_IUnknown) && !same(iid, &IID_IDispatch) && !same(iid, &IID__clsSmooth)) {
        *object = NULL;
        return E_NOINTERFACE;
    }
    AddRef(self);
    *object = self;
    return S_OK;
}

static HRESULT NotImplemented(void) { return E_NOTIMPL; }

static HRESULT SmoothNew(Smooth *self, int32_t size)
{
    if (size < 1)
        return SUBSCRIPT_OUT_OF_RANGE;
    free(self->samples);
    self->samples = calloc(size, sizeof(float));
    self->size = size;
    self->next = 0;
    return S_OK;
}

static HRESULT SmoothAdd(Smooth *self, float sample)
{
    if (!self->samples)
        return SUBSCRIPT_OUT_OF_RANGE;
    self->samples[self->next] = sample;
    self->next = (self->next + 1) % self->size;
    return S_OK;
}

static HRESULT SmoothGetMax(Smooth *self, float *result)
{
    if (!self->samples)
        return SUBSCRIPT_OUT_OF_RANGE;
    float max = self->samples[0];
    for (int32_t i = 1; i < self->size; i++)
        if (self->samples[i] > max)
            max = self->samples[i];
    *result = max;
    return S_OK;
}

static const struct SmoothVtbl smoothVtbl = {
    QueryInterface, AddRef, Release,
    {NotImplemented, NotImplemented, NotImplemented, NotImplemented},
    SmoothNew, SmoothAdd, SmoothGetMax,
};

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **object)
{
    if (!same(clsid, &CLSID_clsSmooth)) {
        *object = NULL;
        return REGDB_E_CLASSNOTREG;
    }
    Smooth *smooth = calloc(1, sizeof(Smooth));
    smooth->vtbl = &smoothVtbl;
    smooth->refs = 1;
    HRESULT hr = QueryInterface(smooth, iid, object);
    Release(smooth);
    return hr;
}
