namespace nsSendCell
{
  using Microsoft.AsmL.Runtime;
  
  [AsmLSignAttribute(NewKind="E", Modifier="|2`m<3SEA>`l`A", TypeSpec="GN<.nsSendCell.typeState>0", RealName="nsSendCell.typeState", ExtSpecs=new object[] {
      "GN<.System.Int32>0"}, ImplSpecs=new object[] {
      })]
  internal enum typeState
  {
    // Explicit values 0 to 3 give the transmit sequence order, with S_End as the final state.
    S_CheckCellAvailable = 0,
    S_SendCell = 1,
    S_CloseTxWindow = 2,
    S_End = 3,
  }
}
