/*
 * Reads and writes small plain-text settings files. iniFileRead_blank returns every
 * space-separated token in a file, iniFileRead_enter returns the non-empty lines among the first
 * ten, and iniFileWrite replaces a file's content with one string. The readers use
 * Encoding.Default, while the writer uses the StreamWriter default encoding. The readers return
 * null and the writer returns -1 on any exception.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace QIS.QISclass
{
    class iniFileRandW
    {
        /// <summary>
        /// 1071622-ini格式文本，Blank分格。 读出其中1071622 作为字符串返回
        /// </summary>
        public string[] iniFileRead_blank(string fileName)
        {
            System.Collections.ArrayList strArr = new System.Collections.ArrayList();
            string[] strTemp;

            try
            {
                StreamReader sr = new StreamReader(fileName, Encoding.Default);
                while (!sr.EndOfStream)
                {
                    // Only the space character separates tokens, so tabs stay inside a token, and
                    // runs of spaces produce empty pieces that are skipped; "a  b" yields "a" and
                    // "b".
                    strTemp = sr.ReadLine().Split(new char[] { ' ' });
                    foreach (string str in strTemp)
                    {
                        if (str != "") strArr.Add(str);
                    }
                }
                sr.Close();
            }
            catch (Exception e)
            {
                // Any failure, including a missing file, returns null rather than an empty array.
                return null;
            }

            string[] sResult = new string[strArr.Count];
            for (int i = 0; i < strArr.Count; i++)
            {
                sResult[i] = strArr[i].ToString();
            }
            return sResult;
        }


        /// <summary>
        /// 10 lines, ini格式文本, Enter 分格。 读出前10行中的非空行 作为字符串返回
        /// </summary>
        public string[] iniFileRead_enter(string fileName)
        {
            System.Collections.ArrayList strArr = new System.Collections.ArrayList();
            string[] strTemp = new string[10];

            try
            {
                StreamReader sr = new StreamReader(fileName, Encoding.Default);
                int i = 0;
                while (!sr.EndOfStream)
                {
                    // At most ten lines are read into the fixed array; slots that are never filled
                    // stay null.
                    strTemp[i] = sr.ReadLine();
                    i++;

                    if (i== 10)
                    {
                        break;
                    }
                }
                foreach (string str in strTemp)
                {
                    // Null and empty lines are dropped, so the result can hold fewer than ten
                    // entries, and its indexes do not match line numbers.
                    if (str != "" && str != null) strArr.Add(str);
                }
                sr.Close();
            }
            catch (Exception e)
            {
                return null;
            }

            string[] sResult = new string[strArr.Count];
            for (int k = 0; k < strArr.Count; k++)
            {
                sResult[k] = strArr[k].ToString();
            }
            return sResult;
        }

        ///<summary>
        ///The function is a ini file writer
        ///
        ///</summary>
        public int iniFileWrite(string str, string fileName)
        {
            try
            {

                // The file is created or overwritten, and str is written followed by a newline.
                StreamWriter sw = new StreamWriter(fileName);
                sw.WriteLine(str);
                sw.Close();
                // 1 means the text was written; -1 means some exception was thrown.
                return 1;
            }
            catch
            {
                return -1;
            }
        }

    }
}
