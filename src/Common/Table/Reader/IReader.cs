/*
 * Internal contract for a table reader that loads a file by path and reports its row and column
 * counts.
 */
namespace Common.Table.Reader
{
    internal interface IReader
    {
        int RowCount();
        int ColCount();
        void ReadFile(string strFilePath);
    }
}
