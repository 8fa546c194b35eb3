using System;
using System.Windows.Forms;

namespace PelneMex
{
    static class Function
    {
        /// <summary>
        /// value의 bit i를 bits[i]에 넣는다 (bits 길이만큼)
        /// </summary>
        static public void IntToBinArr(int value, bool[] bits)
        {
            // Only the low bits.Length bits are read, and bits[i] gets bit i, so value 5 into four
            // bits gives {true, false, true, false}. The shift count wraps mod 32, so with more
            // than 32 bits, index 32 reads bit 0 again.
            for (int i = 0; i < bits.Length; i++)
            {
                bits[i] = ((value >> i) & 0x01) == 0x01;
            }
        }//end of IntToBinArr

        /// <summary>
        /// bits[i]를 bit i로 하는 정수
        /// </summary>
        static public int BinArrToInt(bool[] bits)
        {
            int value = 0;

            for (int i = 0; i < bits.Length; i++)
            {
                // Index 31 sets the sign bit, so a true bits[31] makes the result negative.
                if (bits[i]) value |= 1 << i;
            }

            return value;
        }//end of BinArrToInt

        /// <summary>
        /// 이벤트를 발생시킨 NumericUpDown의 글자 전체 선택
        /// </summary>
        static public void NudSelectAll(object sender)
        {
            NumericUpDown nud = sender as NumericUpDown;

            if (nud != null)
            {
                nud.Select(0, nud.Text.Length);
            }
        }//end of NudSelectAll
    }
}
