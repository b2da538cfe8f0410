/*
 * Checks that the table reader loads a tab-separated file with three header rows, counts those
 * header rows in its row count, skips the blank line, and reads cells by column name.
 */
using Common.Table.Reader;
using Xunit;

public class TextReaderTests
{
    [Fact]
    public void ReadsCellsByColumnNameWithEmptyCellsAsZeroOrEmpty()
    {
        string strPath = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllText(strPath, "ID\tname\tpower\r\nint\tstring\tint\r\n编号\t名称\t战力\r\n7\tStage\t300\r\n\r\n8\t\r\n");
        TextReader textReader = new TextReader();
        textReader.ReadFile(strPath);
        System.IO.File.Delete(strPath);

        Assert.Equal(5, textReader.RowCount());
        Assert.Equal(3, textReader.ColCount());
        textReader.ReadRow = 3;
        Assert.Equal(new object[] { 7, "Stage", 300 }, new object[] { textReader.GetInt("ID"), textReader.GetString("name"), textReader.GetInt("power") });
        textReader.ReadRow = 4;
        // The line "8\t" has an empty name and no power cell, and these are read back as "" and 0.
        Assert.Equal(new object[] { 8, "", 0 }, new object[] { textReader.GetInt("ID"), textReader.GetString("name"), textReader.GetInt("power") });
    }
}
