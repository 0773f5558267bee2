namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// A control's saved position; FormSetBTFunction_T300PRO keeps two (unused) lists of them.
    /// </summary>
    public class ControlPos
    {
    }
}
