/* Stand-in for kernel32.dll under Mono on Linux: GetLastError, the one function of it that
   src/vl_cst_encryptor.cs calls, gives the calling thread's last error, which the CryptoAPI
   stand-in (advapi32.c) sets. Not Microsoft's code. */
#include <stdint.h>

static __thread uint32_t last_error;

uint32_t GetLastError(void) { return last_error; }
void SetLastError(uint32_t code) { last_error = code; }
