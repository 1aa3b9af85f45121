using System;
namespace AldaTec
{
    public struct EkImageBorder
    {
        public EkImageBorderType BrType;
        public float Width;
        public UInt16 ColorIndex;
    }

    public enum EkDateOrder : byte { doMDY, doDMY, doYMD };
    public enum EkRcTypes : byte { rcdata, rcsimple, rcnottext };
    public enum EkImageBorderType : byte
    {
        /// <summary>
        /// MinValue and MaxValue repeat brNone and brShadow-range limits, giving 0 to 6 for range
        /// checks.
        /// </summary>
        brNone = 0, brSingle = 1, brDouble = 2, brThick = 3, brShadow = 4, brDot = 5, brHair = 6,
        MinValue = 0, MaxValue = 6 
    }

    public struct EkOutTabRec
    {
        public long n1;
        public long n2;
        public int id;
    }

    /// <summary>
    /// String helpers the tables call; positions are 1-based.
    /// </summary>
    public static class AldaTec
    {
        public static bool Digit(char c)
        {
            return c >= '0' && c <= '9';
        }

        /// <summary>
        /// Gives count characters from position index, fewer when s ends first, and "" when index
        /// is past the end or count is below 1.
        /// </summary>
        public static string Copy(string s, int index, int count)
        {
            string result = "";
            if (index <= s.Length && count > 0)
            {
                if (count > s.Length - index + 1) count = s.Length - index + 1;
                result = s.Substring(index - 1, count);
            }
            return result;
        }

        /// <summary>
        /// Gives the position of the first ordinal occurrence of sub in s, 0 when there is none.
        /// </summary>
        public static int Pos(string sub, string s)
        {
            return s.IndexOf(sub, StringComparison.Ordinal) + 1;
        }
    }
}
