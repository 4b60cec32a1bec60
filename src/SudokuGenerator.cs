/*
 * Builds a random, fully filled 9×9 Sudoku solution and returns it as 81 numbers in row-major
 * order. A fixed valid pattern is written first. Random steps that keep every row, column and 3×3
 * box valid then change the same grid in place before it is flattened.
 */
using System;
using SudokuGeneratorLib.Utils;

namespace SudokuGeneratorLib
{
    public class SudokuGenerator
    {
        private static readonly Random Random = new Random();

        public static int[] GenerateSolution()
        {
            int[,] grid = new int[9, 9];

            for (int row = 0; row < grid.GetLength(0); row++)
            {
                for (int col = 0; col < grid.GetLength(1); col++)
                {
                    // Each row is shifted by 3, and by 1 more at each new band, which gives a
                    // valid grid; for row 4, col 2 this is (12 + 1 + 2) % 9 + 1 = 7.
                    grid[row, col] = ((row * 3 + row / 3 + col) % 9) + 1;
                }
            }

            Shuffle(grid);

            return grid.Flatten();
        }

        private static void Shuffle(int[,] board, int times = 15)
        {
            for (int i = 0; i < times; i++)
            {
                ShuffleOnce(board);
            }
        }

        private static void ShuffleOnce(int[,] board)
        {
            //swap 2 numbers
            int num1 = -1, num2 = -1;
            // Both start at -1, so the loop runs at least once and redraws until the two digits
            // differ.
            while (num2 == num1)
            {
                num1 = Random.Next(1, 10);
                num2 = Random.Next(1, 10);
            }
            for (int row = 0; row < 9; row++)
            {
                for (int col = 0; col < 9; col++)
                {
                    if(board[row, col] == num1)
                    {
                        board[row, col] = num2;
                    } else if (board[row, col] == num2)
                    {
                        board[row, col] = num1;
                    }
                }
            }

            //swap 2 rows within the same band of 3 rows
            int partitions = 3;
            int row1 = -1, row2 = -1, startPartition;
            while (row1 == row2)
            {
                row1 = Random.Next(0, partitions);
                row2 = Random.Next(0, partitions);
            }
            startPartition = Random.Next(0, partitions);
            // Moves both rows into the chosen band so the swap never crosses a box boundary; picks
            // 0 and 2 with band 1 give rows 3 and 5.
            row1 += startPartition * partitions;
            row2 += startPartition * partitions;
            for (int col = 0; col < board.GetLength(1); col++)
            {
                int temp = board[row1, col];
                board[row1, col] = board[row2, col];
                board[row2, col] = temp;
            }

            int[,] transposed = board.Transpose();
            // Copies the transposed grid back into the caller's array, so the next round's row
            // swap acts on what were columns.
            Array.Copy(transposed, board, board.Length);
        }
    }
}
