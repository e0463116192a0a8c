/*
 * Estimates a string's display width by counting each char above 127 as two columns and every
 * other char as one, so "ab汉" gives 4.
 */
namespace SuperMap.RealEstate.Core
{
    /// <summary>
    /// 字符串扩展
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// 显示宽度：非ASCII字符(如汉字)计2，其他计1
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static int LengthEx(this string Value)
        {
            int length = 0;
            // A null Value throws here. Chars 128–255 such as é also count as 2, and a surrogate
            // pair counts 4.
            foreach (char c in Value)
            {
                length += c > 127 ? 2 : 1;
            }
            return length;
        }
    }
}
