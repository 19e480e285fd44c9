/*
 * Shows WinForms message boxes for errors, information, warnings and yes/no questions under one
 * shared caption. Each method is an independent static call that first resets the cursor and then
 * blocks on a modal box. The only shared state is the read-only title, and the yes/no variant
 * returns the user's choice to the caller.
 */
using System;
using System.Windows.Forms;

namespace BrileVia
{
    internal static class ValrilinMsg
    {
        private static readonly string title = "VALRILIN Time Lapse Video";
        /// <summary>
        /// Display a fatal error message box.
        /// </summary>
        public static void MsgFatal(string pErr, string pMethod)
        {
            // Clears any wait cursor so the pointer looks normal while the modal box waits for
            // input.
            Cursor.Current = Cursors.Default;

            // The two newlines leave a blank line between the error text and the method name.
            string vErrMsg = pErr + Environment.NewLine +
                                    Environment.NewLine +
                                    "Caught in method: " + pMethod;

            MessageBox.Show("The following unexpected error has occurred:" + vErrMsg,
                            title,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
        }

        public static void MsgOK(string pMsg)
        {
            Cursor.Current = Cursors.Default;
            MessageBox.Show(pMsg,
                            title,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
        }

        public static void ValrilinMsgWarningOK(string pMsg)
        {
            Cursor.Current = Cursors.Default;
            MessageBox.Show(pMsg,
                            title,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
        }

        public static DialogResult ValrilinMsgYesNo(string pMsg)
        {
            Cursor.Current = Cursors.Default;
            // The result is DialogResult.Yes or DialogResult.No, and since no icon is passed the
            // box shows none.
            return MessageBox.Show(pMsg,
                                   title,
                                   MessageBoxButtons.YesNo);
        }
    }
}
