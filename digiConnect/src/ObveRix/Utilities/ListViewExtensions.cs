/*
 * Adds ListView helpers that talk to the native header control through Win32 messages and apply
 * the Explorer visual style. SetSortIcon fetches the list view's header handle. For each column it
 * then reads the header item format, sets or clears the sort-arrow bits and writes the format
 * back. SetWindowTheme switches the theme and attaches an image list. The HDITEM struct mirrors
 * the native header item layout that SendMessage marshals by reference.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ObveRix.Utilities
{
    static class ListViewExtensions
    {
        [DllImport("uxtheme.dll", EntryPoint = "SetWindowTheme", CharSet = CharSet.Unicode)]
        private static extern int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList);
        /// <summary>
        /// Message numbers are offsets from the list-view and header message bases.
        /// </summary>
        private const int LVM_FIRST = 0x1000;
        private const int LVM_GETHEADER = LVM_FIRST + 31;
        private const int HDM_FIRST = 0x1200;
        private const int HDM_GETITEM = HDM_FIRST + 11;
        private const int HDM_SETITEM = HDM_FIRST + 12;

        [DllImport("user32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, UInt32 msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, ref HDITEM lParam);

        public static void SetSortIcon(this ListView listViewControl, int columnIndex, SortOrder order)
        {
            // Handle of the header control that draws the column titles; every item message below
            // is sent to it.
            IntPtr columnHeader = SendMessage(listViewControl.Handle, LVM_GETHEADER, IntPtr.Zero, IntPtr.Zero);

            for (int columnNumber = 0; columnNumber <= listViewControl.Columns.Count - 1; columnNumber++)
            {
                var columnPtr = new IntPtr(columnNumber);
                // Only the format field is requested and written back, so the item's other fields
                // are not changed.
                HDITEM item = new HDITEM
                {
                    mask = HDITEM.Mask.Format
                };

                // A zero result means the header rejected the message; Win32Exception picks up the
                // last Win32 error.
                if (SendMessage(columnHeader, HDM_GETITEM, columnPtr, ref item) == IntPtr.Zero)
                {
                    throw new Win32Exception();
                }

                // Example: with four columns, columnIndex 2 and Ascending, column 2 gets SortUp
                // with SortDown cleared, and columns 0, 1 and 3 lose both bits. SortOrder.None, or
                // an index outside the columns, clears every arrow.
                if (order != SortOrder.None && columnNumber == columnIndex)
                {
                    switch (order)
                    {
                        case SortOrder.Ascending:
                            item.fmt &= ~HDITEM.Format.SortDown;
                            item.fmt |= HDITEM.Format.SortUp;
                            break;
                        case SortOrder.Descending:
                            item.fmt &= ~HDITEM.Format.SortUp;
                            item.fmt |= HDITEM.Format.SortDown;
                            break;
                    }
                }
                else
                {
                    item.fmt &= ~(HDITEM.Format.SortDown | HDITEM.Format.SortUp);
                }

                if (SendMessage(columnHeader, HDM_SETITEM, columnPtr, ref item) == IntPtr.Zero)
                {
                    throw new Win32Exception();
                }
            }
        }

        public static void SetWindowTheme(this ListView listView)
        {
            if (Environment.OSVersion.Version > new Version(5, 1))
            {
                SetWindowTheme(listView.Handle, "Explorer", null);

                // An empty image list of 16 by 16 pixels and 32-bit colour becomes the small image
                // list; no images are added to it.
                var images = new ImageList();
                images.ColorDepth = ColorDepth.Depth32Bit;
                images.ImageSize = new System.Drawing.Size(16, 16);
                listView.SmallImageList = images;
            }
        }

        /// <summary>
        /// Field order and types follow the native header item layout; reordering them breaks
        /// marshalling.
        /// </summary>
        struct HDITEM
        {
            public Mask mask;
            public int cxy;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string pszText;
            public IntPtr hbm;
            public int cchTextMax;
            public Format fmt;
            public IntPtr lParam;
            public int iImage;
            public int iOrder;
            public uint type;
            public IntPtr pvFilter;
            public uint state;

            [Flags]
            public enum Mask
            {
                /// <summary>
                /// Mask bit asking the header to read or write only fmt.
                /// </summary>
                Format = 0x4
            };
            [Flags]
            public enum Format
            {
                SortDown = 0x200,
                SortUp = 0x400,
            };
        };
    }
}
