/*
 * Checks part 002 in two ways: by running its built program with answers on standard input and
 * comparing the printed dialogue, and by calling mem_write directly inside a level of the shared
 * runtime machine to see when its bus updates become visible.
 */
extern alias P002;
using System;
using System.IO;
using Xunit;
using Machine = Microsoft.AsmL.Runtime._GLOBAL_;
using RTL = P002::nsRTL._GLOBAL_;

namespace Tests
{
    /// <summary>Part 002, the TLM-RTL transactor for a memory.</summary>
    public class MemoryTransactorTests
    {
        [Fact]
        public void Program_writes_then_reads_with_the_answers_given()
        {
            // The answers follow the prompt order: Ack 0 then 1 and Err 0 for the write, then Ack
            // 1, the data 101101 (45) and Err 1 for the read.
            var run = Part.Run("002_nsHardwareDatatype", "0\n1\n0\n1\n101101\n1\n");

            Assert.Equal(0, run.ExitCode);
            Assert.Equal(
                "TLM-RTL Transactor for Memory\nCalling mem_write () function...\n" +
                "Write Address\nWrite Data\nr_wb = 0\nEnable = 1\nAck (1/0)? : \nAck (1/0)? : \n" +
                "Enable = 0\nErr (1/0)? : \nerr = 0\nCalling mem_read () function...\n" +
                "Write Address\nr_wb = 1\nEnable = 1\nAck (1/0)? : \n" +
                "Enable = 0\nRD_DataBus ? : \ndata = 45\nErr (1/0) ? : \nerr = 1\n",
                run.Output);
        }

        [Fact]
        public void Mem_write_drives_the_bus_lines_after_the_step_that_follows()
        {
            TextReader input = Console.In;
            TextWriter output = Console.Out;
            Console.SetIn(new StringReader("1\n0\n"));
            Console.SetOut(TextWriter.Null);
            Machine.machines.Enter();
            try
            {
                // The answers 1 and 0 feed the Ack and Err prompts; the updates wait in this
                // level's pending set, so the address bus still reads 32 zeros.
                P002::nsmem_write._GLOBAL_.mem_write(1, 50, false);
                Assert.Equal("00000000000000000000000000000000", RTL.AddressBus.GetCurrValue());

                // Step at this inner level moves the pending updates into its shown set, which
                // GetCurrValue reads; 50 appears as 110010.
                Machine.machines.Step();
                Assert.Equal("1", RTL.AddressBus.GetCurrValue());
                Assert.Equal("110010", RTL.WR_DataBus.GetCurrValue());
                Assert.Equal('0', RTL.r_wb.GetCurrValue());
                Assert.Equal('0', RTL.Enable.GetCurrValue());
            }
            finally
            {
                // Leave runs even when an assertion fails, handing this level's updates to the
                // outermost level's pending set.
                Machine.machines.Leave();
                Console.SetIn(input);
                Console.SetOut(output);
            }
        }

        [Fact]
        public void ToInt_reads_a_32_bit_word_with_its_top_bit_set()
        {
            // The top bit is the sign bit: -2^31 + 5 = -2147483643.
            var run = Part.Run("002_nsHardwareDatatype", "1\n0\n1\n10000000000000000000000000000101\n0\n");

            Assert.Equal(0, run.ExitCode);
            Assert.Contains("data = -2147483643\n", run.Output);
        }

        [Fact]
        public void ToInt_refuses_a_digit_other_than_0_and_1()
        {
            // '2' has code 50, so the digit check fails and nothing is printed after the data
            // prompt.
            var run = Part.Run("002_nsHardwareDatatype", "1\n0\n1\n12\n");

            Assert.NotEqual(0, run.ExitCode);
            Assert.EndsWith("RD_DataBus ? : \n", run.Output);
            Assert.Contains("AssertionFailedException: assertion failed at", run.Error);
            Assert.Contains("ToInteger(s(i)) = 48 or ToInteger(s(i)) = 49", run.Error);
        }
    }
}
