/*
 * Checks SendCell's precondition across three parts: each program's Main must fail its assertion,
 * and the SendCell methods of parts 001, 005 and 003 are called directly with accepted and refused
 * ranges and sources.
 */
extern alias P001;
extern alias P003;
extern alias P005;
using System;
using Microsoft.AsmL;
using Xunit;

namespace Tests
{
    /// <summary>SendCell's precondition in parts 001, 003 and 005.</summary>
    public class SendCellTests
    {
        [Theory]
        [InlineData("001_nsSendCell")]
        [InlineData("003_nsSendCell")]
        [InlineData("005_nsMain")]
        public void Main_is_refused_for_cells_2_to_1(string part)
        {
            // No answers are given; per the test name, Main asks for cells 2 to 1, so the
            // EndCellNo >= StartCellNo clause fails.
            var run = Part.Run(part, "");

            Assert.NotEqual(0, run.ExitCode);
            Assert.Contains("AssertionFailedException: assertion failed at", run.Error);
            Assert.Contains("(EndCellNo >= StartCellNo)", run.Error);
        }

        /// <summary>
        /// Any name other than "001" selects part 005.
        /// </summary>
        private static Func<int, int, bool> SendCell(string part) => part == "001"
            ? P001::nsSendCell._GLOBAL_.SendCell
            : P005::nsSendCell._GLOBAL_.SendCell;

        [Theory]
        [InlineData("001")]
        [InlineData("005")]
        public void SendCell_takes_a_range_within_1_to_10_and_a_single_cell(string part)
        {
            Assert.True(SendCell(part)(3, 7));
            // Equal start and end is accepted, since the clause is >=.
            Assert.True(SendCell(part)(5, 5));
        }

        [Theory]
        [InlineData("001")]
        [InlineData("005")]
        public void SendCell_refuses_cells_outside_1_to_10(string part)
        {
            // 0 lies below the range's start and 11 above its end.
            Assert.Throws<AssertionFailedException>(() => SendCell(part)(0, 3));
            Assert.Throws<AssertionFailedException>(() => SendCell(part)(4, 11));
        }

        [Fact]
        public void SendCell_with_source_cells_takes_a_valid_range_whose_source_starts_with_1()
        {
            // CreateFromRange(1, 10) yields 1 to 10, so element 0 is 1.
            Assert.True(P003::nsSendCell._GLOBAL_.SendCell___Int32(3, 7, Seq.CreateFromRange(1, 10, typeof(int))));
        }

        [Fact]
        public void SendCell_with_source_cells_refuses_a_null_source_or_one_not_starting_with_1()
        {
            var none = Assert.Throws<AssertionFailedException>(() => P003::nsSendCell._GLOBAL_.SendCell___Int32(3, 7, null));
            Assert.EndsWith("not (SrcCell = null)", none.Message);

            // Element 0 is 2 here, so the message ends with the failed clause.
            var from2 = Assert.Throws<AssertionFailedException>(() => P003::nsSendCell._GLOBAL_.SendCell___Int32(3, 7, Seq.CreateFromRange(2, 10, typeof(int))));
            Assert.EndsWith("(SrcCell(0) = 1)", from2.Message);
        }
    }
}
