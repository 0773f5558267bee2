/*
 * Fills caller-supplied string dictionaries with option lists for printer settings, express
 * carriers, manufacturer ids, product-origin languages and file-load methods, and supplies a fixed
 * offset and length for the firmware-upgrade help file. Every ...Info method first empties the
 * dictionary it is given. It then adds entries whose keys are the raw parameter values and whose
 * values are display titles, taken from GlobalLangVar resources or literal labels. Most lists are
 * built from small value/title getter pairs, so what a value getter returns is exactly a key in
 * its list. Some lists depend on the instance members TheModelName and Permission_ShpPcdLang_Type,
 * so results can change when those change.
 */
using System;
using System.Collections.Generic;

namespace BRITETO.Printer
{
    /// <summary>
    /// 打印机基本类
    /// </summary>
    public partial class BritetoBase
    {
        #region 打印机安装文件信息

        /// <summary>
        /// 快递的信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        /// <param name="tmpfExpressState"></param>
        public void GetExpressInfo(ref Dictionary<String, String> tmpfDict1, Int32 tmpfExpressState)
        {
            #region 清除数据

            // Emptying first lets one dictionary be refilled on every call. Dictionary.Add throws
            // ArgumentException when a key is already present, so entries left over from an
            // earlier call would make the first Add below fail. The same reasoning applies to each
            // Clear call in this file.
            tmpfDict1.Clear();
            #endregion

            // The first state branch whose test passes sets this flag, and every later branch
            // checks it. So exactly one branch fills the dictionary, and the final block serves
            // any state no earlier branch matched. If two state constants shared a value, the
            // earlier branch would win.
            Boolean tmpfIsExecOk = false;

            #region 快递状态5: 快递鸟,菜鸟

            // State 05 list: keys are positions written as strings, "0" through "16", which gives
            // 17 entries in insertion order, each paired with a localized carrier title.
            if (tmpfIsExecOk == false && tmpfExpressState == GlobalConstVar.CV_ExpressState_05)
            {
                tmpfIsExecOk = true;

                tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210089_11);//'自定义'
                tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210089_30);//'DHL'
                tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210089_12);//'中通'
                tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210089_13);//'圆通'
                tmpfDict1.Add("4", GlobalLangVar.SLang_All_00210089_14);//'申通'
                tmpfDict1.Add("5", GlobalLangVar.SLang_All_00210089_98);//'EMS'
                tmpfDict1.Add("6", GlobalLangVar.SLang_All_00210089_16);//'韵达'
                tmpfDict1.Add("7", GlobalLangVar.SLang_All_00210089_20);//'天天'
                tmpfDict1.Add("8", GlobalLangVar.SLang_All_00210089_19);//'久易腾跃'
                tmpfDict1.Add("9", GlobalLangVar.SLang_All_00210089_29);//'优速'
                tmpfDict1.Add("10", GlobalLangVar.SLang_All_00210089_99);//'市内当日'
                tmpfDict1.Add("11", GlobalLangVar.SLang_All_00210089_17);//'千牛'
                tmpfDict1.Add("12", GlobalLangVar.SLang_All_00210089_25);//'菜鸟'
                tmpfDict1.Add("13", GlobalLangVar.SLang_All_00210089_22);//'优速'
                tmpfDict1.Add("14", GlobalLangVar.SLang_All_00210089_31);//'广通速递'
                tmpfDict1.Add("15", GlobalLangVar.SLang_All_00210089_32);//'中通快运'
                tmpfDict1.Add("16", GlobalLangVar.SLang_All_00210089_33);//'城际件'
            }

            #endregion

            #region 快递状态6: 快递鸟(Old02)

            // State 06 repeats the first 13 entries of the state 05 list exactly, with the same
            // keys "0" to "12" and the same title resources, and stops there.
            if (tmpfIsExecOk == false && tmpfExpressState == GlobalConstVar.CV_ExpressState_06_Old02)
            {
                tmpfIsExecOk = true;

                tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210089_11);//'自定义'
                tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210089_30);//'DHL'
                tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210089_12);//'中通'
                tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210089_13);//'圆通'
                tmpfDict1.Add("4", GlobalLangVar.SLang_All_00210089_14);//'申通'
                tmpfDict1.Add("5", GlobalLangVar.SLang_All_00210089_98);//'EMS'
                tmpfDict1.Add("6", GlobalLangVar.SLang_All_00210089_16);//'韵达'
                tmpfDict1.Add("7", GlobalLangVar.SLang_All_00210089_20);//'天天'
                tmpfDict1.Add("8", GlobalLangVar.SLang_All_00210089_19);//'久易腾跃'
                tmpfDict1.Add("9", GlobalLangVar.SLang_All_00210089_29);//'优速'
                tmpfDict1.Add("10", GlobalLangVar.SLang_All_00210089_99);//'市内当日'
                tmpfDict1.Add("11", GlobalLangVar.SLang_All_00210089_17);//'千牛'
                tmpfDict1.Add("12", GlobalLangVar.SLang_All_00210089_25);//'菜鸟'
            }

            #endregion

            #region 快递状态1: 快递鸟

            if (tmpfIsExecOk == false)
            {
                // From here on, keys are GlobalConstVar carrier codes rather than positions, so
                // the stored key is whatever text those constants hold. All twelve codes added in
                // this branch must be distinct, or Add throws on the repeat.
                if (tmpfExpressState == GlobalConstVar.CV_ExpressState_01_Dalnerix)
                {
                    tmpfIsExecOk = true;

                    //'自定义'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_Default, GlobalLangVar.SLang_All_00210089_11);
                    //'中通'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_ZhongTong, GlobalLangVar.SLang_All_00210089_12);
                    //'圆通'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YuanTong, GlobalLangVar.SLang_All_00210089_13);
                    //'申通'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_ShenTong, GlobalLangVar.SLang_All_00210089_14);
                    //'汇通'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_HuiTong, GlobalLangVar.SLang_All_00210089_15);
                    //'韵达'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YunDa, GlobalLangVar.SLang_All_00210089_16);
                    //'千牛'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_QianNiu, GlobalLangVar.SLang_All_00210089_17);
                    //'快递100'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_KuaiDi100, GlobalLangVar.SLang_All_00210089_18);
                    //'小程序'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_XiaoChengXu, GlobalLangVar.SLang_All_00210089_19);
                    //'天天'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_TianTian, GlobalLangVar.SLang_All_00210089_20);
                    //'阿里信封'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_XF, GlobalLangVar.SLang_All_00210089_21);
                    //'优速'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YouZheng, GlobalLangVar.SLang_All_00210089_22);
                }
            }

            #endregion

            #region 快递状态2

            if (tmpfIsExecOk == false)
            {
                // State 02 uses the same carrier-code keys as state 01 but leaves out QianNiu,
                // KuaiDi100 and XF and adds NYD and CaiNiaoGuoGuo. That gives eleven entries.
                if (tmpfExpressState == GlobalConstVar.CV_ExpressState_02_Quameno)
                {
                    tmpfIsExecOk = true;

                    //'自定义'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_Default, GlobalLangVar.SLang_All_00210089_11);
                    //'中通'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_ZhongTong, GlobalLangVar.SLang_All_00210089_12);
                    //'圆通'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YuanTong, GlobalLangVar.SLang_All_00210089_13);
                    //'申通'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_ShenTong, GlobalLangVar.SLang_All_00210089_14);
                    //'汇通'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_HuiTong, GlobalLangVar.SLang_All_00210089_15);
                    //'韵达'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YunDa, GlobalLangVar.SLang_All_00210089_16);
                    //'小程序'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_XiaoChengXu, GlobalLangVar.SLang_All_00210089_19);
                    //'天天'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_TianTian, GlobalLangVar.SLang_All_00210089_20);
                    //'优速'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_YouZheng, GlobalLangVar.SLang_All_00210089_22);

                    //'快运达'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_NYD, GlobalLangVar.SLang_All_00210089_24);
                    //'菜鸟_果果'
                    tmpfDict1.Add(GlobalConstVar.CV_Express_CaiNiaoGuoGuo, GlobalLangVar.SLang_All_00210089_25);
                }
            }

            #endregion

            #region 快递状态3: 快递管家(Old01)

            if (tmpfIsExecOk == false)
            {
                // State 03 is the shortest list: three entries keyed "1" to "3". It has no "0"
                // key, unlike the position-keyed lists of states 04, 05 and 06.
                if (tmpfExpressState == GlobalConstVar.CV_ExpressState_03_Old01)
                {
                    tmpfIsExecOk = true;

                    //'十大快递'
                    tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210089_11);
                    //'韵达'
                    tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210089_16);
                    // The title for key "3" is the same _23 resource that the fallback list pairs
                    // with CV_Express_KM.
                    tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210089_23);
                }
            }

            #endregion

            #region 快递状态4

            if (tmpfIsExecOk == false)
            {
                // State 04 gives key "0" the _26 title resource and moves the _11 resource, which
                // the other lists put first, to key "1". The result is twelve entries keyed "0" to
                // "11".
                if (tmpfExpressState == GlobalConstVar.CV_ExpressState_04)
                {
                    tmpfIsExecOk = true;

                    //'自定义'
                    tmpfDict1.Add("0", GlobalLangVar.SLang_All_00210089_26);
                    //'十大快递'
                    tmpfDict1.Add("1", GlobalLangVar.SLang_All_00210089_11);
                    //'申通'
                    tmpfDict1.Add("2", GlobalLangVar.SLang_All_00210089_14);
                    //'中通'
                    tmpfDict1.Add("3", GlobalLangVar.SLang_All_00210089_12);
                    //'圆通'
                    tmpfDict1.Add("4", GlobalLangVar.SLang_All_00210089_13);
                    //'韵达'
                    tmpfDict1.Add("5", GlobalLangVar.SLang_All_00210089_16);
                    //'汇通'
                    tmpfDict1.Add("6", GlobalLangVar.SLang_All_00210089_15);
                    //'邮政标准'
                    tmpfDict1.Add("7", GlobalLangVar.SLang_All_00210089_27);
                    //'邮政standard'
                    tmpfDict1.Add("8", GlobalLangVar.SLang_All_00210089_28);
                    //'天天'
                    tmpfDict1.Add("9", GlobalLangVar.SLang_All_00210089_20);
                    //'优速'
                    tmpfDict1.Add("10", GlobalLangVar.SLang_All_00210089_29);
                    //'菜鸟'
                    tmpfDict1.Add("11", GlobalLangVar.SLang_All_00210089_25);
                }
            }

            #endregion
            #region 快递状态-Other

            // Fallback for every state value that matched no branch above, including values
            // outside the known constants. It holds the twelve state 01 entries followed by KM,
            // NYD and CaiNiaoGuoGuo, fifteen entries in all.
            if (tmpfIsExecOk == false)
            {
                tmpfIsExecOk = true;

                //'自定义'
                tmpfDict1.Add(GlobalConstVar.CV_Express_Default, GlobalLangVar.SLang_All_00210089_11);
                //'中通'
                tmpfDict1.Add(GlobalConstVar.CV_Express_ZhongTong, GlobalLangVar.SLang_All_00210089_12);
                //'圆通'
                tmpfDict1.Add(GlobalConstVar.CV_Express_YuanTong, GlobalLangVar.SLang_All_00210089_13);
                //'申通'
                tmpfDict1.Add(GlobalConstVar.CV_Express_ShenTong, GlobalLangVar.SLang_All_00210089_14);
                //'汇通'
                tmpfDict1.Add(GlobalConstVar.CV_Express_HuiTong, GlobalLangVar.SLang_All_00210089_15);
                //'韵达'
                tmpfDict1.Add(GlobalConstVar.CV_Express_YunDa, GlobalLangVar.SLang_All_00210089_16);
                //'千牛'
                tmpfDict1.Add(GlobalConstVar.CV_Express_QianNiu, GlobalLangVar.SLang_All_00210089_17);
                //'快递100'
                tmpfDict1.Add(GlobalConstVar.CV_Express_KuaiDi100, GlobalLangVar.SLang_All_00210089_18);
                //'小程序'
                tmpfDict1.Add(GlobalConstVar.CV_Express_XiaoChengXu, GlobalLangVar.SLang_All_00210089_19);
                //'天天'
                tmpfDict1.Add(GlobalConstVar.CV_Express_TianTian, GlobalLangVar.SLang_All_00210089_20);
                //'阿里信封'
                tmpfDict1.Add(GlobalConstVar.CV_Express_XF, GlobalLangVar.SLang_All_00210089_21);
                //'优速'
                tmpfDict1.Add(GlobalConstVar.CV_Express_YouZheng, GlobalLangVar.SLang_All_00210089_22);

                tmpfDict1.Add(GlobalConstVar.CV_Express_KM, GlobalLangVar.SLang_All_00210089_23);
                //'快运达'
                tmpfDict1.Add(GlobalConstVar.CV_Express_NYD, GlobalLangVar.SLang_All_00210089_24);
                //'菜鸟_果果'
                tmpfDict1.Add(GlobalConstVar.CV_Express_CaiNiaoGuoGuo, GlobalLangVar.SLang_All_00210089_25);
            }

            #endregion
        }

        /// <summary>
        /// 打印机型号场景厂家的信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        /// <param name="tmpfExpressState"></param>
        public void GetManuIdInfo(ref Dictionary<String, String> tmpfDict1, Int32 tmpfExpressState)
        {
            #region 清除数据

            // Both entries use one constant as key and title, so the displayed text equals the
            // stored value. The two manufacturer constants must differ, or the second Add throws.
            tmpfDict1.Clear();
            #endregion

            tmpfDict1.Add(GlobalConstVar.CV_ManuId_Value_01_Dalnerix, GlobalConstVar.CV_ManuId_Value_01_Dalnerix);
            tmpfDict1.Add(GlobalConstVar.CV_ManuId_Value_02_Quameno, GlobalConstVar.CV_ManuId_Value_02_Quameno);
        }

        #endregion

        /// <summary>
        /// 语言商品产地的信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetShpPcdLangInfo(ref Dictionary<String, String> tmpfDict1)
        {
            #region 清除数据

            tmpfDict1.Clear();
            #endregion

            // Permission_ShpPcdLang_Type chooses between a three-language list and a two-language
            // list. Any value other than the 02 constant, including an unset one, gets the
            // two-entry list.
            if (Permission_ShpPcdLang_Type == GlobalConstVar.CV_Permission_ShpPcdLang_02_SimpChin_Engl_TradChin)
            {
                tmpfDict1.Add(GlobalConstVar.CV_Value_ShpPcdLang_SimpChinese, GlobalLangVar.SLang_All_00210092_13);//'简体中文'
                tmpfDict1.Add(GlobalConstVar.CV_Value_ShpPcdLang_English, GlobalLangVar.SLang_All_00210092_12);//'English'
                tmpfDict1.Add(GlobalConstVar.CV_Value_ShpPcdLang_TradChinese, GlobalLangVar.SLang_All_00210092_14);//'繁体中文'
            }
            else
            {
                // The simplified-Chinese key is the same in both branches, but its title differs:
                // resource _13 in the three-language list and _11 here. Code that matches entries
                // should rely on the key, not the title.
                tmpfDict1.Add(GlobalConstVar.CV_Value_ShpPcdLang_SimpChinese, GlobalLangVar.SLang_All_00210092_11);//'中文'
                tmpfDict1.Add(GlobalConstVar.CV_Value_ShpPcdLang_English, GlobalLangVar.SLang_All_00210092_12);//'English'
            }
        }

        #region 打印机安装文件参数

        /// <summary>
        /// 蜂鸣器开关的信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetBuzzerEnableInfo(ref Dictionary<String, String> tmpfDict1)
        {
            #region 清除数据

            tmpfDict1.Clear();
            #endregion

            // Keys come from the value getters and titles from the title getters. For example, a
            // stored setting of "1" shows the on title and "0" shows the off title. Changing a
            // value getter changes the dictionary key as well.
            tmpfDict1.Add(GetBuzzerEnableValueOn(), GetBuzzerEnableTitleOn());
            tmpfDict1.Add(GetBuzzerEnableValueOff(), GetBuzzerEnableTitleOff());
        }

        /// <summary>
        /// 蜂鸣器开,获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetBuzzerEnableValueOn()
        {
            // The on value "1" and off value "0" must stay different, since both become keys of
            // the same dictionary.
            return "1";
        }

        /// <summary>
        /// 蜂鸣器关,获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetBuzzerEnableValueOff()
        {
            return "0";
        }

        /// <summary>
        /// 蜂鸣器开,获得标题
        /// </summary>
        /// <returns></returns>
        public string GetBuzzerEnableTitleOn()
        {
            // Every on/off toggle in this file uses the same two title resources: _00010004_11 for
            // on and _00010005_11 for off.
            return GlobalLangVar.SLang_All_00010004_11;//'打开'
        }

        /// <summary>
        /// 蜂鸣器关,获得标题
        /// </summary>
        /// <returns></returns>
        public string GetBuzzerEnableTitleOff()
        {
            return GlobalLangVar.SLang_All_00010005_11;//'关闭'
        }

        /// <summary>
        /// 打印的蜂鸣器类型的信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetBuzzerTypeInfo(ref Dictionary<String, String> tmpfDict1)
        {
            #region 清除数据

            tmpfDict1.Clear();
            #endregion

            // Three entries keyed "0", "1" and "2" in that order. Each pairs a value getter with
            // the title getter of the same suffix.
            tmpfDict1.Add(GetBuzzerType_ValueS_01(), GetBuzzerType_Title_01());
            tmpfDict1.Add(GetBuzzerType_ValueS_02(), GetBuzzerType_Title_02());
            tmpfDict1.Add(GetBuzzerType_ValueS_03(), GetBuzzerType_Title_03());
        }

        /// <summary>
        /// 独立蜂鸣器 获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetBuzzerType_ValueS_01()
        {
            // Buzzer-type values start at "0". Here "0" selects a type; it does not mean off, as
            // it does in the toggles.
            return "0";
        }

        /// <summary>
        /// 纸仓蜂鸣器 获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetBuzzerType_ValueS_02()
        {
            return "1";
        }

        /// <summary>
        /// 机器整体 获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetBuzzerType_ValueS_03()
        {
            return "2";
        }

        /// <summary>
        /// 独立蜂鸣器 获得标题
        /// </summary>
        /// <returns></returns>
        public string GetBuzzerType_Title_01()
        {
            // The three buzzer-type titles come from the SLang_Pos resource group, not the
            // SLang_All group used by the toggles.
            return GlobalLangVar.SLang_Pos_00010011_11;//'独立蜂鸣器'
        }

        /// <summary>
        /// 纸仓蜂鸣器 获得标题
        /// </summary>
        /// <returns></returns>
        public string GetBuzzerType_Title_02()
        {
            return GlobalLangVar.SLang_Pos_00010012_11;//'纸仓蜂鸣器'
        }

        /// <summary>
        /// 机器整体 获得标题
        /// </summary>
        /// <returns></returns>
        public string GetBuzzerType_Title_03()
        {
            return GlobalLangVar.SLang_Pos_00010013_11;//'机器整体'
        }




        /// <summary>
        /// C_C_(缓冲关闭)的蜂鸣器输出类型的信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetBuzzerC_BuzzerOutBuzzerTypeInfo(ref Dictionary<String, String> tmpfDict1)
        {
            #region 清除数据

            tmpfDict1.Clear();
            #endregion

            // Only the _02 and _03 getters are used, so this list has exactly two keys, "2" and
            // "3", and no "0" or "1" entry.
            tmpfDict1.Add(GetBuzzerC_BuzzerOutBuzzerType_ValueS_02(), GetBuzzerC_BuzzerOutBuzzerType_Title_02());
            tmpfDict1.Add(GetBuzzerC_BuzzerOutBuzzerType_ValueS_03(), GetBuzzerC_BuzzerOutBuzzerType_Title_03());
        }

        /// <summary>
        /// C_C_(缓冲关闭)：纸仓蜂鸣器输出次数为2声 获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetBuzzerC_BuzzerOutBuzzerType_ValueS_02()
        {
            // The returned "2" matches the buzzer count of two named in the summary and is the
            // first key of the list above.
            return "2";
        }

        /// <summary>
        /// C_C_(缓冲关闭)：纸仓蜂鸣器输出次数为3声 获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetBuzzerC_BuzzerOutBuzzerType_ValueS_03()
        {
            return "3";
        }

        /// <summary>
        /// C_C_(缓冲关闭)：纸仓蜂鸣器输出次数为2声 获得标题
        /// </summary>
        /// <returns></returns>
        public string GetBuzzerC_BuzzerOutBuzzerType_Title_02()
        {
            // Shares its title resource with GetBuzzerType_Title_02, so both lists show the same
            // text for their entries.
            return GlobalLangVar.SLang_Pos_00010012_11;//'纸仓蜂鸣器'
        }

        /// <summary>
        /// C_C_(缓冲关闭)：纸仓蜂鸣器输出次数为3声 获得标题
        /// </summary>
        /// <returns></returns>
        public string GetBuzzerC_BuzzerOutBuzzerType_Title_03()
        {
            // Shares its title resource with GetBuzzerType_Title_03.
            return GlobalLangVar.SLang_Pos_00010013_11;//'机器整体'
        }






        /// <summary>
        /// 小票的参数开关的信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetCutEnableInfo(ref Dictionary<String, String> tmpfDict1)
        {
            #region 清除数据

            tmpfDict1.Clear();
            #endregion

            // Same on/off pattern as the buzzer toggle: key "1" pairs with the on title and key
            // "0" with the off title.
            tmpfDict1.Add(GetCutEnableValueOn(), GetCutEnableTitleOn());
            tmpfDict1.Add(GetCutEnableValueOff(), GetCutEnableTitleOff());
        }

        /// <summary>
        /// 小票的参数开,获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetCutEnableValueOn()
        {
            // The value is the string "1", so callers comparing it with a stored setting must
            // compare text, not numbers.
            return "1";
        }

        /// <summary>
        /// 小票的参数关,获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetCutEnableValueOff()
        {
            return "0";
        }

        /// <summary>
        /// 小票的参数开,获得标题
        /// </summary>
        /// <returns></returns>
        public string GetCutEnableTitleOn()
        {
            return GlobalLangVar.SLang_All_00010004_11;//'打开'
        }

        /// <summary>
        /// 小票的参数关,获得标题
        /// </summary>
        /// <returns></returns>
        public string GetCutEnableTitleOff()
        {
            return GlobalLangVar.SLang_All_00010005_11;//'关闭'
        }




        /// <summary>
        /// 纸感参数和黑标参数的信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetPaperSensorOrPaperDetectEnableInfo(ref Dictionary<String, String> tmpfDict1)
        {
            #region 清除数据

            tmpfDict1.Clear();
            #endregion

            // Another two-entry toggle built the same way; its values "1" and "0" come from the
            // getters below.
            tmpfDict1.Add(GetPaperSensorOrPaperDetectEnableValueOn(), GetPaperSensorOrPaperDetectEnableTitleOn());
            tmpfDict1.Add(GetPaperSensorOrPaperDetectEnableValueOff(), GetPaperSensorOrPaperDetectEnableTitleOff());
        }

        /// <summary>
        /// 纸感参数和黑标参数开,获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetPaperSensorOrPaperDetectEnableValueOn()
        {
            return "1";
        }

        /// <summary>
        /// 纸感参数和黑标参数关,获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetPaperSensorOrPaperDetectEnableValueOff()
        {
            return "0";
        }

        /// <summary>
        /// 纸感参数和黑标参数开,获得标题
        /// </summary>
        /// <returns></returns>
        public string GetPaperSensorOrPaperDetectEnableTitleOn()
        {
            return GlobalLangVar.SLang_All_00010004_11;//'打开'
        }

        /// <summary>
        /// 纸感参数和黑标参数关,获得标题
        /// </summary>
        /// <returns></returns>
        public string GetPaperSensorOrPaperDetectEnableTitleOff()
        {
            return GlobalLangVar.SLang_All_00010005_11;//'关闭'
        }




        /// <summary>
        /// 共用器参数[载入纸后ACT执行]的信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetActAfterCoverInEnableInfo(ref Dictionary<String, String> tmpfDict1)
        {
            #region 清除数据

            tmpfDict1.Clear();
            #endregion

            // Both keys depend on TheModelName through the getters below, so keys can differ
            // between models while the titles stay the same.
            tmpfDict1.Add(GetActAfterCoverInEnableValueOn(), GetActAfterCoverInEnableTitleOn());
            tmpfDict1.Add(GetActAfterCoverInEnableValueOff(), GetActAfterCoverInEnableTitleOff());
        }

        /// <summary>
        /// 共用器参数[载入纸后ACT执行]开,获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetActAfterCoverInEnableValueOn()
        {
            // When ContainsBritetoName reports a match for TheModelName in the
            // FTN_ActAfterCoverInEnable style list, the on value comes from the StandardIsY
            // constant. Otherwise it comes from StandardIsN. ToString turns either constant into
            // text so it can serve as a dictionary key.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_ActAfterCoverInEnable_ValueDoStyle__01_DevData_BoolOfStandardIsY_On))//01_Style: DevData是否ON=是
            {
                return GlobalConstVar.CV_DevData_BoolOfStandardIsY_On.ToString();
            }
            else//00_Style: 标准是否ON=是
            {
                return GlobalConstVar.CV_DevData_BoolOfStandardIsN_On.ToString();
            }
        }

        /// <summary>
        /// 共用器参数[载入纸后ACT执行]关,获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetActAfterCoverInEnableValueOff()
        {
            // Runs the same model check as the on getter, so the on and off values always come
            // from the same style. The two must produce different text, or
            // GetActAfterCoverInEnableInfo throws on its second Add.
            if (GlobalCmnVar.ContainsBritetoName(TheModelName, GlobalConst.FTN_ActAfterCoverInEnable_ValueDoStyle__01_DevData_BoolOfStandardIsY_On))//01_Style: DevData是否ON=是
            {
                return GlobalConstVar.CV_DevData_BoolOfStandardIsY_Off.ToString();
            }
            else//00_Style: 标准是否ON=是
            {
                return GlobalConstVar.CV_DevData_BoolOfStandardIsN_Off.ToString();
            }
        }

        /// <summary>
        /// 共用器参数[载入纸后ACT执行]开,获得标题
        /// </summary>
        /// <returns></returns>
        public string GetActAfterCoverInEnableTitleOn()
        {
            return GlobalLangVar.SLang_All_00010004_11;//'打开'
        }

        /// <summary>
        /// 共用器参数[载入纸后ACT执行]关,获得标题
        /// </summary>
        /// <returns></returns>
        public string GetActAfterCoverInEnableTitleOff()
        {
            return GlobalLangVar.SLang_All_00010005_11;//'关闭'
        }




        /// <summary>
        /// 共用器参数[于出纸后执行切纸]的信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetToCutAfterFeedPosEnableInfo(ref Dictionary<String, String> tmpfDict1)
        {
            #region 清除数据

            tmpfDict1.Clear();
            #endregion

            // Same two-entry pattern, but its keys come from the fixed StandardIsY constants
            // below.
            tmpfDict1.Add(GetToCutAfterFeedPosEnableValueOn(), GetToCutAfterFeedPosEnableTitleOn());
            tmpfDict1.Add(GetToCutAfterFeedPosEnableValueOff(), GetToCutAfterFeedPosEnableTitleOff());
        }

        /// <summary>
        /// 共用器参数[于出纸后执行切纸]开,获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetToCutAfterFeedPosEnableValueOn()
        {
            // No model check here, unlike the ACT-after-cover getters. This setting uses the
            // StandardIsY on/off constants for every model.
            return GlobalConstVar.CV_DevData_BoolOfStandardIsY_On.ToString();
        }

        /// <summary>
        /// 共用器参数[于出纸后执行切纸]关,获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetToCutAfterFeedPosEnableValueOff()
        {
            // Must give text different from the on value, or the second Add in
            // GetToCutAfterFeedPosEnableInfo throws.
            return GlobalConstVar.CV_DevData_BoolOfStandardIsY_Off.ToString();
        }

        /// <summary>
        /// 共用器参数[于出纸后执行切纸]开,获得标题
        /// </summary>
        /// <returns></returns>
        public string GetToCutAfterFeedPosEnableTitleOn()
        {
            return GlobalLangVar.SLang_All_00010004_11;//'打开'
        }

        /// <summary>
        /// 共用器参数[于出纸后执行切纸]关,获得标题
        /// </summary>
        /// <returns></returns>
        public string GetToCutAfterFeedPosEnableTitleOff()
        {
            return GlobalLangVar.SLang_All_00010005_11;//'关闭'
        }




        /// <summary>
        /// 小票切刀状态的信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetCoverCutInfo(ref Dictionary<String, String> tmpfDict1)
        {
            #region 清除数据

            tmpfDict1.Clear();
            #endregion

            // Two entries, keys "1" and "0", built like the other toggles.
            tmpfDict1.Add(GetCoverCutValueOn(), GetCoverCutTitleOn());
            tmpfDict1.Add(GetCoverCutValueOff(), GetCoverCutTitleOff());
        }

        /// <summary>
        /// 小票切刀状态开,获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetCoverCutValueOn()
        {
            // Any change here must keep the value distinct from GetCoverCutValueOff, since both
            // are keys of one dictionary.
            return "1";
        }

        /// <summary>
        /// 小票切刀状态关,获得参数值
        /// </summary>
        /// <returns></returns>
        public string GetCoverCutValueOff()
        {
            return "0";
        }

        /// <summary>
        /// 小票切刀状态开,获得标题
        /// </summary>
        /// <returns></returns>
        public string GetCoverCutTitleOn()
        {
            return GlobalLangVar.SLang_All_00010004_11;//'打开'
        }

        /// <summary>
        /// 小票切刀状态关,获得标题
        /// </summary>
        /// <returns></returns>
        public string GetCoverCutTitleOff()
        {
            return GlobalLangVar.SLang_All_00010005_11;//'关闭'
        }




        /// <summary>
        /// 小票的参数纸宽的信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetPaperWidthInfo(ref Dictionary<String, String> tmpfDict1)
        {
            #region 清除数据

            tmpfDict1.Clear();
            #endregion

            // The model name is wrapped in commas so it matches only a whole comma-delimited
            // entry. For example, "A1" will not match inside ",A12,". This only works if the list
            // string begins and ends with a comma. String.Contains compares ordinally and is
            // case-sensitive.
            if (GlobalConst.PaperWidthRange_MT810.Contains("," + TheModelName + ","))
            {
                // Keys are dot counts and titles give both millimetres and dots. 832 dots over
                // 104mm is 8 dots per mm, and 1632/204 and 1680/210 also come to 8.
                tmpfDict1.Add("832", "104mm(832dot)");
                tmpfDict1.Add("1632", "204mm(1632dot)");
                tmpfDict1.Add("1680", "210mm(1680dot)");
            }
            else
            {
                // For all other models the ratio is about 11.8 dots per mm: 2408/204 ≈ 11.80,
                // 2480/210 ≈ 11.81, and 1674/142 ≈ 11.79.
                tmpfDict1.Add("1674", "142mm(1674dot)");
                tmpfDict1.Add("2408", "204mm(2408dot)");
                tmpfDict1.Add("2480", "210mm(2480dot)");
            }
        }

        #endregion

        #region 打印机固件升级帮助文件参数

        /// <summary>
        /// 固件升级帮助文件的打印机型号的位置
        /// </summary>
        /// <returns></returns>
        public int GetBritetoFirmwareUpt_File_BritetoMachineCode_Pos()
        {
            // A fixed offset, used together with the length getter below. With length 16, the span
            // runs from position 1068 through 1083.
            return 1068;
        }

        /// <summary>
        /// 固件升级帮助文件的打印机型号的长度
        /// </summary>
        /// <returns></returns>
        public int GetBritetoFirmwareUpt_File_BritetoMachineCode_Len()
        {
            // The span length that goes with the 1068 offset above.
            return 16;
        }

        #endregion

        #region 菜鸟GW对接助手_文件载入与测试的载入方式参数

        /// <summary>
        /// 菜鸟GW对接助手_文件载入与测试的载入方式的信息
        /// </summary>
        /// <param name="tmpfDict1"></param>
        public void GetFileLoadMethodInfo(ref Dictionary<String, String> tmpfDict1)
        {
            #region 清除数据

            tmpfDict1.Clear();
            #endregion

            // Two entries keyed "0" and "1". Their titles are built from one shared template.
            tmpfDict1.Add(GetFileLoadMethod_ValueS_01(), GetFileLoadMethod_Title_01());
            tmpfDict1.Add(GetFileLoadMethod_ValueS_02(), GetFileLoadMethod_Title_02());
        }

        /// <summary>
        /// 菜鸟GW对接助手_文件载入与测试的载入方式_1 的参数值
        /// </summary>
        /// <returns></returns>
        public string GetFileLoadMethod_ValueS_01()
        {
            // The first load method is stored as "0", so the method numbered 1 in its title has
            // key "0".
            return "0";
        }

        /// <summary>
        /// 菜鸟GW对接助手_文件载入与测试的载入方式_2 的参数值
        /// </summary>
        /// <returns></returns>
        public string GetFileLoadMethod_ValueS_02()
        {
            return "1";
        }

        /// <summary>
        /// 菜鸟GW对接助手_文件载入与测试的载入方式_1 的参数标题
        /// </summary>
        /// <returns></returns>
        public string GetFileLoadMethod_Title_01()
        {
            // Both load-method titles come from the same _00210275_51 template, which is passed to
            // StringFullReplace with the {[0]} token. This one passes "1".
            return GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210275_51, "{[0]}", "1");
        }

        /// <summary>
        /// 菜鸟GW对接助手_文件载入与测试的载入方式_2 的参数标题
        /// </summary>
        /// <returns></returns>
        public string GetFileLoadMethod_Title_02()
        {
            // Passes "2" for the same token and appends "(UTF-8)" to the result, so only the
            // second method's title carries the encoding label.
            return GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210275_51, "{[0]}", "2") + "(UTF-8)";
        }

        #endregion
    }
}
