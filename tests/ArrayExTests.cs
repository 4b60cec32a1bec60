/*
 * Checks the Flatten and Transpose array extensions, using non-square input where needed so that
 * row and column order cannot be mixed up.
 */
using SudokuGeneratorLib.Utils;
using Xunit;

namespace SudokuGeneratorLib.Tests
{
    public class ArrayExTests
    {
        [Fact]
        public void Flatten_NonSquare_ReadsRowsInOrder()
        {
            var input = new int[,] { { 1, 2, 3 }, { 4, 5, 6 } };

            // Flatten reads row by row, so the 2x3 input gives row 0 and then row 1.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, input.Flatten());
        }

        [Fact]
        public void Transpose_NonSquare_GivesColumnsAsRows()
        {
            var input = new int[,] { { 1, 2, 3 }, { 4, 5, 6 } };

            Assert.Equal(new int[,] { { 1, 4 }, { 2, 5 }, { 3, 6 } }, input.Transpose());
        }

        [Fact]
        public void Transpose_Square_TransposesACloneAndLeavesTheInput()
        {
            var input = new[,] { { "a", "b" }, { "c", "d" } };

            Assert.Equal(new[,] { { "a", "c" }, { "b", "d" } }, input.Transpose());
            // The input is compared again after Transpose to show that it was left unchanged.
            Assert.Equal(new[,] { { "a", "b" }, { "c", "d" } }, input);
        }
    }
}
