/*
 * Shows the application's wait cursor for the life of a using block. The constructor turns it on
 * and Dispose turns it off. All instances share one global flag, so an inner instance's Dispose
 * also clears it.
 */
using System;
using System.Windows.Forms;

namespace OP.UI.Support
{
    public class WaitCursor : IDisposable
    {
        public WaitCursor()
        {
            IsWaitCursor = true;
        }

        public void Dispose()
        {
            IsWaitCursor = false;
        }

        public bool IsWaitCursor
        {
            get => Application.UseWaitCursor;
            set
            {
                // The cursor is changed only when the flag really changes.
                if (Application.UseWaitCursor != value)
                {
                    Application.UseWaitCursor = value;
                    Cursor.Current = value ? Cursors.WaitCursor : Cursors.Default;
                }
            }
        }
    }
}
