/*
 * Tests whether text from a text box is made only of numeric characters.
 */
using System;
using System.Windows.Forms;
namespace QIS.QISclass
{
    class Justic
    {

        /// <summary>
        /// Trims the text first; "  42 " gives true, while "", "-5" and "3.5" give false, and a
        /// null argument throws on Trim.
        /// </summary>
        public bool isNumberic(string TextOfTextbox)
        {
            bool temp = false;
            string tempString = TextOfTextbox.Trim();
            for (int i = 0; i < tempString.Length; i++)
            {
                if (!Char.IsNumber(tempString[i]))
                {
                    return false;
                }
                temp = true;
            }
            return temp;
        }
    }
}
