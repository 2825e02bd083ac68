/* Stand-in for the scanner's decoder.dll, which no registry serves: the scan engine is never connected, so every
   call answers RESULT_ERR_NOTCONNECTED and no code is ever decoded (the handheld programs take a typed item). */
#include <stdint.h>

#define RESULT_ERR_NOTCONNECTED 8

typedef uint32_t (*CancelScanCallback)(void);

int32_t decConnect(void)
{
    return RESULT_ERR_NOTCONNECTED;
}

int32_t decDisconnect(void)
{
    return RESULT_ERR_NOTCONNECTED;
}

int32_t decConfigureFromExmFile(const void *exmFileName)
{
    (void)exmFileName;
    return RESULT_ERR_NOTCONNECTED;
}

int32_t decWaitForDecode(uint32_t timeout, char *message, char *codeId, char *aimId, char *symModifier,
                         int16_t *length, CancelScanCallback cancel)
{
    (void)timeout; (void)message; (void)codeId; (void)aimId; (void)symModifier; (void)cancel;
    *length = 0;
    return RESULT_ERR_NOTCONNECTED;
}
