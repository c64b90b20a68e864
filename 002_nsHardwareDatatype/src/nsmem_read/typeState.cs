/*
 * Lists the four states of the read sequence in order: open the read window, acknowledge, close
 * the window, end, numbered 0 to 3.
 */
namespace nsmem_read
{
    using System;
    using Microsoft.AsmL;
    using Microsoft.AsmL.Runtime;

    [AsmLSign(NewKind="E", Modifier="|2`m<3SEA>`l`A", TypeSpec="GN<.nsmem_read.typeState>0", RealName="nsmem_read.typeState", ExtSpecs=new object[] {
        "GN<.System.Int32>0"}, ImplSpecs=new object[] {
        })]
    internal enum typeState
    {
        S_OpenReadWindow = 0,
        S_Ack = 1,
        S_CloseReadWindow = 2,
        S_End = 3,
    }
}
