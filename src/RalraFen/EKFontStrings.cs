/*
 * Holds font entries parsed from strings of the form "{\f<digits>...}", storing the number and the
 * remainder separately, and rebuilds the string on request. Add keeps the number from the input
 * and tracks the highest seen; AddNew gives a text new to the table the number one above that
 * highest, reuses the number of an entry with identical text, and reports each old-to-new pair to
 * the inherited AddRepl. Filling the table with Add before calling AddNew keeps the numbers AddNew
 * issues above those already loaded.
 */
using System;
using System.Collections;
using AldaTec;
namespace RalraFen
{
    public class EKFontStrings : EKReplTable
    {
        internal EKFontStr[] FStrings;
        internal int FCount;
        /// <summary>
        /// Largest font number stored so far; AddNew increments it for each entry it appends.
        /// </summary>
        internal int FHighNumber;
        internal EkStream FOwnerEKS;

        public int Count { get { return FCount; } }
        public int HighNumber { get { return FHighNumber; } }
        public EKFontStrings(EkStream Owner)
            : base()
        {
            FStrings = null;
            FCount = 0;
            FHighNumber = 0;
            FOwnerEKS = Owner;
        }

        /// <summary>
        /// Matches on the text after the number only, so "{\f3 Arial;}" and "{\f9 Arial;}" count as
        /// the same font.
        /// </summary>
        protected internal int FindNumber(string s)
        {
            int result = -1;
            for (int i = 0; i <= FCount - 1; i++)
            {
                if (FStrings[i].text == s)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Reassembles the stored form, e.g. n 12 and text "\fswiss Arial;}" give "{\f12\fswiss
        /// Arial;}".
        /// </summary>
        protected internal string GetString(int index)
        {
            string result = "";
            if (index >= 0 && index < FCount) result = "{\\f" + FStrings[index].n.ToString() + FStrings[index].text;
            return result;
        }
        public string get_strings(int index)
        {
            return GetString(index);
        }

        /// <summary>
        /// Needs at least six characters, "{\f" plus a digit at the start and '}' at the end;
        /// otherwise returns false without touching the table.
        /// </summary>
        public bool Add(string s)
        {
            bool result = true;
            int len = s != null ? s.Length : 0;
            if (len < 6)
                result = false;
            else
                if (s[0] != '{' || s[1] != '\\' || s[2] != 'f' || !AldaTec.AldaTec.Digit(s[3]) || s[len - 1] != '}')
                    result = false;
                else
                {
                    FCount++;
                    Array.Resize(ref FStrings, FCount);

                    // p walks 1-based positions from the first digit; positions 4..p-1 are the
                    // number and the text starts at p. For "{\f12\fswiss Arial;}" p stops at 6,
                    // giving "12" and "\fswiss Arial;}".
                    int p = 4;
                    while (p <= len && AldaTec.AldaTec.Digit(s[p - 1])) p++;
                    string num = AldaTec.AldaTec.Copy(s, 4, p - 4);
                    // A digit run too large for UInt32 makes Convert.ToUInt32 throw
                    // OverflowException.
                    FStrings[FCount - 1].n = Convert.ToUInt32(num);
                    FStrings[FCount - 1].text = AldaTec.AldaTec.Copy(s, p, len);

                    if (FStrings[FCount - 1].n > FHighNumber) FHighNumber = (int)FStrings[FCount - 1].n;
                }
            return result;
        }

        public bool AddNew(string s)
        {
            bool result = true;
            int len = s != null ? s.Length : 0;
            if (len < 6)
                result = false;
            else
                if (s[0] != '{' || s[1] != '\\' || s[2] != 'f' || !AldaTec.AldaTec.Digit(s[3]) || s[len - 1] != '}')
                    result = false;
                else
                {
                    int p = 4;
                    while (p <= len && AldaTec.AldaTec.Digit(s[p - 1])) p++;
                    string num = AldaTec.AldaTec.Copy(s, 4, p - 4);

                    EKFontStr estr;
                    estr.n = Convert.ToUInt32(num);
                    estr.text = AldaTec.AldaTec.Copy(s, p, len);

                    // The incoming number is saved before estr.n is overwritten, because AddRepl
                    // needs both the old and the assigned number.
                    int oldnumber = (int)estr.n;
                    int resnum = this.FindNumber(estr.text);
                    // Example: with FHighNumber 4, a new text becomes font 5; a text already
                    // stored as font 2 gets 2 and nothing is appended. Either way AddRepl receives
                    // the input number and that result.
                    if (resnum == -1)
                    {
                        FCount++;
                        Array.Resize(ref FStrings, FCount);
                        FHighNumber++;
                        estr.n = (uint)FHighNumber;
                        FStrings[FCount - 1] = estr;
                    }
                    else
                    {
                        estr.n = FStrings[resnum].n;
                    }
                    this.AddRepl(oldnumber, (int)estr.n);
                }

            return result;
        }

        /// <summary>
        /// Items that are not strings become null through 'as' and are rejected by Add; each Add
        /// result is discarded.
        /// </summary>
        public void AddFromList(ArrayList LS)
        {
            for (int i = 0; i <= LS.Count - 1; i++)
            {
                Add(LS[i] as string);
            }
        }
        public override void Destroy()
        {
            if (this.Disposed_) return;
            base.Destroy();
            FStrings = null;
            Disposed_ = true;
        }
    }
}
