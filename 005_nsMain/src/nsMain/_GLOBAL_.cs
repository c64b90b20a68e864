/*
 * Program entry point that calls SendCell with start cell 2 and end cell 1, a pair outside the
 * range SendCell accepts.
 */
using System;

using System.Numerics;
using Microsoft.AsmL.Runtime;
namespace nsMain
{
[global::Microsoft.AsmL.ProfileAttribute(Accesses=true)]
[global::Microsoft.AsmL.Runtime.AsmLSignAttribute(NewKind="N", Modifier="|2`l`A`m<2SP>", TypeSpec="SN<.nsMain>", RealName="nsMain")]
public sealed class _GLOBAL_
{
	private _GLOBAL_()
	{
	}
	[global::Microsoft.AsmL.Runtime.AsmLSignAttribute(NewKind="M", Modifier="|2`m<2SA>`l`A", TypeSpec="M0GN<.System.Void>0", RealName="Main")]
	internal static void Main()
	{
		// Here EndCellNo (1) is below StartCellNo (2), so the check in SendCell fails and it
		// throws AssertionFailedException instead of returning.
		global::nsSendCell._GLOBAL_.SendCell(2, 1);
	}
}
}
