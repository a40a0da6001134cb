/*
 * Stand-in for PrineVel.DLL, the native engine behind the 002_Chilkat wrappers. The real engine
 * cannot be had here; this one keeps just the state the wrappers read and write: every object
 * begins with its reference count and its LastMethodSuccess flag, a creator returns a new zeroed
 * object with count 0, and DecRefCount frees it when no reference is left.
 * Built by 002_Chilkat/Chilkat.csproj with gcc into libPrineVel.DLL.so.
 */
#include <stdbool.h>
#include <stdlib.h>
#include <string.h>

typedef struct { int refCount; bool lastMethodSuccess; } CkObject;
typedef struct { CkObject base; int numCerts; int numExpiredCerts; bool reachesRoot; } CertChain;
typedef struct { CkObject base; int numCerts; } Pkcs11;
typedef struct { CkObject base; int maxContainers; } ScMinidriver;
typedef struct { CkObject base; bool readOnly; } SecureString;
typedef struct { CkObject base; int retry; } ServerSentEvent;
typedef struct { CkObject base; int port; bool ssl; } Url;
typedef struct { CkObject base; unsigned char *data; unsigned int length; } DataBuffer;

void *new(size_t size) { return malloc(size); }
void delete(void *p) { free(p); }

void apk(CkObject *o) { o->refCount++; }

void DecRefCount(CkObject *o)
{
    if (--o->refCount <= 0) {
        free(o);
    }
}

bool aoh(CkObject *o) { return o->lastMethodSuccess; }
void aog(CkObject *o, bool success) { o->lastMethodSuccess = success; }

static void *create(size_t size) { return calloc(1, size); }

void *ChilkatAccounts_Create(void) { return create(sizeof(CkObject)); }
void *CreateAuthUtil(void) { return create(sizeof(CkObject)); }
void *ctq(void) { return create(sizeof(CkObject)); }
void *chilkat_createClsOAuth1(void) { return create(sizeof(CkObject)); }
void *_ckxwCreateXmlCertVault32(void) { return create(sizeof(CkObject)); }
void *CertChain_Create(void) { return create(sizeof(CertChain)); }
void *_ckxwCreatePkcs1132(void) { return create(sizeof(Pkcs11)); }
void *gsi(void) { return create(sizeof(ScMinidriver)); }
void *ChilkatObjectRef_CppConstruct13(void) { return create(sizeof(SecureString)); }
void *gnx(void) { return create(sizeof(ServerSentEvent)); }
void *CkUrl_Create(void) { return create(sizeof(Url)); }
void *ayn(void) { return create(sizeof(DataBuffer)); }

int CertChain_getNumCerts(CertChain *c) { return c->numCerts; }
int CertChain_getNumExpiredCerts(CertChain *c) { return c->numExpiredCerts; }
bool CertChain_getReachesRoot(CertChain *c) { return c->reachesRoot; }
int _ckGetNumCerts32(Pkcs11 *p) { return p->numCerts; }
int gsf(ScMinidriver *m) { return m->maxContainers; }
bool SecureString_get_ReadOnly(SecureString *s) { return s->readOnly; }
void SecureString_put_ReadOnly(SecureString *s, bool readOnly) { s->readOnly = readOnly; }
int gnt(ServerSentEvent *e) { return e->retry; }
int CkUrl_port(Url *u) { return u->port; }
bool CkUrl_ssl(Url *u) { return u->ssl; }
unsigned char *aqi(DataBuffer *b) { return b->data; }
unsigned int aqj(DataBuffer *b) { return b->length; }

/* In-place constructors of FileSys and SysUtil: the block comes from new(). */
void *bwv(CkObject *mem) { memset(mem, 0, sizeof(CkObject)); return mem; }
void *ggr(CkObject *mem) { memset(mem, 0, sizeof(CkObject)); return mem; }

/* Library start-up, asked for by the first Pkcs11 or XmlCertVault that wraps an engine object. */
static bool initDone;
static int socketsDll = 1;
static int stringBuffers = 1;

bool _ckxwGetAutoInitVersion32(void) { return !initDone; }
int _ckxwGetAutoSocketsDll32(void) { return socketsDll; }
int _ckxwGetAutoStringBuffers(void) { return stringBuffers; }
void _ckxwSetSocketsDll32Auto(int mode) { socketsDll = mode; }
void _ckxwSetStringBuffersMode(int mode) { stringBuffers = mode; }
void CkInit32(void) { initDone = true; }
void _ckxwAssertInitDone32(void) { if (!initDone) abort(); }
