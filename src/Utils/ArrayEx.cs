/*
 * Extension helpers for two-dimensional arrays, which the generator uses to flatten and transpose
 * its grid.
 */
namespace SudokuGeneratorLib.Utils
{
    public static class ArrayEx
    {
        public static int[] Flatten(this int[,] input)
        {
            var length = input.Length;
            var result = new int[length];
            int index = 0;
            // Walks row by row, so element [i, j] lands at index i * columns + j.
            for (var i = 0; i <= input.GetUpperBound(0); i++)
                for (var j = 0; j <= input.GetUpperBound(1); j++)
                {
                    result[index++] = input[i, j];
                }
            return result;
        }

        public static T[,] Transpose<T>(this T[,] arr)
        {
            int dim0 = arr.GetLength(0);
            int dim1 = arr.GetLength(1);

            T[,] result = new T[dim1, dim0];

            // If square, we can swap arr[n, i] with arr[i, n] for [i = 0; i < n; ++i].
            if (dim0 == dim1)
            {
                // Square input is transposed on a clone by swapping each cell below the diagonal
                // with its mirror. n starts at 1 because the diagonal stays put, and each pair is
                // swapped once.
                result = (T[,])arr.Clone();

                for (int n = 1; n < dim0; ++n)
                {
                    for (int i = 0; i < n; ++i)
                    {
                        T temp = result[n, i];
                        result[n, i] = result[i, n];
                        result[i, n] = temp;
                    }
                }
            }
            else
            {
                for (int i = 0; i < dim1; ++i)
                {
                    for (int j = 0; j < dim0; ++j)
                    {
                        // Non-square input fills the dim1 × dim0 result directly, reading the
                        // source with its indices reversed.
                        result[i, j] = arr[j, i];
                    }
                }
            }

            return result;
        }
    }
}
