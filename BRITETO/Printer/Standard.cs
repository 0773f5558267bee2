/*
 * Maps the static company setting to an array of printer model names that the program treats as
 * supported. Most lists are readonly arrays filled once when Standard's statics are initialised,
 * from literals and from GlobalPrintConst or GlobalConst calls. Others start as null fields that a
 * GetPrts_ accessor builds on first call and then keeps. The SupportPrinterList property switches
 * on company and returns one of these arrays. When GlobalUtilityVar.GIsDebug is set, some paths
 * append test entries or merge several lists into a new array.
 * BRITETOSupportPrinterList_Style_Type is read on every call to pick which of two base lists those
 * paths share.
 */
using BRITETO;
using System;
using System.Collections.Generic;
using System.IO;

namespace BRITETO.Printer
{
    /// <summary>
    /// The constructors only pass a model name to BasePrinter. Every list and setting below is
    /// static, so all instances share them, and code can read them without creating a Standard.
    /// </summary>
    public class Standard : BasePrinter
    {
        /// <summary>
        /// 描  述: 构造函数
        /// 参  数: 无
        /// 返回值: 无
        /// </summary>
        public Standard()
            : base("")
        {
        }

        /// <summary>
        /// 描  述: 构造函数
        /// 参  数: strModelName 型号名称
        /// 返回值: 无
        /// </summary>
        public Standard(string strModelName)
            : base(strModelName)
        {
        }

        //---------------------------------------------------------

        public static OemCompany company = OemCompany.BRITETO;
        /// <summary>
        /// Selects which of the two in-house lists GetPrts_BRITETOSupportPrinterList returns. It
        /// is read on every call, so changing it at runtime switches the Dealer edition, the
        /// default edition and the debug merges together.
        /// </summary>
        public static int BRITETOSupportPrinterList_Style_Type = GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory;
        /// <summary>
        /// Base list returned while BRITETOSupportPrinterList_Style_Type equals the DalnerixFactory
        /// constant, which is also that field's starting value. Static initialisers run in
        /// declaration order, so every GlobalPrintConst or GlobalConst call in this array runs
        /// before any later list is assigned. Callers copy the entries in the order written.
        /// Inserting a name therefore shifts every later entry, including in the debug merges that
        /// put this list first.
        /// </summary>
        internal static readonly string[] BRITETOSupportPrinterList_DalnerixFactory =
        {
            #region Merge the original list (20190529), DalnerixFactory means order by New_BRITETO_DLL_Instructions(2019.05.29).docx

            //20190530 

            "TP582","TP582G","TP583",
            "TP80A","TP80AB","TP80B","TP80BE","TP80K","TP80K-L","POS80K","TP80C","TP80CL",
            "TP585",GlobalPrintConst.GetDef__CModelName_TP585L() ,GlobalPrintConst.GetMNBas_CModelName_1088()  ,"TP801","TP805","TP805L","TP806",
            "TP806BM","TP806L","TP808","T3180","DPT201-URE-BK","TP808-H","TP808S","TP808-i","TP808-Si"

            ,"TP585i","TP809","TS-300M","TS-300","KP806","KP806PLUS",GlobalPrintConst.GetMNBas_CModelName_1018(),GlobalPrintConst.GetMNBas_CModelName_1092(),"PPD3"
      

            ,"PPTII-A(ETH)","PPTII-A(LPT)","PPTII-A(COM)",
            "D21","D31","D31S","D31L","D31X","D45","D45BT","HD58","HD80","LPQ58","HY58","Q21","Q21BT","LPQ80","HY80","Q31","Q31BT",
            "EW300B","LPQ118","HY118","Q41","YT102","LPG4","HD100","HD300","HT100","HT130","HT300","HT300R","HT330","HY880","JT888","MLP2","MPD2","MPT-II","MPT-III","MPS3",
            "MPT-II(BT4.0)",
            "MPTEII","MPTII-LV","HT3000","HY980",
            "HLP106A","HLP106B","HLP106D","HLP106E","HLP106S","HLP106S-UE","HLP106S-PBU","AR5C",
            "MPT8","MT800",GlobalPrintConst.GetDef__CModelName_FT800(),"M81",
            "PT561","PT562","PT566","PT567","PT72A","PT723C","MPT58-LV","N31","N41","HC-190",
            "N41BT","N42S","N51","R42","R42D","R42P","R42P-C",GlobalPrintConst.GetDef__CModelName_2075(),
            "HD2000","HY3000","HM-C400","HM-Z3","HM-A300","HM-A300S",
            GlobalPrintConst.GetDef__CModelName_HM_A300S__HM_A300Q__01(),
            "HM-A300C",GlobalPrintConst.GetDef__CModelName_HM_A400(),"HM-R300","bang-S1","HM-T300",
            "HM-T300PRO","HM-T3PRO","HM-E200","HM-E300","HM-T220","HM-T260","HM 260","HM-T320"

            ,"P35","E210_C"
       

            ,"WT567","OS486","MPT725","R9","SL43","HM-C120(M11)",GlobalConst.Briteto_Printer1400,"PM281-K"

            ,"PM382-K","N31BT","N31R","A3"

            ,"TP80BL","HM-T220C",GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E(), //20190529

            GlobalPrintConst.GetDef__CModelName_N31__D35(),  //20190529,
            GlobalPrintConst.GetDef__CModelName_N31BT__D35BT(),
            GlobalPrintConst.PMN_HM_A300Z, 
            GlobalPrintConst.PMN_HM_T230,
            GlobalPrintConst.PMN_HM_T360,
            GlobalPrintConst.GetDef__CModelName_L5(),
            GlobalPrintConst.GetDef__CModelName_1049(),
            GlobalPrintConst.GetDef__CModelName_1051(),
            GlobalPrintConst.GetMNDef_CModelName_1102(),
            GlobalPrintConst.GetDef__CModelName_1057(),
            GlobalPrintConst.GetDef__CModelName_2078(),
            GlobalPrintConst.GetDef__CModelName_HT100__XTX101(),
            GlobalPrintConst.GetDef__CModelName_HT100__XTX301(), 

            GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57(),
            GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U(),
            GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E(),
            GlobalPrintConst.GetDef__CModelName_N31__X7(),
            GlobalPrintConst.GetDef__CModelName_2051(),
            GlobalPrintConst.GetDef__CModelName_N31__DL_730CII(),
            GlobalPrintConst.GetDef__CModelName_TP808__TP808_CJ(),
            GlobalPrintConst.GetDef__CModelName_FC24F_LCD(),

            GlobalPrintConst.GetDef__CModelName_1078(), //20190623
            GlobalPrintConst.GetDef__CModelName_1079(),  
            GlobalPrintConst.GetDef__CModelName_1073() ,

            "P1A1" 
            , "P2Z1",//20191024
            "MT810",//20191024
            "LM31" //22903 20200421
            ,"DL-888TW","DL-X1","DL-X3","TP80BR","LORVITEC i9"
            #endregion
        };

        /// <summary>
        /// Alternative base list, returned by GetPrts_BRITETOSupportPrinterList only when the style
        /// setting holds any other value. It has 41 entries: 35 literals and six GlobalPrintConst
        /// results. "SP900" is its last entry and also the only entry of iDPRTSupportPrinterList.
        /// </summary>
        internal static readonly string[] BRITETOSupportPrinterList =
        {
            #region Merge the original list

            "TP582","TP582G","TP583",
            "TP585",GlobalPrintConst.GetDef__CModelName_L5(), GlobalPrintConst.GetDef__CModelName_TP585L() , "TP585i",

            "TP80A","TP80AB","TP80B","TP80BE","TP80C",
            "TP801","TP805","TP805L","TP806","TP806BM","TP806L","TP808","T3180","DPT201-URE-BK","TP808S","TP808-i","TP808-Si","TP809",

            "KP806","KP806PLUS",
            "PPD3",
            "PPTII-A(ETH)","PPTII-A(LPT)","PPTII-A(COM)",
            GlobalPrintConst.GetDef__CModelName_HT100__XTX101(),GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S(),

            GlobalPrintConst.GetDef__CModelName_2070(),
            "TP80K",
            "TP80K-L",
            "POS80K",
            "TP80V",
            GlobalPrintConst.GetDef__CModelName_2099(),  //20190619
            "TP80BL"

        //20190614 
        ,"SP900"  //20190607
   
            #endregion
        };

        /// <summary>
        /// Starts null and is filled by GetPrts_DALNERIXForPOS_SupportPrinterList on first use.
        /// Code that reads this field directly before that call gets null instead of an array.
        /// </summary>
        internal static string[] DALNERIXForPOS_SupportPrinterList = null;

        /// <summary>
        /// Compares the style setting with the DalnerixFactory constant on every call and caches
        /// nothing, so a change to the setting affects the next call. Several methods below call
        /// this more than once in one operation: one call to count entries, another to copy them.
        /// Those counts match only while the setting stays the same between the calls.
        /// </summary>
        internal static string[] GetPrts_BRITETOSupportPrinterList()
        {
            // Exact integer equality. Any other value, including one that matches no named style,
            // falls to the else branch.
            if (BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory)
            {
                // Returns the stored array itself, not a copy, so a caller that writes into it
                // changes what every later call sees.
                return BRITETOSupportPrinterList_DalnerixFactory;
            }
            else
            {
                // Reached for every non-DalnerixFactory style value, not just one specific
                // alternative.
                return BRITETOSupportPrinterList;
            }
        }

        /// <summary>
        /// Lazy accessor that never returns null. The first call stores a zero-length array, and
        /// later calls return that same instance. The DALNERIXForPOS_Company case therefore yields
        /// an empty list that callers can loop over without a null check.
        /// </summary>
        internal static string[] GetPrts_DALNERIXForPOS_SupportPrinterList()
        {
            #region Merge the original list

            // The null test is the only guard. If other code in the assembly has already assigned
            // the internal field, that array is returned unchanged.
            if (DALNERIXForPOS_SupportPrinterList == null)
            {
                // A zero-length array, not null, so a Length of 0 is what callers see for this
                // edition.
                DALNERIXForPOS_SupportPrinterList = new string[] { };//20190610
            }
            // On the second and later calls this is the cached instance from the first call.
            return DALNERIXForPOS_SupportPrinterList;

            #endregion
        }

        /// <summary>
        /// Null until GetPrts_DALNERIXPrinter_SupportPrinterList runs for the first time.
        /// </summary>
        internal static string[] DALNERIXPrinter_SupportPrinterList = null;

        /// <summary>
        /// Same lazy pattern as the accessor above, but the stored array holds one name instead of
        /// none.
        /// </summary>
        internal static string[] GetPrts_DALNERIXPrinter_SupportPrinterList()
        {
            #region Merge the original list

            // Only a null field triggers the build, so GetDef__CModelName_2070 is called here at
            // most once per run unless the field is reset to null.
            if (DALNERIXPrinter_SupportPrinterList == null)
            {
                // The same GlobalPrintConst call also supplies an entry of
                // BRITETOSupportPrinterList at static initialisation, so this edition offers one
                // name that the alternative base list also contains.
                DALNERIXPrinter_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_2070() };
            }
            // Returned by reference; the DALNERIXPrinter_Company case hands callers this cached
            // one-element array.
            return DALNERIXPrinter_SupportPrinterList;

            #endregion
        }

        /// <summary>
        /// Returned as is for OemCompany.MKT. It holds 17 literals and three GlobalPrintConst
        /// results. The GetDef__CModelName_2109 result also forms the whole of
        /// VerifoneSupportPrinterList, and "PT561" also appears in the DalnerixFactory base list.
        /// </summary>
        internal static readonly string[] MKTSupportPrinterList =
        {
            #region Merge the original list

            "POS58A(ETH)","POS58A(LPT)","POS58A(COM)","POS58C",GlobalPrintConst.GetDef__CModelName_2085(),
            "POS80A","POS80AB","POS80B","POS80BL","POS80C","POS80CL",GlobalPrintConst.GetDef__CModelName_2109(),"POS80E","POS80F",GlobalPrintConst.GetMNDef_CModelName_1016(),"POS80FE","POS80G","POS80GL","POS80H"
            ,"PT561"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.DALNERIX_LPQ. All three names also appear in the DalnerixFactory
        /// base list, and "LPQ58" also appears in JANZSupportPrinterList. The lists are
        /// independent, so one name can sit in several of them.
        /// </summary>
        internal static readonly string[] DALNERIX_LPQSupportPrinterList =
        {
            #region Merge the original list
            "LPQ80","LPQ58","LPQ118"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.DALNERIX_FFSP; it has 14 entries. "FFKP6E01+" is also the sole
        /// entry of FFKP6E01SupportPrinterList, which serves the FFKP6E01 case.
        /// </summary>
        internal static readonly string[] DALNERIX_FFSPSupportPrinterList =
        {
            #region Merge the original list
            "FFSPB000","FFSP1000+","FFSP1U01+","FFSP1U02+"
            ,"FFSP5000+","FFSP5U01+"
            ,"FFSP6U01+","FFSP6U02+","FFSP6X03+","FFKP6E01+"
            ,"FFSP8U01+","FFSP8U01+BM"
            ,"FFSP9U01+"
            ,"FFSP5000L+"

            #endregion
        };

        /// <summary>
        /// One-name list for the DALNERIX_TP806BM case. The same name appears in both base lists,
        /// so this edition exposes only one of the models they offer.
        /// </summary>
        internal static readonly string[] DALNERIX_TP806BMSupportPrinterList =
        {
            #region Merge the original list
            "TP806BM"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.PRINTER. The same name also opens UtmostTestSupportPrinterList
        /// and TP80X_TOOLSupportPrinterList.
        /// </summary>
        internal static readonly string[] PRINTERSupportPrinterList =
        {
            #region Merge the original list

            "TP801"
            #endregion
        };

        /// <summary>
        /// Its only entry is read from GlobalConst, not GlobalPrintConst, when the statics are
        /// initialised. It serves the PR7120 case.
        /// </summary>
        internal static readonly string[] PR7120SupportPrinterList =
        {
            #region Merge the original list
            GlobalConst.Briteto_TP808__PR_7120
            #endregion
        };

        /// <summary>
        /// Returned for BRITETO_G and also copied into the DEBUG merge. "PT723C" also appears in
        /// the DalnerixFactory base list, and "KT312" is the only entry of
        /// PRTPRTSupportPrinterList.
        /// </summary>
        internal static readonly string[] BRITETO_GSupportPrinterList =
        {
            #region Merge the original list

            "MPT725","MPT725-V","PT723C","KT312"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.BRITETO_TP805L; its single name is also present in both base
        /// lists.
        /// </summary>
        internal static readonly string[] BRITETO_TP805LSupportPrinterList =
        {
            #region Merge the original list

            "TP805L"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.BRITETO_HC; its entry appears in no other list in this class.
        /// </summary>
        internal static readonly string[] BRITETO_HCSupportPrinterList =
        {
            #region Merge the original list

            "HC-L388"

            #endregion
        };

        /// <summary>
        /// Returned for ADLER and copied into the DEBUG merge, where its five entries count toward
        /// the precomputed size.
        /// </summary>
        internal static readonly string[] ADLERSupportPrinterList =
        {
            #region Merge the original list

            "TP-100","TP-400","TP700","TP-800","TP-900"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.ADPOS; both entries are stored exactly as written.
        /// </summary>
        internal static readonly string[] ADPOSSupportPrinterList =
        {
            #region Merge the original list

            "TM-58L","SPRINT"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.AG.
        /// </summary>
        internal static readonly string[] AGSupportPrinterList =
        {
            #region Merge the original list
            "AG85L","AG80L"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.AIBAO. Its entries are digit-only strings, but they are stored
        /// and returned as text like every other name.
        /// </summary>
        internal static readonly string[] AIBAOSupportPrinterList =
        {
            #region Merge the original list

            "12080","12086"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Aisino; the same two names also appear in
        /// TP80X_TOOLSupportPrinterList.
        /// </summary>
        internal static readonly string[] AisinoSupportPrinterList =
        {
            #region Merge the original list
            "WT-810","WT-820"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.AOKIA and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] AOKIASupportPrinterList =
        {
            #region Merge the original list

            "AK760"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.BAYAMAX: three literals followed by one GlobalPrintConst result.
        /// </summary>
        internal static readonly string[] BAYAMAXSupportPrinterList =
        {
            #region Merge the original list

        "BP-250", "BP-206", "BP-260",GlobalPrintConst.GetDef__CModelName_2054() 

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.BEST; the single name contains a space and is kept as written.
        /// </summary>
        internal static readonly string[] BESTSupportPrinterList =
        {
            #region Merge the original list

            "BEST G42D"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.CAS.
        /// </summary>
        internal static readonly string[] CASSupportPrinterList =
        {
            #region Merge the original list
            "BTP-300","BTP-301"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.CB5V.
        /// </summary>
        internal static readonly string[] CB5VSupportPrinterList =
        {
            #region Merge the original list
            "CB5V"
            #endregion
        };

        /// <summary>
        /// The CBX case does not return this array directly. It calls
        /// GetPrts_CBX_SupportPrinterList, which copies these two names into a new array and may
        /// append debug entries. The same two GlobalPrintConst results also appear among the debug
        /// test entries of GetPrts_BRITETO_SupportPrinterList.
        /// </summary>
        internal static readonly string[] CBXSupportPrinterList =
        {
            #region Merge the original list

            GlobalPrintConst.GetDef__CModelName_2063(), GlobalPrintConst.GetDef__CModelName_2062() 

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Clientron. "BRITETO650" also appears in both debug test blocks
        /// further down.
        /// </summary>
        internal static readonly string[] ClientronSupportPrinterList =
        {
            #region Merge the original list
            "BRITETO650", "Printer1400"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.COASTLINE.
        /// </summary>
        internal static readonly string[] COASTLINESupportPrinterList =
        {
            #region Merge the original list

            "HTP-108K"

            #endregion
        };

        /// <summary>
        /// Holds only the last name of CSTSupportPrinterList and is returned for the CST106 case.
        /// It is a separate array, so editing CSTSupportPrinterList does not change it.
        /// </summary>
        internal static readonly string[] CST106SupportPrinterList =
        {
            #region Merge the original list

            "TP-44"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.CST; three names, the last of which forms
        /// CST106SupportPrinterList.
        /// </summary>
        internal static readonly string[] CSTSupportPrinterList =
        {
            #region Merge the original list

            "DP-24","DP-34","TP-44"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Datavan. It has the same content as POSLABSupportPrinterList but
        /// is a distinct array instance.
        /// </summary>
        internal static readonly string[] DatavanSupportPrinterList =
        {
            #region Merge the original list
            "TP805"
            #endregion
        };

        /// <summary>
        /// 22 literals followed by six GlobalPrintConst results, 28 entries in all. It is returned
        /// directly for OemCompany.Deli when the debug flag is off. Otherwise it becomes the first
        /// block of GetPrts_Deli_SupportPrinterList. It is also copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] DeliSupportPrinterList =
        {
            #region Merge the original list

            "DL-730C","DL-740C", 
            "DL-886A", "DL-886AW", "DL-886B", "DL-886BW", "DL-820T",  
            "DL-888B", "DL-888C", "DL-888D", "DL-888E", "DL-888F", "DL-888T", "DL-825T", "DL-920T", "DL-925T", 
            "DL-999D", "DL-999T", 
            "DL-X1","DL-X2","DL-X3","DL-X4" 
            ,

            GlobalPrintConst.GetDef__CModelName_1061(),
            GlobalPrintConst.GetDef__CModelName_1057(),

            GlobalPrintConst.GetDef__CModelName_2051(), 
            GlobalPrintConst.GetDef__CModelName_N31__DL_730CII(),
            GlobalPrintConst.GetDef__CModelName_2052(), 
            GlobalPrintConst.GetDef__CModelName_2053()

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.DeliPOS and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] DeliPOSSupportPrinterList =
        {
            #region Merge the original list

            "DL-581P","DL-581PW","DL-801P"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.DASCOM, since no case is named DT. TP80X_TOOLSupportPrinterList
        /// holds the same two names in the opposite order.
        /// </summary>
        internal static readonly string[] DTSupportPrinterList =
        {
            #region Merge the original list
            "DT-230","DT-210"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.DuraPos. Its second name also appears in both base lists.
        /// </summary>
        internal static readonly string[] DuraPosSupportPrinterList =
        {
            #region Merge the original list

            "DPT200-URE-BK" ,"DPT201-URE-BK"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Element: three literals followed by three GlobalPrintConst
        /// results.
        /// </summary>
        internal static readonly string[] ElementSupportPrinterList =
        {
            #region Merge the original list
            "RW873","RW973","RW80L",GlobalPrintConst.GetDef__CModelName_TP808__RW60(),GlobalPrintConst.GetDef__CModelName_TP808__RW60_BT(),GlobalPrintConst.GetDef__CModelName_TP806__RW973_MKII()
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Elgin and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] ElginSupportPrinterList =
        {
            #region Merge the original list
            "ELGIN i9", "ELGIN i7"
            #endregion
        };

        /// <summary>
        /// Returned for ELGIN_106 and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] ELGIN_106SupportPrinterList =
        {
            #region Merge the original list

            "ELGIN L42 PRO"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Elitepos.
        /// </summary>
        internal static readonly string[] EliteposSupportPrinterList =
        {
            #region Merge the original list

            "TP30C"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.FEC.
        /// </summary>
        internal static readonly string[] FECSupportPrinterList =
        {
            #region Merge the original list

            "TP-6030"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.FFKP6E01. Its single name is also one of the 14 entries of
        /// DALNERIX_FFSPSupportPrinterList.
        /// </summary>
        internal static readonly string[] FFKP6E01SupportPrinterList =
        {
            #region Merge the original list

            "FFKP6E01+"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Fiscat and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] FiscatSupportPrinterList =
        {
            #region Merge the original list
            "MAX 58", "MAX80X"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Flash; the name also appears in the DalnerixFactory base list.
        /// </summary>
        internal static readonly string[] FlashSupportPrinterList =
        {
            #region Merge the original list
            "OS486"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Flytech and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] FlytechSupportPrinterList =
        {
            #region Merge the original list

            "K144HS0"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.HKA; "HKA80" also appears in TP80X_TOOLSupportPrinterList.
        /// </summary>
        internal static readonly string[] HKASupportPrinterList =
        {
            #region Merge the original list
            "HKA57", "HKA80"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.HS. The middle entry comes from GlobalConst at static
        /// initialisation, and the literals around it keep their positions.
        /// </summary>
        internal static readonly string[] HSSupportPrinterList =
        {
            #region Merge the original list

            "TP806",GlobalConst.Briteto_TP808, "TP808-H"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.HS_B. "PM281-K" and "PM382-K" also appear in the DalnerixFactory
        /// base list.
        /// </summary>
        internal static readonly string[] HS_BSupportPrinterList =
        {
            #region Merge the original list

            "PM251", "PM271", "PM381", "PM281-K", "PM382-K", "PM361"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.JANZ; it has one name in common with
        /// DALNERIX_LPQSupportPrinterList.
        /// </summary>
        internal static readonly string[] JANZSupportPrinterList =
        {
            #region Merge the original list

            "JZ-PT250", "JZ-PT350", "LPQ58"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Jensen.
        /// </summary>
        internal static readonly string[] JensenSupportPrinterList =
        {
            #region Merge the original list
            "JPOS873"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.KM; its 19 entries are copied into the DEBUG merge and counted
        /// in its size.
        /// </summary>
        internal static readonly string[] KMSupportPrinterList =
        {
            #region Merge the original list

            "KM-100","KM-1100","KM-100S","KM-100HD"

            ,"KM-108","KM-108BT","KM-118","KM-118BT","KM-118C","KM-118HD","KM-200"

            ,"KM-200SP","KM-218","KM-218M","KM-218BT","KM-218PRE","KM-300BU",

            "KM-300S","KM-218ME"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.KM_A and copied into the DEBUG merge after KMSupportPrinterList.
        /// </summary>
        internal static readonly string[] KM_ASupportPrinterList =
        {
            #region Merge the original list

            "KM-118Q","KM-118A","KM-118Z","KM-118N","KM-118K"

            #endregion
        };

        /// <summary>
        /// Returned for the KM_COMER case: three GlobalPrintConst results followed by one literal.
        /// The GetDef__CModelName_1074 result is also among the debug test entries of
        /// GetPrts_BRITETO_SupportPrinterList.
        /// </summary>
        internal static readonly string[] KM_COMER__SupportPrinterList =
        {
            #region Merge the original list

            GlobalPrintConst.GetDef__CModelName_1069(), GlobalPrintConst.GetDef__CModelName_2071() ,GlobalPrintConst.GetDef__CModelName_1074(), "CX418"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Kores.
        /// </summary>
        internal static readonly string[] KoresSupportPrinterList =
        {
            #region Merge the original list
            "Endura RP32USE"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Kpos.
        /// </summary>
        internal static readonly string[] KposSupportPrinterList =
        {
            #region Merge the original list

            "KPOS HY80"

            #endregion
        };

        /// <summary>
        /// Returned for DALNERIX_TP80CL_1_Company. Its one name is also in the DalnerixFactory base
        /// list.
        /// </summary>
        internal static readonly string[] DALNERIX_TP80CL_1_SupportPrinterList =
        {
            #region Merge the original list

            "TP80CL"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.LANDI.
        /// </summary>
        internal static readonly string[] LANDISupportPrinterList =
        {
            #region Merge the original list

            "KP806"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.LW.
        /// </summary>
        internal static readonly string[] LWSupportPrinterList =
        {
            #region Merge the original list
            "LW-888"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.LWQR and holds the entries of LWSupportPrinterList and
        /// QRSupportPrinterList as its own copy. Editing either of those lists does not update this
        /// one.
        /// </summary>
        internal static readonly string[] LWQRSupportPrinterList =
        {
            #region Merge the original list
            "LW-888", 
            "QR-580"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.MPRINT: four literals followed by three GlobalPrintConst
        /// results.
        /// </summary>
        internal static readonly string[] MPRINTSupportPrinterList =
        {
            #region Merge the original list
            "G58", "G80", "G80i", "G91"

            , GlobalPrintConst.GetDef__CModelName_TP80BE__F80() ,  GlobalPrintConst.GetDef__CModelName_TP80BL__F80U(), GlobalPrintConst.GetDef__CModelName_TP80C__F91() 
            
            
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.MIR.
        /// </summary>
        internal static readonly string[] MIRSupportPrinterList =
        {
            #region Merge the original list

            "RPMB"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.MITSU; "TP80V" is also in the alternative base list.
        /// </summary>
        internal static readonly string[] MITSUSupportPrinterList =
        {
            #region Merge the original list

            "RP-809","TP80V"

            #endregion
        };

        /// <summary>
        /// Returned for MKT_HLP; it has 11 entries. In the DEBUG merge it is copied last.
        /// </summary>
        internal static readonly string[] MKTHLPSupportPrinterList =
        {
            #region Merge the original list

            "HLP106A","HLP106B","HLP106D","HLP106E","HLP106S","LPG4","YT102","JT888","G42","G42S","G42D"  

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.TY, since no case carries this list's name.
        /// </summary>
        internal static readonly string[] MultipurposeSupportPrinterList =
        {
            #region Merge the original list

            "Multipurpose Printer"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.ONIX; both entries come from GlobalPrintConst.
        /// </summary>
        internal static readonly string[] ONIXSupportPrinterList =
        {
            #region Merge the original list
            GlobalPrintConst.GetDef__CModelName_2094(),
            GlobalPrintConst.GetDef__CModelName_2096()
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.OXHOO.
        /// </summary>
        internal static readonly string[] OXHOOSupportPrinterList =
        {
            #region Merge the original list

            "TP85", "TP90"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Pakinda and copied into the DEBUG merge; "HLP106E" also appears
        /// in MKTHLPSupportPrinterList.
        /// </summary>
        internal static readonly string[] PakindaSupportPrinterList =
        {
            #region Merge the original list

            "KD-100", "HLP106E"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.PANACHE.
        /// </summary>
        internal static readonly string[] PANACHESupportPrinterList =
        {
            #region Merge the original list

            "VT400"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.PAT.
        /// </summary>
        internal static readonly string[] PATSupportPrinterList =
        {
            #region Merge the original list

            "PAT-120"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.PICCO.
        /// </summary>
        internal static readonly string[] PICCOSupportPrinterList =
        {
            #region Merge the original list

            "PICCO"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.PPOS and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] PPOSSupportPrinterList =
        {
            #region Merge the original list

            "STEP-5", "STEP-5e"

            #endregion
        };

        /// <summary>
        /// Returned for the POS_D case; several names contain spaces and are stored as written.
        /// </summary>
        internal static readonly string[] POS_DSupportPrinterList =
        {
            #region Merge the original list

            "BASIC 230", "BASIC 230 STYLE", "PRO 260 STYLE", "TP300 PRO"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.POSLAB; same content as DatavanSupportPrinterList.
        /// </summary>
        internal static readonly string[] POSLABSupportPrinterList =
        {
            #region Merge the original list

            "TP805"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Protech.
        /// </summary>
        internal static readonly string[] ProtechSupportPrinterList =
        {
            #region Merge the original list
            "PDAC-9100"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.PRTPRT.
        /// </summary>
        internal static readonly string[] PRTPRTSupportPrinterList =
        {
            #region Merge the original list
            "KT312"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.QR; its name is repeated in LWQRSupportPrinterList.
        /// </summary>
        internal static readonly string[] QRSupportPrinterList =
        {
            #region Merge the original list

            "QR-580"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.RAISER. "TP 3260" also appears in the lazily built ADVANTECH
        /// list.
        /// </summary>
        internal static readonly string[] RAISERSupportPrinterList =
        {
            #region Merge the original list

            "TP 3260",GlobalPrintConst.GetDef__CModelName_2073()

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.RCH.
        /// </summary>
        internal static readonly string[] RCHSupportPrinterList =
        {
            #region Merge the original list

            "PRP 100"

            #endregion
        };

        /// <summary>
        /// No switch case returns this list on its own. Only the DEBUG merge reads it, counting it
        /// first in the size but copying it seventh.
        /// </summary>
        internal static readonly string[] ReferencePrinterList =
        {
            #region Merge the original list
            "TM-T88IV","TM-T88V","EasyCoder PX4i"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.RETSOL and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] RETSOLSupportPrinterList =
        {
            #region Merge the original list

            "RTP-80", "TP806", "TP806L"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.SAT.
        /// </summary>
        internal static readonly string[] SATSupportPrinterList =
        {
            #region Merge the original list

            "SAT15TUS", "SAT23TUS", "SAT23TUSE", "SAT38TUSE", "SATQ10BT", "SATQ10USE"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.SF; the name also appears in the DalnerixFactory base list.
        /// </summary>
        internal static readonly string[] SFSupportPrinterList =
        {
            #region Merge the original list

            "HM-R300"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.SICAR: one literal followed by one GlobalPrintConst result.
        /// </summary>
        internal static readonly string[] SICARSupportPrinterList =
        {
            #region Merge the original list

            "WL88S"
            
            , GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88() 

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.SM and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] SMSupportPrinterList =
        {
            #region Merge the original list
            "LTP04347","PT483CB1"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.SP.
        /// </summary>
        internal static readonly string[] SPSupportPrinterList =
        {
            #region Merge the original list

            "SP2430"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.STAR and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] StarSupportPrinterList =
        {
            #region Merge the original list

            "SM-L200", "SM-L204", "SM-L300", "SM-L304"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.SUNSO.
        /// </summary>
        internal static readonly string[] SUNSOSupportPrinterList =
        {
            #region Merge the original list

            "WTP-800",GlobalPrintConst.GetDef__CModelName_2089()

            #endregion

        };

        /// <summary>
        /// Returned for OemCompany.Syncrown; its first three names also appear in
        /// TP80X_TOOLSupportPrinterList.
        /// </summary>
        internal static readonly string[] SyncrownSupportPrinterList =
        {
            #region Merge the original list

            "SMP-R381","SMP-R385","SMP-R386","SMP-M240","SMP-M240L","SMP-M250","SMP-L258","SMP-L380"
        
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Tengen and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] TengenSupportPrinterList =
        {
            #region Merge the original list
            
            "ELP-168ES", "ELP-108ES", "ELP-188SS", "ELP-M601"
            
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.TP582S. Its one GlobalPrintConst result also appears in both
        /// debug test blocks.
        /// </summary>
        internal static readonly string[] TP582SSupportPrinterList =
        {
            #region Merge the original list
            GlobalPrintConst.GetDef__CModelName_TP582S__TP201C()
            #endregion
        };

        /// <summary>
        /// Returned for the TP80X_TOOL case. It collects names that also appear in several other
        /// lists, but it is its own array.
        /// </summary>
        internal static readonly string[] TP80X_TOOLSupportPrinterList =
        {
            #region Merge the original list

            "TP801", "TP805", "TP806",
            "HTP80A", "HTP80B", "POS80A", "POS80B", "POS80C", "POS58A",
            "DT-210", "DT-230",
            "WT-810", "WT-820",
            "SMP-R381", "SMP-R385", "SMP-R386",
            "MAX80I", "MAX80II", "MAX80III",
            "TM-80", "TM-90", "POS-801", "POS-805", "SGPR-300", "PR-7100", "PR-7110", "P80-A",
            "MPRINT G80",
            "HKA80"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Tysso.
        /// </summary>
        internal static readonly string[] TyssoSupportPrinterList =
        {
            #region Merge the original list

            "MP-3310"

            #endregion

        };

        /// <summary>
        /// Returned for Unnion_T and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] Unnion_TSupportPrinterList =
        {
            #region Merge the original list

            "UNTP18"


            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.UT, not for a case of its own name.
        /// </summary>
        internal static readonly string[] UtmostTestSupportPrinterList =
        {
            #region Merge the original list

            "TP801", "TP805", "TP806"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.VENUS.
        /// </summary>
        internal static readonly string[] VENUSSupportPrinterList =
        {
            #region Merge the original list

            "XPRT-085H", "XPRT-085HF"

            #endregion

        };

        //20190616 merge : KS_2109
        internal static readonly string[] VerifoneSupportPrinterList =
        {
            #region Merge the original list
            GlobalPrintConst.GetDef__CModelName_2109()
            #endregion

        };

        /// <summary>
        /// Returned for OemCompany.VL and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] VLSupportPrinterList =
        {
            #region Merge the original list
            "RIPACPRINT"
            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.Vline80.
        /// </summary>
        internal static readonly string[] Vline80SupportPrinterList =
        {
            #region Merge the original list

            "Vline80", "Vline80L"

            #endregion
        };

        /// <summary>
        /// Serves OemCompany.WINTEC. The Wintec list below belongs to a different enum member whose
        /// name differs only in letter case.
        /// </summary>
        internal static readonly string[] WINTECSupportPrinterList =
        {
            #region Merge the original list
            "WIN92PT"
            #endregion
        };

        /// <summary>
        /// Serves OemCompany.Wintec, which is a separate case from WINTEC.
        /// </summary>
        internal static readonly string[] WintecSupportPrinterList =
        {
            #region Merge the original list

            "PP-82"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.WT567; the name is also in the DalnerixFactory base list.
        /// </summary>
        internal static readonly string[] WT567SupportPrinterList =
        {
            #region Merge the original list

            "WT567"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.YUNSUN and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] YUNSUNSupportPrinterList =
        {
            #region Merge the original list

            "Q56C"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.YiBao. One entry contains non-ASCII characters, so any
        /// comparison against it must keep the full Unicode text.
        /// </summary>
        internal static readonly string[] YiBaoSupportPrinterList =
        {
            #region Merge the original list

            "DK888", "DK888Pro", "DK800", "DK800Pro", "SK888", "SK888Plus", "SK800",  "S2", "京麦S2"

            #endregion
        };

        /// <summary>
        /// Returned for OemCompany.ZUMA and copied into the DEBUG merge.
        /// </summary>
        internal static readonly string[] ZUMASupportPrinterList =
        {
            #region Merge the original list

            "ZUMA 310D"

            #endregion
        };

        /// <summary>
        /// Returned for UNICOPOS_Company; the parentheses are part of the stored name.
        /// </summary>
        internal static readonly string[] UNICOPOS_Printers =
       {
            #region Merge the original list
            "TP80BE(UNICOPOS)"
            #endregion
       };

        /// <summary>
        /// Null until the Performax_Company case first runs. That case creates and stores a
        /// one-name array, and later reads return the same instance.
        /// </summary>
        internal static string[] Performax_Printers;

        /// <summary>
        /// Filled the same way by the Quatronic_Company case on its first hit.
        /// </summary>
        internal static string[] Quatronic_Printers;

        /// <summary>
        /// An empty but non-null array, so the BRITETO_Label case returns a list with Length 0.
        /// </summary>
        internal static readonly string[] BRITETOLabelSupportPrinterList =
        {
        };

        /// <summary>
        /// Returned for MKT_A5. Its GlobalPrintConst result is the same call that ends
        /// Neutral_OfPOSBANK_SupportPrinterList.
        /// </summary>
        internal static readonly string[] MKT_A5_SupportPrinterList =
        {
            #region Merge the original list

            "A5", GlobalPrintConst.GetDef__CModelName_2077()

            #endregion
        };

        /// <summary>
        /// Returned for Neutral_OfPOSBANK_Company; both entries come from GlobalPrintConst at
        /// static initialisation.
        /// </summary>
        internal static readonly string[] Neutral_OfPOSBANK_SupportPrinterList =
        {
            #region Merge the original list

            GlobalPrintConst.GetMNDef_CModelName_1080(), GlobalPrintConst.GetDef__CModelName_2077()

            #endregion
        };

        /// <summary>
        /// Returned for IT_Print_Company.
        /// </summary>
        internal static readonly string[] IT_Print_SupportPrinterList =
        {
            #region Merge the original list
            "IT-102"
            #endregion
        };

        /// <summary>
        /// Returned for BRITETO_120_Company; the space is part of the stored name.
        /// </summary>
        internal static readonly string[] BRITETO_120_SupportPrinterList =
        {
            #region Merge the original list
            "BRITETO 120"
            #endregion
        };

        /// <summary>
        /// 列表，调试使用的演示列表
        /// </summary>
        private static string[] DemoSupportPrinterList = null;

        /// <summary>
        /// 列表，临时使用的演示列表
        /// </summary>
        private static string[] TempSupportPrinterList = null;

        /// <summary>
        /// 获取SupportPrinterList值CBX列表
        /// </summary>
        internal static string[] GetPrts_CBX_SupportPrinterList()
        {
            // Test entries exist only when the debug flag is set. Otherwise testList stays null
            // and adds nothing.
            string[] testList = null;
            if (GlobalUtilityVar.GIsDebug)
            {
                testList = new string[] { "----test(from code____x)----", "TP808" };
            }

            // The result length is totalled first so the output can be allocated once. Any block
            // added to the copy section must also be counted here, or the copy runs past the end
            // or leaves null slots.
            int len = 0;
            if (CBXSupportPrinterList != null)
            {
                len += CBXSupportPrinterList.Length;
            }
            if (testList != null)
            {
                len += testList.Length;
            }

            // Example: CBXSupportPrinterList has two entries, so len is 2 with the flag off. With
            // the flag on it is 4: the two CBX names, then the separator text and one model name.
            string[] retlist = new string[len];

            int i = 0;

            // CBX names go first, in declared order, starting at slot 0.
            if (CBXSupportPrinterList != null)
            {
                foreach (var itm in CBXSupportPrinterList)
                {
                    retlist[i++] = itm;
                }
            }

            // Debug entries follow directly after the CBX names, so the separator line marks where
            // the real list ends.
            if (testList != null)
            {
                foreach (var itm in testList)
                {
                    retlist[i++] = itm;
                }
            }

            // A new array is built on each call, so a caller can change it without touching
            // CBXSupportPrinterList.
            return retlist;
        }

        /// <summary>
        /// 获取SupportPrinterList值Deli列表
        /// </summary>
        internal static string[] GetPrts_Deli_SupportPrinterList()
        {
            // With the debug flag on this holds 15 entries: a separator line followed by 14 test
            // names.
            string[] testList = null;
            if (GlobalUtilityVar.GIsDebug)
            {
                testList = new string[] { "----test(from code____x)----", "HM-C120(M11) TestBriteto01", "testprt01", "testprt02", "testprt03"
                    , "BRITETO650", "ELGIN i9", "ELGIN i7", "ELGIN i8"
                    , "TP582S"
                    , GlobalPrintConst.GetDef__CModelName_TP582S__TP201C()
                    , GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88()
                    , "N31"
                    , "HM-A300S"
                    , GlobalPrintConst.GetDef__CModelName_1051()
                };
            }

            // Sizing mirrors the three copy blocks below, in the same order.
            int len = 0;
            if (DeliSupportPrinterList != null)
            {
                len += DeliSupportPrinterList.Length;
            }
            // Reserves one slot for the separator line written before the base list, plus one slot
            // per base-list entry.
            if (GlobalUtilityVar.GIsDebug && GetPrts_BRITETOSupportPrinterList() != null)
            {
                len++;
                // GetPrts_BRITETOSupportPrinterList is called again here and twice more below, so
                // all four calls must see the same style setting.
                len += GetPrts_BRITETOSupportPrinterList().Length;
            }
            if (testList != null)
            {
                len += testList.Length;
            }

            // Example with the flag on and the 41-entry alternative base list: 28 Deli names + 1
            // separator + 41 + 15 test entries = 85 slots. With the flag off the result is a copy
            // of the 28 Deli names.
            string[] retlist = new string[len];

            int i = 0;

            // Deli names occupy slots 0 to 27.
            if (DeliSupportPrinterList != null)
            {
                foreach (var itm in DeliSupportPrinterList)
                {
                    retlist[i++] = itm;
                }
            }

            // The same condition as the sizing step, so a slot was reserved for each entry written
            // here.
            if (GlobalUtilityVar.GIsDebug && GetPrts_BRITETOSupportPrinterList() != null)
            {
                // The separator string goes into the slot reserved by len++ above.
                retlist[i++] = "----test(from BRITETOSupportPrinterList____x)----";
                foreach (var itm in GetPrts_BRITETOSupportPrinterList())
                {
                    retlist[i++] = itm;
                }
            }

            // Test entries come last; in the 85-slot example they fill slots 70 to 84.
            if (testList != null)
            {
                foreach (var itm in testList)
                {
                    retlist[i++] = itm;
                }
            }

            // A fresh array on every call; entries are copied as they are, with no removal of
            // repeats.
            return retlist;
        }

        /// <summary>
        /// 获取SupportPrinterList值Prts_EC_T8080E列表
        /// </summary>
        internal static string[] EC_T8080E_SupportPrinterList = null;
        /// <summary>
        /// Builds, on first call only, a one-element array from the GlobalPrintConst TP809
        /// EC_T8080E name and returns the cached array afterwards. The same name is already in the
        /// DalnerixFactory base list.
        /// </summary>
        internal static string[] GetPrts_EC_T8080E_SupportPrinterList()
        {
            #region Merge the original list

            // A null field is the only trigger, so the GlobalPrintConst call runs once per run.
            if (EC_T8080E_SupportPrinterList == null)
            {
                EC_T8080E_SupportPrinterList = new string[] { GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E() };
            }
            return EC_T8080E_SupportPrinterList;

            #endregion

        }

        /// <summary>
        /// 获取SupportPrinterList值SERFORCE列表
        /// </summary>
        internal static string[] SERFORCE_SupportPrinterList = null;
        /// <summary>
        /// Lazily builds three GlobalPrintConst names, all of which also appear in the
        /// DalnerixFactory base list, and caches them for SERFORCE_Company.
        /// </summary>
        internal static string[] GetPrts_SERFORCE_SupportPrinterList()
        {
            #region Merge the original list

            // Three-element array, created once and then shared by every later call.
            if (SERFORCE_SupportPrinterList == null)
            {
                SERFORCE_SupportPrinterList = new string[] {
                    GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57()
                    ,GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U()
                    ,GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                    
                };
            }
            return SERFORCE_SupportPrinterList;

            #endregion

        }

        /// <summary>
        /// 20191031
        /// </summary>
        internal static string[] NPOS_SupportPrinterList = null;
        /// <summary>
        /// Lazy one-name list for NPOS_Company, built from the GlobalPrintConst TP808 T800N name.
        /// </summary>
        internal static string[] GetPrts_NPOS_SupportPrinterList()
        {
            #region 

            // Reached only on the first call while the field is null.
            if (NPOS_SupportPrinterList == null)
            {
                NPOS_SupportPrinterList = new string[] 
                {
                     GlobalPrintConst.GetDef__CModelName_TP808__T800N()
                };
            }
            return NPOS_SupportPrinterList;

            #endregion

        }

        /// <summary>
        /// 20191230
        /// </summary>
        internal static string[] CCL_SupportPrinterList = null;
        /// <summary>
        /// Lazy two-name list for CCL_Company; both names come from GlobalPrintConst.
        /// </summary>
        internal static string[] GetPrts_CCL_SupportPrinterList()
        {
            #region 

            // Built once; the order of the two names is fixed here.
            if (CCL_SupportPrinterList == null)
            {
                CCL_SupportPrinterList = new string[] 
                { 
                    GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC861()
                    , GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC862()
                };
            }
            return CCL_SupportPrinterList;

            #endregion

        }

        /// <summary>
        /// 20200106
        /// </summary>
        internal static string[] MerchantMate_SupportPrinterList = null;
        /// <summary>
        /// Lazy one-name list for MerchantMate_Company. The same GlobalPrintConst result is among
        /// the debug test entries of GetPrts_BRITETO_SupportPrinterList.
        /// </summary>
        internal static string[] GetPrts_MerchantMate_SupportPrinterList()
        {
            #region 

            // Created on the first call, then reused.
            if (MerchantMate_SupportPrinterList == null)
            {
                MerchantMate_SupportPrinterList = new string[] 
                {
                     GlobalPrintConst.GetDef__CModelName_TP808__MM8080()  //20200106
                };
            }
            return MerchantMate_SupportPrinterList;

            #endregion

        }

        /// <summary>
        /// 20200201
        /// </summary>
        internal static readonly string[] HistoneSupportPrinterList = 
        {
            #region Merge the original list
            "HI-TP808-BT", 
            "HI-TP808-ESUBW", 
            "HI-TP808-ESU", 
            "HI-TP808-WF", 
            "HI-TP808J-ESU", 
            "HI-TP808J-BT"
            #endregion
        };
        /// <summary>
        /// 20200202
        /// </summary>
        internal static string[] Hisense_SupportPrinterList = null;
        /// <summary>
        /// Lazy three-name list for Hisense_Company, built from GlobalPrintConst.
        /// HistoneSupportPrinterList is a separate readonly array of literals with its own case.
        /// </summary>
        internal static string[] GetPrts_Hisense_SupportPrinterList()
        {
            #region 

            // The three calls run once, when this branch is first taken.
            if (Hisense_SupportPrinterList == null)
            {
                Hisense_SupportPrinterList = new string[] 
                {
                     GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_BT() 
                     , GlobalPrintConst.GetDef__CModelName_HI_TP808_ESUBW() 
                     , GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_ESU()
                };
            }
            return Hisense_SupportPrinterList;

            #endregion

        }

        /// <summary>
        /// 20200202
        /// </summary>
        internal static string[] MILTECH_SupportPrinterList = null;
        /// <summary>
        /// Lazy one-name list for MILTECH_Company.
        /// </summary>
        internal static string[] GetPrts_MILTECH_SupportPrinterList()
        {
            #region 

            // Created on first call only.
            if (MILTECH_SupportPrinterList == null)
            {
                MILTECH_SupportPrinterList = new string[] 
                {
                     GlobalPrintConst.GetDef__CModelName_2056()
                };
            }
            return MILTECH_SupportPrinterList;

            #endregion

        }

        /// <summary>
        /// 20200203
        /// </summary>
        internal static string[] GLB_SupportPrinterList = null;
        /// <summary>
        /// Lazy two-name list for GLB_Company; both names come from GlobalPrintConst.
        /// </summary>
        internal static string[] GetPrts_GLB_SupportPrinterList()
        {
            #region 

            // Created on first call, then cached.
            if (GLB_SupportPrinterList == null)
            {
                GLB_SupportPrinterList = new string[] 
                { 
                    GlobalPrintConst.GetDef__CModelName_2058()
                    , GlobalPrintConst.GetDef__CModelName_2064()  
                };
            }
            return GLB_SupportPrinterList;

            #endregion

        }

        /// <summary>
        /// 20200204
        /// </summary>
        internal static string[] DeliOverseas_SupportPrinterList = null;
        /// <summary>
        /// Lazy two-name list for DeliOverseas_Company. Its first GlobalPrintConst result also ends
        /// the debug test block of GetPrts_BRITETO_SupportPrinterList.
        /// </summary>
        internal static string[] GetPrts_DeliOverseas_SupportPrinterList()
        {
            #region 

            // Created on first call, then cached.
            if (DeliOverseas_SupportPrinterList == null)
            {
                DeliOverseas_SupportPrinterList = new string[] 
                {
                    GlobalPrintConst.GetMNDef_CModelName_1090()
                    , GlobalPrintConst.GetDef__CModelName_2115()    
                };
            }
            return DeliOverseas_SupportPrinterList;

            #endregion

        }

        /// <summary>
        /// 20200207
        /// </summary>
        internal static string[] Neutral_SupportPrinterList = null;
        /// <summary>
        /// Lazy like the others, but the stored array has no entries, so Neutral_Company gets a
        /// non-null, zero-length list.
        /// </summary>
        internal static string[] GetPrts_Neutral_SupportPrinterList()
        {
            #region 

            // Allocates the empty array once; later calls return the same instance.
            if (Neutral_SupportPrinterList == null)
            {
                Neutral_SupportPrinterList = new string[] 
                { 
                };
            }
            return Neutral_SupportPrinterList;

            #endregion

        }

        /// <summary>
        /// 20200207
        /// </summary>
        internal static string[] SENOR_SupportPrinterList = null;
        /// <summary>
        /// Lazy two-name list for SENOR_Company.
        /// </summary>
        internal static string[] GetPrts_SENOR_SupportPrinterList()
        {
            #region 

            // Created on first call, then cached.
            if (SENOR_SupportPrinterList == null)
            {
                SENOR_SupportPrinterList = new string[] 
                { 
                    GlobalPrintConst.GetDef__CModelName_2121()
                    ,GlobalPrintConst.GetDef__CModelName_2122()
                };
            }
            return SENOR_SupportPrinterList;

            #endregion

        }

        /// <summary>
        /// 20200213
        /// </summary>
        internal static string[] ADVANTECH_SupportPrinterList = null;
        /// <summary>
        /// Lazy list for ADVANTECH_Company that combines one GlobalPrintConst result with a literal
        /// also found in RAISERSupportPrinterList.
        /// </summary>
        internal static string[] GetPrts_ADVANTECH_SupportPrinterList()
        {
            #region 

            // Created on first call, then cached.
            if (ADVANTECH_SupportPrinterList == null)
            {
                ADVANTECH_SupportPrinterList = new string[] 
                { 
                    GlobalPrintConst.GetDef__CModelName_2123()
                    ,"TP 3260"
                };
            }
            return ADVANTECH_SupportPrinterList;

            #endregion
        }

        /// <summary>
        /// 20200217
        /// </summary>
        internal static string[] ProtocolTestingToolA_SupportPrinterList = null;
        /// <summary>
        /// Lazy one-name list for ProtocolTestingToolA_Company.
        /// </summary>
        internal static string[] GetPrts_ProtocolTestingToolA_SupportPrinterList()
        {
            #region 

            // Created on first call, then cached.
            if (ProtocolTestingToolA_SupportPrinterList == null)
            {
                ProtocolTestingToolA_SupportPrinterList = new string[] 
                { 
                    GlobalPrintConst.GetDef__CModelName_1064()

                };
            }
            return ProtocolTestingToolA_SupportPrinterList;

            #endregion
        }

        /// <summary>
        /// 20200306
        /// </summary>
        internal static string[] UpDataSpeedTest_SupportPrinterList = null;
        /// <summary>
        /// Lazy one-name list for UpDataSpeedTest_Company.
        /// </summary>
        internal static string[] GetPrts_UpDataSpeedTest_SupportPrinterList()
        {
            #region 

            // Created on first call, then cached.
            if (UpDataSpeedTest_SupportPrinterList == null)
            {
                UpDataSpeedTest_SupportPrinterList = new string[] 
                { 
                    GlobalPrintConst.GetDef__CModelName_1075()
                };
            }
            return UpDataSpeedTest_SupportPrinterList;

            #endregion
        }

        /// <summary>
        /// Returned for OemCompany.iDPRT. Its one name matches the last entry of the alternative
        /// base list.
        /// </summary>
        internal static readonly string[] iDPRTSupportPrinterList =
        {
            #region Merge the original list
            "SP900"
            #endregion
        };

        #region 20200626 merge
        /// <summary>
        /// 列表，支持的打印机名称(20200626)    
        /// </summary>
        internal static readonly string[] TussonSupportPrinterList =
        {
            #region Merge the original list
            "Optima RP801"
            #endregion
        };

        #endregion

        #region 20200706 merge
        /// <summary>
        /// 列表，支持的打印机名称(20200706)    
        /// </summary>
        internal static readonly string[] iPOS_VN_SupportPrinterList =
        {
            #region Merge the original list
            "iTP80"
            #endregion
        };
        #endregion

        #region 20200828 merge
        /// <summary>
        /// 列表，支持的打印机名称(20200828)    
        /// </summary>
        internal static readonly string[] XVCSupportPrinterList =
        {
            #region Merge the original list
            "MX-55 ENTPlus"  //22470
            #endregion
        };
        #endregion

        #region 20200828 merge
        /// <summary>
        /// 列表，支持的打印机名称(20200902)    
        /// </summary>
        internal static readonly string[] AXONSupportPrinterList =
        {
            #region Merge the original list
            "POS80K" //22481
            #endregion
        };
        #endregion
        #region 20201119 merge
        /// <summary>
        /// 列表，支持的打印机名称(20201119)    
        /// </summary>
        internal static readonly string[] PAXSupportPrinterList =
        {
            #region Merge the original list
            "T3180" //22948
            #endregion
        };
        #endregion

        /// <summary>
        /// 获取打印机支持列表(SupportPrinterList)
        /// </summary>
        internal static string[] SupportPrinterList
        {
            // Each read runs the debug preload, if the flag is on, and then the switch. No result
            // is cached at this level, so changes to company or the style setting apply to the
            // next read.
            get
            {
                // With the debug flag on, DemoSupportPrinterList is reset on every read to a
                // four-slot array of nulls. It is then replaced if the file below exists.
                if (GlobalUtilityVar.GIsDebug)
                {
                    DemoSupportPrinterList = new string[4];
                    // Reads from a fixed absolute path on the local disk. If the file is missing,
                    // the four null slots stay in place.
                    if (GlobalUtilityVar.GIsDebug && File.Exists("C:\\xx20190807083000\\briteto20190807083000_txt"))
                    {
                        // The using block closes the reader even if reading throws.
                        using (StreamReader reader = new StreamReader("C:\\xx20190807083000\\briteto20190807083000_txt"))
                        {
                            string line = null;
                            List<string> lines = new List<string>();
                            // Loops until ReadLine returns null at end of file. Blank lines come
                            // back as empty strings and are not dropped by that test.
                            while ((line = reader.ReadLine()) != null)
                            {
                                // A line is skipped only when a semicolon is its first character.
                                // For example, ";TP80A" (index 0) is dropped, while "TP80A;x"
                                // (index 5) and an empty line (index -1) are kept.
                                if (line.IndexOf(";") != 0)
                                {
                                    lines.Add(line);
                                }
                            }
                            // The collected lines replace the four-slot array, in file order.
                            DemoSupportPrinterList = lines.ToArray();
                        }
                    }
                }

                // Selects by the static company field. Most cases return a stored array by
                // reference, so writing into the result changes later reads. The CBX, debug Deli,
                // FT800_Special and DEBUG paths and the fallback build new arrays instead.
                switch (company)
                {
                    // Dealer gets the selected base list itself, without the debug test entries
                    // that the fallback appends.
                    case OemCompany.Dealer: return GetPrts_BRITETOSupportPrinterList();  
                    // The enum member and the list name differ here: DASCOM maps to
                    // DTSupportPrinterList.
                    case OemCompany.DASCOM: return DTSupportPrinterList;
                    case OemCompany.Aisino: return AisinoSupportPrinterList;
                    case OemCompany.AG: return AGSupportPrinterList;
                    case OemCompany.ZUMA: return ZUMASupportPrinterList;
                    case OemCompany.MKT: return MKTSupportPrinterList;
                    case OemCompany.Elgin: return ElginSupportPrinterList;
                    case OemCompany.Syncrown: return SyncrownSupportPrinterList;
                    case OemCompany.Clientron: return ClientronSupportPrinterList;
                    case OemCompany.STAR: return StarSupportPrinterList;
                    case OemCompany.MPRINT: return MPRINTSupportPrinterList;
                    case OemCompany.PANACHE: return PANACHESupportPrinterList;
                    case OemCompany.Fiscat: return FiscatSupportPrinterList;
                    case OemCompany.KM: return KMSupportPrinterList;
                    case OemCompany.KM_A: return KM_ASupportPrinterList;
                    case OemCompany.KM_COMER: return KM_COMER__SupportPrinterList;
                    case OemCompany.LW: return LWSupportPrinterList;
                    case OemCompany.SF: return SFSupportPrinterList;
                    case OemCompany.QR: return QRSupportPrinterList;
                    case OemCompany.RCH: return RCHSupportPrinterList;
                    case OemCompany.LWQR: return LWQRSupportPrinterList;
                    case OemCompany.CAS: return CASSupportPrinterList;
                    case OemCompany.CST: return CSTSupportPrinterList;
                    case OemCompany.Jensen: return JensenSupportPrinterList;
                    case OemCompany.CST106: return CST106SupportPrinterList;
                    case OemCompany.DALNERIX_LPQ: return DALNERIX_LPQSupportPrinterList;
                    case OemCompany.DALNERIX_FFSP: return DALNERIX_FFSPSupportPrinterList;
                    case OemCompany.MKT_HLP: return MKTHLPSupportPrinterList;
                    case OemCompany.SP: return SPSupportPrinterList;
                    case OemCompany.Kores: return KoresSupportPrinterList;
                    case OemCompany.Kpos: return KposSupportPrinterList;
                    // The enum member carries a _Company suffix, but the list it returns does not.
                    case OemCompany.DALNERIX_TP80CL_1_Company: return DALNERIX_TP80CL_1_SupportPrinterList;  //20180130  
                    case OemCompany.CB5V: return CB5VSupportPrinterList;
                    case OemCompany.VL: return VLSupportPrinterList;  //20180219
                    case OemCompany.POS_D: return POS_DSupportPrinterList; //20180219
                    case OemCompany.Flash: return FlashSupportPrinterList;
                    case OemCompany.PAT: return PATSupportPrinterList; //20180622
                    case OemCompany.SM: return SMSupportPrinterList; //20180629 
                    case OemCompany.HKA: return HKASupportPrinterList; //20180716
                    case OemCompany.PPOS: return PPOSSupportPrinterList; //20180716
                    case OemCompany.Datavan: return DatavanSupportPrinterList; //20181120   
                    case OemCompany.HS: return HSSupportPrinterList;  //20181227   
                    case OemCompany.HS_B: return HS_BSupportPrinterList;  //20181228   
                    case OemCompany.DALNERIX_TP806BM: return DALNERIX_TP806BMSupportPrinterList; //20181228   

                    // TY maps to MultipurposeSupportPrinterList; no list is named after TY.
                    case OemCompany.TY: return MultipurposeSupportPrinterList;  //20190106   
                    // Goes through the merging method, so with the debug flag on the result has
                    // two extra entries.
                    case OemCompany.CBX: return GetPrts_CBX_SupportPrinterList();  //y20190402   
                    case OemCompany.POSLAB: return POSLABSupportPrinterList;  //20190409   
                    case OemCompany.Protech: return ProtechSupportPrinterList; //20190527   
                    case OemCompany.TP80X_TOOL: return TP80X_TOOLSupportPrinterList; //20180619   
                    case OemCompany.UT: return UtmostTestSupportPrinterList; //20190605  
                    case OemCompany.Tengen: return TengenSupportPrinterList; //20190605  
                    
                    case OemCompany.LANDI: return LANDISupportPrinterList;  //20190615
                    case OemCompany.COASTLINE: return COASTLINESupportPrinterList; //20190616
                    case OemCompany.PICCO: return PICCOSupportPrinterList; //20190616
                    case OemCompany.AOKIA: return AOKIASupportPrinterList; //20190625
                    case OemCompany.ADLER: return ADLERSupportPrinterList;//20190626
                    case OemCompany.ADPOS: return ADPOSSupportPrinterList;//20190628
                    case OemCompany.ONIX: return ONIXSupportPrinterList; //20190628
                    case OemCompany.OXHOO: return OXHOOSupportPrinterList; //20190702
                    case OemCompany.JANZ: return JANZSupportPrinterList; //20190705

                    case OemCompany.YUNSUN: return YUNSUNSupportPrinterList;  //20190809 
                    
                    // With the flag off this returns the raw 28-entry array. With it on, the
                    // merged copy adds a separator, the whole base list and 15 test entries.
                    case OemCompany.Deli: if (!GlobalUtilityVar.GIsDebug) { return DeliSupportPrinterList; } else { return GetPrts_Deli_SupportPrinterList(); } //20190814 

                    case OemCompany.DeliPOS: return DeliPOSSupportPrinterList;  //20190826 
                    
                    case OemCompany.DuraPos: return DuraPosSupportPrinterList;  //20190830   
     
                    case OemCompany.YiBao: return YiBaoSupportPrinterList;//20190913 
                    case OemCompany.AIBAO: return AIBAOSupportPrinterList;//20190916
                    case OemCompany.Flytech: return FlytechSupportPrinterList;//20190927

                    case OemCompany.PRTPRT: return PRTPRTSupportPrinterList;//20191011  
 

                    case OemCompany.Pakinda: return PakindaSupportPrinterList;  //20190909
                    case OemCompany.BEST: return BESTSupportPrinterList;   //20191022    
                    case OemCompany.ELGIN_106: return ELGIN_106SupportPrinterList;//20191102 
                    case OemCompany.Elitepos: return EliteposSupportPrinterList; //20191111
                    case OemCompany.Unnion_T: return Unnion_TSupportPrinterList; //20191111
                    case OemCompany.RAISER: return RAISERSupportPrinterList; //20191118
                    case OemCompany.RETSOL: return RETSOLSupportPrinterList; //20191122
                    case OemCompany.Element: return ElementSupportPrinterList; //20191122
                    case OemCompany.BRITETO_G: return BRITETO_GSupportPrinterList; //20191123
                    case OemCompany.BRITETO_HC: return BRITETO_HCSupportPrinterList; //20191216
                    case OemCompany.BRITETO_TP805L: return BRITETO_TP805LSupportPrinterList; 
                 

                    case OemCompany.FEC: return FECSupportPrinterList; 

                    case OemCompany.SAT: return SATSupportPrinterList; 


                    case OemCompany.MIR: return MIRSupportPrinterList; 

                    case OemCompany.MITSU: return MITSUSupportPrinterList; //20190123

                    case OemCompany.SICAR: return SICARSupportPrinterList; //20190627

                    case OemCompany.SUNSO: return SUNSOSupportPrinterList;//20191216   

                    case OemCompany.BAYAMAX: return BAYAMAXSupportPrinterList;//20191216 

                    case OemCompany.Tysso: return TyssoSupportPrinterList;   //20191124


                    case OemCompany.VENUS: return VENUSSupportPrinterList;//20191228 



                    case OemCompany.Verifone: return VerifoneSupportPrinterList; 


                    case OemCompany.Vline80: return Vline80SupportPrinterList; 

                    case OemCompany.PR7120: return PR7120SupportPrinterList;            
                    case OemCompany.FFKP6E01: return FFKP6E01SupportPrinterList; //20191230

                    // This case and the next differ only in letter case and return different
                    // lists.
                    case OemCompany.WINTEC: return WINTECSupportPrinterList; //20190107C
                    case OemCompany.Wintec: return WintecSupportPrinterList;//20190631T


                    case OemCompany.WT567: return WT567SupportPrinterList; 
                     

                    case OemCompany.TP582S: return TP582SSupportPrinterList;//20200219 
                    case OemCompany.PRINTER: return PRINTERSupportPrinterList;
                    case OemCompany.UNICOPOS_Company: return UNICOPOS_Printers;//20200314 

                    // Creates the one-name array on the first hit and stores it, so later reads
                    // return the same instance.
                    case OemCompany.Performax_Company://20200401  Performax
                        if (Performax_Printers == null)
                        {
                            Performax_Printers = new string[] 
                            { 
                                "RP1000"//20201214
                            };
                        }
                        return Performax_Printers;

                    // Same lazy pattern as the Performax case, with its own field.
                    case OemCompany.Quatronic_Company://20200401  Quatronic
                        if (Quatronic_Printers == null)
                        {
                            Quatronic_Printers = new string[] 
                            { 
                                "RP950"//20201214
                            };
                        }
                        return Quatronic_Printers;

                    // Returns the empty array declared above, so callers get Length 0 rather than
                    // null.
                    case OemCompany.BRITETO_Label:

                        return BRITETOLabelSupportPrinterList;

                    case OemCompany.MKT_A5:
                        return MKT_A5_SupportPrinterList;

                    case OemCompany.Neutral_OfPOSBANK_Company:
                        return Neutral_OfPOSBANK_SupportPrinterList;

                    case OemCompany.IT_Print_Company://20200617
                        return IT_Print_SupportPrinterList;

                    case OemCompany.BRITETO_120_Company://20200625
                        return BRITETO_120_SupportPrinterList;

                    // From here on, several cases call lazy GetPrts_ accessors. The field behind
                    // each stays null until its case is first reached.
                    case OemCompany.EC_T8080E_Company:
                        return GetPrts_EC_T8080E_SupportPrinterList();

                    case OemCompany.SERFORCE_Company:
                        return GetPrts_SERFORCE_SupportPrinterList();
                    case OemCompany.NPOS_Company:
                        return GetPrts_NPOS_SupportPrinterList();//20191031
                    case OemCompany.CCL_Company:
                        return GetPrts_CCL_SupportPrinterList();//20191230
                    // The braces around this case do not change behaviour; it still returns from
                    // inside the switch.
                    case OemCompany.MerchantMate_Company:
                        {
                            #region 

                            return GetPrts_MerchantMate_SupportPrinterList();//20200106
                            #endregion
                        }

                    case OemCompany.Hisense_Company:
                        return GetPrts_Hisense_SupportPrinterList();
                    case OemCompany.Histone:
                        return HistoneSupportPrinterList;
                    case OemCompany.MILTECH_Company:
                        return GetPrts_MILTECH_SupportPrinterList();
                    case OemCompany.GLB_Company:
                        return GetPrts_GLB_SupportPrinterList();
                    case OemCompany.DeliOverseas_Company:
                        return GetPrts_DeliOverseas_SupportPrinterList();
                    case OemCompany.Neutral_Company:
                        return GetPrts_Neutral_SupportPrinterList();
                    case OemCompany.SENOR_Company:
                        return GetPrts_SENOR_SupportPrinterList();
                    case OemCompany.ADVANTECH_Company:
                        return GetPrts_ADVANTECH_SupportPrinterList();
                    case OemCompany.DALNERIXForPOS_Company:
                        // Returns a zero-length cached array, never null.
                        return GetPrts_DALNERIXForPOS_SupportPrinterList();
                    case OemCompany.DALNERIXPrinter_Company:
                        return GetPrts_DALNERIXPrinter_SupportPrinterList();
                   
                    case OemCompany.ProtocolTestingToolA_Company:
                        return GetPrts_ProtocolTestingToolA_SupportPrinterList();
                    case OemCompany.UpDataSpeedTest_Company:
                        return GetPrts_UpDataSpeedTest_SupportPrinterList();
                    // Unlike the lazy cases, this builds a new one-element array on every read.
                    case OemCompany.FT800_Special_Company:
                        return new string[] { GlobalPrintConst.GetDef__CModelName_FT800() };

                    case OemCompany.iDPRT:
                        return iDPRTSupportPrinterList;
                    case OemCompany.Tusson:
                        return TussonSupportPrinterList;
                    case OemCompany.iPOS_VN:
                        return iPOS_VN_SupportPrinterList;
                    case OemCompany.XVC:
                        return XVCSupportPrinterList;
                    case OemCompany.AXON:
                        return AXONSupportPrinterList;
                    case OemCompany.PAX:
                        return PAXSupportPrinterList;

                    // Merges 29 lists into one array. The size sums the 29 lengths in a different
                    // order from the copy loops below. Any list added or removed must change in
                    // both places. A missing count makes index run past the end and throw
                    // IndexOutOfRangeException; a missing copy leaves null entries at the end.
                    case OemCompany.DEBUG:
                        DemoSupportPrinterList = new string[
                            ReferencePrinterList.Length
                            + GetPrts_BRITETOSupportPrinterList().Length
                            + DTSupportPrinterList.Length + VLSupportPrinterList.Length + SMSupportPrinterList.Length + ZUMASupportPrinterList.Length + FiscatSupportPrinterList.Length + ElginSupportPrinterList.Length + HKASupportPrinterList.Length + KMSupportPrinterList.Length + KM_ASupportPrinterList.Length + SyncrownSupportPrinterList.Length + PPOSSupportPrinterList.Length + DeliSupportPrinterList.Length + DeliPOSSupportPrinterList.Length + ELGIN_106SupportPrinterList.Length + YUNSUNSupportPrinterList.Length + YiBaoSupportPrinterList.Length + AIBAOSupportPrinterList.Length + FlytechSupportPrinterList.Length + TengenSupportPrinterList.Length + AOKIASupportPrinterList.Length + ADLERSupportPrinterList.Length + PakindaSupportPrinterList.Length + Unnion_TSupportPrinterList.Length + RETSOLSupportPrinterList.Length + MKTHLPSupportPrinterList.Length + BRITETO_GSupportPrinterList.Length + StarSupportPrinterList.Length
                        ];

                        // index is the next free slot; after the last loop it equals the array
                        // length.
                        int index = 0;

                        // The base list is fetched again here, so the style setting must be the
                        // same as when the size was taken.
                        foreach (string item in GetPrts_BRITETOSupportPrinterList())
                        {
                            DemoSupportPrinterList[index++] = item;
                        }

                        foreach (string item in DTSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }

                        foreach (string item in VLSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in SMSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in FiscatSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in ZUMASupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        // ReferencePrinterList is counted first in the size but copied seventh;
                        // only the total matters for the allocation.
                        foreach (string item in ReferencePrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in ElginSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in HKASupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in KMSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in KM_ASupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }

                        foreach (string item in SyncrownSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in PPOSSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        // Copies the raw Deli array, not its debug merge, so no separator or test
                        // names enter this list.
                        foreach (string item in DeliSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in DeliPOSSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in ELGIN_106SupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in YUNSUNSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in YiBaoSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in AIBAOSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in FlytechSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in TengenSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }

                        foreach (string item in AOKIASupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in ADLERSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in PakindaSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in Unnion_TSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in RETSOLSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in BRITETO_GSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        foreach (string item in StarSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }
                        // MKTHLP is copied last, although it sits near the end of the size sum
                        // rather than at the end.
                        foreach (string item in MKTHLPSupportPrinterList)
                        {
                            DemoSupportPrinterList[index++] = item;
                        }

                        // The merged array stays in DemoSupportPrinterList, replacing whatever the
                        // debug preload put there, and that same array is returned.
                        return DemoSupportPrinterList;
                }

                // Fallback for every company value without a case, including the field's starting
                // value OemCompany.BRITETO.
                return GetPrts_BRITETO_SupportPrinterList();  //BRITETO
            }
        }
 
        /// <summary>
        /// Builds a new array: the selected base list, followed by 24 test entries when the debug
        /// flag is on. Entries are copied as they are, so the GetDef__CModelName_2077 result,
        /// listed twice in the test block, appears twice.
        /// </summary>
        internal static string[] GetPrts_BRITETO_SupportPrinterList()
        {
            string[] list1 = null;
            // With the flag off, list1 stays null and the result is a copy of the base list alone.
            if (GlobalUtilityVar.GIsDebug)
            {
                string[] tList = new string[] { "----test----", "HM-C120(M11) TestBriteto01", "testprt01", "testprt02", "testprt03"
                    , "BRITETO650", "ELGIN i9", "ELGIN i7"
                    ,"TP582S" , "DL-X1" , "DL-X2" , "DL-X3" , "DL-X4"
                    , GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() //20191205
                    , GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88()//20191205
                    , GlobalPrintConst.GetDef__CModelName_TP808__MM8080()  //20200106
                    , GlobalPrintConst.GetDef__CModelName_2063() //20200130
                    , GlobalPrintConst.GetDef__CModelName_2062()  //20200130
                    , "A5" //20200131
                    , GlobalPrintConst.GetDef__CModelName_2077() //20200131
                    , GlobalPrintConst.GetDef__CModelName_1074() //20200205
                    , GlobalPrintConst.GetMNDef_CModelName_1080() //20200131
                    , GlobalPrintConst.GetDef__CModelName_2077() //20200207
                    , GlobalPrintConst.GetMNDef_CModelName_1090() //20200203 
                };
                // The test block starts with its separator line, so in the result it directly
                // follows the last base-list name.
                list1 = tList;

            }
            
            string[] retlist = null;
            // len is totalled before allocation and must match what the two copy blocks write.
            int len = 0;
            
            // The base list is fetched four times in this method; the count and copy agree only
            // while the style setting stays the same.
            if (GetPrts_BRITETOSupportPrinterList() != null)
            {
                len += GetPrts_BRITETOSupportPrinterList().Length;
            }

            if (list1 != null)
            {
                len += list1.Length;
            }

            // Example: the 41-entry alternative base list gives 41 slots with the flag off and 41
            // + 24 = 65 with it on.
            retlist = new string[len];

            int i = 0;

            // Base-list names fill the front of the result, in their declared order.
            if (GetPrts_BRITETOSupportPrinterList() != null)
            {
                foreach (var itm in GetPrts_BRITETOSupportPrinterList())
                {
                    retlist[i++] = itm;
                }
            }

            // Test entries fill the remaining slots; in the 65-slot example they occupy slots 41
            // to 64.
            if (list1 != null)
            {
                foreach (var itm in list1)
                {
                    retlist[i++] = itm;
                }
            }

            // A fresh array on every call, so callers can change it without affecting the stored
            // base lists.
            return retlist;
        }

    }
}
