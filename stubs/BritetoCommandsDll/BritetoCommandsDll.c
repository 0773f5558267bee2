/*
 * Stand-in for the maker's native command table BritetoCommandsDll.dll (not part of the program;
 * the real library can't be had). GlobalCmdsVar loads it from Briteto/BritetoDll/ under the
 * program's folder and resolves every export below. Only what the program's jobs call does work:
 * - Cmds_RegIo* keep the I/O callbacks that GlobalDevBriteto.DoRegIo registers at start;
 * - Cmds_BritetoExecuteCmdByNo writes the stand-in's own frame, "CMDNO <number>[ <parameter>...]"
 *   CR LF, through the write callback, reads the printer's reply through the read callback, sets
 *   IsDone only when the printer answered and hands the reply back in the fourth output string;
 * - Cmds_SetPrinterDefName keeps the model, and Cmds_GetPermissionByNo answers from a table that
 *   holds, for each model dialog's own model, only the permission numbers that dialog
 *   checks and that nothing else gives; every other model and number answers 0.
 * Every other export does what the absent library does: false, 0 or nothing.
 * As GlobalCmdsVar's delegates declare them: strings are UTF-16, bool is a 4-byte int, ref is a
 * pointer.
 */
#include <stdint.h>
#include <string.h>

typedef uint16_t wchar16;
typedef int (*WriteFn)(uint8_t *data, int len);
typedef int (*ReadFn)(uint8_t *buf, int expectLen, int *actualLen);
typedef int (*IsPortOpenFn)(void);
typedef int (*PortFn)(int *state);

static WriteFn writeData;
static ReadFn readData;
static IsPortOpenFn isPortOpen;
static PortFn openPort, closePort;
static char printerDefName[64];

static const struct { const char *model, *pmsNo; int value; } permissions[] = {
    /* FormSetting_L5: the L5 read (ESC DC2 s) and write (GS "set") styles, the 55/75/95 density
       set, and a known read style for the speed, which the dialog reads by string key only. */
    { "L5", "0121000003", 5 }, { "L5", "0121000005", 5 }, { "L5", "0122000003", 5 }, { "L5", "0122000005", 5 },
    { "L5", "0122000050", 1 }, { "L5", "0123000005", 5 }, { "L5", "0123000006", 2 }, { "L5", "0128000005", 5 },
    /* FormSetting_X3: the shutdown time is written, with the GS "set t" command. */
    { "DL-X3", "0128000002", 2 }, { "DL-X3", "0128000005", 5 },
    /* FormSetting_N31 and DL-888TW: the cutter offset is read and written. */
    { "N31", "0124000001", 1 }, { "DL-888TW", "0124000001", 1 },
};

/* Copies a UTF-16 string of ASCII text into out, at most max - 1 characters. */
static void narrow(const wchar16 *s, char *out, int max)
{
    int i = 0;
    for (; s && s[i] && i < max - 1; i++) out[i] = (char)s[i];
    out[i] = 0;
}

void CmdsInit(void) {}
void CmdsUnInit(void) {}
void Cmds_SetPrinterDefName(const wchar16 *name) { narrow(name, printerDefName, sizeof printerDefName); }
void Cmds_SetPrinterBasName(const wchar16 *name) {}
void Cmds_SetToolType(const wchar16 *toolType) {}
void Cmds_SetOemCo(const wchar16 *oemCo) {}
void Cmds_GetOcBasePath(int *res, wchar16 *path) {}
void Cmds_GetOcBaseUserDefined01Path(int *res, wchar16 *path) {}
void Cmds_TrySetAppToReady(void) {}
int Cmds_GetAppIsReady(void) { return 0; }
void Cmds_DoAfterInitPara_SetPermission(void) {}
int Cmds_GetPermission_Ethernet_GetType(void) { return 0; }
int Cmds_GetCommandHexStr_Ethernet_Get(wchar16 *buf, int offset, int len, int *expectLen) { return 0; }
int Cmds_GetCommandResult_Ethernet_Get(const wchar16 *cmdRes, wchar16 *ver, wchar16 *ip, wchar16 *mask, wchar16 *gateway, wchar16 *mac, int *dhcp) { return 0; }
int Cmds_TransformBritetoName(const wchar16 *in, wchar16 *out) { return 0; }

int Cmds_GetPermissionByNo(const wchar16 *pmsNo, int *res, wchar16 *desc)
{
    char no[32];
    size_t i;
    narrow(pmsNo, no, sizeof no);
    for (i = 0; i < sizeof permissions / sizeof permissions[0]; i++)
    {
        if (strcmp(permissions[i].model, printerDefName) == 0 && strcmp(permissions[i].pmsNo, no) == 0)
        {
            *res = 1;
            return permissions[i].value;
        }
    }
    return 0;
}

int Cmds_SetPermissionByNo(const wchar16 *pmsNo, int pmsRes) { return 0; }
void Cmds_RegIoWriteData(WriteFn f) { writeData = f; }
void Cmds_RegIoIsPortOpen(IsPortOpenFn f) { isPortOpen = f; }
void Cmds_RegIoOpenPort(PortFn f) { openPort = f; }
void Cmds_RegIoClosePort(PortFn f) { closePort = f; }
void Cmds_RegIoReadData(ReadFn f) { readData = f; }
void Cmds_RegIoReadBuf(void *f) {}
int Cmds_WriteData(uint8_t *data, int len) { return 0; }
int Cmds_ReadData(uint8_t *buf, int expectLen, int *actualLen) { return 0; }
int Cmds_ReadBuf(uint8_t *buf, int offset, int expectLen, int *actualLen, int retryTimes, int sleepMs) { return 0; }
int Cmds_IsPortOpen(void) { return 0; }
int Cmds_OpenPort(int *state) { return 0; }
int Cmds_ClosePort(int *state) { return 0; }
int Cmds_GetCommandHexStr_ByKey_WithArea(int keyType, const wchar16 *keyName, int keyNameLen, int area, int cmdType, wchar16 *hexStr, int *hexStrLen) { return 0; }
int Cmds_BritetoExecuteCmd_GetVal(int *isDone, int toOpenPort, int keyType, const wchar16 *keyName, int keyNameLen, int area, int cmdType, int tryTimeMax, int waitTimeOfPerTry, wchar16 *resStr, int *resStrLen) { return 0; }

int Cmds_BritetoExecuteCmdByNo(const wchar16 *cmdNo, int toOpenPort, int *isDone, int paraNum,
    const wchar16 *para1, int para1Len, const wchar16 *para2, int para2Len, const wchar16 *para3, int para3Len,
    const wchar16 *para4, int para4Len, const wchar16 *para5, int para5Len, int *cmdNum,
    wchar16 *cmd1, int *cmd1Len, wchar16 *cmd2, int *cmd2Len, wchar16 *cmd3, int *cmd3Len,
    wchar16 *cmd4, int *cmd4Len, wchar16 *cmd5, int *cmd5Len)
{
    const wchar16 *paras[5] = { para1, para2, para3, para4, para5 };
    char frame[1024] = "CMDNO ";
    uint8_t reply[256];
    int i, len = 0, state = 0, opened = 0;
    *isDone = 0;
    if (!writeData || !readData)
    {
        return 0;
    }
    narrow(cmdNo, frame + strlen(frame), 64);
    for (i = 0; i < paraNum && i < 5; i++)
    {
        strcat(frame, " ");
        narrow(paras[i], frame + strlen(frame), 128);
    }
    strcat(frame, "\r\n");
    if (toOpenPort && isPortOpen && openPort && !isPortOpen())
    {
        opened = openPort(&state);
    }
    if (writeData((uint8_t *)frame, (int)strlen(frame)) && readData(reply, sizeof reply, &len) && len > 0)
    {
        while (len > 0 && (reply[len - 1] == '\r' || reply[len - 1] == '\n')) len--;
        for (i = 0; i < len && i < 255; i++) cmd4[i] = reply[i];
        cmd4[i] = 0;
        *cmd4Len = i;
        *cmdNum = 1;
        *isDone = 1;
    }
    if (opened && closePort)
    {
        closePort(&state);
    }
    return *isDone;
}

int Cmds_ShowForm(const wchar16 *formName) { return 0; }
void Cmds_SetIsDebug(int isDebug) {}
void Cmds_SetBaseDbgPath(const wchar16 *path) {}
void Cmds_SetLogFile(const wchar16 *logFile) {}
