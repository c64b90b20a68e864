/*
 * Checks the arguments for sending a range of cells. SendCell throws an assertion exception when
 * the sequence is null. It also throws unless both cell numbers lie between 1 and 10, the end is
 * not below the start, and the sequence's first element equals 1; otherwise it returns true. Main
 * passes the shared variable s, which the static constructor fills with a sequence built from the
 * range 1 to 10 before Main reads it.
 */
using System;
using Microsoft.AsmL;
using Microsoft.AsmL.Runtime;
using nsMain;

namespace nsSendCell {
	[AsmLSign(NewKind="A", Modifier="|3`l`A`m<3AS=>`c`F", TypeSpec="GN<.AsmL.Seq>1GN<.System.Int32>0", RealName="nsSendCell.SeqOfInteger")]
	class SeqOfInteger {
	}
	[Profile(Accesses=true)]
	[AsmLSign(NewKind="N", Modifier="|2`l`A`m<2SP>", TypeSpec="SN<.nsSendCell>", RealName="nsSendCell")]
	public sealed class _GLOBAL_ {
		private _GLOBAL_() {
		}
		[AsmLSign(NewKind="M", Modifier="|2`l`A`m<2PS>", TypeSpec="M3GN<.System.Int32>0CGN<.System.Int32>0CGN<.AsmL.Seq>1GN<.System.Int32>0CGN<.System.Boolean>0", RealName="SendCell")]
		public static Boolean
		  SendCell___Int32(int StartCellNo, int EndCellNo, Seq SrcCell) {
			// This check comes first so that SrcCell is never indexed while it is null.
			if(SrcCell == null) {
				throw new AssertionFailedException("assertion failed at C:\\Documents and Settings\\Sample User\\Desktop\\UTOPIA Parameter 1\\SendCell_2.doc@1(9,64-9,70): not (SrcCell = null)");
			}
			// The & operator evaluates every operand, so SrcCell[0] is read even when a range
			// check has already failed.
			if(!(StartCellNo >= 1 & StartCellNo <= 10 & EndCellNo >= 1 & EndCellNo <= 10 & EndCellNo >= StartCellNo & (int)SrcCell[0] == 1)) {
				throw new AssertionFailedException("assertion failed at C:\\Documents and Settings\\Sample User\\Desktop\\UTOPIA Parameter 1\\SendCell_2.doc@1(10,2-10,8): ((((StartCellNo >= 1 and (StartCellNo le 10)) and (EndCellNo >= 1)) and (EndCellNo le 10)) and (EndCellNo >= StartCellNo)) and (SrcCell(0) = 1)");
			}
			return true;
		}
	}
}
namespace nsMain {
	[Profile(Accesses=true)]
	[AsmLSign(NewKind="N", Modifier="|2`m<2PS>`l`A", TypeSpec="SN<.nsMain>", RealName="nsMain")]
	public sealed class _GLOBAL_ {
		[AsmLSign(NewKind="F", Modifier="|3`m<2AS>`s`V`l`A", TypeSpec="GN<.AsmL.Seq>1GN<.System.Int32>0", RealName="s")]
		internal static Microsoft.AsmL.Runtime.ComplexVar  s;
		private _GLOBAL_() {
		}
		[AsmLSign(NewKind="M", Modifier="|2`m<2AS>`l`A", TypeSpec="M0GN<.System.Void>0", RealName="Main")]
		internal static void  Main() {
			// With start 2 and end 1, the test EndCellNo >= StartCellNo is false, so this call
			// throws.
			nsSendCell._GLOBAL_.SendCell___Int32(2, 1, (Seq)s.GetCurrValue());
		}
		static _GLOBAL_() {
			// The static constructor runs before the class is first used, so s already holds its
			// sequence when Main reads its current value.
			s = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateComplexVar(Seq.CreateFromRange(1, 10, 
			  typeof(int)), @"C:\Documents and Settings\Sample User\Desktop\UTOPIA Parameter 1\SendCell_2.doc@1(23,0-25,3)");
		}
	}
}
