namespace nsMain
{
  using Microsoft.AsmL.Runtime;
  
  [AsmLSignAttribute(NewKind="N", Modifier="|2`m<2SP>`l`A", TypeSpec="SN<.nsMain>", RealName="nsMain")]
  public sealed class _GLOBAL_
  {
    private _GLOBAL_()
    {
    }
    /// <summary>
    /// Sends cells 1 and 2. Byte b of cell c is at index (c - 1) * 53 + b, so the source needs
    /// indices up to 106; element k of the source is k.
    /// </summary>
    [AsmLSignAttribute(NewKind="M", Modifier="|2`m<2SA>`l`A", TypeSpec="M0GN<.System.Void>0", RealName="Main")]
    internal static void Main()
    {
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
      Microsoft.AsmL._GLOBAL_.WriteLine("TLM-RTL Transactor for UTOPIA");
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
      nsSendCell._GLOBAL_.SendCell___Int32(1, 2, Microsoft.AsmL.Seq.CreateFromRange(0, 106, typeof(int)));
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
    }
  }
}
