/*
 * Declares keyword and action enums plus the records the string tables fill: style entries with
 * number, kind, text and a pending-remap flag, font entries, and old/new number pairs.
 */
namespace RalraFen
{
    public enum EKkwType : byte { kwNone, kwOpen, kwClose, kwKeyDest, kwKeyWord, kwKeyChar, kwHexChar, kwChar };
    public enum EKkwActionMethod : byte { amSkip, amSave, amSaveChange, amSaveRun, amSkipRun, amSkipBlock, amSaveBlock, amReadBlockRun, amSkipInTable };

    public struct EKStyleStr
    {
        public uint n;
        public byte t;
        public string text;
        public bool isnew;
    }

    public struct EKFontStr
    {
        public uint n;
        public string text;
    }

    public struct EKReplCell
    {
        public int old;
        public int new_;
    }
}
