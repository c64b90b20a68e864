/*
 * Checks that a range of cell numbers from StartCellNo to EndCellNo lies within 1 to 10 and is not
 * reversed, then runs that check once from Main. SendCell either throws an
 * AssertionFailedException or returns true.
 */
using System;
using System.CodeDom.Compiler;
using Microsoft.AsmL;
using Microsoft.AsmL.Runtime;
namespace nsSendCell
{
    [Profile(Accesses = true)]
    [AsmLSign(NewKind = "N", Modifier = "|2`l`A`m<2SP>", TypeSpec = "SN<.nsSendCell>", RealName = "nsSendCell")]
    public sealed class _GLOBAL_ // namespace nsSendCell
    {
        private _GLOBAL_() { }

        #region nsSendCell module methods
        [AsmLSign(NewKind = "M", Modifier = "|2`l`A`m<2SP>", TypeSpec = "M2GN<.System.Int32>0CGN<.System.Int32>0CGN<.System.Boolean>0", RealName = "SendCell")]
        public static bool SendCell(int StartCellNo, int EndCellNo)
        {
            // All five conditions must hold, and equal ends are allowed: 4 and 4 passes, while 0
            // and 3 fails the lower bound.
            if (!(StartCellNo >= 1 & StartCellNo <= 10 & EndCellNo >= 1 & EndCellNo <= 10 & EndCellNo >= StartCellNo))
            {
                throw new Microsoft.AsmL.AssertionFailedException("assertion failed at SendCell_1.doc@1(10,2-10,8): (((StartCellNo >= 1 and (StartCellNo le 10)) and (EndCellNo >= 1)) and (EndCellNo le 10)) and (EndCellNo >= StartCellNo)");
            }
            return true;
        }
        #endregion
    }
}
namespace nsMain
{
    [Profile(Accesses = true)]
    [AsmLSign(NewKind = "N", Modifier = "|2`l`A`m<2SP>", TypeSpec = "SN<.nsMain>", RealName = "nsMain")]
    public sealed class _GLOBAL_ // namespace nsMain
    {
        private _GLOBAL_() { }

        #region nsMain module methods
        [AsmLSign(NewKind = "M", Modifier = "|2`l`A`m<2SA>", TypeSpec = "M0GN<.System.Void>0", RealName = "Main")]
        internal static void Main()
        {
            // Here EndCellNo 1 is below StartCellNo 2, so the last condition is false and SendCell
            // throws.
            nsSendCell._GLOBAL_.SendCell(2, 1);
        }
        #endregion
    }
}
