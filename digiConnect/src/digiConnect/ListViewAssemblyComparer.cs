/*
 * Orders ListView items so that items whose text starts with the application's assembly name or
 * company name come before all other items. Within each of the two groups, items are sorted by
 * culture-sensitive comparison of their text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ObveRix.Utilities;

namespace digiConnect
{
    class ListViewAssemblyComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            var aX = ((ListViewItem)x);
            var aY = ((ListViewItem)y);
            // The single | evaluates both StartsWith calls, and the item counts as matching if
            // either prefix fits.
            var inConnectX = aX.Text.StartsWith(ApplicationInfo.AssemblyName) | aX.Text.StartsWith(ApplicationInfo.CompanyName);
            var inConnectY = aY.Text.StartsWith(ApplicationInfo.AssemblyName) | aY.Text.StartsWith(ApplicationInfo.CompanyName);
            if (inConnectX != inConnectY)
            {
                // Example: a matching x against a non-matching y returns -1, so x comes first.
                return inConnectX ? -1 : 1;
            }
            else
            {
                return string.Compare(aX.Text, aY.Text);
            }
        }
    }
}
