/* Stand-in for coredll.dll, the Windows CE system library, which these machines lack: the functions the
   handheld code imports, for a desktop with no device keyboard driver and no battery.
   - GetAsyncKeyState: no device key is ever down (0).
   - keybd_event: there is no device keyboard driver to hand a synthesized key to; it is dropped.
   - TerminateProcess: the handle 0x42 is the current process, as on Windows CE: the process ends with the exit code.
     Any other handle is not known here: FALSE.
   - GetSystemPowerStatusEx2: no battery: AC line online, battery flag "no battery", percentages and times unknown. */
#include <stdint.h>
#include <string.h>
#include <unistd.h>

int16_t GetAsyncKeyState(int32_t vKey)
{
    (void)vKey;
    return 0;
}

void keybd_event(uint8_t bVk, uint8_t bScan, uint32_t dwFlags, uint32_t dwExtraInfo)
{
    (void)bVk; (void)bScan; (void)dwFlags; (void)dwExtraInfo;
}

int32_t TerminateProcess(intptr_t hProcess, uint32_t uExitCode)
{
    if (hProcess != 0x42)
        return 0;
    _exit((int)uExitCode);
}

/* SYSTEM_POWER_STATUS_EX2 as Windows CE lays it out. */
typedef struct {
    uint8_t ACLineStatus, BatteryFlag, BatteryLifePercent, Reserved1;
    uint32_t BatteryLifeTime, BatteryFullLifeTime;
    uint8_t Reserved2, BackupBatteryFlag, BackupBatteryLifePercent, Reserved3;
    uint32_t BackupBatteryLifeTime, BackupBatteryFullLifeTime;
    uint32_t BatteryVoltage, BatteryCurrent, BatteryAverageCurrent, BatteryAverageInterval;
    uint32_t BatterymAHourConsumed, BatteryTemperature, BackupBatteryVoltage;
    uint8_t BatteryChemistry;
} SYSTEM_POWER_STATUS_EX2;

uint32_t GetSystemPowerStatusEx2(SYSTEM_POWER_STATUS_EX2 *status, uint32_t length, int32_t update)
{
    SYSTEM_POWER_STATUS_EX2 s;
    (void)update;
    memset(&s, 0, sizeof s);
    s.ACLineStatus = 0x01;          /* AC_LINE_ONLINE */
    s.BatteryFlag = 0x80;           /* BATTERY_FLAG_NO_BATTERY */
    s.BatteryLifePercent = 0xFF;    /* unknown */
    s.BatteryLifeTime = 0xFFFFFFFF;
    s.BatteryFullLifeTime = 0xFFFFFFFF;
    s.BackupBatteryFlag = 0x80;
    s.BackupBatteryLifePercent = 0xFF;
    s.BackupBatteryLifeTime = 0xFFFFFFFF;
    s.BackupBatteryFullLifeTime = 0xFFFFFFFF;
    s.BatteryChemistry = 0xFF;      /* BATTERY_CHEMISTRY_UNKNOWN */
    if (length > sizeof s)
        length = sizeof s;
    memcpy(status, &s, length);
    return length;
}
