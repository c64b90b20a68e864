/*
 * Validates a start and end cell number and reports success, throwing an AssertionFailedException
 * from the AsmL runtime when the pair breaks the range rule.
 */
using System;

using System.Numerics;
using Microsoft.AsmL.Runtime;
namespace nsSendCell
{
[global::Microsoft.AsmL.ProfileAttribute(Accesses=true)]
[global::Microsoft.AsmL.Runtime.AsmLSignAttribute(NewKind="N", Modifier="|2`m<2PS>`l`A", TypeSpec="SN<.nsSendCell>", RealName="nsSendCell")]
public sealed class _GLOBAL_
{
	private _GLOBAL_()
	{
	}
	[global::Microsoft.AsmL.Runtime.AsmLSignAttribute(NewKind="M", Modifier="|2`l`A`m<2PS>", TypeSpec="M2GN<.System.Int32>0CGN<.System.Int32>0CGN<.System.Boolean>0", RealName="SendCell")]
	public static bool SendCell(int StartCellNo, int EndCellNo)
	{
		// Both numbers must lie in 1..10 and the end may not come before the start. The
		// non-short-circuit & evaluates every comparison. For example, (3,3) passes and (2,1)
		// fails.
		if (!(StartCellNo >= 1 & StartCellNo <= 10 & EndCellNo >= 1 & EndCellNo <= 10 & EndCellNo >= StartCellNo))
		{
			throw new global::Microsoft.AsmL.AssertionFailedException("assertion failed at C:\\Documents and Settings\\Jane Doe\\Desktop\\UTOPIA Parameter 1\\UTOPIAv2_test_case.doc@1(10,2-10,8): (((StartCellNo >= 1 and (StartCellNo le 10)) and (EndCellNo >= 1)) and (EndCellNo le 10)) and (EndCellNo >= StartCellNo)");
		}
		// This line is reached only when the check passes, so the result is always true. Failure
		// shows up only as the exception.
		return true;
	}
}
}
