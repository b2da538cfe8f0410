using System.Collections.Generic;
using Common.Table.Reader;

public class UIHelper
{
    /// <summary>
    /// 文字表: code to text, read on first use.
    /// </summary>
    private static Dictionary<int, string> m_DictText;

    /// <summary>
    /// The code's text, with {0}, {1}… filled from args; "" for a code the table lacks.
    /// </summary>
    public static string GetNewString(ErrCodeEnum eCode, string[] args)
    {
        if (m_DictText == null)
        {
            LoadText();
        }
        string strText;
        if (!m_DictText.TryGetValue((int)eCode, out strText))
        {
            return string.Empty;
        }
        return string.Format(strText, args);
    }

    private static void LoadText()
    {
        m_DictText = new Dictionary<int, string>();
        TextReader textReader = new TextReader();
        textReader.LoadFile("Table/ErrCodeText", delegate
        {
            for (int i = 3; i < textReader.RowCount(); i++)
            {
                textReader.ReadRow = i;
                m_DictText[textReader.GetInt("ID")] = textReader.GetString("text");
            }
        });
    }
}
