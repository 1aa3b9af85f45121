/*
 * Holds style entries parsed from strings such as "{\s2 ... ;}", each split into a number, a kind
 * code and the remaining text, and rebuilds them on request. Add takes entries as they are,
 * keeping their numbers; AddNew numbers appended entries above the highest so far, reuses an
 * existing entry only for a plain style whose text matches, and reports each old-to-new pair
 * through the inherited AddRepl. Entries from AddNew are flagged isnew, and CorrectNewStyles later
 * rewrites the font, color and style numbers inside their text through Old2New on the owner's font
 * and color tables and on this table, clearing the flag.
 */
using System;
using AldaTec;
namespace RalraFen
{
    public class EKStyleStrings : EKReplTable
    {
        internal EKStyleStr[] FStrings;
        internal int FCount;
        internal int FHighNumber;
        internal EkStream FOwnerEKS;

        public int HighNumber { get { return FHighNumber; } }
        public int Count { get { return FCount; } }
        public EKStyleStrings(EkStream Owner)
            : base()
        {
            FStrings = null;
            FCount = 0;
            FHighNumber = 0;
            FOwnerEKS = Owner;
        }

        /// <summary>
        /// Classifies the opening control word and cuts it off with its digits, returning the
        /// digits and reporting the kind through tp: 1 for "{\s", 2 for "\cs", 3 for "\ds" and 4
        /// for "\ts", the last three with or without a leading "\*". s comes back without the '{'
        /// and the prefix.
        /// </summary>
        protected internal string CutNumber(ref string s, ref Byte tp)
        {
            string result = "0";
            int len = s != null ? s.Length : 0;
            // Inputs shorter than six characters give kind 0 and stay as they are; Add and AddNew
            // reject those before calling, so kind 0 does not come from them.
            if (len < 6)
            {
                result = "0";
                tp = 0;
            }
            else
            {
                int b;
                // Trace: "{\s2\sbasedon0 Heading;}" takes this branch with b 4; the digit loop
                // stops at 5, so the result is "2" and s becomes "\sbasedon0 Heading;}".
                if (s[1] == '\\' && s[2] == 's')
                {
                    b = 4;
                    tp = 1;
                }
                else
                    if (AldaTec.AldaTec.Copy(s, 2, 5) == "\\*\\cs" || AldaTec.AldaTec.Copy(s, 2, 5) == "\\*\\ds" || AldaTec.AldaTec.Copy(s, 2, 5) == "\\*\\ts")
                    {
                        // 7 is the position just after "{\*\cs"; s[4] is the fifth character, the
                        // letter that picks the kind.
                        b = 7;
                        if (s[4] == 'c') tp = 2;
                        if (s[4] == 'd') tp = 3;
                        if (s[4] == 't') tp = 4;
                    }
                    else
                        if (AldaTec.AldaTec.Copy(s, 2, 3) == "\\cs" || AldaTec.AldaTec.Copy(s, 2, 3) == "\\ds" || AldaTec.AldaTec.Copy(s, 2, 3) == "\\ts")
                        {
                            // Without "\*" the digits start at position 5 and the kind letter is
                            // the third character.
                            b = 5;
                            if (s[2] == 'c') tp = 2;
                            if (s[2] == 'd') tp = 3;
                            if (s[2] == 't') tp = 4;
                        }
                        else
                        {
                            // No recognised prefix: the entry counts as kind 1 with number "0" and
                            // only the '{' is cut, so "{\ql Normal;}" is written back by GetString
                            // as "{\s0\ql Normal;}".
                            b = 0;
                            result = "0";
                            tp = 1;
                        }
                int e;
                // When no digits follow the prefix the result is empty, and the caller's
                // Convert.ToUInt32 then throws FormatException.
                if (b > 0)
                {
                    e = b;
                    while (b <= len && AldaTec.AldaTec.Digit(s[b - 1])) b++;
                    result = AldaTec.AldaTec.Copy(s, e, b - e);
                    s = AldaTec.AldaTec.Copy(s, b, len);
                }
                else
                    s = AldaTec.AldaTec.Copy(s, 2, len);
            }
            return result;
        }

        /// <summary>
        /// Compares text with its first "\snextN" control word cut out, and only between entries
        /// that both have or both lack \snext. So "\sbasedon0\snext15 Body;}" matches a stored
        /// "\sbasedon0\snext2 Body;}", as both reduce to "\sbasedon0 Body;}", but does not match a
        /// stored "\sbasedon0 Body;}".
        /// </summary>
        protected internal int FindNumber(string s)
        {
            int result = -1;

            string s1 = s;
            int p = AldaTec.AldaTec.Pos(@"\snext", s1);
            if (p > 0)
            {
                // q starts just past the six characters of "\snext" and stops after its digits.
                int q = p + 6;
                int ln = s.Length;
                while (q <= ln && AldaTec.AldaTec.Digit(s[q - 1])) q++;
                s1 = AldaTec.AldaTec.Copy(s, 1, p - 1) + AldaTec.AldaTec.Copy(s, q, ln);
            }
            for (int i = 0; i <= FCount - 1; i++)
            {
                string s2 = FStrings[i].text;
                int p2 = AldaTec.AldaTec.Pos(@"\snext", s2);
                if (p2 > 0 && p > 0 || p2 == 0 && p == 0)
                {
                    if (p2 > 0)
                    {
                        int q = p2 + 6;
                        int ln = s2.Length;
                        while (q <= ln && AldaTec.AldaTec.Digit(s2[q - 1])) q++;
                        s2 = AldaTec.AldaTec.Copy(s2, 1, p2 - 1) + AldaTec.AldaTec.Copy(s2, q, ln);
                    }
                    if (s2 == s1)
                    {
                        result = i;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Kind codes map back to their prefixes; kind 0 writes only '{', and an unknown kind
        /// writes no prefix at all.
        /// </summary>
        protected internal string GetString(int index)
        {
            string s1 = "";
            string result = "";
            if (index >= 0 && index < FCount)
            {
                switch (FStrings[index].t)
                {
                    case 0:
                        s1 = "{";
                        break;
                    case 1:
                        s1 = "{\\s" + FStrings[index].n.ToString();
                        break;
                    case 2:
                        s1 = "{\\*\\cs" + FStrings[index].n.ToString();
                        break;
                    case 3:
                        s1 = "{\\ds" + FStrings[index].n.ToString();
                        break;
                    case 4:
                        s1 = "{\\*\\ts" + FStrings[index].n.ToString();
                        break;
                }
                result = s1 + FStrings[index].text;
            }
            return result;
        }
        public string get_strings(int index)
        {
            return GetString(index);
        }

        /// <summary>
        /// Characters below 32, such as CR, LF and tab, are dropped first, so an entry split over
        /// lines is joined before checking. The cleaned string must start with '{' and end with
        /// ";}"; null input becomes empty and returns false.
        /// </summary>
        public bool Add(string s)
        {
            bool result = true;
            int len = s != null ? s.Length : 0;
            string s1 = "";
            for (int i = 1; i <= len; i++)
                if (s[i - 1] >= 32) s1 += s[i - 1];
            s = s1;
            len = s.Length;
            if (len < 6)
                result = false;
            else
                if (s[0] != '{' || s[len - 2] != ';' || s[len - 1] != '}')
                    result = false;
                else
                {
                    FCount++;
                    Array.Resize(ref FStrings, FCount);

                    // CutNumber shortens s, so only the part after the number is stored as text.
                    Byte tp = 0;
                    string num = this.CutNumber(ref s, ref tp);
                    FStrings[FCount - 1].n = Convert.ToUInt32(num);
                    FStrings[FCount - 1].t = tp;
                    FStrings[FCount - 1].text = s;
                    FStrings[FCount - 1].isnew = false;

                    // FHighNumber follows the largest number read, so AddNew issues numbers above
                    // every entry loaded with Add.
                    if (FStrings[FCount - 1].n > FHighNumber) FHighNumber = (int)FStrings[FCount - 1].n;
                }
            return result;
        }

        public bool AddNew(string s)
        {
            bool result = true;
            int len = s != null ? s.Length : 0;
            string s1 = "";
            for (int i = 1; i <= len; i++)
                if (s[i - 1] >= 32) s1 += s[i - 1];
            s = s1;
            len = s.Length;
            if (len < 6)
                result = false;
            else
                if (s[0] != '{' || s[len - 2] != ';' || s[len - 1] != '}')
                    result = false;
                else
                {
                    Byte tp = 0;
                    string num = this.CutNumber(ref s, ref tp);
                    // len must be refreshed because CutNumber shortened s; the \snext digit loop
                    // below is bounded by len and would otherwise read past the end.
                    len = s.Length;

                    EKStyleStr estr;
                    estr.n = Convert.ToUInt32(num);
                    estr.t = tp;
                    estr.text = s;
                    estr.isnew = true;

                    // Only a style with no \sbasedon and no \slink, and whose \snext is missing or
                    // names the style itself, is looked up for reuse; any other style is always
                    // appended. Example: "{\s3\snext3 Heading;}" leaves s as "\snext3 Heading;}",
                    // the digits after \snext are "3", equal to num, so it is looked up.
                    bool isdefault = false;
                    int resnum = -1;
                    int p = AldaTec.AldaTec.Pos(@"\snext", s);
                    if (AldaTec.AldaTec.Pos(@"\sbasedon", s) == 0 && AldaTec.AldaTec.Pos(@"\slink", s) == 0)
                        if (p == 0)
                            isdefault = true;
                        else
                        {
                            int q = p + 6; int q1 = q;
                            while (q <= len && AldaTec.AldaTec.Digit(s[q - 1])) q++;
                            if (num == AldaTec.AldaTec.Copy(s, q1, q - q1))
                                isdefault = true;
                        }

                    int oldnumber = (int)estr.n;

                    if (isdefault)
                        resnum = this.FindNumber(estr.text);

                    // A new entry gets FHighNumber + 1 and keeps isnew true; a match reuses the
                    // stored number and nothing is appended. With FHighNumber 14, an unmatched
                    // style becomes 15.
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
        /// Each isnew entry has its \fN, \cfN, \snext, \sbasedon and \slink numbers passed through
        /// the matching Old2New and is then marked done, so a second call leaves it unchanged.
        /// Entries loaded with Add are never touched.
        /// </summary>
        public void CorrectNewStyles()
        {
            // FStrings stays null until the first entry is added, so an empty table has length 0.
            int arrlen = FStrings != null ? FStrings.Length : 0;
            for (int i = 0; i < arrlen; i++)
            {
                if (FStrings[i].isnew)
                {
                    string s = FStrings[i].text;

                    // fonts
                    int p = 1;
                    // A digit must follow "\f", so words like "\fs20" are skipped. If the font
                    // table maps 1 to 5, "\f1\fs20 Body;}" becomes "\f5\fs20 Body;}". s.Length is
                    // read on each pass because a replacement can change the length.
                    while (p <= s.Length - 2)
                    {
                        if (s[p - 1] == '\\' && s[p] == 'f' && AldaTec.AldaTec.Digit(s[p + 1]))
                        {
                            int w = p + 2;
                            int z = w;
                            int ln = s.Length;
                            while (w <= ln && AldaTec.AldaTec.Digit(s[w - 1])) w++;
                            int oldnumber = Convert.ToInt32(AldaTec.AldaTec.Copy(s, z, w - z));
                            int newnumber = FOwnerEKS.FontTable.Old2New(oldnumber);
                            s = AldaTec.AldaTec.Copy(s, 1, p - 1) + "\\f" + newnumber.ToString() + AldaTec.AldaTec.Copy(s, w, ln);
                        }
                        // Advancing by one after a replacement moves past the backslash, so the
                        // rewritten number is not matched again.
                        p++;
                    }

                    // colors
                    p = 1;
                    // Same scan for "\cf" followed by a digit, with the number sent to the owner's
                    // color table.
                    while (p <= s.Length - 3)
                    {
                        if (s[p - 1] == '\\' && s[p] == 'c' && s[p + 1] == 'f' && AldaTec.AldaTec.Digit(s[p + 2]))
                        {
                            int w = p + 3;
                            int z = w;
                            int ln = s.Length;
                            while (w <= ln && AldaTec.AldaTec.Digit(s[w - 1])) w++;
                            int oldnumber = Convert.ToInt32(AldaTec.AldaTec.Copy(s, z, w - z));
                            int newnumber = FOwnerEKS.ColorTable.Old2New(oldnumber);
                            s = AldaTec.AldaTec.Copy(s, 1, p - 1) + "\\cf" + newnumber.ToString() + AldaTec.AldaTec.Copy(s, w, ln);
                        }
                        p++;
                    }

                    // Only the first occurrence of each of \snext, \sbasedon and \slink is
                    // rewritten, since Pos finds just the first.
                    p = AldaTec.AldaTec.Pos(@"\snext", s);
                    if (p > 0)
                    {
                        int q = p + 6;
                        int z = q;
                        int ln = s.Length;
                        while (q <= ln && AldaTec.AldaTec.Digit(s[q - 1])) q++;
                        int oldnumber = Convert.ToInt32(AldaTec.AldaTec.Copy(s, z, q - z));
                        int newnumber = this.Old2New(oldnumber);
                        s = AldaTec.AldaTec.Copy(s, 1, p - 1) + @"\snext" + newnumber.ToString() + AldaTec.AldaTec.Copy(s, q, ln);
                    }

                    p = AldaTec.AldaTec.Pos(@"\sbasedon", s);
                    if (p > 0)
                    {
                        // 9 is the length of "\sbasedon"; "\snext" and "\slink" are both 6.
                        int q = p + 9;
                        int z = q;
                        int ln = s.Length;
                        while (q <= ln && AldaTec.AldaTec.Digit(s[q - 1])) q++;
                        int oldnumber = Convert.ToInt32(AldaTec.AldaTec.Copy(s, z, q - z));
                        int newnumber = this.Old2New(oldnumber);
                        s = AldaTec.AldaTec.Copy(s, 1, p - 1) + @"\sbasedon" + newnumber.ToString() + AldaTec.AldaTec.Copy(s, q, ln);
                    }

                    p = AldaTec.AldaTec.Pos(@"\slink", s);
                    if (p > 0)
                    {
                        int q = p + 6;
                        int z = q;
                        int ln = s.Length;
                        while (q <= ln && AldaTec.AldaTec.Digit(s[q - 1])) q++;
                        int oldnumber = Convert.ToInt32(AldaTec.AldaTec.Copy(s, z, q - z));
                        int newnumber = this.Old2New(oldnumber);
                        s = AldaTec.AldaTec.Copy(s, 1, p - 1) + @"\slink" + newnumber.ToString() + AldaTec.AldaTec.Copy(s, q, ln);
                    }

                    // Clearing isnew here keeps a repeated call from mapping already-new numbers a
                    // second time.
                    FStrings[i].text = s;
                    FStrings[i].isnew = false;
                }
            }
        }
        /// <summary>
        /// Tears down through base.Destroy and drops the array; the Disposed_ guard makes this and
        /// Destroy, which forwards here, return at once on repeat calls.
        /// </summary>
        public override void Dispose()
        {
            if (this.Disposed_) return;
            base.Destroy();
            FStrings = null;
            Disposed_ = true;
        }

        public override void Destroy()
        {
            this.Dispose();
        }
    }
}
