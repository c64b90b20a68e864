/*
 * Holds the transmit and receive interface signals as static BaseVars created with the AsmL
 * runtime's machines, so writes to them are staged and become current at a Step like any local
 * BaseVar. Each side has an 8-character data string and four single-character lines, SOC, En_,
 * Clav and Clk. They are shared by any method that names them; SendCell drives TxEn_, TxSOC and
 * TxData and reads TxClk. The static constructor gives them their starting values, taking the
 * logic levels from nsHardwareDatatype's constants.
 */
namespace nsRTL
{
  using Microsoft.AsmL.Runtime;
  
  [AsmLSignAttribute(NewKind="N", Modifier="|2`m<2SP>`l`A", TypeSpec="SN<.nsRTL>", RealName="nsRTL")]
  public sealed class _GLOBAL_
  {
    /// <summary>
    /// TxData carries one byte as a string: toLv output while SendCell sends, and "XXXXXXXX" when
    /// idle.
    /// </summary>
    [AsmLSignAttribute(NewKind="F", Modifier="|3`m<2SP>`s`V`l`A", TypeSpec="GN<.System.String>0", RealName="TxData")]
    public static BaseVar TxData;
    [AsmLSignAttribute(NewKind="F", Modifier="|3`m<2SP>`s`V`l`A", TypeSpec="GN<.System.Char>0", RealName="TxSOC")]
    public static BaseVar TxSOC;
    /// <summary>
    /// SendCell sets TxEn_ to LOGIC_0 for each byte it sends and back to LOGIC_1 when it closes the
    /// window.
    /// </summary>
    [AsmLSignAttribute(NewKind="F", Modifier="|3`m<2SP>`s`V`l`A", TypeSpec="GN<.System.Char>0", RealName="TxEn_")]
    public static BaseVar TxEn_;
    [AsmLSignAttribute(NewKind="F", Modifier="|3`m<2SP>`s`V`l`A", TypeSpec="GN<.System.Char>0", RealName="TxClav")]
    public static BaseVar TxClav;
    [AsmLSignAttribute(NewKind="F", Modifier="|3`m<2SP>`s`V`l`A", TypeSpec="GN<.System.Char>0", RealName="TxClk")]
    public static BaseVar TxClk;
    [AsmLSignAttribute(NewKind="F", Modifier="|3`m<2SP>`s`V`l`A", TypeSpec="GN<.System.String>0", RealName="RxData")]
    public static BaseVar RxData;
    [AsmLSignAttribute(NewKind="F", Modifier="|3`m<2SP>`s`V`l`A", TypeSpec="GN<.System.Char>0", RealName="RxSOC")]
    public static BaseVar RxSOC;
    [AsmLSignAttribute(NewKind="F", Modifier="|3`m<2SP>`s`V`l`A", TypeSpec="GN<.System.Char>0", RealName="RxEn_")]
    public static BaseVar RxEn_;
    [AsmLSignAttribute(NewKind="F", Modifier="|3`m<2SP>`s`V`l`A", TypeSpec="GN<.System.Char>0", RealName="RxClav")]
    public static BaseVar RxClav;
    [AsmLSignAttribute(NewKind="F", Modifier="|3`m<2SP>`s`V`l`A", TypeSpec="GN<.System.Char>0", RealName="RxClk")]
    public static BaseVar RxClk;
    private _GLOBAL_()
    {
    }
    static _GLOBAL_()
    {
        // TxData starts as all 'X', the same value S_CloseTxWindow restores, so an idle line looks
        // the same before and after a send.
        nsRTL._GLOBAL_.TxData = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)("XXXXXXXX")), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@2(6,0-7,5)");
        // Reading LOGIC_0 here first runs nsHardwareDatatype's static constructor, so TxSOC starts
        // at '0' rather than the default char.
        nsRTL._GLOBAL_.TxSOC = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(nsHardwareDatatype._GLOBAL_.LOGIC_0)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@2(7,0-8,5)");
        nsRTL._GLOBAL_.TxEn_ = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(nsHardwareDatatype._GLOBAL_.LOGIC_1)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@2(8,0-9,5)");
        nsRTL._GLOBAL_.TxClav = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(nsHardwareDatatype._GLOBAL_.LOGIC_0)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@2(9,0-10,5)");
        nsRTL._GLOBAL_.TxClk = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(nsHardwareDatatype._GLOBAL_.LOGIC_1)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@2(10,0-11,5)");
        // RxData starts as "00000000", while the receive lines take the same levels as their
        // transmit counterparts: SOC and Clav at LOGIC_0, En_ and Clk at LOGIC_1.
        nsRTL._GLOBAL_.RxData = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)("00000000")), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@2(11,0-12,5)");
        nsRTL._GLOBAL_.RxSOC = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(nsHardwareDatatype._GLOBAL_.LOGIC_0)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@2(12,0-13,5)");
        nsRTL._GLOBAL_.RxEn_ = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(nsHardwareDatatype._GLOBAL_.LOGIC_1)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@2(13,0-14,5)");
        nsRTL._GLOBAL_.RxClav = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(nsHardwareDatatype._GLOBAL_.LOGIC_0)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@2(14,0-15,5)");
        nsRTL._GLOBAL_.RxClk = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(nsHardwareDatatype._GLOBAL_.LOGIC_1)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@2(15,0-15,35)");
    }
  }
}
