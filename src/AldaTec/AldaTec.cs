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
}
