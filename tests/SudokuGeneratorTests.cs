/*
 * Checks that GenerateSolution returns a flat 81-cell grid in which every row, column and 3x3 box
 * holds 1 to 9 once, and that repeated calls give different grids.
 */
using System.Linq;
using Xunit;

namespace SudokuGeneratorLib.Tests
{
    public class SudokuGeneratorTests
    {
        [Fact]
        public void GenerateSolution_GivesEveryRowColumnAndBoxTheDigitsOneToNine()
        {
            var grid = SudokuGenerator.GenerateSolution();

            Assert.Equal(81, grid.Length);
            var digits = Enumerable.Range(1, 9);
            for (var i = 0; i < 9; i++)
            {
                // Box i starts at its top-left cell, so box 5 starts at 27 + 6 = 33, which is row
                // 3, column 6.
                var box = (i / 3) * 27 + (i % 3) * 3;
                Assert.Equal(digits, Enumerable.Range(0, 9).Select(k => grid[i * 9 + k]).OrderBy(d => d));
                Assert.Equal(digits, Enumerable.Range(0, 9).Select(k => grid[k * 9 + i]).OrderBy(d => d));
                // Within a box, k walks three cells across and then moves down a row.
                Assert.Equal(digits, Enumerable.Range(0, 9).Select(k => grid[box + (k / 3) * 9 + k % 3]).OrderBy(d => d));
            }
        }

        [Fact]
        public void GenerateSolution_GivesDifferentGridsOverSeveralCalls()
        {
            var grids = Enumerable.Range(0, 5).Select(_ => string.Concat(SudokuGenerator.GenerateSolution()));

            // The test passes if any two of the five grids differ.
            Assert.True(grids.Distinct().Count() > 1);
        }
    }
}
