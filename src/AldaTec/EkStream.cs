using RalraFen;
namespace AldaTec
{
    /// <summary>
    /// Owner of a document's font and colour tables; the style table reads them when it remaps a
    /// merged fragment's styles.
    /// </summary>
    public class EkStream
    {
        internal EKFontStrings FFontTable;
        internal EKColorStrings FColorTable;

        public EKFontStrings FontTable { get { return FFontTable; } }
        public EKColorStrings ColorTable { get { return FColorTable; } }
        public EkStream()
        {
            FFontTable = new EKFontStrings(this);
            FColorTable = new EKColorStrings(this);
        }
    }
}
