using Microsoft.AsmL;
using Microsoft.AsmL.Runtime;
using System;
// User namespace nsHardwareDatatype

namespace nsHardwareDatatype
{

	public class Logic
	{
	}

	public class Lv_2
	{
	}

	public class Lv_4
	{
	}

	public class Lv_8
	{
	}

	public class Lv_16
	{
	}

	public class Lv_32
	{
	}

	public class Lv_64
	{
	}


	public sealed class _GLOBAL_
	{
	    public static char LOGIC_0;
	    public static char LOGIC_1;
	    public static char LOGIC_X;
	    public static char LOGIC_Z;

	    private _GLOBAL_()
	    {
	    }

	    public static System.Int32 toInt( System.String s)
	    {
	        if(!(s != null)) { throw new AssertionFailedException("assertion failed at C:\\Memory\\Temp\\Memory_Exe.html@1(25,15): not (s = null)"); }
	         VarCell i = Microsoft.AsmL.Runtime._GLOBAL_.CreateVarCell(0);
	        BaseVar result = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(0, "C:\\Memory\\Temp\\Memory_Exe.html@1(27,2-27,4)");
	        BaseVar length = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(Microsoft.AsmL._GLOBAL_.Size(s), "C:\\Memory\\Temp\\Memory_Exe.html@1(28,2-28,4)");
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
	        while(true)
	        {
	            if(((int) i.Content.GetCurrValue()) == ((int) length.GetCurrValue())) { break; }
	            if(!(Microsoft.AsmL._GLOBAL_.ToInteger(s[((int) i.Content.GetCurrValue())]) == 48 | Microsoft.AsmL._GLOBAL_.ToInteger(s[((int) i.Content.GetCurrValue())]) == 49)) { throw new AssertionFailedException("assertion failed at C:\\Memory\\Temp\\Memory_Exe.html@1(30,4-30,10): ToInteger(s(i)) = 48 or ToInteger(s(i)) = 49"); }
	            // The weight of bit 31 of a 32-bit bus word is -2^31 (two's complement); a weight past it overflows.
	            result.TotalAss(checked(((int) result.GetCurrValue()) + ((Microsoft.AsmL._GLOBAL_.ToInteger(s[((int) i.Content.GetCurrValue())]) - 48) * unchecked((int) checked((uint) Math.Pow(2, ((int) length.GetCurrValue()) - ((int) i.Content.GetCurrValue()) - 1))))));
	            i.Content.TotalAss(checked(((int) i.Content.GetCurrValue()) + 1));
	            Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
	        }
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
	        System.Int32 AsmLresult = (int) result.GetCurrValue();
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
	        length.Dispose();
	        result.Dispose();
	        return AsmLresult;
	    }

	    public static System.String toLv( System.Int32 n)
	    {
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
	        BaseVar quotient = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(0, "C:\\Memory\\Temp\\Memory_Exe.html@1(38,2-38,4)");
	        BaseVar remainder = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(0, "C:\\Memory\\Temp\\Memory_Exe.html@1(39,2-39,4)");
	        BaseVar dividend = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(0, "C:\\Memory\\Temp\\Memory_Exe.html@1(40,2-40,4)");
	        BaseVar state = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(1, "C:\\Memory\\Temp\\Memory_Exe.html@1(41,2-41,4)");
	        BaseVar result = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar("", "C:\\Memory\\Temp\\Memory_Exe.html@1(42,2-42,4)");
	        BaseVar resultLv = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar("", "C:\\Memory\\Temp\\Memory_Exe.html@1(43,2-43,4)");
	        BaseVar i1 = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(0, "C:\\Memory\\Temp\\Memory_Exe.html@1(44,2-44,4)");
	        BaseVar length = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(0, "C:\\Memory\\Temp\\Memory_Exe.html@1(45,2-45,4)");
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
	        dividend.TotalAss(n);
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
	        while(true)
	        {
	            if(((int) state.GetCurrValue()) == 3) { break; }
	            if(((int) state.GetCurrValue()) == 1)
	            {
	                quotient.TotalAss(Microsoft.AsmL._GLOBAL_.ToInteger(Microsoft.AsmL._GLOBAL_.op_type_Int32_Int64(((int) dividend.GetCurrValue())/2)));
	                remainder.TotalAss(((int) dividend.GetCurrValue()) % 2);
	                state.TotalAss(2);
	            }
	            if(((int) state.GetCurrValue()) == 2)
	            {
	                result.TotalAss(((System.String) result.GetCurrValue()) + Microsoft.AsmL._GLOBAL_.ToString((int) remainder.GetCurrValue()));
	                if(((int) quotient.GetCurrValue()) > 0)
	                {
	                    dividend.TotalAss((int) quotient.GetCurrValue());
	                    state.TotalAss(1);
	                }
	                else
	                {
	                    state.TotalAss(3);
	                }
	            }
	            Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
	        }
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
	        length.TotalAss(Microsoft.AsmL._GLOBAL_.Size((System.String) result.GetCurrValue()));
	        i1.TotalAss(0);
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
	        while(true)
	        {
	            if(((int) i1.GetCurrValue()) == ((int) length.GetCurrValue())) { break; }
	            resultLv.TotalAss(((System.String) resultLv.GetCurrValue()) + ((System.String) result.GetCurrValue())[checked((int) length.GetCurrValue() - ((int) i1.GetCurrValue()) - 1)]);
	            i1.TotalAss(checked(((int) i1.GetCurrValue()) + 1));
	            Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
	        }
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
	        System.String AsmLresult = (System.String) resultLv.GetCurrValue();
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
	        quotient.Dispose();
	        state.Dispose();
	        length.Dispose();
	        remainder.Dispose();
	        result.Dispose();
	        i1.Dispose();
	        resultLv.Dispose();
	        dividend.Dispose();
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
	        if(!(AsmLresult != null)) { throw new AssertionFailedException("assertion failed at C:\\Memory\\Temp\\Memory_Exe.html@1(38,2-38,4): not (result = null)"); }
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
	        return AsmLresult;
	    }

	    public static System.Boolean SetClockSignal( System.Char clk, System.Boolean isPosEdge)
	    {
	        return true;
	    }


	    static _GLOBAL_()
	    {
	        LOGIC_0 = '0';
	        LOGIC_1 = '1';
	        LOGIC_X = 'X';
	        LOGIC_Z = 'Z';
	    }
	}
}
namespace nsRTL
{
	public sealed class _GLOBAL_
	{
	    public static BaseVar AddressBus = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar("00000000000000000000000000000000", "C:\\Memory\\Temp\\Memory_Exe.html@2(6,0-7,5)");
	    public static BaseVar WR_DataBus = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar("00000000000000000000000000000000", "C:\\Memory\\Temp\\Memory_Exe.html@2(7,0-8,5)");
	    public static BaseVar RD_DataBus = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar("00000000000000000000000000000000", "C:\\Memory\\Temp\\Memory_Exe.html@2(8,0-9,5)");
	    public static BaseVar r_wb = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(nsHardwareDatatype._GLOBAL_.LOGIC_0, "C:\\Memory\\Temp\\Memory_Exe.html@2(9,0-10,5)");
	    public static BaseVar Enable = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(nsHardwareDatatype._GLOBAL_.LOGIC_0, "C:\\Memory\\Temp\\Memory_Exe.html@2(10,0-11,5)");
	    public static BaseVar Ack = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(nsHardwareDatatype._GLOBAL_.LOGIC_0, "C:\\Memory\\Temp\\Memory_Exe.html@2(11,0-12,5)");
	    public static BaseVar Err = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(nsHardwareDatatype._GLOBAL_.LOGIC_0, "C:\\Memory\\Temp\\Memory_Exe.html@2(12,0-13,5)");
	    public static BaseVar clk = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(nsHardwareDatatype._GLOBAL_.LOGIC_1, "C:\\Memory\\Temp\\Memory_Exe.html@2(13,0-13,33)");

	    private _GLOBAL_()
	    {
	    }

	}
}
namespace nsmem_write
{
	public sealed class _GLOBAL_
	{

	    private _GLOBAL_()
	    {
	    }

	    public static void mem_write( System.Int32 adr, System.Int32 data, System.Boolean err)
	    {
	        BaseVar state = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(typeState.S_OpenWriteWindow, "C:\\Memory\\Temp\\Memory_Exe.html@3(18,2-18,4)");
	        nsHardwareDatatype._GLOBAL_.SetClockSignal((char) nsRTL._GLOBAL_.clk.GetCurrValue(), true);
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
	        while(true)
	        {
	            if(((typeState) state.GetCurrValue()) == typeState.S_End) { break; }
	            switch ((typeState) state.GetCurrValue())
	            {
	                case typeState.S_OpenWriteWindow: 
	                    Microsoft.AsmL._GLOBAL_.WriteLine("Write Address");
	                    nsRTL._GLOBAL_.AddressBus.TotalAss(nsHardwareDatatype._GLOBAL_.toLv(adr));
	                    Microsoft.AsmL._GLOBAL_.WriteLine("Write Data");
	                    nsRTL._GLOBAL_.WR_DataBus.TotalAss(nsHardwareDatatype._GLOBAL_.toLv(data));
	                    Microsoft.AsmL._GLOBAL_.WriteLine("r_wb = 0");
	                    nsRTL._GLOBAL_.r_wb.TotalAss(nsHardwareDatatype._GLOBAL_.LOGIC_0);
	                    Microsoft.AsmL._GLOBAL_.WriteLine("Enable = 1");
	                    nsRTL._GLOBAL_.Enable.TotalAss(nsHardwareDatatype._GLOBAL_.LOGIC_1);
	                    state.TotalAss(typeState.S_Ack);
	                    break;
	                case typeState.S_Ack: 
	                    Microsoft.AsmL._GLOBAL_.WriteLine("Ack (1/0)? : ");
	                    System.Char ackAnswer = Microsoft.AsmL._GLOBAL_.ToChar(Microsoft.AsmL._GLOBAL_.ReadLine());
	                    if(ackAnswer == nsHardwareDatatype._GLOBAL_.LOGIC_1)
	                    {
	                        state.TotalAss(typeState.S_CloseWriteWindow);
	                    }
	                    else
	                    {
	                        state.TotalAss(typeState.S_Ack);
	                    }
	                    break;
	                case typeState.S_CloseWriteWindow: 
	                    Microsoft.AsmL._GLOBAL_.WriteLine("Enable = 0");
	                    nsRTL._GLOBAL_.Enable.TotalAss(nsHardwareDatatype._GLOBAL_.LOGIC_0);
	                    Microsoft.AsmL._GLOBAL_.WriteLine("Err (1/0)? : ");
	                    System.Char errAnswer = Microsoft.AsmL._GLOBAL_.ToChar(Microsoft.AsmL._GLOBAL_.ReadLine());
	                    if(errAnswer == nsHardwareDatatype._GLOBAL_.LOGIC_1)
	                    {
	                        Microsoft.AsmL._GLOBAL_.WriteLine("err = 1");
	                    }
	                    else
	                    {
	                        Microsoft.AsmL._GLOBAL_.WriteLine("err = 0");
	                    }
	                    state.TotalAss(typeState.S_End);
	                    break;
	            }
	            Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
	        }
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
	        state.Dispose();
	    }
	}
}
namespace nsmem_read
{
	public sealed class _GLOBAL_
	{

	    private _GLOBAL_()
	    {
	    }

	    public static void mem_read( System.Int32 adr, System.Int32 data, System.Boolean err)
	    {
	        BaseVar state = Microsoft.AsmL.Runtime._GLOBAL_.machines.CreateBaseVar(typeState.S_OpenReadWindow, "C:\\Memory\\Temp\\Memory_Exe.html@4(19,2-19,4)");
	        nsHardwareDatatype._GLOBAL_.SetClockSignal((char) nsRTL._GLOBAL_.clk.GetCurrValue(), true);
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Enter();
	        while(true)
	        {
	            if(((typeState) state.GetCurrValue()) == typeState.S_End) { break; }
	            switch ((typeState) state.GetCurrValue())
	            {
	                case typeState.S_OpenReadWindow: 
	                    Microsoft.AsmL._GLOBAL_.WriteLine("Write Address");
	                    nsRTL._GLOBAL_.AddressBus.TotalAss(nsHardwareDatatype._GLOBAL_.toLv(adr));
	                    Microsoft.AsmL._GLOBAL_.WriteLine("r_wb = 1");
	                    nsRTL._GLOBAL_.r_wb.TotalAss(nsHardwareDatatype._GLOBAL_.LOGIC_1);
	                    Microsoft.AsmL._GLOBAL_.WriteLine("Enable = 1");
	                    nsRTL._GLOBAL_.Enable.TotalAss(nsHardwareDatatype._GLOBAL_.LOGIC_1);
	                    state.TotalAss(typeState.S_Ack);
	                    break;
	                case typeState.S_Ack: 
	                    Microsoft.AsmL._GLOBAL_.WriteLine("Ack (1/0)? : ");
	                    System.Char ackAnswer = Microsoft.AsmL._GLOBAL_.ToChar(Microsoft.AsmL._GLOBAL_.ReadLine());
	                    if(ackAnswer == nsHardwareDatatype._GLOBAL_.LOGIC_1)
	                    {
	                        state.TotalAss(typeState.S_CloseReadWindow);
	                    }
	                    else
	                    {
	                        state.TotalAss(typeState.S_Ack);
	                    }
	                    break;
	                case typeState.S_CloseReadWindow: 
	                    Microsoft.AsmL._GLOBAL_.WriteLine("Enable = 0");
	                    nsRTL._GLOBAL_.Enable.TotalAss(nsHardwareDatatype._GLOBAL_.LOGIC_0);
	                    Microsoft.AsmL._GLOBAL_.WriteLine("RD_DataBus ? : ");
	                    System.String readData = Microsoft.AsmL._GLOBAL_.ReadLine();
	                    Microsoft.AsmL._GLOBAL_.WriteLine("data = " + nsHardwareDatatype._GLOBAL_.toInt(readData));
	                    Microsoft.AsmL._GLOBAL_.WriteLine("Err (1/0) ? : ");
	                    System.Char errAnswer = Microsoft.AsmL._GLOBAL_.ToChar(Microsoft.AsmL._GLOBAL_.ReadLine());
	                    if(errAnswer == nsHardwareDatatype._GLOBAL_.LOGIC_1)
	                    {
	                        Microsoft.AsmL._GLOBAL_.WriteLine("err = 1");
	                    }
	                    else
	                    {
	                        Microsoft.AsmL._GLOBAL_.WriteLine("err = 0");
	                    }
	                    state.TotalAss(typeState.S_End);
	                    break;
	            }
	            Microsoft.AsmL.Runtime._GLOBAL_.machines.Step();
	        }
	        Microsoft.AsmL.Runtime._GLOBAL_.machines.Leave();
	        state.Dispose();
	    }
	}
}
