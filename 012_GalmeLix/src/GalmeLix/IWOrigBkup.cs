/*
 * Holds an item name paired with a UInt16 number, defaulting to empty and zero.
 */
using System;

namespace GalmeLix
{
    /// <summary>
    /// IW原点位置保存クラス
    /// </summary>
    public class IWOrigBkup
    {
        public String Item;   // 項目名
        public UInt16 Number; // IW番号

        public IWOrigBkup()
        {
            this.Item = "";
            this.Number = 0;
        }
    }
}
