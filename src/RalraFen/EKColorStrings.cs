/*
 * Keeps an ordered list of color entries, each a string ending in ';', and relates incoming entry
 * numbers to positions in that list. Add appends entries verbatim; AddNew appends only strings not
 * already present and hands the old number with the found or new index to the inherited AddRepl.
 * An entry's number is its 0-based position, and nothing in this class reorders or removes
 * entries. FStrings grows by one slot per append.
 */
using System;
using AldaTec;
namespace RalraFen
{
    public class EKColorStrings : EKReplTable
    {
        /// <summary>
        /// Exactly FCount slots are in use; null until the first append, since Array.Resize turns a
        /// null array into a new one.
        /// </summary>
        internal string[] FStrings;
        internal int FCount;
        internal EkStream FOwnerEKS;

        public int Count { get { return FCount; } }
        public EKColorStrings(EkStream Owner)
            : base()
        {
            FStrings = null;
            FCount = 0;
            FOwnerEKS = Owner;
        }

        /// <summary>
        /// Linear ordinal search over the used slots; gives the first matching index, or -1 when s
        /// is absent or the table is empty.
        /// </summary>
        protected internal int FindNumber(string s)
        {
            int result = -1;
            for (int i = 0; i <= FCount - 1; i++)
            {
                if (FStrings[i] == s)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Out-of-range indices, including -1 from FindNumber, give an empty result instead of
        /// throwing.
        /// </summary>
        protected internal string GetString(int index)
        {
            string result = "";
            if (index >= 0 && index < FCount) result = FStrings[index];
            return result;
        }
        public string get_strings(int index)
        {
            return GetString(index);
        }

        /// <summary>
        /// Accepts only a non-empty string whose last character is ';'; null, empty or unterminated
        /// input returns false and leaves the table unchanged. Duplicates are kept.
        /// </summary>
        public bool Add(string s)
        {
            bool result = true;
            int len = s != null ? s.Length : 0;
            if (len < 1)
                result = false;
            else
                if (s[len - 1] != ';')
                    result = false;
                else
                {
                    FCount++;
                    Array.Resize(ref FStrings, FCount);
                    FStrings[FCount - 1] = s;
                }
            return result;
        }

        /// <summary>
        /// Example: with "A;" and "B;" stored, AddNew(5, "B;") finds index 1 and calls AddRepl(5,
        /// 1) without growing; AddNew(7, "C;") appends at index 2 and calls AddRepl(7, 2). Rejected
        /// strings make no AddRepl call.
        /// </summary>
        public bool AddNew(int oldnumber, string s)
        {
            bool result = true;
            int len = s != null ? s.Length : 0;
            if (len < 1)
                result = false;
            else
                if (s[len - 1] != ';')
                    result = false;
                else
                {
                    int resnum = this.FindNumber(s);
                    int pos;
                    if (resnum == -1)
                    {
                        FCount++;
                        Array.Resize(ref FStrings, FCount);
                        FStrings[FCount - 1] = s;
                        pos = FCount - 1;
                    }
                    else
                    {
                        pos = resnum;
                    }
                    this.AddRepl(oldnumber, pos);
                }

            return result;
        }
        /// <summary>
        /// The Disposed_ flag makes repeated calls return at once, so the base is torn down only
        /// once.
        /// </summary>
        public override void Destroy()
        {
            if (this.Disposed_) return;
            base.Destroy();
            FStrings = null;
            Disposed_ = true;
        }
    }
}
