using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Common.Table.Reader
{
    /// <summary>
    /// Tab-separated table, one line a row. Row 0 holds the column names that GetInt and GetString
    /// look up; rows 1 and 2 are header rows that the loaders skip. An empty cell reads as 0 or "".
    /// </summary>
    public class TextReader : IReader
    {
        private List<string[]> m_ListRow = new List<string[]>();
        private Dictionary<string, int> m_DictColumn = new Dictionary<string, int>();

        /// <summary>
        /// The row that GetInt and GetString read.
        /// </summary>
        public int ReadRow { get; set; }

        public int RowCount()
        {
            return m_ListRow.Count;
        }

        public int ColCount()
        {
            return m_DictColumn.Count;
        }

        public void ReadFile(string strFilePath)
        {
            Parse(File.ReadAllText(strFilePath));
        }

        /// <summary>
        /// Loads the named table from Resources, then calls the callback.
        /// </summary>
        public void LoadFile(string strFileName, System.Action callback)
        {
            TextAsset textAsset = (TextAsset)Resources.Load(strFileName);
            Parse(textAsset.text);
            callback();
        }

        public int GetInt(string strColumn)
        {
            string strValue = GetString(strColumn);
            return strValue.Length == 0 ? 0 : int.Parse(strValue);
        }

        public string GetString(string strColumn)
        {
            // A row shorter than the header reads its missing cells as empty.
            string[] row = m_ListRow[ReadRow];
            int nCol = m_DictColumn[strColumn];
            return nCol < row.Length ? row[nCol] : string.Empty;
        }

        private void Parse(string strText)
        {
            m_ListRow.Clear();
            m_DictColumn.Clear();
            foreach (string strLine in strText.Split('\n'))
            {
                // Blank lines, such as the one after a final line break, are no rows.
                string strRow = strLine.TrimEnd('\r');
                if (strRow.Length > 0)
                {
                    m_ListRow.Add(strRow.Split('\t'));
                }
            }
            for (int i = 0; m_ListRow.Count > 0 && i < m_ListRow[0].Length; i++)
            {
                m_DictColumn[m_ListRow[0][i]] = i;
            }
        }
    }
}
