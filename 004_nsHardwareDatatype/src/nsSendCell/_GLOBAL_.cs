/*
 * Sends a run of 53-byte cells from a flat sequence over the transmit signals in nsRTL, as a state
 * machine driven by answers typed at the console. Each pass of the loop handles one state and ends
 * with machines.Step(), which is when the staged values of myState, i, j and the nsRTL signals
 * become current, so tests within a pass see the values from before it. The machine waits for
 * TxClav in S_CheckCellAvailable, sends one byte per pass in S_SendCell, and restores the idle
 * signals in S_CloseTxWindow.
 */
namespace nsSendCell
{
  using nsHardwareDatatype;
  using Microsoft.AsmL.Runtime;
  
  [AsmLSignAttribute(NewKind="N", Modifier="|2`m<2SP>`l`A", TypeSpec="SN<.nsSendCell>", RealName="nsSendCell")]
  public sealed class _GLOBAL_
  {
    private _GLOBAL_()
    {
    }
    /// <summary>
    /// Cell i occupies SrcCell[(i - 1) * 53 + 1] to SrcCell[(i - 1) * 53 + 53]; with StartCellNo =
    /// EndCellNo = 2 the machine sends indices 54 to 106 and then ends.
    /// </summary>
    [AsmLSignAttribute(NewKind="M", Modifier="|2`m<2SP>`l`A", TypeSpec="M3GN<.System.Int32>0CGN<.System.Int32>0CGN<.AsmL.Seq>1GN<.System.Int32>0CGN<.System.Void>0", RealName="SendCell")]
    public static void SendCell___Int32(int StartCellNo, int EndCellNo, Microsoft.AsmL.Seq SrcCell)
    {
      if ((((object)(SrcCell)) == null))
      {
        throw new Microsoft.AsmL.AssertionFailedException("assertion failed at C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@3(13,64-13,70): not (SrcCell =" +
            " null)");
      }
      BaseVar myState = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(typeState.S_CheckCellAvailable)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@3(18,2-18,4)");
      BaseVar i = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(StartCellNo)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@3(19,2-19,4)");
      // j starts at 1. An S_SendCell pass reads j before its update shows at the Step, so the first
      // pass sends byte 1 with TxSOC high, and j wraps from 53 to 1 for the next cell.
      BaseVar j = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(1)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@3(20,2-20,4)");
      nsHardwareDatatype._GLOBAL_.SetClockSignal(((char)(nsRTL._GLOBAL_.TxClk.GetCurrValue())), true);
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
      for (; (((typeState)(myState.GetCurrValue())) != typeState.S_End);)
      {
        switch (((typeState)(myState.GetCurrValue())))
        {
          case typeState.S_CheckCellAvailable:
            Microsoft.AsmL._GLOBAL_.WriteLine("State:  S_CheckCellAvailable");
            Microsoft.AsmL._GLOBAL_.WriteLine("TxClav (1/0)? : ");
            // Only an answer equal to LOGIC_1 moves on to sending; any other answer leaves the
            // state unchanged, so the question is asked again on the next pass.
            char choice = Microsoft.AsmL._GLOBAL_.ToChar(Microsoft.AsmL._GLOBAL_.ReadLine());
            if ((choice == nsHardwareDatatype._GLOBAL_.LOGIC_1))
            {
              myState.TotalAss(((object)(typeState.S_SendCell)));
            }
            break;
          case typeState.S_SendCell:
            Microsoft.AsmL._GLOBAL_.WriteLine(Microsoft.AsmL._GLOBAL_.op__43_((Microsoft.AsmL._GLOBAL_.op__43_("State: S_SendCell, CellNo = ", ((object)(((int)(i.GetCurrValue()))))) 
                        + ", Byte No= "), ((object)(((int)(j.GetCurrValue()))))));
            nsRTL._GLOBAL_.TxEn_.TotalAss(((object)(nsHardwareDatatype._GLOBAL_.LOGIC_0)));
            if ((((int)(j.GetCurrValue())) < 53))
            {
              j.TotalAss(((object)(checked(((int)(j.GetCurrValue())) + 1))));
            }
            else
            {
              j.TotalAss(((object)(1)));
            }
            if ((((int)(j.GetCurrValue())) == 1))
            {
              nsRTL._GLOBAL_.TxSOC.TotalAss(((object)(nsHardwareDatatype._GLOBAL_.LOGIC_1)));
            }
            else
            {
              nsRTL._GLOBAL_.TxSOC.TotalAss(((object)(nsHardwareDatatype._GLOBAL_.LOGIC_0)));
            }
            // toLv is called twice on the same element, once to stage TxData and once to print,
            // because the print cannot read TxData back while its staged value is not yet current.
            nsRTL._GLOBAL_.TxData.TotalAss(((object)(nsHardwareDatatype._GLOBAL_.toLv(((int)(SrcCell[checked((((int)(i.GetCurrValue())) 
                        - 1) * 53 + ((int)(j.GetCurrValue())))]))))));
            Microsoft.AsmL._GLOBAL_.WriteLine(((string)("TxData = ")) 
                        + nsHardwareDatatype._GLOBAL_.toLv(((int)(SrcCell[checked((((int)(i.GetCurrValue())) 
                                - 1) * 53 + ((int)(j.GetCurrValue())))]))));
            // j here is still the byte just sent, so this branch runs after byte 53; the test on i
            // likewise reads the old i, the cell just finished, so the window closes after cell
            // EndCellNo or on an answer of '0'.
            if ((((int)(j.GetCurrValue())) == 53))
            {
              i.TotalAss(((object)(checked(((int)(i.GetCurrValue())) + 1))));
              Microsoft.AsmL._GLOBAL_.WriteLine("TxClav (1/0)? : ");
              char nextChoice = Microsoft.AsmL._GLOBAL_.ToChar(Microsoft.AsmL._GLOBAL_.ReadLine());
              if (((((int)(i.GetCurrValue())) == EndCellNo) 
                          || (nextChoice == nsHardwareDatatype._GLOBAL_.LOGIC_0)))
              {
                myState.TotalAss(((object)(typeState.S_CloseTxWindow)));
              }
            }
            break;
          case typeState.S_CloseTxWindow:
            Microsoft.AsmL._GLOBAL_.WriteLine("State: S_CloseWindow");
            // TxEn_ goes back to LOGIC_1 and TxData to "XXXXXXXX", the values nsRTL starts them
            // with.
            nsRTL._GLOBAL_.TxEn_.TotalAss(((object)(nsHardwareDatatype._GLOBAL_.LOGIC_1)));
            nsRTL._GLOBAL_.TxData.TotalAss(((object)("XXXXXXXX")));
            // The pass that sends the last byte of cell EndCellNo closes the window and also moves i
            // on to EndCellNo + 1, so the machine ends. A window closed earlier by the answer '0'
            // leaves i at the next cell to send, and the machine goes back to asking about TxClav.
            if ((((int)(i.GetCurrValue())) == checked(EndCellNo + 1)))
            {
              myState.TotalAss(((object)(typeState.S_End)));
            }
            else
            {
              myState.TotalAss(((object)(typeState.S_CheckCellAvailable)));
            }
            break;
        }
        // Without this Step no staged value would become current, and the loop would repeat the
        // same state forever.
        Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
      }
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
      i.Dispose();
      myState.Dispose();
      j.Dispose();
    }
  }
}
