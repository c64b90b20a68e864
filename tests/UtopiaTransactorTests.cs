/*
 * Runs part 004 with TxClav answers and compares its whole output with the expected text,
 * assembled from the banner, the question, the lines for each cell's 53 bytes and the closing
 * line.
 */
using System;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>Part 004, the UTOPIA transmit transactor, sending cells 1 and 2.</summary>
    public class UtopiaTransactorTests
    {
        private const string Banner = "TLM-RTL Transactor for UTOPIA\n";
        private const string Ask = "State:  S_CheckCellAvailable\nTxClav (1/0)? : \n";
        private const string Close = "State: S_CloseWindow\n";

        /// <summary>What sending a cell prints: its 53 bytes, each with TxData, then the question.</summary>
        private static string Cell(int cell)
        {
            StringBuilder text = new StringBuilder();
            for (int b = 1; b <= 53; b++)
            {
                text.Append($"State: S_SendCell, CellNo = {cell}, Byte No= {b}\n");
                // TxData is the byte's index in the source, in binary with no leading zeros: cell
                // 2, byte 1 gives 54, written 110110.
                text.Append("TxData = " + Convert.ToString((cell - 1) * 53 + b, 2) + "\n");
            }
            return text.Append("TxClav (1/0)? : \n").ToString();
        }

        [Fact]
        public void Program_sends_cells_1_and_2_then_closes_the_window()
        {
            var run = Part.Run("004_nsHardwareDatatype", "1\n1\n1\n");

            Assert.Equal(0, run.ExitCode);
            Assert.Equal(Banner + Ask + Cell(1) + Cell(2) + Close, run.Output);
        }

        [Fact]
        public void Window_closed_after_cell_1_reopens_for_cell_2()
        {
            // "x" is not 1, so the question comes again; 1 sends cell 1, 0 closes the window, and
            // the next 1 and 1 send cell 2 and close it.
            var run = Part.Run("004_nsHardwareDatatype", "x\n1\n0\n1\n1\n");

            Assert.Equal(0, run.ExitCode);
            Assert.Equal(Banner + Ask + Ask + Cell(1) + Close + Ask + Cell(2) + Close, run.Output);
        }
    }
}
