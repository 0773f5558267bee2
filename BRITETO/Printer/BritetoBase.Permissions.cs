/*
 * Works out which settings and features the tool may show or change for the printer this object
 * stands for, and records each answer in a Permission_ field of BritetoBase. One method does all
 * of this in a single pass. Most early checks look for the model name, or the name from
 * GetPrinterDefNameForDifferenceFunction, in a GlobalConst name list and store either a boolean or
 * a GlobalConstVar result code. Most later checks ask GlobalCmdsVar.GetPmsByNo for a result by
 * permission number, often after a name-list override. The inputs are TheModelName, IsFactory_1
 * and the globals GlobalDalnerixVar.IsFactory, PrinterBasName and PrinterBasName__01, read as they
 * stand when the method runs, and the fields keep that snapshot until it runs again.
 */
using System;
using System.Management;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace BRITETO.Printer
{
	public partial class BritetoBase
	{
		/// <summary>
		/// Fills the permission fields in a fixed order, so where two steps write the same field
		/// the later step decides. Most list checks wrap the name as "," + name + "," before
		/// searching, so a name only matches a whole comma-delimited entry: "A1" is found in
		/// ",A1,B2," but not inside ",A10,". Most checks end in an else branch that writes false or
		/// an _Unknown code, so running this again for another model replaces earlier answers
		/// rather than adding to them.
		/// </summary>
		private void SetPermission_1()
		{
			// The comm-port flag is cleared first and afterwards can only be raised. The model
			// list, the non-factory list and the IsFactory_1 test further down each set it to
			// true, and no later step sets it back to false. When IsFactory_1 is false, the flag
			// therefore ends true whatever the two lists say.
			this.Permission_Set_CommPort_SetIsN = false;
			// 不允许进行“串口设置”功能。
			// 如果包含，则不允许进行“串口设置”功能。
			if (GlobalConst.FTN_Permission_Set_CommPort_SetIsN.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_CommPort_SetIsN = true;
			}
			// 如果包含(当非工厂模式时)，则设置“串口设置”权限。
			if (GlobalConst.FTN_Permission_Set_CommPort_WhenNotFactory_SetIsN.Contains("," + this.TheModelName + ",") && !GlobalDalnerixVar.IsFactory)
			{
				// Tests the global GlobalDalnerixVar.IsFactory, not this.IsFactory_1 used further
				// down; the two flags are read independently, so they can disagree.
				this.Permission_Set_CommPort_SetIsN = true;
			}
			// 获得权限-以太网设置-获取 类型
			this.Permission_Ethernet_GetType = GlobalCmdsVar.Cmds_GetPermission_Ethernet_GetType();
			// 获得权限-以太网设置-设置 按钮是否可见
			// 如果存在一个(打印机定义名称或打印机模型名称，则可见
			if (GlobalConst.FTNPermission_IsbtnEthernetSetting__01_VisibleIsN.Contains("," + this.GetPrinterDefNameForDifferenceFunction() + ","))
			{
				// This check and the black-mark check below search with the name from
				// GetPrinterDefNameForDifferenceFunction rather than TheModelName. Their results
				// follow whatever that method returns for this printer, which need not be the
				// model name.
				this.Permission_IsbtnEthernetSetting_Type = GlobalConstVar.CV_Permission_IsbtnEthernetSetting__01_VisibleIsN;
			}
			else
			{
				// Any name not found in the list gets the _00_Unknown code, which is the fallback
				// for every typed permission in this method.
				this.Permission_IsbtnEthernetSetting_Type = GlobalConstVar.CV_Permission_IsbtnEthernetSetting__00_Unknown;
			}

			// 获得权限-黑标设置-设置 按钮是否可见
			// 如果存在一个(打印机定义名称或打印机模型名称，则可见
			if (GlobalConst.FTNPermission_IsbtnBlackMarkSetting__01_VisibleIsN.Contains("," + this.GetPrinterDefNameForDifferenceFunction() + ","))
			{
				this.Permission_IsbtnBlackMarkSetting_Type = GlobalConstVar.CV_Permission_IsbtnBlackMarkSetting__01_VisibleIsN;
			}
			else
			{
				this.Permission_IsbtnBlackMarkSetting_Type = GlobalConstVar.CV_Permission_IsbtnBlackMarkSetting__00_Unknown;
			}

			// This runs after both list checks on the comm-port flag. Outside factory mode, as
			// seen through IsFactory_1, it raises the flag even when neither list matched.
			if (!this.IsFactory_1)
			{
				this.Permission_Set_CommPort_SetIsN = true;
			}

			// 支持 国际字符集--获取及设置？ 
			// 如果存在
			if (GlobalConst.FTN_InternatCharSet_SetIsN.Contains("," + this.TheModelName + ","))
			{
				// Each boolean permission from here on is written in both branches, so it always
				// reflects the current model and never keeps a value from an earlier run.
				this.Permission_Set_InternatCharSet_GetAndSetIsN = true;
			}
			else
			{
				this.Permission_Set_InternatCharSet_GetAndSetIsN = false;
			}

			// 是否支持Codepage的获取及设置
			// 如果存在一个
			if (GlobalConst.FTN_Codepage_GetAndSetIsN.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_Codepage_GetAndSetIsN = true;
			}
			else
			{
				this.Permission_Set_Codepage_GetAndSetIsN = false;
			}

			// 支持 韩语 语言？ 字符集--获取及设置？ 
			// 如果存在
			if (GlobalConst.FTN_KoreanLanguage_GetAndSetIsN.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_KoreanLanguage_GetAndSetIsN = true;
			}
			else
			{
				this.Permission_Set_KoreanLanguage_GetAndSetIsN = false;
			}

			// 支持BT信息的获取及设置-达成 类型
			// 如果存在一个
			if (GlobalConst.FTN_BtInfo_GetAndSet_AtParaForm_01_IsN.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_BtInfo_GetAndSet_AtParaForm_Type = GlobalConstVar.CV_BtInfo_GetAndSet_AtParaForm_01_IsN;
			}
			else
			{
				this.Permission_Set_BtInfo_GetAndSet_AtParaForm_Type = GlobalConstVar.CV_BtInfo_GetAndSet_AtParaForm_00_Unknown;
			}

			// BT设置窗体中较少控件是否可见 是
			// 如果存在
			if (GlobalConst.FTN_FormSetBTFunction_tabpA_Visible_IsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_FormSetBTFunction_tabpA_Visible_IsY = true;
			}
			else
			{
				this.Permission_FormSetBTFunction_tabpA_Visible_IsY = false;
			}

			// 支持 蓝牙ID（BT NAME）的 获取及设置 ？ 
			// 如果存在
			if (GlobalConst.FTN_BtName_GetAndSetIsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_BtName_GetAndSetIsY = true;
			}
			else
			{
				this.Permission_Set_BtName_GetAndSetIsY = false;
			}

			// 支持 蓝牙名称提示的方式 类型
			// 如果存在一个
			if (GlobalConst.FTN_BtName_GetAndSetTip1Type_01_IsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_BtName_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtName_GetAndSetTip1Type_01_IsY;
			}
			else
			{
				this.Permission_Set_BtName_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtName_GetAndSetTip1Type_00_Unknown;
			}

			// 如果存在一个
			if (GlobalConst.FTN_Set_BtName_ValueMaxLenType01_Shi_IsY.Contains("," + this.TheModelName + ","))
			{
				// The Bluetooth name length type is stored through
				// SetValue__Permission_Set_BtName_ValueMaxLenType rather than by direct
				// assignment, so whatever that setter does happens on every path, including the
				// _00_Unknown one. The three lists are tested in the order 01, 03, 04, and the
				// first match wins. A model listed under both the 01 and 04 names gets the 01
				// code.
				this.SetValue__Permission_Set_BtName_ValueMaxLenType(GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType01_Shi);
			}
			// 如果存在一个
			else if (GlobalConst.FTN_BtName_ValueMaxLenType03_Qi_IsY.Contains("," + this.TheModelName + ","))
			{
				this.SetValue__Permission_Set_BtName_ValueMaxLenType(GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType03_Qi);
			}
			// 如果存在一个
			else if (GlobalConst.FTN_BtName_ValueMaxLenType04_Shier_IsY.Contains("," + this.TheModelName + ","))
			{
				this.SetValue__Permission_Set_BtName_ValueMaxLenType(GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType04_Shier);
			}
			else
			{
				this.SetValue__Permission_Set_BtName_ValueMaxLenType(GlobalConstVar.CV_Permission_Set_BtName_ValueMaxLenType00_Unknown);
			}

			// 支持 蓝牙ID（BT name）参数 值 类型
			// 如果存在一个
			if (GlobalConst.FTN_BtName_ValueType01_ASC2From033To126_IsY.Contains("," + this.TheModelName + ","))
			{
				// The two value-type lists are tested in order. A model on both gets the 01 code,
				// and a model on neither gets _00_Unknown.
				this.Permission_Set_BtName_ValueType = GlobalConstVar.CV_Permission_Set_BtName_ValueType01_ASC2From033To126;
			}
			else if (GlobalConst.FTN_BtName_ValueType02_Other01.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_BtName_ValueType = GlobalConstVar.CV_Permission_Set_BtName_ValueType02_Other01;
			}
			else
			{
				this.Permission_Set_BtName_ValueType = GlobalConstVar.CV_Permission_Set_BtName_ValueType00_Unknown;
			}

			// 将 BT name设置之前检查规则的 参数 值类型
			// 如果存在一个
			if (GlobalConst.FTN_BtName_ValueTypeWhenBeforeSetCheck01_Byte000To128_IsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_BtName_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck01_Byte000To128;
			}
			else
			{
				this.Permission_Set_BtName_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtName_ValueTypeWhenBeforeSetCheck00_Unknown;
			}

			// 支持 蓝牙配对码（BT 密码）获取及设置 
			// 类型
			// 如果存在一个
			if (GlobalConst.FTN_BtPwd_GetAndSet_01_RIsYWIsY.Contains("," + this.TheModelName + ","))
			{
				// Despite the IsY ending, this field receives one of three GlobalConstVar type
				// codes, not a boolean. The _01 list is tested before the _02 list.
				this.Permission_Set_BtPwd_GetAndSetIsY = GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_01_RIsYWIsY;
			}
			else if (GlobalConst.FTN_BtPwd_GetAndSet_02_RIsYWIsN.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_BtPwd_GetAndSetIsY = GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_02_RIsYWIsN;
			}
			else
			{
				this.Permission_Set_BtPwd_GetAndSetIsY = GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_00_Unknown;
			}

			// 支持 蓝牙简易配对--获取及设置？  
			// 如果存在
			if (GlobalConst.FTN_BtSimplePairing_GetAndSetIsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_BtSimplePairing_GetAndSetIsY = true;
			}
			else
			{
				this.Permission_Set_BtSimplePairing_GetAndSetIsY = false;
			}

			// 支持 蓝牙简易配对的提示 类型
			// 如果存在一个
			if (GlobalConst.FTN_BtSimplePairing_GetAndSetTip1Type_01_IsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_BtSimplePairing_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_01_IsY;
			}
			else
			{
				this.Permission_Set_BtSimplePairing_GetAndSetTip1Type = GlobalConstVar.CV_Permission_Set_BtSimplePairing_GetAndSetTip1Type_00_Unknown;
			}

			// 支持蓝牙简易配对参数值类型
			// 如果存在
			if (GlobalConst.FTN_BtSimplePairing_ValueType_02_1IsY.Contains("," + this.TheModelName + ","))
			{
				// Only the _02 value type can be selected by a list here. Any other model falls
				// back to _00_Unknown.
				this.Permission_Set_BtSimplePairing_ValueType = GlobalConstVar.CV_BtSimplePairing_ValueType_02_1IsY;
			}
			else
			{
				this.Permission_Set_BtSimplePairing_ValueType = GlobalConstVar.CV_BtSimplePairing_ValueType_00_Unknown;
			}


			// 支持 BT密码（密码Pwd） 值 长度 为  固定的四位 
			// 如果存在
			if (GlobalConst.FTN_Set_BtPwd_ValueLen4IsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_BtPwd_ValueLen4IsY = true;
			}
			else
			{
				this.Permission_Set_BtPwd_ValueLen4IsY = false;
			}

			// 将 BT Pwd设置之前检查规则的 参数 值类型
			// 如果存在一个
			if (GlobalConst.FTN_BtPwd_ValueTypeWhenBeforeSetCheck01_Byte000To128_IsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck01_Byte000To128;
			}
			else
			{
				this.Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck = GlobalConstVar.CV_Permission_Set_BtPwd_ValueTypeWhenBeforeSetCheck00_Unknown;
			}

			// 支持 蓝牙参数的 恢复 类型
			// 如果存在
			if (GlobalConst.FTN_Bt_RestorePara_Type01IsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Bt_RestorePara_Type01IsY = true;
			}
			else
			{
				this.Permission_Bt_RestorePara_Type01IsY = false;
			}

			// 支持总设置 获取及设置值密钥 类型
			// 如果存在一个
			if (GlobalConst.FTN_Set_All_GetAndSetType01_NumKey.Contains("," + this.TheModelName + ","))
			{
				// The three key-type lists are tested in the order 01, 02, 05, and the first match
				// wins. A model on none of them gets _00_Unknown.
				this.Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType01_NumKey;
			}
			else if (GlobalConst.FTN_Set_All_GetAndSetType02_StrKey.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType02_StrKey;
			}
			else if (GlobalConst.FTN_Set_All_GetAndSetType05_Cmd01Key.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType05_Cmd01Key;
			}
			else
			{
				this.Permission_Set_All_GetAndSetType = GlobalConstVar.CV_Permission_Set_All_GetAndSetType00_Unknown;
			}

			// 获得权限-当设置失败时获取到的取值 类型
			// 如果存在
			if (GlobalConst.GetGV(GlobalConst.GV__FTN_Permission_Set_SetWhenGetIsFail_01_IsN).Contains("," + this.TheModelName + ","))
			{
				// This list is reached through GlobalConst.GetGV with a key instead of being read
				// as a GlobalConst field. The comma-wrapped model name is then searched in
				// whatever that call returns.
				this.Permission_Set_SetWhenGetIsFail_IsN = GlobalConstVar.CV_Permission_Set_SetWhenGetIsFail_01_IsN;
			}
			else
			{
				this.Permission_Set_SetWhenGetIsFail_IsN = GlobalConstVar.CV_Permission_Set_SetWhenGetIsFail_00_Unknown;
			}

			// '允许进行 打印文本 功能？
			// '如果包含
			if (GlobalConst.FTN_Set_PrintText_Type01IsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_PrintText_Type01IsY = true;
			}
			else
			{
				this.Permission_PrintText_Type01IsY = false;
			}

			// '允许进行查询协议功能的类型 为 通过使用打印机驱动 类型？
			// '如果包含 
			if (GlobalConst.FTN_Set_QueryProtocolType_02_ByQryFormDevIsY.Contains("," + this.TheModelName + ","))
			{
				// Only the _02 query-protocol type can be chosen by the list. Every other model
				// gets _00_Unknown.
				this.Permission_Set_QueryProtocolType = GlobalConstVar.CV_Permission_Set_QueryProtocolType_02_ByQryFormDevIsY;
			}
			else
			{
				this.Permission_Set_QueryProtocolType = GlobalConstVar.CV_Permission_Set_QueryProtocolType_00_Unknown;
			}

			// 获得权限--设置 协议 的状态 类型
			this.Permission_Set_ProtocolStateType = GlobalConstVar.CV_Permission_Set_ProtocolStateType_00_Unknown;

			// '协议值 类型-打印机设置
			if (GlobalConst.FTN_Set_ProtocolValueType01IsY.Contains("," + this.TheModelName + ","))
			{
				// The protocol value type comes from the first of three lists that contains the
				// model, tried in the order 01, 02, 03 Cpcl. The protocol state type just above is
				// always set to _00_Unknown, and no list is consulted for it.
				this.Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_01;
			}
			else if (GlobalConst.FTN_Set_ProtocolValueType02IsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_02;
			}
			else if (GlobalConst.FTN_Set_ProtocolValueType03Cpcl01IsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_03_Cpcl_01;
			}
			else
			{
				this.Permission_Set_ProtocolValueType = GlobalConstVar.CV_ProtocolValueType_00_Unknown;
			}

			// '是否支持信息打印功能开关的获取及设置？
			// '如果包含 
			if (GlobalConst.FTN_RePrintSwitch_GetAndSetIsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_RePrintSwitch_GetAndSetIsY = true;
			}
			else
			{
				this.Permission_Set_RePrintSwitch_GetAndSetIsY = false;
			}

			// '是否支持的标签纸模式获取及设置？
			// '如果包含 
			if (GlobalConst.FTN_PaperMode_GetAndSetIsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_PaperMode_GetAndSetIsY = true;
			}
			else
			{
				this.Permission_Set_PaperMode_GetAndSetIsY = false;
			}

			// '支持的 黑标 光电对管位置值 类型
			// '如果存在一个
			if (GlobalConst.FTN_BlackLabelPhotoelectricPair_GetAndSet_01_IsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type = GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_01_IsY;
			}
			else
			{
				this.Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type = GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_00_Unknown;
			}

			// '获得权限-是否支持WiFi Mac 地址的获取及设置的类型的获取及设置 类型
			// '如果包含一个
			if (GlobalConst.FTN_WifiMac_GetAndSetStyle_01_RIsY_WIsY.Contains("," + this.TheModelName + ",") || BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(BRITETO.Printer.GlobalDalnerixVar.PrinterBasName__01, GlobalConst.FTN_WifiMac_GetAndSetStyle_01_RIsY_WIsY))
			{
				// Either of two tests selects the _01 code. One looks for the model name in the
				// list; the other passes the global PrinterBasName__01 and the same list to
				// GlobalCmnVar.ContainsBritetoName. A printer whose model name is absent can still
				// match through that global name.
				this.Permission_WifiMac_GetAndSetStyle_Type = GlobalConstVar.CV_Permission_WifiMac_GetAndSetStyle_01_RIsY_WIsY;
			}
			else
			{
				this.Permission_WifiMac_GetAndSetStyle_Type = GlobalConstVar.CV_Permission_WifiMac_GetAndSetStyle_00_Unknown;
			}

			// '获得权限-是否支持WiFi开关的获取及设置？
			// '如果包含 
			if (GlobalConst.FTN_WifiSwitch_GetAndSetIsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_WifiSwitch_GetAndSetIsY = true;
			}
			else
			{
				this.Permission_Set_WifiSwitch_GetAndSetIsY = false;
			}

			// '获得权限-是否支持WiFi-STA-WiFi-DHCP的获取及设置？
			// '如果包含 
			if (GlobalConst.FTN_WifiStaWifiDhcp_GetAndSetIsN.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_WifiStaWifiDhcp_GetAndSetIsN = true;
			}
			else
			{
				this.Permission_Set_WifiStaWifiDhcp_GetAndSetIsN = false;
			}

			// '获得权限-是否支持WiFi-STA-WiFi-默认网关的获取及设置？
			// '如果包含 
			if (GlobalConst.FTN_WifiStaWifiDefGateway_GetAndSetIsY.Contains("," + this.TheModelName + ",") || GlobalConst.FormSetting_TP80KWifiStaSubnetmask_Setting.Contains("," + this.TheModelName + ","))
			{
				// The default-gateway permission is granted when the model appears in either of
				// two lists, one of them the FormSetting_TP80KWifiStaSubnetmask_Setting list.
				this.Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY = true;
			}
			else
			{
				this.Permission_Set_WifiStaWifiDefGateway_GetAndSetIsY = false;
			}

			// '获得权限-设置-WiFi-名称 长度 类型
			// '如果包含一个 
			this.Permission_Set_WifiStaWifiName_LenState = GlobalConstVar.CV_WifiNameLen_00_Unknown;
			// Both Wi-Fi name length-state fields are reset to _00_Unknown here, and no later step
			// in this method changes them.
			this.Permission_Set_WifiApWifiName_LenState = GlobalConstVar.CV_WifiNameLen_00_Unknown;
			// The 31-character list is tested first. A model on both lists takes the 31 branch and
			// never reaches the 26-character test.
			if (GlobalConst.FTN_WifiStaWifiName_Len31IsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_WifiStaWifiName_Len31IsY = true;
			}
			// 如果包含一个 
			else if (GlobalConst.FTN_WifiStaWifiName_Len26IsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_WifiStaWifiName_Len26IsY = true;
			}
			else
			{
				this.Permission_Set_WifiStaWifiName_Len26IsY = false;
			}

			// '获得权限-设置-WiFi-名称 长度 类型
			// '如果包含 
			if (GlobalConst.FTN_WifiApWifiName_Len26IsY.Contains("," + this.TheModelName + ","))
			{
				// The AP name length flag depends only on its own list, independent of the STA
				// name checks above.
				this.Permission_Set_WifiApWifiName_Len26IsY = true;
			}
			else
			{
				this.Permission_Set_WifiApWifiName_Len26IsY = false;
			}

			// '是否支持在贯读那里支持校验 是 否
			// '如果包含 
			if (GlobalConst.FTN_Set_ReadThenCheckSum_IsN.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_ReadThenCheckSum_IsN = true;
			}
			else
			{
				this.Permission_Set_ReadThenCheckSum_IsN = false;
			}

			// '是否支持重置的获取及设置 是 否
			// '如果包含 
			if (GlobalConst.FTN_Set_ReleasePaper_GetAndSetIsY.Contains("," + this.TheModelName + ","))
			{
				this.Permission_Set_ReleasePaper_GetAndSetIsY = true;
			}
			else
			{
				this.Permission_Set_ReleasePaper_GetAndSetIsY = false;
			}

			// '设置 判断是否是程序？ 类型
			this.Permission_IsProgramType = GlobalConst.IsProgramType.Contains("," + this.TheModelName + ",");

			// '获得权限-快速状态 支持 类型
			// '如果包含一个
			if (GlobalConst.FTN_Permission_ExpressState_SupportStyle__01_IsY.Contains("," + this.TheModelName + ","))
			{
				// Only the _01 support code can be chosen by the list; every other model gets
				// _00_Unknown.
				this.Permission_ExpressState_SupportStyle = GlobalConstVar.CV_Permission_ExpressState_SupportStyle__01_IsY;
			}
			else
			{
				this.Permission_ExpressState_SupportStyle = GlobalConstVar.CV_Permission_ExpressState_SupportStyle__00_Unknown;
			}

			// '获取及设置 快速状态 类型
			// '如果包含一个
			if (GlobalConst.FTN_Permission_ExpressState_GetAndSet__03_RIsY_WIsN.Contains("," + this.GetPrinterDefNameForDifferenceFunction() + ","))
			{
				// Like the Ethernet and black-mark checks, this uses the name from
				// GetPrinterDefNameForDifferenceFunction, not the model name.
				this.Permission_ExpressState_GetAndSet_Type = GlobalConstVar.CV_Permission_ExpressState_GetAndSet__03_RIsY_WIsN;
			}
			else
			{
				this.Permission_ExpressState_GetAndSet_Type = GlobalConstVar.CV_Permission_ExpressState_GetAndSet__00_Unknown;
			}

			// '获取及设置 快速状态 类型
			// '如果包含一个
			if (GlobalConst.FTN_ExpressState_04_IsY.Contains("," + this.TheModelName + ","))
			{
				// The two express-state lists are searched with different names: the 04 list with
				// TheModelName and the 05 list with the def name. When both match, the 04 code
				// wins because it is tested first.
				this.Permission_ExpressState = GlobalConstVar.CV_ExpressState_04;
			}
			else if (GlobalConst.FTN_ExpressState_05_IsY.Contains("," + this.GetPrinterDefNameForDifferenceFunction() + ","))
			{
				this.Permission_ExpressState = GlobalConstVar.CV_ExpressState_05;
			}
			else
			{
				this.Permission_ExpressState = GlobalConstVar.CV_ExpressState_00_Unknown;
			}

			// '获取及设置 语言 类型 简中-英文-繁中
			// '如果包含一个
			if (GlobalConst.FTN_ShpPcdLang_02_SimpChin_Engl_TradChin.Contains("," + this.TheModelName + ","))
			{
				this.Permission_ShpPcdLang_Type = GlobalConstVar.CV_Permission_ShpPcdLang_02_SimpChin_Engl_TradChin;
			}
			else
			{
				this.Permission_ShpPcdLang_Type = GlobalConstVar.CV_Permission_ShpPcdLang_00_Unknown;
			}

			// '获得权限-语言模式 支持 类型
			// '如果包含一个
			if (GlobalConst.FTN_LanguageMode_ReadOnlyIsY.Contains("," + this.TheModelName + ","))
			{
				// A match selects the read-only language-mode code. Every other model gets
				// _00_Unknown.
				this.Permission_LanguageMode_Type = GlobalConstVar.CV_Permission_LanguageMode_01_ReadOnlyIsY;
			}
			else
			{
				this.Permission_LanguageMode_Type = GlobalConstVar.CV_Permission_LanguageMode_00_Unknown;
			}

			// '获得权限-(打印机-信息的设置-制造商) 类型
			this.Permission_0101000001_ManuId_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0101000001);

			// '获得权限-(打印机-信息的设置-蓝牙配对简易模式) 是否支持 类型
			this.Permission_0102030001__BtSimplePairing_SupportType = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0102030001);

			// '获得权限-(打印机-信息的设置-蓝牙版程号) 类型
			// 如果包含一个
			if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_0102080001__Bt_Ver_GetAndSet_04_RIsN_WIsN))
			{
				// From here on, numbered permissions mostly follow one pattern. A
				// ContainsBritetoName test on an override list gives a fixed result code;
				// otherwise GetPmsByNo supplies the result for the matching CV_PmsNo_ number. A
				// listed model therefore never gets the GetPmsByNo answer.
				this.Permission_0102080001__Bt_Ver_GetAndSet_Type = GlobalConstVar.CV_PmsRes_Bt_Ver_GetAndSet_04_RIsN_WIsN;
			}
			else
			{
				this.Permission_0102080001__Bt_Ver_GetAndSet_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0102080001);
			}

			// '获得权限-(打印机-信息的设置-蓝牙参数恢复)- 类型
			this.Permission_0102090001__Bt_RestorePara_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0102090001);

			// '获得权限-(打印机-信息的设置-是否支持WiFi-STA-WiFi-Ip地址) 获取及设置方式 类型
			this.Permission_0103130002__WifiStaWifiIpAddr_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0103130002);

			// '获得权限-(打印机-信息的设置-是否支持WiFi-STA-WiFi-权限) 获取及设置方式 类型
			if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(BRITETO.Printer.GlobalDalnerixVar.PrinterBasName, GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New) || BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(BRITETO.Printer.GlobalDalnerixVar.PrinterBasName__01, GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New))
			{
				// The override is tested with the global PrinterBasName and PrinterBasName__01,
				// not with TheModelName, and either name alone is enough. The list used is
				// FTN_WifiStaWifiIpAddr_ValueOrder__02_New, although the field being set is the
				// Wi-Fi STA auth style.
				this.Permission_0103160002__WifiStaWifiAuth_GetAndSetStyle__Type = BRITETO.Printer.GlobalConstVar.CV_PmsRes_0103160002__WifiStaWifiAuth_GetAndSetStyle__01_RIsY_WIsY;
			}
			else
			{
				this.Permission_0103160002__WifiStaWifiAuth_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0103160002);
			}

			// '获得权限-(打印机-信息的设置-是否支持WiFi-AP-WiFi-是否需要密码) 获取及设置方式 类型
			this.Permission_0103230002__WifiApWifiNeedPwd_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0103230002);

			// '获得权限-(打印机-信息的设置-是否支持WiFi-AP-WiFi-权限) 获取及设置方式 类型
			this.Permission_0103250002__WifiApWifiAuth_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0103250002);

			// '获得权限-(打印机-信息的设置-是否支持WiFi-重置Wifi 重启打印机) 类型
			this.Permission_0103310051__ResetWifi_ResetPrinter__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0103310051);

			// '获得权限-(打印机-纸类型的设置) 类型
			this.Permission_0121000001__PaperType_GetAndSet__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0121000001);

			// '获得权限-(打印机-纸类型的值) 类型
			this.Permission_0121000002__PaperType_Value_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0121000002);

			// '获得权限-(打印机-纸类型的命令样式) 类型
			this.Permission_0121000003__PaperType_CmdStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0121000003);

			// '获得权限-(打印机-纸类型-在设置之前检查-命令样式) 类型
			this.Permission_0121000005__PaperType_CmdWStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0121000005);

			// '获得权限-(打印机-纸类型-值-可做 样式) 类型
			this.Permission_0121000050__PaperType_ValueDoStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0121000050);
			// '获得权限-(打印机-纸类型-值-多个 样式) 类型
			this.Permission_0121000052__PaperType_ValueSome__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0121000052);

			// '获得权限-(打印机-打印浓度-命令样式) 类型
			this.Permission_0122000003__PrintDensity_CmdStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0122000003);

			// '获得权限-(打印机-打印浓度-在设置之前检查-命令样式) 类型
			this.Permission_0122000005__PrintDensity_CmdWStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0122000005);

			// '获得权限-(打印机-打印浓度-值-样式) 类型
			this.Permission_0122000050__PrintDensity_ValueDoStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0122000050);

			// '获得权限-(打印机-打印浓度-值-最小) 类型
			if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_PrintDensity_ValueMin__03_000065_IsY))
			{
				// The density minimum uses the _03 override when the model is on the listed names.
				this.Permission_0122000071__PrintDensity_ValueMin__Type = BRITETO.Printer.GlobalConstVar.CV_PmsRes_0122000071__PrintDensity_ValueMin__03_000065_IsY;
			}
			else
			{
				this.Permission_0122000071__PrintDensity_ValueMin__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0122000071);
			}

			// '获得权限-(打印机-打印浓度-值-最大) 类型
			if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_PrintDensity_ValueMin__03_000065_IsY))
			{
				// The maximum is tested against the same FTN_PrintDensity_ValueMin__03_000065_IsY
				// list as the minimum. A model on that list gets both fixed density codes
				// together, and a model off it gets both from GetPmsByNo.
				this.Permission_0122000072__PrintDensity_ValueMax__Type = BRITETO.Printer.GlobalConstVar.CV_PmsRes_0122000072__PrintDensity_ValueMax__05_000135_IsY;
			}
			else
			{
				this.Permission_0122000072__PrintDensity_ValueMax__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0122000072);
			}

			// '获得权限-(打印机-打印速度) 类型
			this.Permission_0123000001_PrintSpeed_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000001);

			// '获得权限-(打印机-打印速度-命令样式) 类型
			this.Permission_0123000005_PrintSpeed_CmdWStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000005);

			// '获得权限-(打印机-打印速度-在设置之前检查-命令样式) 类型
			this.Permission_0123000006_PrintSpeed_CmdRStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000006);

			// '获得权限-(打印机-打印速度-值-最小) 类型
			this.Permission_0123000051__PrintSpeed_ValueMin_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000051);

			// '获得权限-(打印机-打印速度-值-最大) 类型
			this.Permission_0123000052__PrintSpeed_ValueMax_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000052);

			// '获得权限-(打印机-打印速度-最大 最小命令 值-样式) 类型
			this.Permission_0123000053__PrintSpeed_MaxMinCmdType = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000053);

			// '获得权限-(打印机-打印速度-值-最小/最大-使用值) 设置
			if ((this.Permission_0123000051__PrintSpeed_ValueMin_Type == GlobalConstVar.CV_PmsRes_0123000051__PrintSpeed_ValueMin__02_UseValue_IsY))
			{
				// The two use-value lookups depend on the type codes fetched just above, so those
				// lines must stay before these. A value is fetched only when its type equals the
				// _02_UseValue code; otherwise the matching _Value field is not written here and
				// keeps its earlier value. For example, if the minimum type is _02_UseValue and
				// the maximum type is not, only the 0123000054 value is fetched.
				this.Permission_0123000054__PrintSpeed_ValueMin__UseValue_Value = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000054);
			}
			if ((this.Permission_0123000052__PrintSpeed_ValueMax_Type == GlobalConstVar.CV_PmsRes_0123000052__PrintSpeed_ValueMax__02_UseValue_IsY))
			{
				this.Permission_0123000055__PrintSpeed_ValueMax__UseValue_Value = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0123000055);
			}

			// '获得权限-(打印机-切刀距离偏移量)
			if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_CutterDisOffset_GetAndSet_02_IsN))
			{
				// A model on the _02 list gets the fixed cutter-offset code; all others take the
				// GetPmsByNo result.
				this.Permission_0124000001_CutterDisOffset_Type = BRITETO.Printer.GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_02_IsN;
			}
			else
			{
				this.Permission_0124000001_CutterDisOffset_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0124000001);
			}

			// '获得权限-(打印机-休眠待机-值-单位)
			this.Permission_0127000051__SleepStandBy_ValueUnit__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0127000051);

			// '获得权限-(打印机-休眠待机-值-最小)设置
			this.Permission_0127000052__SleepStandBy_ValueMin__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0127000052);

			// '获得权限-(打印机-休眠待机-值-最大)设置
			this.Permission_0127000053__SleepStandBy_ValueMax__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0127000053);

			// '获得权限-(打印机-关机时间-获取及设置方式)设置 类型
			this.Permission_0128000002__ShutdownTime_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0128000002);

			// '获得权限-(打印机-关机时间-命令样式) 类型
			this.Permission_0128000003__ShutdownTime_CmdStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0128000003);

			// '获得权限-(打印机-关机时间-在设置之前检查-命令样式) 类型
			this.Permission_0128000005__ShutdownTime_CmdWStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0128000005);

			// '获得权限-(打印机-关机时间-值-可做样式)设置 类型
			this.Permission_0128000050__ShutdownTime_ValueDoStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0128000050);

			// '获得权限-(打印机-关机时间-值-有多个的样式)设置 类型
			this.Permission_0128000051__ShutdownTime_ValueMultipleStyle_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0128000051);

			// '获得权限-(打印机-打印设置-起始页打印位置-支持样式) 类型
			if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_0131000001__StartPageprtPosition_SupportStyle__01_IsY))
			{
				// The start-page position override is the _01 support code. Unlisted models use
				// the GetPmsByNo result.
				this.Permission_0131000001__StartPageprtPosition_SupportStyle__Type = BRITETO.Printer.GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY;
			}
			else
			{
				this.Permission_0131000001__StartPageprtPosition_SupportStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0131000001);
			}

			// '获得权限-(打印机-打印设置-省纸退回-获取及设置) 类型
			this.Permission_0132000001__SavePaperBack_GetAndSet__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0132000001);

			// '获得权限-(打印机-阿拉伯字符变形-支持类型) 类型
			if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_ArabicCharacterDistortion_SupportType__02_IsN))
			{
				// The Arabic and Vietnamese distortion checks each force their _02 code for listed
				// models and otherwise fall back to GetPmsByNo.
				this.Permission_0133000001__ArabicCharacterDistortion_SupportType = BRITETO.Printer.GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN;
			}
			else
			{
				this.Permission_0133000001__ArabicCharacterDistortion_SupportType = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0133000001);
			}

			// '获得权限-(打印机-越南字符变形-支持类型) 类型
			if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_VietnameseDistortion_SupportType__02_IsN))
			{
				this.Permission_0134000001__VietnameseDistortion_SupportType = BRITETO.Printer.GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN;
			}
			else
			{
				this.Permission_0134000001__VietnameseDistortion_SupportType = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0134000001);
			}

			// '获得权限-(打印机-出纸-支持)
			this.Permission_0135000001__ReleasePaper_SupportStyle = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0135000001);

			// '获得权限-(打印机-出纸-值-最小)
			this.Permission_0135000051__ReleasePaper_ValueMin__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0135000051);

			// '获得权限-(打印机-出纸-值-最大)
			this.Permission_0135000052__ReleasePaper_ValueMax__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0135000052);

			// '获得权限-(打印机-打印后走纸-命令样式 0和1)
			this.Permission_0136000001__FeedAfterPrint_SupportStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0136000001);

			// '获得权限-(打印机-打印最大速度如150-有值-设置命令)
			if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_MaxPrintSpeed_SupportStyle__02_IsN))
			{
				// There are three steps: the _02 override via ContainsBritetoName, then the _01
				// list searched with String.Format, then GetPmsByNo. String.Format builds the same
				// ",name," text as the concatenation used elsewhere.
				this.Permission_0137000001__MaxPrintSpeed_SupportStyle__Type = BRITETO.Printer.GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__02_IsN;
			}
			else if (GlobalConst.FTN_MaxPrintSpeed_SupportStyle__01_IsY.Contains(String.Format(",{0},", this.TheModelName)))
			{
				this.Permission_0137000001__MaxPrintSpeed_SupportStyle__Type = BRITETO.Printer.GlobalConstVar.CV_PmsRes_0137000001__MaxPrintSpeed_SupportStyle__01_IsY;
			}
			else
			{
				this.Permission_0137000001__MaxPrintSpeed_SupportStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0137000001);
			}

			// '获得权限-(打印机-Boot版本号-获取及设置方式) 类型
			this.Permission_0138000002__BootVersionNo_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__00_Unknown;
			// 如果包含一个
			if (this.Permission_0138000002__BootVersionNo_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__00_Unknown && GlobalConst.FTN_0138000002__BootVersionNo_GetAndSetStyle__03_RIsY_WIsN.Contains("," + this.GetPrinterDefNameForDifferenceFunction() + ","))
			{
				// The boot-version field is set to _00_Unknown just above, so the Unknown half of
				// this test always holds and only the def-name list decides whether the _03 code
				// is chosen.
				this.Permission_0138000002__BootVersionNo_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__03_RIsY_WIsN;
			}
			if (this.Permission_0138000002__BootVersionNo_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__00_Unknown)
			{
				// GetPmsByNo is consulted only when the list did not match, so the list result
				// always takes precedence over the lookup.
				this.Permission_0138000002__BootVersionNo_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0138000002);
			}
			if (GlobalUtilityVar.GIsDebug)
			{
				GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0138000002).ToString();
			}

			// '获得权限-(打印机-AD阈值-支持样式) 类型
			this.Permission_0139000001__AdThreshold_SupportStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0139000001);

			// '获得权限-(打印机-最小学习纸长度-支持样式) 类型
			// 如果包含一个
			if (GlobalConst.FTN_MinStudyPaperLength_SupportStyle__00_Unknown.Contains(String.Format(",{0},", this.TheModelName)))
			{
				// A model on this _00_Unknown list is forced to the unknown code and skips the
				// GetPmsByNo lookup that other models get.
				this.Permission_0140000001__MinStudyPaperLength_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__00_Unknown;
			}
			else
			{
				this.Permission_0140000001__MinStudyPaperLength_SupportStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0140000001);
			}

			// '获得权限-(打印机-AD值-支持样式) 类型
			this.Permission_0141000001__AdValue_SupportStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0141000001);

			// '获得权限-(打印机-字体-获取及设置方式) 类型
			this.Permission_0142010002__CharacterFont_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0142010002);

			// '获得权限-(打印机-Codepage-获取及设置方式) 类型
			// 如果包含一个
			if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.GetPrinterDefNameForDifferenceFunction(), GlobalConst.FTN_Codepage_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
			{
				// Four steps are tried in order. First the def-name override gives _04. Next the
				// model-name list gives _01. Then the explicit _00_Unknown list forces unknown.
				// Only then does the GetPmsByNo lookup apply, so a model listed both for _04 and
				// _01 gets _04.
				this.Permission_0142020002__Codepage_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__04_RIsN_WIsN_SupportIsN;
			}
			else if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_Codepage_GetAndSetStyle__01_RIsY_WIsY))
			{
				this.Permission_0142020002__Codepage_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY;
			}
			else if (GlobalConst.FTN_Codepage_GetAndSetStyle__00_Unknown.Contains(String.Format(",{0},", this.TheModelName)))
			{
				this.Permission_0142020002__Codepage_GetAndSetStyle__Type = GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__00_Unknown;
			}
			else
			{
				this.Permission_0142020002__Codepage_GetAndSetStyle__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0142020002);
			}

			// '获得权限-(打印机-Codepage-值-多个-VISCII-样式) 类型
			this.Permission_0142021001__Codepage_ValueSome_VISCII_Style__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0142021001);

			// '获得权限-(打印机-打印信息的配置)- 类型
			if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_PrintConfigInfo_Type_03_1B1B00))
			{
				// Listed models get the fixed _03 print-config code; all others use the GetPmsByNo
				// result.
				this.Permission_0301000001_PrintConfigInfo_Type = BRITETO.Printer.GlobalConstVar.CV_PmsRes_PrintConfigInfo_Type_03_1B1B00;
			}
			else
			{
				this.Permission_0301000001_PrintConfigInfo_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0301000001);
			}

			// '获取及设置打印机-前方-打印提示-支持
			// 类型
			this.Permission_0302000001__FrontLearn_NoPaperTip_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0302000001);

			// '获取及设置打印机-打印头长度-命令
			// 类型
			this.Permission_0303000001_HeadLength_Res_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0303000001);

			// '获得权限-(打印机-打印测试-块-支持)
			this.Permission_0306000001__BlockTestPrint_SupportStyle = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0306000001);

			// '获得权限-(打印机-打印测试-块-命令类型)
			this.Permission_0306000003__BlockTestPrint_CmdType = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_0306000003);

			// '获得权限-(打印机-设置-窗体-“工厂参数B”-的可见性)
			// 如果包含一个
			if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_FormSetting_TabFactoryVisible_02_IsN))
			{
				// The factory-parameter tab visibility is forced to the _02 code for listed
				// models; otherwise GetPmsByNo decides.
				this.Permission_9902010001_FormSetting_FactoryParaBVisible_Type = BRITETO.Printer.GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_02_IsN;
			}
			else
			{
				this.Permission_9902010001_FormSetting_FactoryParaBVisible_Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9902010001);
			}

			// '获得权限-(打印机-设置-窗体-“自定义参数B”-的可见性)
			// 如果包含一个
			if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_FormSetting_TabUserParaBVisible__01_IsY))
			{
				// The user-parameter tab follows the same override-then-lookup pattern, with the
				// _01 code as the override.
				this.Permission_9902010002__FormSetting_UserParaBVisible__Type = BRITETO.Printer.GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY;
			}
			else
			{
				this.Permission_9902010002__FormSetting_UserParaBVisible__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9902010002);
			}

			// '获得权限-(打印机-设置-窗体-“工厂参数OLD”-的 打印头长度 的 可见性)
			this.Permission_9902040101__HeadLength_Visible__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9902040101);

			// '获得权限-(打印机-设置-窗体-“工厂参数OLD”-的 开始校准 的 可见性)
			this.Permission_9902040201__StartLearn_Visible__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9902040201);

			// '获得权限-(打印机-设置-窗体-“工厂参数OLD”-的 工厂设置 的 可见性)
			this.Permission_9902040301__FactorySetting_Visible__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9902040301);

			// '获得权限-(打印机-设置-窗体-“工厂参数OLD”-的 工厂设置 在工厂模式是的 可见性)
			this.Permission_9902040302__FactorySetting_VisibleWhenFactory__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9902040302);

			// '获得权限-(打印机-通用-提示-设置成功的提示) 类型
			this.Permission_9903010001__Tip_SetSuccTip__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9903010001);

			// '获取及设置打印机-主开关-切纸 类型
			if (BRITETO.Printer.GlobalCmnVar.ContainsBritetoName(this.TheModelName, GlobalConst.FTN_MasterSwitch_Cut__02_IsN))
			{
				// The last permission follows the same pattern: listed models get the fixed _02
				// cut master-switch code, and others get the GetPmsByNo result.
				this.Permission_9999020101__MasterSwitch_Cut__Type = BRITETO.Printer.GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN;
			}
			else
			{
				this.Permission_9999020101__MasterSwitch_Cut__Type = GlobalCmdsVar.GetPmsByNo(GlobalConstVar.CV_PmsNo_9999020101);
			}
		}
	}
}
