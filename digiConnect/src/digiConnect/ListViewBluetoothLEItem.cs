/*
 * Represents a Bluetooth LE device as a list view row keyed by its device id. Rows built from a
 * device start grayed and checked with an empty second column, while rows built from an id and
 * name are marked as needing a PIN.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace digiConnect
{
    class ListViewBluetoothLEItem : ListViewItem
    {

        public ListViewBluetoothLEItem(BluetoothLEDevice device) : base(device.Name)
        {
            Name = device.DeviceId;
            this.ForeColor = SystemColors.GrayText;
            SubItems.Add("");
            Checked = true;

            IsPINNeeded = false;
        }

        public ListViewBluetoothLEItem(string deviceId, string name) : base (name)
        {
            Name = deviceId;

            IsPINNeeded = true;
        }

        public bool IsPINNeeded { get; set; }

        public bool ShowPINNeededWarning()
        {
            // A row from the device constructor already has two sub-items, so it gets no warning.
            // Later calls return false instead of adding the warning twice.
            if (SubItems.Count < 2)
            {
                // Without this, the row's own style would override the sub-item's red color.
                this.UseItemStyleForSubItems = false;
                SubItems.Add("Enter PIN to use this device.").ForeColor = ColorTranslator.FromHtml("#e1312d");
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
