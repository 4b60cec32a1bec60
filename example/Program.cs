/*
 * Prints one generated solution grid as nine text rows.
 */
using System;
using SudokuGeneratorLib;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            var grid = SudokuGenerator.GenerateSolution();
            for (var row = 0; row < 9; row++)
            {
                // Row r is the flat slice r*9 to r*9+8, so row 2 covers indices 18 to 26.
                Console.WriteLine(string.Concat(grid[(row * 9)..(row * 9 + 9)]));
            }
        }
    }
}
