/* Stand-in for the CryptoAPI hashing of advapi32.dll under Mono on Linux: the functions that
   src/vl_cst_encryptor.cs calls, for MD5, SHA-1 and SHA-256, handing the hashing on to OpenSSL's
   libcrypto. Not Microsoft's code. Handles are small numbers, since the caller passes them as 32-bit
   values. What it can't do returns 0 and leaves an error code for kernel32's GetLastError. */
#include <stdint.h>
#include <openssl/evp.h>

void SetLastError(uint32_t code);

#define ERROR_INVALID_HANDLE 6
#define ERROR_NOT_ENOUGH_MEMORY 8
#define ERROR_MORE_DATA 234
#define NTE_BAD_ALGID 0x80090008u
#define NTE_BAD_TYPE 0x8009000Au
#define HP_HASHVAL 2
#define HANDLES 256

/* Handle n is slot n - 1: a provider when in use without a hash context, else a hash. */
static struct slot { int used; EVP_MD_CTX *hash; } slots[HANDLES];

static int fail(uint32_t code)
{
	SetLastError(code);
	return 0;
}

static uint32_t open_slot(EVP_MD_CTX *hash)
{
	for (uint32_t i = 0; i < HANDLES; i++)
		if (!slots[i].used) {
			slots[i].used = 1;
			slots[i].hash = hash;
			return i + 1;
		}
	return 0;
}

static struct slot *find(uint32_t handle, int is_hash)
{
	if (handle == 0 || handle > HANDLES || !slots[handle - 1].used || (slots[handle - 1].hash != NULL) != is_hash)
		return NULL;
	return &slots[handle - 1];
}

int CryptAcquireContextA(uint32_t *prov, const char *container, const char *provider, uint32_t type, uint32_t flags)
{
	uint32_t handle = open_slot(NULL);
	if (!handle)
		return fail(ERROR_NOT_ENOUGH_MEMORY);
	*prov = handle;
	return 1;
}

int CryptReleaseContext(uint32_t prov, uint32_t flags)
{
	struct slot *s = find(prov, 0);
	if (!s)
		return fail(ERROR_INVALID_HANDLE);
	s->used = 0;
	return 1;
}

/* The caller passes the algorithm id as 16 bits. */
int CryptCreateHash(uint32_t prov, uint16_t algid, uint32_t key, uint32_t flags, uint32_t *hash)
{
	const EVP_MD *md = algid == 32771 ? EVP_md5() : algid == 32772 ? EVP_sha1() : algid == 32780 ? EVP_sha256() : NULL;
	if (!find(prov, 0))
		return fail(ERROR_INVALID_HANDLE);
	if (!md)
		return fail(NTE_BAD_ALGID);
	EVP_MD_CTX *ctx = EVP_MD_CTX_new();
	uint32_t handle = ctx && EVP_DigestInit_ex(ctx, md, NULL) ? open_slot(ctx) : 0;
	if (!handle) {
		EVP_MD_CTX_free(ctx);
		return fail(ERROR_NOT_ENOUGH_MEMORY);
	}
	*hash = handle;
	return 1;
}

int CryptHashData(uint32_t hash, const uint8_t *data, uint32_t length, uint32_t flags)
{
	struct slot *s = find(hash, 1);
	if (!s)
		return fail(ERROR_INVALID_HANDLE);
	EVP_DigestUpdate(s->hash, data, length);
	return 1;
}

/* HP_HASHVAL only: writes the hash into data, whose size *length gives, and sets *length to the hash's size. */
int CryptGetHashParam(uint32_t hash, uint32_t param, uint8_t *data, uint32_t *length, uint32_t flags)
{
	struct slot *s = find(hash, 1);
	if (!s)
		return fail(ERROR_INVALID_HANDLE);
	if (param != HP_HASHVAL)
		return fail(NTE_BAD_TYPE);
	uint32_t size = EVP_MD_CTX_get_size(s->hash);
	if (*length < size) {
		*length = size;
		return fail(ERROR_MORE_DATA);
	}
	EVP_DigestFinal_ex(s->hash, data, length);
	return 1;
}

int CryptDestroyHash(uint32_t hash)
{
	struct slot *s = find(hash, 1);
	if (!s)
		return fail(ERROR_INVALID_HANDLE);
	EVP_MD_CTX_free(s->hash);
	s->hash = NULL;
	s->used = 0;
	return 1;
}
