/*
 * Declares shared state for BritetoBase as plain fields: four private strings, a public string
 * dictionary, a release-paper limit and a long run of public Permission_ values. Nothing here runs
 * any logic. Each member only carries its initial value: the strings are empty, the dictionary has
 * no entries, the two bools are false and every int is 0. Because almost every member is public
 * and mutable, any holder of a BritetoBase can read or change them. The code that fills them is
 * what gives them meaning.
 */
using System.Collections.Generic;

namespace BRITETO.Printer
{
    /// <summary>
    /// Fields that the other BritetoBase parts use but do not declare. The Permission_* ints are
    /// filled from GlobalCmdsVar.GetPmsByNo and the model lists; 0 until then.
    /// </summary>
    public partial class BritetoBase
    {
        /// <summary>
        /// The private strings start as "" rather than null, so comparing or concatenating them
        /// works before anything sets them.
        /// </summary>
        private string _TheModelName = "";
        private string _ThePrinterDefNameForDifferenceFunction = "";
        private string _BritetoVidPid = "";
        private string _TempVidPid = "";

        /// <summary>
        /// Public and not readonly, so a caller can add entries or replace the whole dictionary. It
        /// starts empty and uses the default string comparer, which is ordinal and case-sensitive.
        /// </summary>
        public Dictionary<string, string> DictWifiSwitch = new Dictionary<string, string>();

        /// <summary>Highest release-paper value offered; 0 offers only "0".</summary>
        public int ReleasePaperMaxValue = 0;

        /// <summary>
        /// These two bools are set to false explicitly, which is also the C# default for a field.
        /// </summary>
        public bool Permission_Set_BtPwd_ValueLen4IsY = false;
        public bool Permission_Set_CommPort_SetIsN = false;

        /// <summary>
        /// The int fields have no initializer and rely on the C# default of 0 for fields, so
        /// reading one before it is filled gives 0, not an error.
        /// </summary>
        public int Permission_0101000001_ManuId_Type;
        public int Permission_0102030001__BtSimplePairing_SupportType;
        public int Permission_0102080001__Bt_Ver_GetAndSet_Type;
        public int Permission_0102090001__Bt_RestorePara_Type;
        public int Permission_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type;
        public int Permission_0103160002__WifiStaWifiAuth_GetAndSetStyle__Type;
        public int Permission_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__Type;
        public int Permission_0103250002__WifiApWifiAuth_GetAndSetStyle__Type;
        public int Permission_0103310051__ResetWifi_ResetPrinter__Type;
        public int Permission_0121000001__PaperType_GetAndSet__Type;
        public int Permission_0121000002__PaperType_Value_Type;
        public int Permission_0121000003__PaperType_CmdStyle__Type;
        public int Permission_0121000005__PaperType_CmdWStyle__Type;
        public int Permission_0121000050__PaperType_ValueDoStyle__Type;
        public int Permission_0121000052__PaperType_ValueSome__Type;
        public int Permission_0122000003__PrintDensity_CmdStyle__Type;
        public int Permission_0122000005__PrintDensity_CmdWStyle__Type;
        public int Permission_0122000050__PrintDensity_ValueDoStyle__Type;
        /// <summary>
        /// Until these two are filled, both the minimum and the maximum are 0, so any range built
        /// from this pair is the single value 0.
        /// </summary>
        public int Permission_0122000071__PrintDensity_ValueMin__Type;
        public int Permission_0122000072__PrintDensity_ValueMax__Type;
        public int Permission_0123000001_PrintSpeed_Type;
        public int Permission_0123000005_PrintSpeed_CmdWStyle__Type;
        public int Permission_0123000006_PrintSpeed_CmdRStyle__Type;
        /// <summary>
        /// The same holds for this min/max pair and for the SleepStandBy and ReleasePaper min/max
        /// fields below: both ends are 0 until they are filled.
        /// </summary>
        public int Permission_0123000051__PrintSpeed_ValueMin_Type;
        public int Permission_0123000052__PrintSpeed_ValueMax_Type;
        public int Permission_0123000053__PrintSpeed_MaxMinCmdType;
        public int Permission_0124000001_CutterDisOffset_Type;
        public int Permission_0127000051__SleepStandBy_ValueUnit__Type;
        public int Permission_0127000052__SleepStandBy_ValueMin__Type;
        public int Permission_0127000053__SleepStandBy_ValueMax__Type;
        public int Permission_0128000002__ShutdownTime_GetAndSetStyle__Type;
        public int Permission_0128000003__ShutdownTime_CmdStyle__Type;
        public int Permission_0128000005__ShutdownTime_CmdWStyle__Type;
        public int Permission_0128000050__ShutdownTime_ValueDoStyle__Type;
        public int Permission_0128000051__ShutdownTime_ValueMultipleStyle_Type;
        public int Permission_0131000001__StartPageprtPosition_SupportStyle__Type;
        public int Permission_0132000001__SavePaperBack_GetAndSet__Type;
        public int Permission_0133000001__ArabicCharacterDistortion_SupportType;
        public int Permission_0134000001__VietnameseDistortion_SupportType;
        public int Permission_0135000001__ReleasePaper_SupportStyle;
        public int Permission_0135000051__ReleasePaper_ValueMin__Type;
        public int Permission_0135000052__ReleasePaper_ValueMax__Type;
        public int Permission_0136000001__FeedAfterPrint_SupportStyle__Type;
        public int Permission_0137000001__MaxPrintSpeed_SupportStyle__Type;
        public int Permission_0138000002__BootVersionNo_GetAndSetStyle__Type;
        public int Permission_0139000001__AdThreshold_SupportStyle__Type;
        public int Permission_0140000001__MinStudyPaperLength_SupportStyle__Type;
        public int Permission_0141000001__AdValue_SupportStyle__Type;
        public int Permission_0142010002__CharacterFont_GetAndSetStyle__Type;
        public int Permission_0142020002__Codepage_GetAndSetStyle__Type;
        public int Permission_0142021001__Codepage_ValueSome_VISCII_Style__Type;
        public int Permission_0301000001_PrintConfigInfo_Type;
        public int Permission_0302000001__FrontLearn_NoPaperTip_Type;
        public int Permission_0303000001_HeadLength_Res_Type;
        public int Permission_0306000001__BlockTestPrint_SupportStyle;
        public int Permission_0306000003__BlockTestPrint_CmdType;
        public int Permission_9902010001_FormSetting_FactoryParaBVisible_Type;
        public int Permission_9902010002__FormSetting_UserParaBVisible__Type;
        public int Permission_9902040101__HeadLength_Visible__Type;
        public int Permission_9902040201__StartLearn_Visible__Type;
        public int Permission_9902040301__FactorySetting_Visible__Type;
        public int Permission_9902040302__FactorySetting_VisibleWhenFactory__Type;
        public int Permission_9903010001__Tip_SetSuccTip__Type;
        public int Permission_9999020101__MasterSwitch_Cut__Type;
        public int Permission_Ethernet_GetType;
        public int Permission_ExpressState;
        public int Permission_ExpressState_GetAndSet_Type;
        public int Permission_ExpressState_SupportStyle;
        public int Permission_IsbtnBlackMarkSetting_Type;
        public int Permission_IsbtnEthernetSetting_Type;
        public int Permission_LanguageMode_Type;
        public int Permission_Set_All_GetAndSetType;
        public int Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type;
        public int Permission_Set_BtInfo_GetAndSet_AtParaForm_Type;
        public int Permission_Set_BtName_GetAndSetTip1Type;
        /// <summary>
        /// A value of 0 read as a maximum length would allow no characters until this field is
        /// filled.
        /// </summary>
        public int Permission_Set_BtName_ValueMaxLenType;
        public int Permission_Set_BtName_ValueType;
        public int Permission_Set_BtName_ValueTypeWhenBeforeSetCheck;
        public int Permission_Set_BtPwd_GetAndSetIsY;
        public int Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck;
        public int Permission_Set_BtSimplePairing_GetAndSetTip1Type;
        public int Permission_Set_BtSimplePairing_ValueType;
        public int Permission_Set_ProtocolStateType;
        public int Permission_Set_ProtocolType;
        public int Permission_Set_ProtocolValueType;
        public int Permission_Set_QueryProtocolType;
        public int Permission_Set_SetWhenGetIsFail_IsN;
        /// <summary>
        /// The LenNum and LenState fields for the two names start at 0 together, like every other
        /// int here.
        /// </summary>
        public int Permission_Set_WifiApWifiName_LenNum;
        public int Permission_Set_WifiApWifiName_LenState;
        public int Permission_Set_WifiStaWifiName_LenNum;
        public int Permission_Set_WifiStaWifiName_LenState;
        public int Permission_ShpPcdLang_Type;
        public int Permission_WifiMac_GetAndSetStyle_Type;
    }
}
