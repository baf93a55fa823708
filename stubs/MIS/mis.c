/*
 * Stand-in for the bank-card terminal library MIS.dll (a device that cannot be had here).
 * It exports the one entry point the program calls, MISTrans, and answers every transaction
 * as a terminal that is not connected would: no transaction is made and a refusal comes back.
 * The struct mirrors TalmeNo.Common.Util.CardTrans field by field.
 */
#include <string.h>

typedef struct
{
    int nTransCode;
    char szMerchId[16];
    char szTermId[9];
    char szMoney[13];
    char szBalance[13];
    char szCardTrk2[128];
    char szEndCardTrk2[128];
    char szPassWd[17];
    char szNewPwd[17];
    char szBatchNo[7];
    char szInvoice[7];
    char szOldInvoice[7];
    char szRrn[13];
    char szAuthNo[7];
    char szBatchCards[11];
    char szCardStat[3];
    char szItemCode[21];
    char szMacKey[33];
    char szPinKey[33];
    char szMachineCode[21];
    char szTermDate[15];
    char szRetCode[3];
    char szRptMesg[128];
    char szErrStr[128];
} CardTrans;

int MISTrans(CardTrans *trans)
{
    const char *message = "POS终端未连接";
    strcpy(trans->szRetCode, "98");
    strncpy(trans->szRptMesg, message, sizeof(trans->szRptMesg) - 1);
    strncpy(trans->szErrStr, message, sizeof(trans->szErrStr) - 1);
    return -1;
}
