using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Valnenix.MessageBox;

namespace ObveRix.Utilities
{
    /// <summary>
    /// Extension methods used across the forms of the program.
    /// </summary>
    static class ExtensionMethods
    {
        [DllImport("uxtheme.dll", EntryPoint = "SetWindowTheme", CharSet = CharSet.Unicode)]
        private static extern int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList);

        /// <summary>
        /// Removes a trailing "..." so a menu item's text can serve as a task caption; other text
        /// is returned as it is.
        /// </summary>
        public static string RemoveEllipsis(this string value)
        {
            if (value.EndsWith("..."))
                return value.Substring(0, value.Length - 3);
            return value;
        }

        /// <summary>
        /// The last length characters of value, or all of it when it is shorter.
        /// </summary>
        public static string Right(this string value, int length)
        {
            if (length >= value.Length)
                return value;
            return value.Substring(value.Length - length);
        }

        /// <summary>
        /// Returns null when the predicate holds for value, otherwise value; for use with ??.
        /// </summary>
        public static T NullIf<T>(this T value, Func<T, bool> predicate) where T : class
        {
            return predicate(value) ? null : value;
        }

        /// <summary>
        /// Brings a minimised or maximised form back to its normal size and position.
        /// </summary>
        public static void Restore(this Form form)
        {
            form.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Shows the exception as ExceptionHelper.ShowException does.
        /// </summary>
        public static ExceptionMessageBoxDialogResult ShowException(this Exception ex)
        {
            return ExceptionHelper.ShowException(ex);
        }

        /// <summary>
        /// Sizes every column to the wider of its header text and its contents.
        /// </summary>
        public static void AutoSize(this ListView.ColumnHeaderCollection columns)
        {
            foreach (ColumnHeader column in columns)
            {
                column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                int contentWidth = column.Width;
                column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                // Mono works widths out only at EndUpdate, leaving -2 here, which then also
                // takes the wider of header and contents.
                if (column.Width >= 0 && contentWidth > column.Width)
                    column.Width = contentWidth;
            }
        }

        /// <summary>
        /// Gives the controls and all their children the standard font, as
        /// FontHelper.UseStandardFont does.
        /// </summary>
        public static void UseStandardFont(this Control.ControlCollection cc)
        {
            FontHelper.UseStandardFont(cc);
        }

        /// <summary>
        /// Applies the Explorer visual style to the tree view on versions above 5.1, as
        /// ListViewExtensions.SetWindowTheme does for list views.
        /// </summary>
        public static void SetWindowTheme(this TreeView treeView)
        {
            if (Environment.OSVersion.Version > new Version(5, 1))
            {
                SetWindowTheme(treeView.Handle, "Explorer", null);
            }
        }
    }
}
