/*
 * Checks model-dependent behaviour that needs no printer. BritetoBase sets its permission flags
 * from the model name once DoAfterInitPara_TheModelName runs. PrinterUtility.GetSupportPrinterList
 * must hold every model the dialogs open. GlobalCmnVar.ContainsBritetoName finds a name inside a
 * comma-delimited list.
 */
using System.Linq;
using BRITETO.Printer;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The global classes the program rests on.
    /// </summary>
    public class GlobalsTests
    {
        [Fact]
        public void PermissionsFollowTheListsThatNameTheModel()
        {
            BritetoBase briteto = new BritetoBase();
            // InitPara_TheModelName runs before the name is set and DoAfterInitPara_TheModelName
            // runs after it; the permissions are checked only after that second call.
            briteto.InitPara_TheModelName();
            briteto.TheModelName = "N31";
            briteto.DoAfterInitPara_TheModelName();
            Assert.True(briteto.Permission_Set_ReleasePaper_GetAndSetIsY);
            Assert.Equal(GlobalConstVar.CV_PmsRes_PrintConfigInfo_Type_03_1B1B00, briteto.Permission_0301000001_PrintConfigInfo_Type);

            // The same object is reset and reused, so the N31BT asserts would fail if any of N31's
            // permissions were left over.
            briteto.InitPara_TheModelName();
            briteto.TheModelName = "N31BT";
            briteto.DoAfterInitPara_TheModelName();
            Assert.False(briteto.Permission_Set_ReleasePaper_GetAndSetIsY);
            Assert.Equal(0, briteto.Permission_0301000001_PrintConfigInfo_Type);
        }

        [Fact]
        public void SupportedModelsHoldEveryModelDialogsModel()
        {
            string[] models = PrinterUtility.GetSupportPrinterList();
            foreach (string model in new[] { "N31", "DL-888TW", "HM-T300", "HM-T300PRO", "DL-X1", "DL-X3", "L5", "TP80BR" })
            {
                Assert.Contains(model, models);
            }
        }

        [Fact]
        public void ModelListsMatchWholeNamesOnly()
        {
            Assert.True(GlobalCmnVar.ContainsBritetoName("N31", ",A,N31,B,"));
            Assert.True(GlobalCmnVar.ContainsBritetoName(",N31,", ",N31,"));
            // N31 is only a prefix of the listed N31BT, so the name has to match a whole entry
            // between commas.
            Assert.False(GlobalCmnVar.ContainsBritetoName("N31", ",N31BT,"));
            // An empty name finds nothing, even in a list that holds entries.
            Assert.False(GlobalCmnVar.ContainsBritetoName("", ",N31,"));
        }
    }
}
