using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Management;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
 
namespace BRITETO.PrinterSetting
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class FormSetting_N31 : Form
    {
        private byte byteLevel = 1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private Dictionary<string, string> M_DictFeedAfterPowerOn = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictTPHClosedMode = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictPrintModeOrRibbonSw = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictCodepage = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictResolution = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictPrintResult = new Dictionary<string, string>();
        private Int16 M_PARA_position_to_cut = Command_Key.PARA_position_to_cut;
        private int M_CutterDisOffset_Min = -80;
        private int M_CutterDisOffset_Max = 80;
        private int M_MinStudyPaperLength_MinValue = 8;
        private int M_MinStudyPaperLength_MaxValue = 999;
        private BRITETO.Printer.Obj_Ult_BritetoParaManage M_Obj_Ult_BritetoParaManage = new BRITETO.Printer.Obj_Ult_BritetoParaManage();
        private BRITETO.Printer.Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlFactoryParaB = new BRITETO.Printer.Obj_Ult_BritetoParaManage();

        private bool M_ToGet_FeedAfterPowerOn;
        private bool M_ToSet_FeedAfterPowerOn;
        private bool M_ToGet_TPHClosedMode;
        private bool M_ToSet_TPHClosedMode;
        private bool M_ToGet_PrintModeOrRibbonSw;
        private bool M_ToSet_PrintModeOrRibbonSw;
        private bool M_ToGet_Codepage;
        private bool M_ToSet_Codepage;
        private bool M_ToGet_MinStudyPaperLength;
        private bool M_ToSet_MinStudyPaperLength;
        private bool M_ToGet_Resolution;
        private bool M_ToSet_Resolution;
        private bool M_ToGet_CutterDisOffset;
        private bool M_ToSet_CutterDisOffset;
        private bool M_ToGet_MaxPrintSpeed;
        private bool M_ToSet_MaxPrintSpeed;
        private bool M_ToGet_PrintResult;
        private bool M_ToSet_PrintResult;
        private bool M_ToGet_FirmwareVer;
        private bool M_ToSet_FirmwareVer;

        #region 窗体代码
        public void Init1()
        {

        }

        public void InitLanguage()
        {
            string M_StrTmp = "";
            BRITETO.Printer.Obj_Ult_BritetoPara M_ObjUltBritetoPara = null;
            bool M_isFactory = true;
            int M_ManualObjUltBritetoPara_Top = 0;
            int M_AObjUltBritetoPara_Top = 0;
            int M_BObjUltBritetoPara_Top = 0;
            this.Text = BRITETO.Printer.GlobalDalnerixVar.TrimPreLangStrFromTitle1(Text);
            tabpA.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210091_11;
            tabpFactoryParaB.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210091_11 + "(" + BRITETO.Printer.GlobalLangVar.GetSLang_FactoryMode() + ")";
            if (!BRITETO.Printer.GlobalUtilityVar.GIsDebug)
            {
                //IsFactory
                if ((BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010001_FormSetting_FactoryParaBVisible_Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_00_Unknown
                    || BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010001_FormSetting_FactoryParaBVisible_Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_02_IsN))
                {
                    M_isFactory = false;
                }
                else
                {
                    if (!BRITETO.Printer.GlobalDalnerixVar.IsFactory)
                    {
                        M_isFactory = false;
                    }
                }
            }
            if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
            {
                M_isFactory = true;
            }
            if (!M_isFactory)
            {
                BRITETO.Printer.GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpFactoryParaB, false);
            }

            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Clear();
            M_ObjUltBritetoParaManage_pnlFactoryParaB.LtBritetoPara_Clear();


            txtLbl_FirmwareVer.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210351_11;
            M_ToGet_FirmwareVer = false;
            M_ToSet_FirmwareVer = false;
            M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
            M_ObjUltBritetoPara.VisibleIsY = true;
            M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210351_11;
            M_ObjUltBritetoPara.TheHeight = txtFirmwareVer.Height;
            M_ObjUltBritetoPara.LtCtl_Clear();
            M_ObjUltBritetoPara.LtCtl_Add(txtLbl_FirmwareVer);
            M_ObjUltBritetoPara.LtCtl_Add(txtFirmwareVer);
            M_ObjUltBritetoPara.LtCtl_Add(txtSupport_FirmwareVer);
            M_StrTmp = BRITETO.Printer.GlobalLangVar.SLang_All_00210262_11;
            if (BRITETO.Printer.GlobalConst.FTN_FirmwareVer_GetAndSetStyle__03_RIsY_WIsN.Contains("," + printer.ModelName + ","))
            {
                M_ToGet_FirmwareVer = true;
                M_ToSet_FirmwareVer = false;
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00210351_11 + ")" + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_All_00010026_11;
                }
                txtSupport_FirmwareVer.Text = M_StrTmp;
                if (M_ToSet_FirmwareVer)
                {
                    txtFirmwareVer.Enabled = true;
                    txtFirmwareVer.ReadOnly = false;
                }
                else
                {
                    txtFirmwareVer.Enabled = false;
                    txtFirmwareVer.ReadOnly = true;
                }
                M_ObjUltBritetoPara.VisibleIsY = true;
            }
            else
            {
                M_ToGet_FirmwareVer = false;
                M_ToSet_FirmwareVer = false;
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00210351_11 + ")" + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_FirmwareVer.Text = M_StrTmp;
                txtFirmwareVer.Enabled = false;
                txtFirmwareVer.ReadOnly = true;
                txtFirmwareVer.Text = "";
                M_ObjUltBritetoPara.VisibleIsY = false;
            }



            M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
            M_ObjUltBritetoPara.VisibleIsY = true;
            M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_Pos_00010069_12;
            M_ObjUltBritetoPara.TheHeight = cmbJudgePaperMode.Height;
            M_ObjUltBritetoPara.LtCtl_Clear();
            M_ObjUltBritetoPara.LtCtl_Add(label15);
            M_ObjUltBritetoPara.LtCtl_Add(cmbJudgePaperMode);


            txtLbl_PrintModeOrRibbonSw.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210093_12;
            txtSupport_PrintModeOrRibbonSw.Text = BRITETO.Printer.GlobalLangVar.GetLang_Pos_00010003_11();
            cmbPrintModeOrRibbonSw.Enabled = false;
            M_ToGet_PrintModeOrRibbonSw = false;
            M_ToSet_PrintModeOrRibbonSw = false;
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrintModeOrRibbonSwInfo(ref M_DictPrintModeOrRibbonSw);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintModeOrRibbonSw, cmbPrintModeOrRibbonSw);

            M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
            M_ObjUltBritetoPara.VisibleIsY = true;
            M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210093_12;
            M_ObjUltBritetoPara.TheHeight = cmbPrintModeOrRibbonSw.Height;
            M_ObjUltBritetoPara.LtCtl_Clear();
            M_ObjUltBritetoPara.LtCtl_Add(txtLbl_PrintModeOrRibbonSw);
            M_ObjUltBritetoPara.LtCtl_Add(cmbPrintModeOrRibbonSw);
            M_ObjUltBritetoPara.LtCtl_Add(txtSupport_PrintModeOrRibbonSw);
            if (BRITETO.Printer.GlobalConst.FTN_PrintModeOrRibbonSw_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            {
                M_StrTmp = "";
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210093_12 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_Pos_00010004_11;
                }
                txtSupport_PrintModeOrRibbonSw.Text = M_StrTmp;
                cmbPrintModeOrRibbonSw.Enabled = true;
                M_ToGet_PrintModeOrRibbonSw = true;
                M_ToSet_PrintModeOrRibbonSw = true;
                M_ObjUltBritetoPara.VisibleIsY = true;
            }
            else
            {
                M_StrTmp = "";
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210093_12 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_PrintModeOrRibbonSw.Text = M_StrTmp;
                cmbPrintModeOrRibbonSw.Enabled = false;
                cmbPrintModeOrRibbonSw.SelectedIndex = -1;
                M_ToGet_PrintModeOrRibbonSw = false;
                M_ToSet_PrintModeOrRibbonSw = false;
                M_ObjUltBritetoPara.VisibleIsY = false;
            }



            M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
            M_ObjUltBritetoPara.VisibleIsY = true;
            M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210095_11;
            M_ObjUltBritetoPara.TheHeight = cmbPrintDensity.Height;
            M_ObjUltBritetoPara.LtCtl_Clear();
            M_ObjUltBritetoPara.LtCtl_Add(label9);
            M_ObjUltBritetoPara.LtCtl_Add(cmbPrintDensity);

            M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
            M_ObjUltBritetoPara.VisibleIsY = true;
            M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210096_11;
            M_ObjUltBritetoPara.TheHeight = cmbPrintSpeed.Height;
            M_ObjUltBritetoPara.LtCtl_Clear();
            M_ObjUltBritetoPara.LtCtl_Add(label8);
            M_ObjUltBritetoPara.LtCtl_Add(cmbPrintSpeed);

            M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
            M_ObjUltBritetoPara.VisibleIsY = true;
            M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210185_11;
            M_ObjUltBritetoPara.TheHeight = txtFeedAfterLocation.Height;
            M_ObjUltBritetoPara.LtCtl_Clear();
            M_ObjUltBritetoPara.LtCtl_Add(label7);
            M_ObjUltBritetoPara.LtCtl_Add(txtFeedAfterLocation);
            M_ObjUltBritetoPara.LtCtl_Add(lblFeedAfterLocation_Tip);
            if (BRITETO.Printer.GlobalConst.SetParamNotNeedFeedAfterLocation.Contains("," + printer.ModelName + ","))
            {
                M_ObjUltBritetoPara.VisibleIsY = false;
            }



            lblReleasePaper.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11;
            cmbReleasePaper.Items.Clear();
            Dictionary<string, string> M_dict = new Dictionary<string, string>();
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref M_dict);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_dict, cmbReleasePaper);
            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)
            {
                M_StrTmp = "";
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_Pos_00010004_11;
                }
                txtSupport_ReleasePaper.Text = M_StrTmp;
                cmbReleasePaper.Enabled = true;

                M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
                M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
                M_ObjUltBritetoPara.VisibleIsY = true;
                M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11;
                M_ObjUltBritetoPara.TheHeight = cmbReleasePaper.Height;
                M_ObjUltBritetoPara.LtCtl_Clear();
                M_ObjUltBritetoPara.LtCtl_Add(lblReleasePaper);
                M_ObjUltBritetoPara.LtCtl_Add(cmbReleasePaper);
                M_ObjUltBritetoPara.LtCtl_Add(txtSupport_ReleasePaper);

                M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
                M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
                M_ObjUltBritetoPara.VisibleIsY = true;
                M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11 + "2";
                M_ObjUltBritetoPara.TheHeight = txtTip_ReleasePaper.Height;
                M_ObjUltBritetoPara.LtCtl_Clear();
                M_ObjUltBritetoPara.LtCtl_Add(txtTip_ReleasePaper);
            }
            else
            {
                M_StrTmp = "";
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_ReleasePaper.Text = M_StrTmp;
                cmbReleasePaper.Enabled = false;

                M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
                M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
                M_ObjUltBritetoPara.VisibleIsY = false;
                M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11;
                M_ObjUltBritetoPara.TheHeight = cmbReleasePaper.Height;
                M_ObjUltBritetoPara.LtCtl_Clear();
                M_ObjUltBritetoPara.LtCtl_Add(lblReleasePaper);
                M_ObjUltBritetoPara.LtCtl_Add(cmbReleasePaper);
                M_ObjUltBritetoPara.LtCtl_Add(txtSupport_ReleasePaper);

                M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
                M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
                M_ObjUltBritetoPara.VisibleIsY = false;
                M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11 + "2";
                M_ObjUltBritetoPara.TheHeight = txtTip_ReleasePaper.Height;
                M_ObjUltBritetoPara.LtCtl_Clear();
                M_ObjUltBritetoPara.LtCtl_Add(txtTip_ReleasePaper);
            }
            txtTip_ReleasePaper.Text = "";






            txtLbl_FeedAfterPowerOn.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210138_11;
            txtSupport_FeedAfterPowerOn.Text = BRITETO.Printer.GlobalLangVar.GetLang_Pos_00010003_11();
            cmbFeedAfterPowerOn.Enabled = false;
            M_ToGet_FeedAfterPowerOn = false;
            M_ToSet_FeedAfterPowerOn = false;
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetFeedAfterPowerOnInfo(ref M_DictFeedAfterPowerOn);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictFeedAfterPowerOn, cmbFeedAfterPowerOn);

            M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
            M_ObjUltBritetoPara.VisibleIsY = true;
            M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210138_11;
            M_ObjUltBritetoPara.TheHeight = cmbFeedAfterPowerOn.Height;
            M_ObjUltBritetoPara.LtCtl_Clear();
            M_ObjUltBritetoPara.LtCtl_Add(txtLbl_FeedAfterPowerOn);
            M_ObjUltBritetoPara.LtCtl_Add(cmbFeedAfterPowerOn);
            M_ObjUltBritetoPara.LtCtl_Add(txtSupport_FeedAfterPowerOn);
            if (BRITETO.Printer.GlobalConst.FTN_FeedAfterPowerOn_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            {
                M_StrTmp = "";
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210138_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_Pos_00010004_11;
                }
                txtSupport_FeedAfterPowerOn.Text = M_StrTmp;
                cmbFeedAfterPowerOn.Enabled = true;
                M_ToGet_FeedAfterPowerOn = true;
                M_ToSet_FeedAfterPowerOn = true;
                M_ObjUltBritetoPara.VisibleIsY = true;
            }
            else
            {
                M_StrTmp = "";
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210138_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_FeedAfterPowerOn.Text = M_StrTmp;
                cmbFeedAfterPowerOn.Enabled = false;
                cmbFeedAfterPowerOn.SelectedIndex = -1;
                M_ToGet_FeedAfterPowerOn = false;
                M_ToSet_FeedAfterPowerOn = false;
                M_ObjUltBritetoPara.VisibleIsY = false;
            }

            txtLbl_TPHClosedMode.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210136_13;
            txtSupport_TPHClosedMode.Text = BRITETO.Printer.GlobalLangVar.GetLang_Pos_00010003_11();
            cmbTPHClosedMode.Enabled = false;
            M_ToGet_TPHClosedMode = false;
            M_ToSet_TPHClosedMode = false;
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetTPHClosedModeInfo(ref M_DictTPHClosedMode);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictTPHClosedMode, cmbTPHClosedMode);

            M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
            M_ObjUltBritetoPara.VisibleIsY = true;
            M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210136_13;
            M_ObjUltBritetoPara.TheHeight = cmbTPHClosedMode.Height;
            M_ObjUltBritetoPara.LtCtl_Clear();
            M_ObjUltBritetoPara.LtCtl_Add(txtLbl_TPHClosedMode);
            M_ObjUltBritetoPara.LtCtl_Add(cmbTPHClosedMode);
            M_ObjUltBritetoPara.LtCtl_Add(txtSupport_TPHClosedMode);
            if (BRITETO.Printer.GlobalConst.FTN_TPHClosedMode_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            {
                M_StrTmp = "";
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210136_13 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_Pos_00010004_11;
                }
                txtSupport_TPHClosedMode.Text = M_StrTmp;
                cmbTPHClosedMode.Enabled = true;
                M_ToGet_TPHClosedMode = true;
                M_ToSet_TPHClosedMode = true;
                M_ObjUltBritetoPara.VisibleIsY = true;
            }
            else
            {
                M_StrTmp = "";
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210136_13 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_TPHClosedMode.Text = M_StrTmp;
                cmbTPHClosedMode.Enabled = false;
                cmbTPHClosedMode.SelectedIndex = -1;
                M_ToGet_TPHClosedMode = false;
                M_ToSet_TPHClosedMode = false;
                M_ObjUltBritetoPara.VisibleIsY = false;
            }


            txtLbl_Codepage.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210218_11;
            cmbCodepage.Items.Clear();
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetCodepageInfo(ref M_DictCodepage);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictCodepage, cmbCodepage);
            M_ToGet_Codepage = false;
            M_ToSet_Codepage = false;

            M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
            M_ObjUltBritetoPara.VisibleIsY = true;
            M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210218_11;
            M_ObjUltBritetoPara.TheHeight = cmbCodepage.Height;
            M_ObjUltBritetoPara.LtCtl_Clear();
            M_ObjUltBritetoPara.LtCtl_Add(txtLbl_Codepage);
            M_ObjUltBritetoPara.LtCtl_Add(cmbCodepage);
            M_ObjUltBritetoPara.LtCtl_Add(txtSupport_Codepage);
            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0142020002__Codepage_GetAndSetStyle__Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY)
            {
                M_ToGet_Codepage = true;
                M_ToSet_Codepage = true;
                M_StrTmp = "";
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210218_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_Pos_00010004_11;
                }
                txtSupport_Codepage.Text = M_StrTmp;
                cmbCodepage.Enabled = true;
                M_ObjUltBritetoPara.VisibleIsY = true;
            }
            else
            {
                M_ToGet_Codepage = false;
                M_ToSet_Codepage = false;
                M_StrTmp = "";
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210218_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_Codepage.Text = M_StrTmp;
                cmbCodepage.Enabled = false;
                cmbCodepage.SelectedIndex = -1;
                M_ObjUltBritetoPara.VisibleIsY = false;
            }



            txtLbl_MinStudyPaperLength.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210139_11;
            M_ToGet_MinStudyPaperLength = false;
            M_ToSet_MinStudyPaperLength = false;

            M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
            M_ObjUltBritetoPara.VisibleIsY = false;
            M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210139_11;
            M_ObjUltBritetoPara.TheHeight = txtMinStudyPaperLength.Height;
            M_ObjUltBritetoPara.LtCtl_Clear();
            M_ObjUltBritetoPara.LtCtl_Add(txtLbl_MinStudyPaperLength);
            M_ObjUltBritetoPara.LtCtl_Add(txtMinStudyPaperLength);
            M_ObjUltBritetoPara.LtCtl_Add(txtSupport_MinStudyPaperLength);

            M_StrTmp = "";
            M_StrTmp += M_MinStudyPaperLength_MinValue.ToString() + "~" + M_MinStudyPaperLength_MaxValue.ToString();
            M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_All_00210105_11;
            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0140000001__MinStudyPaperLength_SupportStyle__Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__01_IsY)
            {
                BRITETO.Printer.GlobalCmnVar.SetEditEnabledToY(txtMinStudyPaperLength);
                M_ToGet_MinStudyPaperLength = true;
                M_ToSet_MinStudyPaperLength = true;
                M_ObjUltBritetoPara.VisibleIsY = true;
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00210139_11 + ")" + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp = M_StrTmp + " (" + BRITETO.Printer.GlobalLangVar.SLang_Pos_00010004_11 + ")";
                }
            }
            else
            {
                BRITETO.Printer.GlobalCmnVar.SetEditEnabledToN(txtMinStudyPaperLength);
                txtMinStudyPaperLength.Text = "";
                M_ObjUltBritetoPara.VisibleIsY = false;
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00210139_11 + ")" + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp = M_StrTmp + " (" + BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11 + ")";
                }
            }
            txtSupport_MinStudyPaperLength.Text = M_StrTmp;




            txtLbl_Resolution.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210262_13;
            cmbResolution.Items.Clear();
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetResolutionInfo(ref this.M_DictResolution);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictResolution, cmbResolution);
            M_ToGet_Resolution = false;
            M_ToSet_Resolution = false;

            M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_Obj_Ult_BritetoParaManage.LtBritetoPara_Add(M_ObjUltBritetoPara);
            M_ObjUltBritetoPara.VisibleIsY = true;
            M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210262_13;
            M_ObjUltBritetoPara.TheHeight = cmbResolution.Height;
            M_ObjUltBritetoPara.LtCtl_Clear();
            M_ObjUltBritetoPara.LtCtl_Add(txtLbl_Resolution);
            M_ObjUltBritetoPara.LtCtl_Add(cmbResolution);
            M_ObjUltBritetoPara.LtCtl_Add(txtSupport_Resolution);

            M_StrTmp = BRITETO.Printer.GlobalLangVar.SLang_All_00210262_11;
            if (BRITETO.Printer.GlobalConst.FTN_Resolution_GetAndSetStyle__03_RIsY_WIsN.Contains("," + printer.ModelName + ","))
            {
                M_ToGet_Resolution = true;
                M_ToSet_Resolution = false;
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00210262_13 + ")" + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_All_00010026_11;
                }
                txtSupport_Resolution.Text = M_StrTmp;
                if (M_ToSet_Resolution)
                {
                    cmbResolution.Enabled = true;
                }
                else
                {
                    cmbResolution.Enabled = false;
                }
                M_ObjUltBritetoPara.VisibleIsY = true;
            }
            else
            {
                M_ToGet_Resolution = false;
                M_ToSet_Resolution = false;
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00210262_13 + ")" + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_Pos_00010003_11;
                }
                txtSupport_Resolution.Text = M_StrTmp;
                cmbResolution.Enabled = false;
                cmbResolution.SelectedIndex = -1;
                M_ObjUltBritetoPara.VisibleIsY = false;
            }


            lblCutterDisOffset.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210106_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
            M_StrTmp = BRITETO.Printer.GlobalLangVar.SLang_All_00210105_13;
            M_StrTmp = BRITETO.Printer.GlobalCmnVar.StringFullReplace(M_StrTmp, "{0}", M_CutterDisOffset_Min.ToString());
            M_StrTmp = BRITETO.Printer.GlobalCmnVar.StringFullReplace(M_StrTmp, "{1}", M_CutterDisOffset_Max.ToString());

            M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlFactoryParaB.LtBritetoPara_Add(M_ObjUltBritetoPara);
            M_ObjUltBritetoPara.VisibleIsY = true;
            M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210106_11;
            M_ObjUltBritetoPara.TheHeight = txtCutterDisOffset.Height;
            M_ObjUltBritetoPara.LtCtl_Clear();
            M_ObjUltBritetoPara.LtCtl_Add(lblCutterDisOffset);
            M_ObjUltBritetoPara.LtCtl_Add(txtCutterDisOffset);
            M_ObjUltBritetoPara.LtCtl_Add(txtSupport_CutterDisOffset);
            M_ToGet_CutterDisOffset = false;
            M_ToSet_CutterDisOffset = false;
            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY)
            {
                if (BRITETO.Printer.GlobalDalnerixVar.IsFactory)
                {
                    M_ToGet_CutterDisOffset = true;
                    M_ToSet_CutterDisOffset = true;
                    BRITETO.Printer.GlobalCmnVar.SetEditEnabledToY(txtCutterDisOffset);
                    M_ObjUltBritetoPara.VisibleIsY = true;
                }
                else
                {
                    M_ToGet_CutterDisOffset = false;
                    M_ToSet_CutterDisOffset = false;
                    BRITETO.Printer.GlobalCmnVar.SetEditEnabledToN(txtCutterDisOffset);
                    M_ObjUltBritetoPara.VisibleIsY = false;
                }
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00210106_11 + ")" + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    if (BRITETO.Printer.GlobalDalnerixVar.IsFactory)
                    {
                        M_StrTmp = M_StrTmp + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010024_11 + ")";
                    }
                    else
                    {
                        M_StrTmp = M_StrTmp + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010026_33 + ")";
                    }
                    M_ObjUltBritetoPara.VisibleIsY = true;
                }
            }
            else
            {
                M_ToGet_CutterDisOffset = false;
                M_ToSet_CutterDisOffset = false;
                M_StrTmp = M_StrTmp + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00210106_11 + ")" + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                M_StrTmp = M_StrTmp + " (" + BRITETO.Printer.GlobalLangVar.SLang_All_00010023_11 + ")";
                BRITETO.Printer.GlobalCmnVar.SetEditEnabledToN(txtCutterDisOffset);
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_ObjUltBritetoPara.VisibleIsY = true;
                }
                else
                {
                    M_ObjUltBritetoPara.VisibleIsY = false;
                }
            }
            txtSupport_CutterDisOffset.Text = M_StrTmp;




            lblMaxPrintSpeed.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210096_12 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
            cmbMaxPrintSpeed.Items.Clear();
            Dictionary<string, string> M_DictNew103 = new Dictionary<string, string>();
            {
                BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetMaxPrintSpeedInfo(ref M_DictNew103);
                BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictNew103, cmbMaxPrintSpeed);
            }

            M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlFactoryParaB.LtBritetoPara_Add(M_ObjUltBritetoPara);
            M_ObjUltBritetoPara.VisibleIsY = true;
            M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210096_12;
            M_ObjUltBritetoPara.TheHeight = cmbMaxPrintSpeed.Height;
            M_ObjUltBritetoPara.LtCtl_Clear();
            M_ObjUltBritetoPara.LtCtl_Add(lblMaxPrintSpeed);
            M_ObjUltBritetoPara.LtCtl_Add(cmbMaxPrintSpeed);
            M_ObjUltBritetoPara.LtCtl_Add(txtSupport_MaxPrintSpeed);
            M_ToGet_MaxPrintSpeed = false;
            M_ToSet_MaxPrintSpeed = false;
            if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0137000001__MaxPrintSpeed_SupportStyle__Type == BRITETO.Printer.GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__01_IsY)
            {
                if (BRITETO.Printer.GlobalDalnerixVar.IsFactory)
                {
                    M_ToGet_MaxPrintSpeed = true;
                    M_ToSet_MaxPrintSpeed = true;
                    M_StrTmp = "";
                    if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                    {
                        M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210096_12 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                        M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_All_00010024_11;
                    }
                    txtSupport_MaxPrintSpeed.Text = M_StrTmp;
                    M_ObjUltBritetoPara.VisibleIsY = true;
                }
                else
                {
                    M_ToGet_MaxPrintSpeed = false;
                    M_ToSet_MaxPrintSpeed = false;
                    M_StrTmp = "";
                    if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                    {
                        M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210096_12 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                        M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_All_00010026_33;
                        M_ObjUltBritetoPara.VisibleIsY = true;
                    }
                    else
                    {
                        M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210096_12 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                        M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_All_00010026_33;
                        M_ObjUltBritetoPara.VisibleIsY = false;
                    }
                    txtSupport_MaxPrintSpeed.Text = M_StrTmp;
                }
            }
            else
            {
                M_ToGet_MaxPrintSpeed = false;
                M_ToSet_MaxPrintSpeed = false;
                M_ObjUltBritetoPara.VisibleIsY = false;
                M_StrTmp = "";
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_All_00010023_11;
                }
                txtSupport_MaxPrintSpeed.Text = M_StrTmp;
            }
            if (M_ToGet_MaxPrintSpeed || M_ToSet_MaxPrintSpeed)
            {
                if (M_ToSet_MaxPrintSpeed)
                {
                    cmbMaxPrintSpeed.Enabled = true;
                }
                else
                {
                    cmbMaxPrintSpeed.Enabled = false;
                    cmbMaxPrintSpeed.SelectedIndex = -1;
                }
            }
            else
            {
                cmbMaxPrintSpeed.Enabled = false;
                cmbMaxPrintSpeed.SelectedIndex = -1;
            }




            txtLbl_PrintResult.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210348_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
            cmbPrintResult.Items.Clear();
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrintResultInfo(ref M_DictPrintResult);
            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintResult, cmbPrintResult);

            M_ObjUltBritetoPara = new BRITETO.Printer.Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlFactoryParaB.LtBritetoPara_Add(M_ObjUltBritetoPara);
            M_ObjUltBritetoPara.VisibleIsY = true;
            M_ObjUltBritetoPara.TheTitle = BRITETO.Printer.GlobalLangVar.SLang_All_00210348_11;
            M_ObjUltBritetoPara.TheHeight = cmbPrintResult.Height;
            M_ObjUltBritetoPara.LtCtl_Clear();
            M_ObjUltBritetoPara.LtCtl_Add(txtLbl_PrintResult);
            M_ObjUltBritetoPara.LtCtl_Add(cmbPrintResult);
            M_ObjUltBritetoPara.LtCtl_Add(txtSupport_PrintResult);
            M_ToGet_PrintResult = false;
            M_ToSet_PrintResult = false;

            if (BRITETO.Printer.GlobalConst.FTN_PrintResult_GetAndSetStyle__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
            {
                if (BRITETO.Printer.GlobalDalnerixVar.IsFactory)
                {
                    M_ToGet_PrintResult = true;
                    M_ToSet_PrintResult = true;
                    M_StrTmp = "";
                    if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                    {
                        M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210348_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                        M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_All_00010024_11;
                    }
                    txtSupport_PrintResult.Text = M_StrTmp;
                    M_ObjUltBritetoPara.VisibleIsY = true;
                }
                else
                {
                    M_ToGet_PrintResult = false;
                    M_ToSet_PrintResult = false;
                    M_StrTmp = "";
                    if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                    {
                        M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210348_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                        M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_All_00010026_33;
                        M_ObjUltBritetoPara.VisibleIsY = true;
                    }
                    else
                    {
                        M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210348_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                        M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_All_00010026_33;
                        M_ObjUltBritetoPara.VisibleIsY = false;
                    }
                    txtSupport_PrintResult.Text = M_StrTmp;
                }
            }
            else
            {
                M_ToGet_PrintResult = false;
                M_ToSet_PrintResult = false;
                M_ObjUltBritetoPara.VisibleIsY = false;
                M_StrTmp = "";
                if (BRITETO.Printer.GlobalUtilityVar.GIsDebug || BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
                {
                    M_StrTmp = M_StrTmp + BRITETO.Printer.GlobalLangVar.SLang_All_00210348_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                    M_StrTmp += BRITETO.Printer.GlobalLangVar.SLang_All_00010023_11;
                }
                txtSupport_PrintResult.Text = M_StrTmp;
            }
            if (M_ToGet_PrintResult || M_ToSet_PrintResult)
            {
                if (M_ToSet_PrintResult)
                {
                    cmbPrintResult.Enabled = true;
                }
                else
                {
                    cmbPrintResult.Enabled = false;
                    cmbPrintResult.SelectedIndex = -1;
                }
            }
            else
            {
                cmbPrintResult.Enabled = false;
                cmbPrintResult.SelectedIndex = -1;
            }






            label9.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210095_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
            label8.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210096_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
            label7.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210185_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;



            btnWrite.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210102_16;
            btnClose.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00010031_11;

            M_Obj_Ult_BritetoParaManage.LtBritetoPara_DoCtlVisible(cmbJudgePaperMode.Top, ref M_AObjUltBritetoPara_Top);
            M_ObjUltBritetoParaManage_pnlFactoryParaB.LtBritetoPara_DoCtlVisible(cmbJudgePaperMode.Top, ref M_BObjUltBritetoPara_Top);
            if (!BRITETO.Printer.GlobalUtilityVar.GIsDebug)
            {
                if (M_AObjUltBritetoPara_Top > M_BObjUltBritetoPara_Top)
                {
                    M_ManualObjUltBritetoPara_Top = M_AObjUltBritetoPara_Top;
                }
                else
                {
                    M_ManualObjUltBritetoPara_Top = M_BObjUltBritetoPara_Top;
                }
                pnlA.Height = M_ManualObjUltBritetoPara_Top;
                pnlFactoryParaB.Height = M_ManualObjUltBritetoPara_Top;

                tabcA.Height = M_ManualObjUltBritetoPara_Top + 58;
                pnlTool.Top = tabcA.Top + tabcA.Height + 6;
                ClientSize = new Size(ClientSize.Width, pnlTool.Top + pnlTool.Height + 6);
            }
        }

        private BRITETO.Printer.BasePrinter printer;
        private BRITETO.Printer.Command_Key pGDS;
        private BRITETO.Printer.PrinterGDS pg;
        public class ComboBoxItem_PaperType
        {
            public int Value = 0;
            public string Text = null;
            public override string ToString()
            {
                return (this.Text);
            }
        }

        public FormSetting_N31(BRITETO.Printer.BasePrinter print)
        {
            this.InitializeComponent();
            this.printer = print;
            this.pGDS = new Command_Key(printer);
            this.pg = new PrinterGDS(printer);
            byteLevel = (byte)(BRITETO.Printer.GlobalConst.IsFactory ? 0 : 1);

            SetShow_FormWidthOrOther();

            this.Init1();
            InitLanguage();

        }
        private void SetShow_FormWidthOrOther()
        {
            int formWidth = 0;
            if (!BRITETO.Printer.GlobalUtilityVar.GIsDebug && !BRITETO.Printer.GlobalUtilityVar.GSwitchProgrammer)
            {
                formWidth = tabcA.Left * 2 + tabcA.Width;
                Width = formWidth;
            }
        }
        private void FormSetting_N31_Load(object sender, EventArgs e)
        {
            Action_ParaMinMaxSpeed();
            InitParamRange();
            Action_DoRead();
        }

        private void Action_ParaMinMaxSpeed()
        {
            bool isUseLimit = false; //是否对打印速度进行了设防
            int M_speed_min = 4;
            int M_speed_max = 7;

            bool isOpen = printer.IsPortOpen;
            if (!isOpen)
            {
                printer.OpenPort();
            }
            try
            {
                if (!isUseLimit && BRITETO.Printer.GlobalConst.FTN_PrintSpeed_ValueMin__02_UseValue_IsY.Contains("," + BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                {
                    isUseLimit = true;

                    if (BRITETO.Printer.GlobalConst.FTN_PrintSpeed_ValueMin__UseValue__Value0002.Contains("," + BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                    {
                        M_speed_min = 2;
                    }
                    else if (BRITETO.Printer.GlobalConst.FTN_PrintSpeed_ValueMin__UseValue__Value0003.Contains("," + BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.TheModelName + ","))
                    {
                        M_speed_min = 3;
                    }
                    else if (BRITETO.Printer.GlobalConst.FTN_PrintSpeed_ValueMin__UseValue__Value0004.Contains("," + BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.TheModelName + ","))
                    {
                        M_speed_min = 4;
                    }
                    else
                    {
                        isUseLimit = false;
                    }

                    if (BRITETO.Printer.GlobalConst.FTN_PrintSpeed_ValueMax__UseValue__Value0004.Contains("," + BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                    {
                        M_speed_max = 4;
                    }
                    else if (BRITETO.Printer.GlobalConst.FTN_PrintSpeed_ValueMax__UseValue__Value0006.Contains("," + BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                    {
                        M_speed_max = 6;
                    }
                    else if (BRITETO.Printer.GlobalConst.FTN_PrintSpeed_ValueMax__UseValue__Value0008.Contains("," + BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
                    {
                        M_speed_max = 8;
                    }
                    else
                    {
                        isUseLimit = false;
                    }

                    if (isUseLimit)
                    {
                        cmbPrintSpeed.Items.Clear();
                        for (int i = M_speed_min; i <= M_speed_max; i++)
                        {
                            cmbPrintSpeed.Items.Add(i.ToString());
                        }
                    }
                }

                if (!isUseLimit && BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_0123000053__PrintSpeed_MaxMinCmdType == BRITETO.Printer.GlobalConstVar.CV_PmsRes_0123000053__PrintSpeed_MaxMinCmdType__01_SKey_IsY)
                {
                    bool isSuccess = true;
                    if (!int.TryParse(pg.GetVal(PrinterGDS.PARA_min_speed), out M_speed_min))
                    {
                        isSuccess = false;
                    }

                    if (isSuccess)
                    {
                        if (!int.TryParse(pg.GetVal(PrinterGDS.PARA_max_speed), out M_speed_max))
                        {
                            isSuccess = false;
                        }
                    }

                    if (isSuccess)
                    {
                        if (M_speed_min >= M_speed_max)
                        {
                            isSuccess = false;
                        }
                    }

                    if (isSuccess)
                    {
                        cmbPrintSpeed.Items.Clear();
                        for (int i = M_speed_min; i <= M_speed_max; i++)
                        {
                            cmbPrintSpeed.Items.Add(i.ToString());
                        }
                    }
                }
            }
            catch
            { }
            finally
            {
                if (!isOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        private void InitParamRange()
        {
            int M_Value_MinValue = 0;
            int M_Value_MaxValue = 15;
            if (BRITETO.Printer.GlobalConst.PrintDensity_MinValue_0.Contains("," + BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
            {
                M_Value_MinValue = 0;
            }
            else if (BRITETO.Printer.GlobalConst.PrintDensity_MinValue_1.Contains("," + BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
            {
                M_Value_MinValue = 1;
            }

            if (BRITETO.Printer.GlobalConst.PrintDensity_MaxValue_3.Contains("," + BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
            {
                M_Value_MaxValue = 3;
            }
            else if (BRITETO.Printer.GlobalConst.PrintDensity_MaxValue_4.Contains("," + BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction() + ","))
            {
                M_Value_MaxValue = 4;
            }

            cmbPrintDensity.Items.Clear();
            for (int i = M_Value_MinValue; i <= M_Value_MaxValue; i++)
            {
                cmbPrintDensity.Items.Add(i);
            }
        }

        private void Action_DoRead()
        {
            bool isOpen = printer.IsPortOpen;
            string M_Value = "";
            int M_DictCount = 0;
            string M_Value_Dict = "";
            string M_Value_Dict_Value = "";
            string M_Value_FeedAfterPowerOn = "";
            string M_Value_FeedAfterPowerOn_Value = "";
            string M_Value_TPHClosedMode = "";
            string M_Value_TPHClosedMode_Value = "";
            string M_Value_PrintModeOrRibbonSw = "";
            string M_Value_PrintModeOrRibbonSw_Value = "";
            string M_Value_Codepage = "";
            string M_Value_Resolution = "";

            try
            {
                label15.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210093_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11;
                if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(BRITETO.Printer.GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), BRITETO.Printer.GlobalConst.FTN_PaperType_Value_03_IsY))
                {
                    ComboBoxItem_PaperType M_Item1 = new ComboBoxItem_PaperType();
                    M_Item1.Value = 0;
                    M_Item1.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210094_11;
                    cmbJudgePaperMode.Items.Add(M_Item1);
                    M_Item1 = new ComboBoxItem_PaperType();
                    M_Item1.Value = 2;
                    M_Item1.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210094_12;
                    cmbJudgePaperMode.Items.Add(M_Item1);
                }
                else
                {
                    ComboBoxItem_PaperType M_Item1 = new ComboBoxItem_PaperType();
                    M_Item1.Value = 0;
                    M_Item1.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210094_11;
                    cmbJudgePaperMode.Items.Add(M_Item1);
                    M_Item1 = new ComboBoxItem_PaperType();
                    M_Item1.Value = 1;
                    M_Item1.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210094_13;
                    cmbJudgePaperMode.Items.Add(M_Item1);
                    M_Item1 = new ComboBoxItem_PaperType();
                    M_Item1.Value = 2;
                    M_Item1.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210094_12;
                    cmbJudgePaperMode.Items.Add(M_Item1);
                }

                if (BRITETO.Printer.GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ","))
                {
                    lblFeedAfterLocation_Tip.Text = "(-10~10)mm";
                    txtFeedAfterLocation.MaxLength = 3;
                }
                else
                {
                    lblFeedAfterLocation_Tip.Text = "(0~10)mm";
                    txtFeedAfterLocation.MaxLength = 2;
                }


                if (!isOpen)
                {
                    printer.OpenPort();
                }

                Byte m_PARA_paper_mode = 0;
                Int16 M_m_PARA_position_to_cut = 0;

                Byte byte1 = 0;
                byte[] M_bytes1 = new byte[256];

                if (M_ToGet_FirmwareVer)
                {
                    txtFirmwareVer.Text = pg.GetVal(PrinterGDS.PARA_printer_version);
                }

                pGDS.GetVal(byteLevel, Command_Key.PARA_paper_mode, ref m_PARA_paper_mode);
                foreach (ComboBoxItem_PaperType M_Item1 in cmbJudgePaperMode.Items)
                {
                    if (M_Item1.Value == m_PARA_paper_mode)
                    {
                        cmbJudgePaperMode.SelectedItem = M_Item1;
                        break;
                    }
                }
                cmbJudgePaperMode.Text = m_PARA_paper_mode.ToString();

                pGDS.GetVal(byteLevel, Command_Key.PARA_print_density, ref byte1);
                cmbPrintDensity.Text = byte1.ToString();
                pGDS.GetVal(byteLevel, Command_Key.PARA_print_speed, ref byte1);
                cmbPrintSpeed.Text = byte1.ToString();

                if (!BRITETO.Printer.GlobalConst.SetParamNotNeedFeedAfterLocation.Contains("," + printer.ModelName + ","))
                {
                    pGDS.GetVal(byteLevel, M_PARA_position_to_cut, ref M_m_PARA_position_to_cut);
                    txtFeedAfterLocation.Text = ((int)(M_m_PARA_position_to_cut / 8)).ToString();
                }

                if (M_ToGet_CutterDisOffset)
                {
                    pGDS.GetVal(byteLevel, Command_Key.PARA_cutter_dis_offset, ref M_m_PARA_position_to_cut);
                    txtCutterDisOffset.Text = M_m_PARA_position_to_cut.ToString();
                }

                if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)
                {
                    try
                    {
                        Dictionary<string, string> M_DictTmp = new Dictionary<string, string>();
                        pGDS.GetVal(byteLevel, Command_Key.PARA_release_paper, ref byte1);
                        BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref M_DictTmp);
                        M_Value_Dict = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(byte1.ToString(), M_DictTmp, ref M_DictCount);
                        if (M_DictCount == 1)
                        {
                            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbReleasePaper, M_Value_Dict);
                        }
                    }
                    catch (Exception ex)
                    {
                        BRITETO.Printer.GlobalCmnVar.ShowDefMsg(BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010011_11, "{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11)
                                        + BRITETO.Printer.GlobalCmnVar.MyNewLine + BRITETO.Printer.GlobalCmnVar.MyNewLine + ex.Message);
                    }
                }

                if (M_ToGet_MaxPrintSpeed)
                {
                    Dictionary<string, string> M_DictTmp = new Dictionary<string, string>();
                    pGDS.GetVal(byteLevel, Command_Key.PARA_MaxPrintSpeed, ref byte1);
                    BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetMaxPrintSpeedInfo(ref M_DictTmp);
                    M_Value_Dict = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(byte1.ToString(), M_DictTmp, ref M_DictCount);
                    if (M_DictCount == 1)
                    {
                        BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbMaxPrintSpeed, M_Value_Dict);
                    }
                }

                if (M_ToGet_PrintResult)
                {
                    pGDS.GetVal(byteLevel, Command_Key.PARA_PrintResult, ref byte1);
                    M_Value_Dict = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(byte1.ToString(), M_DictPrintResult, ref M_DictCount);
                    if (M_DictCount == 1)
                    {
                        BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPrintResult, M_Value_Dict);
                    }
                }

                if (M_ToGet_FeedAfterPowerOn)
                {
                    if (BRITETO.Printer.GlobalDevBriteto.GetFeedAfterPowerOn(BRITETO.Printer.GlobalConstVar.CV_NumKey_Int08, ref M_Value, printer, pg, pGDS, ref M_Value_Dict))
                    {
                        M_Value_FeedAfterPowerOn = M_Value;
                        M_Value_FeedAfterPowerOn_Value = M_Value;
                        M_Value_Dict = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(M_Value_FeedAfterPowerOn_Value, M_DictFeedAfterPowerOn, ref M_DictCount);
                        if (M_DictCount == 1)
                        {
                            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbFeedAfterPowerOn, M_Value_Dict);
                        }
                    }
                }

                if (M_ToGet_TPHClosedMode)
                {
                    if (BRITETO.Printer.GlobalDevBriteto.GetTPHClosedMode(BRITETO.Printer.GlobalConstVar.CV_NumKey_Int08, ref M_Value, printer, pg, pGDS, ref M_Value_Dict))
                    {
                        M_Value_TPHClosedMode = M_Value;
                        M_Value_TPHClosedMode_Value = M_Value;
                        M_Value_Dict = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(M_Value_TPHClosedMode_Value, M_DictTPHClosedMode, ref M_DictCount);
                        if (M_DictCount == 1)
                        {
                            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbTPHClosedMode, M_Value_Dict);
                        }
                    }
                }

                if (M_ToGet_PrintModeOrRibbonSw)
                {
                    if (BRITETO.Printer.GlobalDevBriteto.GetPrintModeOrRibbonSw(BRITETO.Printer.GlobalConstVar.CV_NumKey_Int08, ref M_Value, printer, pg, pGDS, ref M_Value_Dict))
                    {
                        M_Value_PrintModeOrRibbonSw = M_Value;
                        M_Value_PrintModeOrRibbonSw_Value = M_Value;
                        M_Value_Dict = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(M_Value_PrintModeOrRibbonSw_Value, M_DictPrintModeOrRibbonSw, ref M_DictCount);
                        if (M_DictCount == 1)
                        {
                            BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbPrintModeOrRibbonSw, M_Value_Dict);
                        }
                    }
                }

                if (M_ToGet_Codepage)
                {
                    pGDS.GetVal(byteLevel, Command_Key.PARA_character_code_page_2, ref M_m_PARA_position_to_cut);
                    M_Value_Codepage = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(M_m_PARA_position_to_cut.ToString(), M_DictCodepage, ref M_DictCount);
                    if (M_DictCount == 1)
                    {
                        BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbCodepage, M_Value_Codepage);
                    }
                }

                if (M_ToGet_MinStudyPaperLength)
                {
                    pGDS.GetVal(byteLevel, Command_Key.PARA_min_study_paper_length, ref M_m_PARA_position_to_cut);
                    txtMinStudyPaperLength.Text = M_m_PARA_position_to_cut.ToString();
                }

                if (M_ToGet_Resolution)
                {
                    M_Value_Resolution = BRITETO.Printer.GlobalCmnDalnerixVar.DictValue2Caption(pg.GetVal(PrinterGDS.PARA_dpi), M_DictResolution, ref M_DictCount);
                    if (M_DictCount == 1)
                    {
                        BRITETO.Printer.GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbResolution, M_Value_Resolution);
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!isOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private bool CheckValid()
        {
            if (!BRITETO.Printer.GlobalConst.SetParamNotNeedFeedAfterLocation.Contains("," + printer.ModelName + ","))
            {
                int M_m_PARA_position_to_cut = 0;
                if (int.TryParse(txtFeedAfterLocation.Text.Trim(), out M_m_PARA_position_to_cut))
                {
                    if (BRITETO.Printer.GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ","))
                    {
                        if (M_m_PARA_position_to_cut > 10 || M_m_PARA_position_to_cut < -10)
                        {
                            MessageBox.Show(string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.FeedAfterLocationRange, -10, 10));
                            return false;
                        }
                    }
                    else
                    {
                        if (M_m_PARA_position_to_cut > 10 || M_m_PARA_position_to_cut < 0)
                        {
                            MessageBox.Show(string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.FeedAfterLocationRange, 0, 10));
                            return false;
                        }
                    }
                }
                else
                {
                    if (BRITETO.Printer.GlobalConst.FTN_FeedAfterLocation_Type1.Contains("," + printer.ModelName + ","))
                    {
                        MessageBox.Show(string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.FeedAfterLocationRange, -10, 10));
                    }
                    else
                    {
                        MessageBox.Show(string.Format(BRITETO.Printer.PrinterConfigure.ResourceMine.FeedAfterLocationRange, 0, 10));
                    }
                    return false;
                }
            }

            if (M_ToSet_MinStudyPaperLength)
            {
                int M_Value = 0;
                if (!int.TryParse(txtMinStudyPaperLength.Text, out M_Value))
                {
                    BRITETO.Printer.GlobalCmnVar.ShowDefMsg(
                        BRITETO.Printer.GlobalCmnVar.StringFullReplace(
                        BRITETO.Printer.GlobalCmnVar.StringFullReplace(
                        BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010021_11, "{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210139_11)
                        , "{1}", M_MinStudyPaperLength_MinValue.ToString())
                        , "{2}", M_MinStudyPaperLength_MaxValue.ToString())
                        );
                    return false;
                }
                else
                {
                    if (M_Value < M_MinStudyPaperLength_MinValue || M_Value > M_MinStudyPaperLength_MaxValue)
                    {
                        BRITETO.Printer.GlobalCmnVar.ShowDefMsg(
                            BRITETO.Printer.GlobalCmnVar.StringFullReplace(
                            BRITETO.Printer.GlobalCmnVar.StringFullReplace(
                            BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010021_11, "{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210139_11)
                            , "{1}", M_MinStudyPaperLength_MinValue.ToString())
                            , "{2}", M_MinStudyPaperLength_MaxValue.ToString())
                            );
                        return false;
                    }
                }
            }

            if (M_ToSet_CutterDisOffset)
            {
                int M_m_PARA_position_to_cut = 0;
                if (int.TryParse(txtCutterDisOffset.Text.Trim(), out M_m_PARA_position_to_cut))
                {
                    if (M_m_PARA_position_to_cut > M_CutterDisOffset_Max || M_m_PARA_position_to_cut < M_CutterDisOffset_Min)
                    {
                        MessageBox.Show(
                            BRITETO.Printer.GlobalCmnVar.StringFullReplace(
                            BRITETO.Printer.GlobalCmnVar.StringFullReplace(
                            BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010021_11, "{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210106_11)
                            , "{1}", M_CutterDisOffset_Min.ToString())
                            , "{2}", M_CutterDisOffset_Max.ToString())
                            );
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show(
                        BRITETO.Printer.GlobalCmnVar.StringFullReplace(
                        BRITETO.Printer.GlobalCmnVar.StringFullReplace(
                        BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010021_11, "{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210106_11)
                        , "{1}", M_CutterDisOffset_Min.ToString())
                        , "{2}", M_CutterDisOffset_Max.ToString())
                        );
                    return false;
                }
            }

            return true;
        }
        private void btnWrite_Click(object sender, EventArgs e)
        {
            string Tmp = "";
            string M_Value_Dict_Key = "";
            int M_DictCount = 0;

            string M_Value_Dict = "";
            string M_Value_Dict_Value = "";

            string M_Value_FeedAfterPowerOn = "";
            string M_Value_FeedAfterPowerOn_Value = "";

            string M_Value_TPHClosedMode = "";
            string M_Value_TPHClosedMode_Value = "";

            string M_Value_PrintModeOrRibbonSw = "";
            string M_Value_PrintModeOrRibbonSw_Value = "";

            string M_Value_Codepage = "";


            if (!CheckValid())
            {
                return;
            }
            bool isOpen = printer.IsPortOpen;
            try
            {
                if (!isOpen)
                {
                    printer.OpenPort();
                }

                if (byteLevel == 0)
                {
                    pg.DoActive(PrinterGDS.PARA_unlock_para);
                }

                pGDS.MYCmdI_ClearReadBuf();

                ComboBoxItem_PaperType M_PaperType = (ComboBoxItem_PaperType)(cmbJudgePaperMode.SelectedItem);
                pGDS.SetVal(byteLevel, Command_Key.PARA_paper_mode, (byte)(M_PaperType == null ? 0 : M_PaperType.Value));

                pGDS.SetVal(byteLevel, Command_Key.PARA_print_density, byte.Parse(cmbPrintDensity.Text.Trim()));
                pGDS.SetVal(byteLevel, Command_Key.PARA_print_speed, byte.Parse(cmbPrintSpeed.Text));

                if (!BRITETO.Printer.GlobalConst.SetParamNotNeedFeedAfterLocation.Contains("," + printer.ModelName + ","))
                {
                    pGDS.SetVal(byteLevel, M_PARA_position_to_cut, (Int16)(Int16.Parse(txtFeedAfterLocation.Text) * 8));
                }

                if (M_ToSet_CutterDisOffset)
                {
                    pGDS.SetVal(byteLevel, Command_Key.PARA_cutter_dis_offset, Int16.Parse(txtCutterDisOffset.Text));
                }

                if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_ReleasePaper_GetAndSetIsY)
                {
                    try
                    {
                        Dictionary<string, string> M_DictTmp = new Dictionary<string, string>();
                        string M_Value_Dict_Key_N1 = cmbReleasePaper.Text; ;
                        BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref M_DictTmp);
                        M_Value_Dict_Key_N1 = cmbReleasePaper.Text;
                        M_Value_Dict_Key = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbReleasePaper.Text, M_DictTmp, ref M_DictCount);
                        if (M_DictCount == 1)
                        {
                            pGDS.SetVal(byteLevel, Command_Key.PARA_release_paper, byte.Parse(M_Value_Dict_Key));
                        }
                    }
                    catch (Exception ex)
                    {
                        Tmp = BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00010013_11, "{0}", BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11)
                                + BRITETO.Printer.GlobalCmnVar.MyNewLine + BRITETO.Printer.GlobalCmnVar.MyNewLine + ex.Message;
                        BRITETO.Printer.GlobalCmnVar.ShowDefMsg(Tmp);
                    }
                }

                if (M_ToSet_MaxPrintSpeed)
                {
                    Dictionary<string, string> M_DictTmp = new Dictionary<string, string>();
                    string M_Value_Dict_Key_N1 = cmbMaxPrintSpeed.Text;
                    BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetMaxPrintSpeedInfo(ref M_DictTmp);
                    M_Value_Dict_Key_N1 = cmbMaxPrintSpeed.Text;
                    M_Value_Dict_Key = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbMaxPrintSpeed.Text, M_DictTmp, ref M_DictCount);
                    if (M_DictCount == 1)
                    {
                        pGDS.SetVal(byteLevel, Command_Key.PARA_MaxPrintSpeed, byte.Parse(M_Value_Dict_Key));
                    }
                }
                if (M_ToSet_PrintResult)
                {
                    string M_Value_Dict_Key_N1 = cmbPrintResult.Text;
                    M_Value_Dict_Key = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbPrintResult.Text, M_DictPrintResult, ref M_DictCount);
                    if (M_DictCount == 1)
                    {
                        pGDS.SetVal(byteLevel, Command_Key.PARA_PrintResult, byte.Parse(M_Value_Dict_Key));
                    }
                }

                if (M_ToSet_FeedAfterPowerOn)
                {
                    string M_Value_Dict_Key_N1 = cmbFeedAfterPowerOn.Text;
                    M_Value_Dict_Key = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbFeedAfterPowerOn.Text, M_DictFeedAfterPowerOn, ref M_DictCount);
                    if (M_DictCount == 1)
                    {
                        M_Value_FeedAfterPowerOn = M_Value_Dict_Key;
                        BRITETO.Printer.GlobalDevBriteto.SetFeedAfterPowerOn(BRITETO.Printer.GlobalConstVar.CV_NumKey_Int08, M_Value_FeedAfterPowerOn, printer, pg, pGDS, ref Tmp);
                    }
                }

                if (M_ToSet_TPHClosedMode)
                {
                    string M_Value_Dict_Key_N1 = cmbTPHClosedMode.Text;
                    M_Value_Dict_Key = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbTPHClosedMode.Text, this.M_DictTPHClosedMode, ref M_DictCount);
                    if (M_DictCount == 1)
                    {
                        M_Value_TPHClosedMode = M_Value_Dict_Key;
                        BRITETO.Printer.GlobalDevBriteto.SetTPHClosedMode(BRITETO.Printer.GlobalConstVar.CV_NumKey_Int08, M_Value_TPHClosedMode, printer, pg, pGDS, ref Tmp);
                    }
                }
                if (M_ToSet_PrintModeOrRibbonSw)
                {
                    string M_Value_Dict_Key_N1 = cmbPrintModeOrRibbonSw.Text;
                    M_Value_Dict_Key = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbPrintModeOrRibbonSw.Text, this.M_DictPrintModeOrRibbonSw, ref M_DictCount);
                    if (M_DictCount == 1)
                    {
                        M_Value_PrintModeOrRibbonSw = M_Value_Dict_Key;
                        BRITETO.Printer.GlobalDevBriteto.SetPrintModeOrRibbonSw(BRITETO.Printer.GlobalConstVar.CV_NumKey_Int08, M_Value_PrintModeOrRibbonSw, printer, pg, pGDS, ref Tmp);
                    }
                }

                if (M_ToSet_Codepage)
                {
                    string M_Value_Dict_Key_N1 = cmbCodepage.Text;
                    Tmp = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbCodepage.Text, M_DictCodepage, ref M_DictCount);
                    if (M_DictCount == 1)
                    {
                        M_Value_Codepage = Tmp;
                        pGDS.SetVal(byteLevel, Command_Key.PARA_character_code_page_2, Int16.Parse(M_Value_Codepage));
                    }
                }

                if (M_ToSet_MinStudyPaperLength)
                {
                    pGDS.SetVal(byteLevel, Command_Key.PARA_min_study_paper_length, Int16.Parse(txtMinStudyPaperLength.Text));
                }

                pg.DoActive(PrinterGDS.DO_save_param_zone);
                System.Threading.Thread.Sleep(100);

                printer.ReadOldData();

                if (BRITETO.Printer.GlobalConst.Setting_PrintSpeed.Contains(printer.ModelName))
                {
                    byte[] bytes1 = new byte[27];
                    bytes1[0] = 0x1b;
                    bytes1[1] = 0x1c;
                    bytes1[2] = 0x26;
                    bytes1[3] = 0x20;
                    bytes1[4] = 0x56;
                    bytes1[5] = 0x31;
                    bytes1[6] = 0x20;
                    bytes1[7] = 0x64;
                    bytes1[8] = 0x6f;
                    bytes1[9] = 0x20;
                    bytes1[10] = 0x22;
                    bytes1[11] = 0x72;
                    bytes1[12] = 0x65;
                    bytes1[13] = 0x73;
                    bytes1[14] = 0x65;
                    bytes1[15] = 0x74;
                    bytes1[16] = 0x5f;
                    bytes1[17] = 0x70;
                    bytes1[18] = 0x72;
                    bytes1[19] = 0x69;
                    bytes1[20] = 0x6e;
                    bytes1[21] = 0x74;
                    bytes1[22] = 0x65;
                    bytes1[23] = 0x72;
                    bytes1[24] = 0x22;
                    bytes1[25] = 0x0d;
                    bytes1[26] = 0x0a;
                    printer.WriteData(bytes1, 0, bytes1.Length);
                }

                if (BRITETO.Printer.GlobalConst.SetParamRestartTip.Contains(printer.ModelName))
                {
                    Tmp = BRITETO.Printer.GlobalLangVar.SLang_All_00210097_14;
                }
                else
                {
                    Tmp = BRITETO.Printer.GlobalLangVar.SLang_All_00210097_11;
                }
                Tmp = BRITETO.Printer.GlobalCmnVar.StringFullReplace(Tmp, "[{0}]", "");
                BRITETO.Printer.GlobalCmnVar.ShowDefMsg(Tmp);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (!isOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        bool cmbReleasePaper_SelectedIndexChanged_Flag = true;
        private void Action_cmbReleasePaper_SelectedIndexChanged()
        {
            int M_DictCount = 0;
            string M_Value_Dict_Key_N1 = "";
            string Tmp = "";
            txtTip_ReleasePaper.Text = "";
            Dictionary<string, string> M_DictTmp = new Dictionary<string, string>();
            BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref M_DictTmp);
            M_Value_Dict_Key_N1 = cmbReleasePaper.Text;
            Tmp = BRITETO.Printer.GlobalCmnDalnerixVar.DictCaption2Value(cmbReleasePaper.Text, M_DictTmp, ref M_DictCount);
            if (M_DictCount == 1)
            {
                if (cmbReleasePaper.SelectedIndex == cmbReleasePaper_SelectedIndex_Close)
                {
                    txtTip_ReleasePaper.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11
                        + BRITETO.Printer.GlobalLangVar.SLang_All_00210026_11 + "";
                }
                else
                {
                    txtTip_ReleasePaper.Text = BRITETO.Printer.GlobalLangVar.SLang_All_00210024_11 + BRITETO.Printer.GlobalLangVar.SLang_All_00010002_11
                        + BRITETO.Printer.GlobalCmnVar.StringFullReplace(BRITETO.Printer.GlobalLangVar.SLang_All_00210027_11, "{0}", cmbReleasePaper.Text) + "";
                }
            }
        }
        int cmbReleasePaper_SelectedIndex_Close = 0;
        private void cmbReleasePaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbReleasePaper_SelectedIndexChanged_Flag)
            {
                Action_cmbReleasePaper_SelectedIndexChanged();
            }
        }
        #endregion

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        internal Button btnClose;
        internal GroupBox groupBox3;
        internal ComboBox cmbPrintModeOrRibbonSw;
        internal TextBox txtLbl_PrintModeOrRibbonSw;
        internal ComboBox cmbTPHClosedMode;
        internal TextBox txtLbl_TPHClosedMode;
        internal ComboBox cmbFeedAfterPowerOn;
        internal TextBox txtLbl_FeedAfterPowerOn;
        internal TextBox txtTip_ReleasePaper;
        internal ComboBox cmbReleasePaper;
        internal Label lblReleasePaper;
        internal Label lblFeedAfterLocation_Tip;
        internal TextBox txtFeedAfterLocation;
        internal Label label7;
        internal Label label8;
        internal ComboBox cmbPrintSpeed;
        internal ComboBox cmbPrintDensity;
        internal Label label9;
        internal ComboBox cmbJudgePaperMode;
        internal Label label15;
        internal Button btnWrite;
        internal TextBox txtSupport_PrintModeOrRibbonSw;
        internal TextBox txtSupport_TPHClosedMode;
        internal TextBox txtSupport_FeedAfterPowerOn;
        internal TextBox txtSupport_ReleasePaper;
        internal TabControl tabcA;
        internal TabPage tabpA;
        internal TabPage tabpFactoryParaB;
        internal Panel pnlA;
        internal Panel pnlFactoryParaB;
        internal TextBox txtCutterDisOffset;
        internal Label lblCutterDisOffset;
        internal TextBox txtSupport_CutterDisOffset;
        internal TextBox txtSupport_Codepage;
        internal TextBox txtSupport_MaxPrintSpeed;
        internal Label lblMaxPrintSpeed;
        internal ComboBox cmbMaxPrintSpeed;
        internal ComboBox cmbCodepage;
        internal TextBox txtLbl_Codepage;
        private TabControl tabControl1;
        private TabPage tabpUserParaA_2;
        private TabPage tabpUserParaB_2;
        private TabPage tabpUserParaC_2;
        private Panel pnlTool;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_N31));
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbPrintModeOrRibbonSw = new System.Windows.Forms.ComboBox();
            this.txtLbl_PrintModeOrRibbonSw = new System.Windows.Forms.TextBox();
            this.cmbTPHClosedMode = new System.Windows.Forms.ComboBox();
            this.txtLbl_TPHClosedMode = new System.Windows.Forms.TextBox();
            this.cmbFeedAfterPowerOn = new System.Windows.Forms.ComboBox();
            this.txtLbl_FeedAfterPowerOn = new System.Windows.Forms.TextBox();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpA = new System.Windows.Forms.TabPage();
            this.pnlA = new System.Windows.Forms.Panel();
            this.txtLbl_FirmwareVer = new System.Windows.Forms.TextBox();
            this.txtFirmwareVer = new System.Windows.Forms.TextBox();
            this.txtSupport_Resolution = new System.Windows.Forms.TextBox();
            this.cmbResolution = new System.Windows.Forms.ComboBox();
            this.txtLbl_Resolution = new System.Windows.Forms.TextBox();
            this.txtLbl_MinStudyPaperLength = new System.Windows.Forms.TextBox();
            this.txtMinStudyPaperLength = new System.Windows.Forms.TextBox();
            this.txtSupport_MinStudyPaperLength = new System.Windows.Forms.TextBox();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.txtLbl_Codepage = new System.Windows.Forms.TextBox();
            this.txtTip_ReleasePaper = new System.Windows.Forms.TextBox();
            this.cmbReleasePaper = new System.Windows.Forms.ComboBox();
            this.lblReleasePaper = new System.Windows.Forms.Label();
            this.lblFeedAfterLocation_Tip = new System.Windows.Forms.Label();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbJudgePaperMode = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSupport_PrintModeOrRibbonSw = new System.Windows.Forms.TextBox();
            this.txtSupport_TPHClosedMode = new System.Windows.Forms.TextBox();
            this.txtSupport_FeedAfterPowerOn = new System.Windows.Forms.TextBox();
            this.txtSupport_ReleasePaper = new System.Windows.Forms.TextBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.tabpFactoryParaB = new System.Windows.Forms.TabPage();
            this.pnlFactoryParaB = new System.Windows.Forms.Panel();
            this.txtLbl_PrintResult = new System.Windows.Forms.TextBox();
            this.cmbPrintResult = new System.Windows.Forms.ComboBox();
            this.lblMaxPrintSpeed = new System.Windows.Forms.Label();
            this.txtSupport_CutterDisOffset = new System.Windows.Forms.TextBox();
            this.cmbMaxPrintSpeed = new System.Windows.Forms.ComboBox();
            this.txtCutterDisOffset = new System.Windows.Forms.TextBox();
            this.lblCutterDisOffset = new System.Windows.Forms.Label();
            this.txtSupport_Codepage = new System.Windows.Forms.TextBox();
            this.txtSupport_MaxPrintSpeed = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
            this.txtSupport_FirmwareVer = new System.Windows.Forms.TextBox();
            this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
            this.txtSupport_PrintResult = new System.Windows.Forms.TextBox();
            this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
            this.pnlTool = new System.Windows.Forms.Panel();
            this.tabcA.SuspendLayout();
            this.tabpA.SuspendLayout();
            this.pnlA.SuspendLayout();
            this.tabpFactoryParaB.SuspendLayout();
            this.pnlFactoryParaB.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabpUserParaA_2.SuspendLayout();
            this.tabpUserParaB_2.SuspendLayout();
            this.tabpUserParaC_2.SuspendLayout();
            this.pnlTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // GroupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cmbPrintModeOrRibbonSw
            // 
            this.cmbPrintModeOrRibbonSw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintModeOrRibbonSw.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrintModeOrRibbonSw, "cmbPrintModeOrRibbonSw");
            this.cmbPrintModeOrRibbonSw.Name = "cmbPrintModeOrRibbonSw";
            // 
            // txtLbl_PrintModeOrRibbonSw
            // 
            this.txtLbl_PrintModeOrRibbonSw.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_PrintModeOrRibbonSw.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_PrintModeOrRibbonSw, "txtLbl_PrintModeOrRibbonSw");
            this.txtLbl_PrintModeOrRibbonSw.Name = "txtLbl_PrintModeOrRibbonSw";
            // 
            // cmbTPHClosedMode
            // 
            this.cmbTPHClosedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTPHClosedMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTPHClosedMode, "cmbTPHClosedMode");
            this.cmbTPHClosedMode.Name = "cmbTPHClosedMode";
            // 
            // txtLbl_TPHClosedMode
            // 
            this.txtLbl_TPHClosedMode.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_TPHClosedMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_TPHClosedMode, "txtLbl_TPHClosedMode");
            this.txtLbl_TPHClosedMode.Name = "txtLbl_TPHClosedMode";
            // 
            // cmbFeedAfterPowerOn
            // 
            this.cmbFeedAfterPowerOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFeedAfterPowerOn.FormattingEnabled = true;
            resources.ApplyResources(this.cmbFeedAfterPowerOn, "cmbFeedAfterPowerOn");
            this.cmbFeedAfterPowerOn.Name = "cmbFeedAfterPowerOn";
            // 
            // txtLbl_FeedAfterPowerOn
            // 
            this.txtLbl_FeedAfterPowerOn.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_FeedAfterPowerOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_FeedAfterPowerOn, "txtLbl_FeedAfterPowerOn");
            this.txtLbl_FeedAfterPowerOn.Name = "txtLbl_FeedAfterPowerOn";
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpA);
            this.tabcA.Controls.Add(this.tabpFactoryParaB);
            resources.ApplyResources(this.tabcA, "tabcA");
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            // 
            // tabpA
            // 
            this.tabpA.Controls.Add(this.pnlA);
            resources.ApplyResources(this.tabpA, "tabpA");
            this.tabpA.Name = "tabpA";
            this.tabpA.UseVisualStyleBackColor = true;
            // 
            // pnlA
            // 
            this.pnlA.Controls.Add(this.txtLbl_FirmwareVer);
            this.pnlA.Controls.Add(this.txtFirmwareVer);
            this.pnlA.Controls.Add(this.txtSupport_Resolution);
            this.pnlA.Controls.Add(this.cmbResolution);
            this.pnlA.Controls.Add(this.txtLbl_Resolution);
            this.pnlA.Controls.Add(this.txtLbl_MinStudyPaperLength);
            this.pnlA.Controls.Add(this.txtMinStudyPaperLength);
            this.pnlA.Controls.Add(this.txtSupport_MinStudyPaperLength);
            this.pnlA.Controls.Add(this.label15);
            this.pnlA.Controls.Add(this.cmbCodepage);
            this.pnlA.Controls.Add(this.lblFeedAfterLocation_Tip);
            this.pnlA.Controls.Add(this.txtLbl_Codepage);
            this.pnlA.Controls.Add(this.lblReleasePaper);
            this.pnlA.Controls.Add(this.cmbPrintModeOrRibbonSw);
            this.pnlA.Controls.Add(this.txtFeedAfterLocation);
            this.pnlA.Controls.Add(this.cmbReleasePaper);
            this.pnlA.Controls.Add(this.txtLbl_PrintModeOrRibbonSw);
            this.pnlA.Controls.Add(this.label7);
            this.pnlA.Controls.Add(this.cmbJudgePaperMode);
            this.pnlA.Controls.Add(this.txtTip_ReleasePaper);
            this.pnlA.Controls.Add(this.cmbTPHClosedMode);
            this.pnlA.Controls.Add(this.label8);
            this.pnlA.Controls.Add(this.label9);
            this.pnlA.Controls.Add(this.txtLbl_FeedAfterPowerOn);
            this.pnlA.Controls.Add(this.txtLbl_TPHClosedMode);
            this.pnlA.Controls.Add(this.cmbPrintSpeed);
            this.pnlA.Controls.Add(this.cmbPrintDensity);
            this.pnlA.Controls.Add(this.cmbFeedAfterPowerOn);
            resources.ApplyResources(this.pnlA, "pnlA");
            this.pnlA.Name = "pnlA";
            // 
            // txtLbl_FirmwareVer
            // 
            this.txtLbl_FirmwareVer.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_FirmwareVer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_FirmwareVer, "txtLbl_FirmwareVer");
            this.txtLbl_FirmwareVer.Name = "txtLbl_FirmwareVer";
            this.txtLbl_FirmwareVer.ReadOnly = true;
            // 
            // txtFirmwareVer
            // 
            this.txtFirmwareVer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtFirmwareVer, "txtFirmwareVer");
            this.txtFirmwareVer.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtFirmwareVer.Name = "txtFirmwareVer";
            this.txtFirmwareVer.ReadOnly = true;
            // 
            // txtSupport_Resolution
            // 
            this.txtSupport_Resolution.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_Resolution, "txtSupport_Resolution");
            this.txtSupport_Resolution.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_Resolution.Name = "txtSupport_Resolution";
            this.txtSupport_Resolution.ReadOnly = true;
            // 
            // cmbResolution
            // 
            this.cmbResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResolution.FormattingEnabled = true;
            this.cmbResolution.Items.AddRange(new object[] {
            resources.GetString("cmbResolution.Items"),
            resources.GetString("cmbResolution.Items1"),
            resources.GetString("cmbResolution.Items2"),
            resources.GetString("cmbResolution.Items3"),
            resources.GetString("cmbResolution.Items4"),
            resources.GetString("cmbResolution.Items5"),
            resources.GetString("cmbResolution.Items6"),
            resources.GetString("cmbResolution.Items7"),
            resources.GetString("cmbResolution.Items8"),
            resources.GetString("cmbResolution.Items9"),
            resources.GetString("cmbResolution.Items10"),
            resources.GetString("cmbResolution.Items11"),
            resources.GetString("cmbResolution.Items12"),
            resources.GetString("cmbResolution.Items13"),
            resources.GetString("cmbResolution.Items14"),
            resources.GetString("cmbResolution.Items15"),
            resources.GetString("cmbResolution.Items16"),
            resources.GetString("cmbResolution.Items17"),
            resources.GetString("cmbResolution.Items18"),
            resources.GetString("cmbResolution.Items19"),
            resources.GetString("cmbResolution.Items20"),
            resources.GetString("cmbResolution.Items21"),
            resources.GetString("cmbResolution.Items22"),
            resources.GetString("cmbResolution.Items23"),
            resources.GetString("cmbResolution.Items24"),
            resources.GetString("cmbResolution.Items25"),
            resources.GetString("cmbResolution.Items26"),
            resources.GetString("cmbResolution.Items27"),
            resources.GetString("cmbResolution.Items28"),
            resources.GetString("cmbResolution.Items29"),
            resources.GetString("cmbResolution.Items30"),
            resources.GetString("cmbResolution.Items31"),
            resources.GetString("cmbResolution.Items32"),
            resources.GetString("cmbResolution.Items33"),
            resources.GetString("cmbResolution.Items34"),
            resources.GetString("cmbResolution.Items35"),
            resources.GetString("cmbResolution.Items36"),
            resources.GetString("cmbResolution.Items37"),
            resources.GetString("cmbResolution.Items38"),
            resources.GetString("cmbResolution.Items39"),
            resources.GetString("cmbResolution.Items40"),
            resources.GetString("cmbResolution.Items41"),
            resources.GetString("cmbResolution.Items42"),
            resources.GetString("cmbResolution.Items43"),
            resources.GetString("cmbResolution.Items44"),
            resources.GetString("cmbResolution.Items45")});
            resources.ApplyResources(this.cmbResolution, "cmbResolution");
            this.cmbResolution.Name = "cmbResolution";
            // 
            // txtLbl_Resolution
            // 
            this.txtLbl_Resolution.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_Resolution.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_Resolution, "txtLbl_Resolution");
            this.txtLbl_Resolution.Name = "txtLbl_Resolution";
            this.txtLbl_Resolution.ReadOnly = true;
            // 
            // txtLbl_MinStudyPaperLength
            // 
            this.txtLbl_MinStudyPaperLength.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_MinStudyPaperLength.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_MinStudyPaperLength, "txtLbl_MinStudyPaperLength");
            this.txtLbl_MinStudyPaperLength.Name = "txtLbl_MinStudyPaperLength";
            this.txtLbl_MinStudyPaperLength.ReadOnly = true;
            // 
            // txtMinStudyPaperLength
            // 
            resources.ApplyResources(this.txtMinStudyPaperLength, "txtMinStudyPaperLength");
            this.txtMinStudyPaperLength.Name = "txtMinStudyPaperLength";
            // 
            // txtSupport_MinStudyPaperLength
            // 
            this.txtSupport_MinStudyPaperLength.BackColor = System.Drawing.SystemColors.Control;
            this.txtSupport_MinStudyPaperLength.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.txtSupport_MinStudyPaperLength, "txtSupport_MinStudyPaperLength");
            this.txtSupport_MinStudyPaperLength.Name = "txtSupport_MinStudyPaperLength";
            this.txtSupport_MinStudyPaperLength.ReadOnly = true;
            // 
            // cmbCodepage
            // 
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45")});
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // txtLbl_Codepage
            // 
            this.txtLbl_Codepage.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_Codepage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_Codepage, "txtLbl_Codepage");
            this.txtLbl_Codepage.Name = "txtLbl_Codepage";
            this.txtLbl_Codepage.ReadOnly = true;
            // 
            // txtTip_ReleasePaper
            // 
            this.txtTip_ReleasePaper.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtTip_ReleasePaper, "txtTip_ReleasePaper");
            this.txtTip_ReleasePaper.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_ReleasePaper.Name = "txtTip_ReleasePaper";
            this.txtTip_ReleasePaper.ReadOnly = true;
            // 
            // cmbReleasePaper
            // 
            this.cmbReleasePaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReleasePaper.FormattingEnabled = true;
            resources.ApplyResources(this.cmbReleasePaper, "cmbReleasePaper");
            this.cmbReleasePaper.Name = "cmbReleasePaper";
            this.cmbReleasePaper.SelectedIndexChanged += new System.EventHandler(this.cmbReleasePaper_SelectedIndexChanged);
            // 
            // lblReleasePaper
            // 
            resources.ApplyResources(this.lblReleasePaper, "lblReleasePaper");
            this.lblReleasePaper.Name = "lblReleasePaper";
            // 
            // lblFeedAfterLocation_Tip
            // 
            resources.ApplyResources(this.lblFeedAfterLocation_Tip, "lblFeedAfterLocation_Tip");
            this.lblFeedAfterLocation_Tip.Name = "lblFeedAfterLocation_Tip";
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cmbPrintSpeed
            // 
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2"),
            resources.GetString("cmbPrintSpeed.Items3")});
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cmbJudgePaperMode
            // 
            this.cmbJudgePaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgePaperMode.FormattingEnabled = true;
            resources.ApplyResources(this.cmbJudgePaperMode, "cmbJudgePaperMode");
            this.cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtSupport_PrintModeOrRibbonSw
            // 
            this.txtSupport_PrintModeOrRibbonSw.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_PrintModeOrRibbonSw, "txtSupport_PrintModeOrRibbonSw");
            this.txtSupport_PrintModeOrRibbonSw.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_PrintModeOrRibbonSw.Name = "txtSupport_PrintModeOrRibbonSw";
            this.txtSupport_PrintModeOrRibbonSw.ReadOnly = true;
            // 
            // txtSupport_TPHClosedMode
            // 
            this.txtSupport_TPHClosedMode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_TPHClosedMode, "txtSupport_TPHClosedMode");
            this.txtSupport_TPHClosedMode.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_TPHClosedMode.Name = "txtSupport_TPHClosedMode";
            this.txtSupport_TPHClosedMode.ReadOnly = true;
            // 
            // txtSupport_FeedAfterPowerOn
            // 
            this.txtSupport_FeedAfterPowerOn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_FeedAfterPowerOn, "txtSupport_FeedAfterPowerOn");
            this.txtSupport_FeedAfterPowerOn.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_FeedAfterPowerOn.Name = "txtSupport_FeedAfterPowerOn";
            this.txtSupport_FeedAfterPowerOn.ReadOnly = true;
            // 
            // txtSupport_ReleasePaper
            // 
            this.txtSupport_ReleasePaper.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_ReleasePaper, "txtSupport_ReleasePaper");
            this.txtSupport_ReleasePaper.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_ReleasePaper.Name = "txtSupport_ReleasePaper";
            this.txtSupport_ReleasePaper.ReadOnly = true;
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // tabpFactoryParaB
            // 
            this.tabpFactoryParaB.Controls.Add(this.pnlFactoryParaB);
            resources.ApplyResources(this.tabpFactoryParaB, "tabpFactoryParaB");
            this.tabpFactoryParaB.Name = "tabpFactoryParaB";
            this.tabpFactoryParaB.UseVisualStyleBackColor = true;
            // 
            // pnlFactoryParaB
            // 
            this.pnlFactoryParaB.Controls.Add(this.txtLbl_PrintResult);
            this.pnlFactoryParaB.Controls.Add(this.cmbPrintResult);
            this.pnlFactoryParaB.Controls.Add(this.lblMaxPrintSpeed);
            this.pnlFactoryParaB.Controls.Add(this.txtSupport_CutterDisOffset);
            this.pnlFactoryParaB.Controls.Add(this.cmbMaxPrintSpeed);
            this.pnlFactoryParaB.Controls.Add(this.txtCutterDisOffset);
            this.pnlFactoryParaB.Controls.Add(this.lblCutterDisOffset);
            resources.ApplyResources(this.pnlFactoryParaB, "pnlFactoryParaB");
            this.pnlFactoryParaB.Name = "pnlFactoryParaB";
            // 
            // txtLbl_PrintResult
            // 
            this.txtLbl_PrintResult.BackColor = System.Drawing.SystemColors.Window;
            this.txtLbl_PrintResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtLbl_PrintResult, "txtLbl_PrintResult");
            this.txtLbl_PrintResult.Name = "txtLbl_PrintResult";
            this.txtLbl_PrintResult.ReadOnly = true;
            // 
            // cmbPrintResult
            // 
            this.cmbPrintResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintResult.FormattingEnabled = true;
            this.cmbPrintResult.Items.AddRange(new object[] {
            resources.GetString("cmbPrintResult.Items"),
            resources.GetString("cmbPrintResult.Items1"),
            resources.GetString("cmbPrintResult.Items2"),
            resources.GetString("cmbPrintResult.Items3")});
            resources.ApplyResources(this.cmbPrintResult, "cmbPrintResult");
            this.cmbPrintResult.Name = "cmbPrintResult";
            // 
            // lblMaxPrintSpeed
            // 
            resources.ApplyResources(this.lblMaxPrintSpeed, "lblMaxPrintSpeed");
            this.lblMaxPrintSpeed.Name = "lblMaxPrintSpeed";
            // 
            // txtSupport_CutterDisOffset
            // 
            this.txtSupport_CutterDisOffset.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_CutterDisOffset, "txtSupport_CutterDisOffset");
            this.txtSupport_CutterDisOffset.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_CutterDisOffset.Name = "txtSupport_CutterDisOffset";
            this.txtSupport_CutterDisOffset.ReadOnly = true;
            // 
            // cmbMaxPrintSpeed
            // 
            this.cmbMaxPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxPrintSpeed.FormattingEnabled = true;
            this.cmbMaxPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbMaxPrintSpeed.Items"),
            resources.GetString("cmbMaxPrintSpeed.Items1"),
            resources.GetString("cmbMaxPrintSpeed.Items2"),
            resources.GetString("cmbMaxPrintSpeed.Items3")});
            resources.ApplyResources(this.cmbMaxPrintSpeed, "cmbMaxPrintSpeed");
            this.cmbMaxPrintSpeed.Name = "cmbMaxPrintSpeed";
            // 
            // txtCutterDisOffset
            // 
            resources.ApplyResources(this.txtCutterDisOffset, "txtCutterDisOffset");
            this.txtCutterDisOffset.Name = "txtCutterDisOffset";
            // 
            // lblCutterDisOffset
            // 
            resources.ApplyResources(this.lblCutterDisOffset, "lblCutterDisOffset");
            this.lblCutterDisOffset.Name = "lblCutterDisOffset";
            // 
            // txtSupport_Codepage
            // 
            this.txtSupport_Codepage.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_Codepage, "txtSupport_Codepage");
            this.txtSupport_Codepage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_Codepage.Name = "txtSupport_Codepage";
            this.txtSupport_Codepage.ReadOnly = true;
            // 
            // txtSupport_MaxPrintSpeed
            // 
            this.txtSupport_MaxPrintSpeed.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_MaxPrintSpeed, "txtSupport_MaxPrintSpeed");
            this.txtSupport_MaxPrintSpeed.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_MaxPrintSpeed.Name = "txtSupport_MaxPrintSpeed";
            this.txtSupport_MaxPrintSpeed.ReadOnly = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabpUserParaA_2);
            this.tabControl1.Controls.Add(this.tabpUserParaB_2);
            this.tabControl1.Controls.Add(this.tabpUserParaC_2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabpUserParaA_2
            // 
            this.tabpUserParaA_2.Controls.Add(this.txtSupport_FirmwareVer);
            this.tabpUserParaA_2.Controls.Add(this.txtSupport_Codepage);
            this.tabpUserParaA_2.Controls.Add(this.txtSupport_PrintModeOrRibbonSw);
            this.tabpUserParaA_2.Controls.Add(this.txtSupport_ReleasePaper);
            this.tabpUserParaA_2.Controls.Add(this.txtSupport_FeedAfterPowerOn);
            this.tabpUserParaA_2.Controls.Add(this.txtSupport_TPHClosedMode);
            resources.ApplyResources(this.tabpUserParaA_2, "tabpUserParaA_2");
            this.tabpUserParaA_2.Name = "tabpUserParaA_2";
            this.tabpUserParaA_2.UseVisualStyleBackColor = true;
            // 
            // txtSupport_FirmwareVer
            // 
            this.txtSupport_FirmwareVer.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_FirmwareVer, "txtSupport_FirmwareVer");
            this.txtSupport_FirmwareVer.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_FirmwareVer.Name = "txtSupport_FirmwareVer";
            this.txtSupport_FirmwareVer.ReadOnly = true;
            // 
            // tabpUserParaB_2
            // 
            this.tabpUserParaB_2.Controls.Add(this.txtSupport_PrintResult);
            this.tabpUserParaB_2.Controls.Add(this.txtSupport_MaxPrintSpeed);
            resources.ApplyResources(this.tabpUserParaB_2, "tabpUserParaB_2");
            this.tabpUserParaB_2.Name = "tabpUserParaB_2";
            this.tabpUserParaB_2.UseVisualStyleBackColor = true;
            // 
            // txtSupport_PrintResult
            // 
            this.txtSupport_PrintResult.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_PrintResult, "txtSupport_PrintResult");
            this.txtSupport_PrintResult.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_PrintResult.Name = "txtSupport_PrintResult";
            this.txtSupport_PrintResult.ReadOnly = true;
            // 
            // tabpUserParaC_2
            // 
            this.tabpUserParaC_2.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.tabpUserParaC_2, "tabpUserParaC_2");
            this.tabpUserParaC_2.Name = "tabpUserParaC_2";
            this.tabpUserParaC_2.UseVisualStyleBackColor = true;
            // 
            // pnlTool
            // 
            this.pnlTool.Controls.Add(this.btnWrite);
            this.pnlTool.Controls.Add(this.btnClose);
            resources.ApplyResources(this.pnlTool, "pnlTool");
            this.pnlTool.Name = "pnlTool";
            // 
            // FormSetting_N31
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTool);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tabcA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_N31";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_N31_Load);
            this.tabcA.ResumeLayout(false);
            this.tabpA.ResumeLayout(false);
            this.pnlA.ResumeLayout(false);
            this.pnlA.PerformLayout();
            this.tabpFactoryParaB.ResumeLayout(false);
            this.pnlFactoryParaB.ResumeLayout(false);
            this.pnlFactoryParaB.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabpUserParaA_2.ResumeLayout(false);
            this.tabpUserParaA_2.PerformLayout();
            this.tabpUserParaB_2.ResumeLayout(false);
            this.tabpUserParaB_2.PerformLayout();
            this.tabpUserParaC_2.ResumeLayout(false);
            this.pnlTool.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private TextBox txtMinStudyPaperLength;
        private TextBox txtLbl_MinStudyPaperLength;
        private TextBox txtSupport_MinStudyPaperLength;
        private ComboBox cmbResolution;
        private TextBox txtLbl_Resolution;
        private TextBox txtSupport_Resolution;
        internal TextBox txtLbl_PrintResult;
        internal ComboBox cmbPrintResult;
        internal TextBox txtSupport_PrintResult;
        internal TextBox txtLbl_FirmwareVer;
        internal TextBox txtFirmwareVer;
        internal TextBox txtSupport_FirmwareVer;
    }
}
