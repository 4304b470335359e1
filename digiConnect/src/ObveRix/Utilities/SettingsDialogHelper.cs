/*
 * Walks a control tree and subscribes one callback to the change event that matches each known
 * input control type. For a ComboBox it uses SelectionChangeCommitted, which reports selections
 * made by the user. Handlers are added on every call, so wiring the same tree twice runs the
 * callback twice per change.
 */
using System;
using System.Windows.Forms;

namespace ObveRix.Utilities
{
    sealed class SettingsDialogHelper
    {
        public static void HandleControlChanged(Control.ControlCollection cc, Action<object, EventArgs> action)
        {
            foreach (Control c in cc)
            {
                // Both wrappers adapt the single Action to the delegate types the events expect;
                // for a ListView, ItemCheckedEventArgs is passed on as plain EventArgs.
                System.EventHandler eventHandler = (object o, EventArgs e) => { action(o, e); };
                ItemCheckedEventHandler itemChecked = (object o, ItemCheckedEventArgs e) => { action(o, e); };
                // A control that has any children is searched recursively and is not hooked
                // itself; only childless controls of the listed types are subscribed, and others
                // are skipped.
                if (c.Controls.Count > 0)
                {
                    HandleControlChanged(c.Controls, action);
                }
                else if (c is TextBox)
                {
                    (c as TextBox).TextChanged += eventHandler;
                }
                else if (c is CheckBox)
                {
                    (c as CheckBox).CheckedChanged += eventHandler;
                }
                else if (c is ComboBox)
                {
                    (c as ComboBox).SelectionChangeCommitted += eventHandler;
                }
                else if (c is NumericUpDown)
                {
                    (c as NumericUpDown).ValueChanged += eventHandler;
                }
                else if (c is RadioButton)
                {
                    (c as RadioButton).CheckedChanged += eventHandler;
                }
                else if (c is DateTimePicker)
                {
                    (c as DateTimePicker).ValueChanged += eventHandler;
                }
                else if (c is IPAddressControlLib.IPAddressControl)
                {
                    (c as IPAddressControlLib.IPAddressControl).TextChanged += eventHandler;
                } else if (c is ListView)
                {
                    (c as ListView).ItemChecked += itemChecked;
                }
            }
        }
    }
}
