/*
 * Lists the four states of the write sequence in order: open the write window, acknowledge, close
 * the window, end, numbered 0 to 3.
 */
namespace nsmem_write
{
    using System;
    using Microsoft.AsmL;
    using Microsoft.AsmL.Runtime;

    [AsmLSign(NewKind="E", Modifier="|2`m<3SEA>`l`A", TypeSpec="GN<.nsmem_write.typeState>0", RealName="nsmem_write.typeState", ExtSpecs=new object[] {
        "GN<.System.Int32>0"}, ImplSpecs=new object[] {
        })]
    internal enum typeState
    {
        S_OpenWriteWindow = 0,
        S_Ack = 1,
        S_CloseWriteWindow = 2,
        S_End = 3,
    }
}
