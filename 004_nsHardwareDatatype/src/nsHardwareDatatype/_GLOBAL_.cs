/*
 * Sets four char constants for logic levels and converts between ints and binary strings, running
 * each converter as steps of the AsmL runtime's machines. Every local lives in a BaseVar or
 * VarCell: TotalAss stages a new value, machines.Step() makes staged values current, and
 * Enter/Leave wrap the nested step scopes. toInt reads a '0'/'1' string most significant digit
 * first, toLv writes the binary digits of n with no leading zeros, and SetClockSignal does nothing
 * but return true. The static constructor fills the constants before their first read.
 */
namespace nsHardwareDatatype
{
  using Microsoft.AsmL.Runtime;
  
  [AsmLSignAttribute(NewKind="N", Modifier="|2`m<2SP>`l`A", TypeSpec="SN<.nsHardwareDatatype>", RealName="nsHardwareDatatype")]
  public sealed class _GLOBAL_
  {
    /// <summary>
    /// LOGIC_0 to LOGIC_Z are plain static fields, not BaseVars, so writes to them take effect at
    /// once rather than at a Step; nsRTL copies them into its signals.
    /// </summary>
    [AsmLSignAttribute(NewKind="F", Modifier="|3`m<2SP>`s`C`l`A", TypeSpec="GN<.System.Char>0", RealName="LOGIC_0")]
    public static char LOGIC_0;
    [AsmLSignAttribute(NewKind="F", Modifier="|3`m<2SP>`s`C`l`A", TypeSpec="GN<.System.Char>0", RealName="LOGIC_1")]
    public static char LOGIC_1;
    [AsmLSignAttribute(NewKind="F", Modifier="|3`m<2SP>`s`C`l`A", TypeSpec="GN<.System.Char>0", RealName="LOGIC_X")]
    public static char LOGIC_X;
    [AsmLSignAttribute(NewKind="F", Modifier="|3`m<2SP>`s`C`l`A", TypeSpec="GN<.System.Char>0", RealName="LOGIC_Z")]
    public static char LOGIC_Z;
    private _GLOBAL_()
    {
    }
    /// <summary>
    /// Converts an unsigned binary string to its value by weighting the digit at index i with 2 to
    /// the power length - i - 1; an empty string skips the loop and gives 0.
    /// </summary>
    [AsmLSignAttribute(NewKind="M", Modifier="|2`m<2SP>`l`A", TypeSpec="M1GN<.System.String>0CGN<.System.Int32>0", RealName="toInt")]
    public static int toInt(string s)
    {
      if ((s == null))
      {
        throw new Microsoft.AsmL.AssertionFailedException("assertion failed at C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@1(25,15): not (s = null" +
            ")");
      }
      VarCell i = Microsoft.AsmL.Runtime._GLOBAL_.CreateVarCell(((object)(0)));
      BaseVar result = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(0)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@1(27,2-27,4)");
      BaseVar length = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(Microsoft.AsmL._GLOBAL_.Size(s))), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@1(28,2-28,4)");
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
      // Runs once per character, so the loop stops after the last index.
      for (; (((int)(i.Content.GetCurrValue())) != ((int)(length.GetCurrValue())));)
      {
        // Any character other than '0' (48) or '1' (49) fails the assertion and throws, so "12" or
        // "X1" raise AssertionFailedException.
        if (!((Microsoft.AsmL._GLOBAL_.ToInteger(s[((int)(i.Content.GetCurrValue()))]) == 48) 
                    || (Microsoft.AsmL._GLOBAL_.ToInteger(s[((int)(i.Content.GetCurrValue()))]) == 49)))
        {
          throw new Microsoft.AsmL.AssertionFailedException("assertion failed at C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@1(30,4-30,10): ToInteger(s" +
                "(i)) = 48 or ToInteger(s(i)) = 49");
        }
        // Worked example for "101": length 3 gives weights 4, 2, 1, so the passes add 4, 0 and 1
        // for a result of 5; the addition is checked, so an int overflow throws instead of
        // wrapping.
        result.TotalAss(((object)(checked(((int)(result.GetCurrValue())) 
                        + ((Microsoft.AsmL._GLOBAL_.ToInteger(s[((int)(i.Content.GetCurrValue()))]) - 48) 
                        * Microsoft.AsmL._GLOBAL_.ToInteger(System.Math.Pow(2, ((double)(((int)(length.GetCurrValue())) 
                                    - ((int)(i.Content.GetCurrValue())) 
                                    - 1)))))))));
        i.Content.TotalAss(((object)(checked(((int)(i.Content.GetCurrValue())) + 1))));
        // Without this Step the staged result and i would not become current, so the next pass
        // would reread the same index.
        Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
      }
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
      // result is read only after the Step at the outer level, so the last pass's sum is included.
      int result_ = ((int)(result.GetCurrValue()));
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
      length.Dispose();
      result.Dispose();
      return result_;
    }
    
    /// <summary>
    /// Builds the binary digits of n by repeated halving, collects them least significant first in
    /// sout, then reverses sout into result; n = 0 gives "0".
    /// </summary>
    [AsmLSignAttribute(NewKind="M", Modifier="|2`m<2SP>`l`A", TypeSpec="M1GN<.System.Int32>0CGN<.System.String>0", RealName="toLv")]
    public static string toLv(int n)
    {
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
      BaseVar quotient = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(0)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@1(38,2-38,4)");
      BaseVar rem = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(0)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@1(39,2-39,4)");
      BaseVar dividend = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(0)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@1(40,2-40,4)");
      BaseVar state = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(1)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@1(41,2-41,4)");
      BaseVar sout = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)("")), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@1(42,2-42,4)");
      BaseVar result = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)("")), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@1(43,2-43,4)");
      BaseVar k = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(0)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@1(44,2-44,4)");
      BaseVar length = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(((object)(0)), "C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@1(45,2-45,4)");
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
      // dividend gets n in its own Step so that the state loop's first halving reads n and not the
      // initial 0.
      dividend.TotalAss(((object)(n)));
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
      // State 1 halves dividend, and state 2 appends the remainder, each in a pass of its own: the
      // test for state 2 still reads the old state, as state 1's update shows only after the Step.
      // The loop ends in state 3, once the quotient reaches 0.
      for (; (((int)(state.GetCurrValue())) != 3);)
      {
        if ((((int)(state.GetCurrValue())) == 1))
        {
          // The quotient decides whether state 2 loops back to state 1. For 6 the
          // remainders are 0, 1, 1, so sout becomes "011".
          quotient.TotalAss(((object)(Microsoft.AsmL._GLOBAL_.ToInteger(Microsoft.AsmL._GLOBAL_.op_type_Int32_Int64(((int)(dividend.GetCurrValue())) / 2)))));
          rem.TotalAss(((object)((((int)(dividend.GetCurrValue())) % 2))));
          state.TotalAss(((object)(2)));
        }
        if ((((int)(state.GetCurrValue())) == 2))
        {
          sout.TotalAss(((object)(((string)(sout.GetCurrValue())) 
                      + Microsoft.AsmL._GLOBAL_.ToString(((object)((int)(rem.GetCurrValue())))))));
          if ((((int)(quotient.GetCurrValue())) > 0))
          {
            dividend.TotalAss(((object)((int)(quotient.GetCurrValue()))));
            state.TotalAss(((object)(1)));
          }
          else
          {
            state.TotalAss(((object)(3)));
          }
        }
        Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
      }
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
      // length and k are staged together, and the Step below makes them current before the
      // reversing loop tests k against length.
      length.TotalAss(((object)(Microsoft.AsmL._GLOBAL_.Size((string)(sout.GetCurrValue())))));
      k.TotalAss(((object)(0)));
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
      for (; (((int)(k.GetCurrValue())) != ((int)(length.GetCurrValue())));)
      {
        // Appends sout's characters from the last to the first: for sout "011" the passes append
        // '1', '1', '0', so result becomes "110", the digits of 6.
        result.TotalAss(((object)(((string)(result.GetCurrValue())) 
                    + ((string)(sout.GetCurrValue()))[checked(((int)(length.GetCurrValue())) 
                    - ((int)(k.GetCurrValue())) 
                    - 1)])));
        k.TotalAss(((object)(checked(((int)(k.GetCurrValue())) + 1))));
        Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
      }
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
      string result_ = ((string)(result.GetCurrValue()));
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
      quotient.Dispose();
      state.Dispose();
      length.Dispose();
      rem.Dispose();
      sout.Dispose();
      k.Dispose();
      result.Dispose();
      dividend.Dispose();
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
      // The assertion runs after the disposals; the string was already copied into result_, so it
      // checks that copy.
      if ((result_ == null))
      {
        throw new Microsoft.AsmL.AssertionFailedException("assertion failed at C:\\UTOPIA\\Temp\\UTOPIA_Exe.html@1(38,2-38,4): not (result =" +
            " null)");
      }
      Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
      return result_;
    }
    
    /// <summary>
    /// Both arguments are ignored and the result is always true; SendCell calls it with TxClk's
    /// current value and discards the return.
    /// </summary>
    [AsmLSignAttribute(NewKind="M", Modifier="|2`m<2SP>`l`A", TypeSpec="M2GN<.System.Char>0CGN<.System.Boolean>0CGN<.System.Boolean>0", RealName="SetClockSignal")]
    public static bool SetClockSignal(char clk, bool isPosEdge)
    {
      return true;
    }
    /// <summary>
    /// Runs before the first read of any static member, so nsRTL's initializers see '0' and '1'
    /// rather than the default char.
    /// </summary>
    static _GLOBAL_()
    {
        nsHardwareDatatype._GLOBAL_.LOGIC_0 = '0';
        nsHardwareDatatype._GLOBAL_.LOGIC_1 = '1';
        nsHardwareDatatype._GLOBAL_.LOGIC_X = 'X';
        nsHardwareDatatype._GLOBAL_.LOGIC_Z = 'Z';
    }
  }
}
