/*
 * Runs a memory transactor demo inside the AsmL machine runtime. Six static base variables hold
 * the address, data and error flag for one write and one read. Main performs one write call
 * followed by one read call. The static constructor creates all six variables with their initial
 * values before Main reads them. Main enters the machine context, steps it between the banner, the
 * write and the read, then leaves. The current values are cast and passed by value to mem_write
 * and mem_read.
 */
namespace nsMain
{
    using System;
    using Microsoft.AsmL;
    using Microsoft.AsmL.Runtime;

    /// <summary>
    /// References all global variables and method.
    /// </summary>
    [AsmLSign(NewKind="N", Modifier="|2`m<2SP>`l`A", TypeSpec="SN<.nsMain>", RealName="nsMain")]
    public sealed class _GLOBAL_
    {
        private _GLOBAL_()
        {
        }
        /// <summary>
        /// Runs once before any static field is used, so radr and wadr start at 1, rdata at 0,
        /// wdata at 50 and both error flags at false.
        /// </summary>
        static _GLOBAL_()
        {
            radr = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(1, "C:\\Memory\\Temp\\Memory_Exe.html@5(7,0-8,2)");
            rdata = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(0, "C:\\Memory\\Temp\\Memory_Exe.html@5(8,0-9,2)");
            rerr = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(false, "C:\\Memory\\Temp\\Memory_Exe.html@5(9,0-11,2)");
            wadr = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(1, "C:\\Memory\\Temp\\Memory_Exe.html@5(11,0-12,2)");
            wdata = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(50, "C:\\Memory\\Temp\\Memory_Exe.html@5(12,0-13,2)");
            werr = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(false, "C:\\Memory\\Temp\\Memory_Exe.html@5(13,0-16,3)");
        }

        /// <summary>
        /// Each BaseVar holds one runtime-managed value, read through GetCurrValue and cast back to
        /// the type given in its TypeSpec.
        /// </summary>
        [AsmLSign(NewKind="F", Modifier="|3`m<2SA>`s`V`l`A", TypeSpec="GN<.System.Int32>0", RealName="radr")]
        internal static BaseVar radr;
        [AsmLSign(NewKind="F", Modifier="|3`m<2SA>`s`V`l`A", TypeSpec="GN<.System.Int32>0", RealName="rdata")]
        internal static BaseVar rdata;
        [AsmLSign(NewKind="F", Modifier="|3`m<2SA>`s`V`l`A", TypeSpec="GN<.System.Boolean>0", RealName="rerr")]
        internal static BaseVar rerr;
        [AsmLSign(NewKind="F", Modifier="|3`m<2SA>`s`V`l`A", TypeSpec="GN<.System.Int32>0", RealName="wadr")]
        internal static BaseVar wadr;
        [AsmLSign(NewKind="F", Modifier="|3`m<2SA>`s`V`l`A", TypeSpec="GN<.System.Int32>0", RealName="wdata")]
        internal static BaseVar wdata;
        [AsmLSign(NewKind="F", Modifier="|3`m<2SA>`s`V`l`A", TypeSpec="GN<.System.Boolean>0", RealName="werr")]
        internal static BaseVar werr;
        [AsmLSign(NewKind="M", Modifier="|2`m<2SA>`l`A", TypeSpec="M0GN<.System.Void>0", RealName="Main")]
        internal static void Main()
        {
            // Opens the machine context that the later Step calls act on and that Leave closes at
            // the end.
            Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
            Microsoft.AsmL._GLOBAL_.WriteLine("TLM-RTL Transactor for Memory");
            Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
            Microsoft.AsmL._GLOBAL_.WriteLine("Calling mem_write () function...");
            // The casts unbox the current values, so mem_write receives copies: address 1, data
            // 50, error flag false.
            nsmem_write._GLOBAL_.mem_write(((int) wadr.GetCurrValue()), ((int) wdata.GetCurrValue()), ((bool) werr.GetCurrValue()));
            Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
            Microsoft.AsmL._GLOBAL_.WriteLine("Calling mem_read () function...");
            // rdata and rerr are passed by value as 0 and false, so nothing mem_read produces
            // flows back into them through these arguments.
            nsmem_read._GLOBAL_.mem_read(((int) radr.GetCurrValue()), ((int) rdata.GetCurrValue()), ((bool) rerr.GetCurrValue()));
            Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
        }
    }
}
