/* Stand-in for dbghelp.dll, Windows' debugging library: MiniDumpWriteDump only, the one function
   that MiniDump (005_TimeZeroService) calls. No process memory is read here; the file the caller
   opened receives a minidump header with no streams, flagged with the dump type it asked for. */
#include <stdint.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

int MiniDumpWriteDump(void *hProcess, uint32_t processId, intptr_t hFile, uint32_t dumpType,
                      void *exceptionParam, void *userStreamParam, void *callbackParam)
{
	/* MINIDUMP_HEADER: Signature "MDMP", Version, NumberOfStreams, StreamDirectoryRva,
	   CheckSum, TimeDateStamp, Flags (64-bit). Under Mono the file handle is the descriptor. */
	uint32_t header[8] = { 0x504d444d, 0xa793, 0, 32, 0, (uint32_t)time(NULL), dumpType, 0 };
	return write((int)hFile, header, sizeof header) == (ssize_t)sizeof header;
}
