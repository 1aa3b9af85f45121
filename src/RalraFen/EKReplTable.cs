using System;
namespace RalraFen
{
    /// <summary>
    /// Base of the font, colour and style tables: keeps the old-number to new-number pairs
    /// recorded while a fragment's tables are merged in.
    /// </summary>
    public class EKReplTable
    {
        internal EKReplCell[] FRepl;
        internal int FReplCount;
        protected bool Disposed_;

        public EKReplTable()
        {
            FRepl = null;
            FReplCount = 0;
            Disposed_ = false;
        }

        /// <summary>
        /// Records old -> new_; a later pair for the same old number replaces the earlier one.
        /// </summary>
        public void AddRepl(int old, int new_)
        {
            for (int i = 0; i <= FReplCount - 1; i++)
            {
                if (FRepl[i].old == old)
                {
                    FRepl[i].new_ = new_;
                    return;
                }
            }
            FReplCount++;
            Array.Resize(ref FRepl, FReplCount);
            FRepl[FReplCount - 1].old = old;
            FRepl[FReplCount - 1].new_ = new_;
        }

        /// <summary>
        /// Gives the new number recorded for old, or old itself when none is.
        /// </summary>
        public int Old2New(int old)
        {
            int result = old;
            for (int i = 0; i <= FReplCount - 1; i++)
            {
                if (FRepl[i].old == old)
                {
                    result = FRepl[i].new_;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Drops the pairs. It must not call Dispose: EKStyleStrings.Dispose calls base.Destroy.
        /// </summary>
        public virtual void Destroy()
        {
            FRepl = null;
            FReplCount = 0;
        }

        public virtual void Dispose()
        {
            Destroy();
        }
    }
}
