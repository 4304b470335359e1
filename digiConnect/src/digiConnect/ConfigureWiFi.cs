/*
 * Edits the Wi-Fi client settings of a Device. Three radio modes (automatic, a fixed base SSID
 * plus a typed suffix, or manual) decide which fields are enabled and which are cleared. The SSID
 * comes from a text box or, when UseWiFiScan is on, from a combo box filled by Device.WiFiScan.
 * The combo box keeps a fixed scan entry at the top, and choosing it with Enter or from the open
 * list runs a scan, rebuilds the list and reopens it shortly after. Any change to a child control
 * raises SettingChanged, so owners read SSID, Passphrase and the mode properties back when they
 * need them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ObveRix.Utilities;
using Valnenix.digiDevice;

namespace digiConnect
{
  public partial class ConfigureWiFi : UserControl
  {
    bool   useWiFiScan;
    bool   showAutomatic;
    /// <summary>
    /// Last combo box text other than the scan entry. A scan reselects it, and Validating restores
    /// it if focus leaves while the scan entry is showing.
    /// </summary>
    string selectedSSID;

    public ConfigureWiFi( Device device )
    {
      InitializeComponent();

      this.Device = device;

      // Seeds the list with the scan entry so a scan can be started before any network is listed.
      comboBoxSSID.Items.Add( Properties.Resources.ScanWiFi );

      FontHelper.UseStandardFont( this.Controls );

      // Routes change notifications from all child controls to SettingChanged, passing a fresh
      // EventArgs each time.
      SettingsDialogHelper.HandleControlChanged( this.Controls, ( o, ea ) => OnSettingChanged( new EventArgs() ) );
    }

    public event EventHandler SettingChanged;

    public Device Device { get; set; }

    public bool UseWiFiScan
    {
      get { return this.useWiFiScan; }
      set
      {
        // Scan mode shows the combo box and hides the plain SSID box, and turning it off does the
        // reverse. The passphrase box is visible in both cases.
        this.useWiFiScan = value;
        this.labelSSIDScan.Visible = value;
        this.comboBoxSSID.Visible = value;
        this.labelSSID.Visible    = ! value;
        this.textBoxSSID.Visible  = ! value;
      }
    }

    public bool ShowAutomatic
    {
      get { return this.showAutomatic; }
      set
      {
        this.showAutomatic             = value;
        this.radioButtonAutomatic.Visible   = value;
        this.radioButtonCustomSuffix.Visible = value;
        this.radioButtonManual.Visible      = value;
        this.labelSuffix.Visible            = value;
        this.labelSSIDSuffix.Visible       = value;
        this.textBoxSSIDSuffix.Visible     = value;
      }
    }

    public bool Automatic
    {
      get { return this.radioButtonAutomatic.Checked; }
      set
      {
        // Only true does anything; assigning false leaves the mode as it is. Checking the button
        // also runs radioButton_CheckedChanged when the mode really changes, and that handler
        // clears the same fields.
        if( value )
        {
          this.radioButtonAutomatic.Checked = true;

          this.textBoxSSIDSuffix.Text = String.Empty;
          this.textBoxSSID.Text       = String.Empty;
          this.textBoxPassphrase.Text = String.Empty;
        }
      }
    }

    public string CustomSuffixBaseSSID
    {
      get { return this.labelSSIDSuffix.Text; }
      set { this.labelSSIDSuffix.Text = value; }
    }

    public bool CustomSuffix
    {
      get { return this.radioButtonCustomSuffix.Checked; }
      set
      {
        if( value )
        {
          this.radioButtonCustomSuffix.Checked = true;

          this.textBoxSSIDSuffix.Text = String.Empty;
          this.textBoxSSID.Text       = String.Empty;
          this.textBoxPassphrase.Text = String.Empty;
        }
      }
    }

    public bool Manual
    {
      get { return this.radioButtonManual.Checked; }
      set
      {
        if( value )
        {
          radioButtonManual.Checked = true;
        }
      }
    }

    public string SSID
    {
      get
      {
        // In scan mode the combo text is returned whatever radio button is checked. Otherwise
        // custom suffix mode joins base and suffix, so base "Lab-" with suffix "42" gives
        // "Lab-42".
        if (this.UseWiFiScan)
        {
          return comboBoxSSID.Text;
        }
        else
        {
          if (this.radioButtonCustomSuffix.Checked )
          {
            return this.labelSSIDSuffix.Text+this.textBoxSSIDSuffix.Text;
          }

          return this.textBoxSSID.Text;
        }
      }

      set
      {
        if (this.UseWiFiScan)
        {
          comboBoxSSID.Text = value;
        }
        else
        {
          if (this.radioButtonCustomSuffix.Checked)
          {
            // Drops as many leading characters as the base SSID has, without checking that they
            // match it: "Lab-42" with base "Lab-" stores "42". A value shorter than the base makes
            // Substring throw ArgumentOutOfRangeException.
            this.textBoxSSIDSuffix.Text = value.Substring( this.labelSSIDSuffix.Text.Length );
          }
          else
          {
            this.textBoxSSID.Text = value;
          }
        }
      }
    }

    public string Passphrase
    {
      get { return this.textBoxPassphrase.Text; }
      set { this.textBoxPassphrase.Text = value; }
    }

    protected virtual void OnSettingChanged( EventArgs e )
    {
      var changed = this.SettingChanged;

      if( changed != null )
      {
        changed( this, e );
      }
    }

    private void comboBoxSSID_DrawItem( object sender, DrawItemEventArgs e )
    {
      e.DrawBackground();

      if (e.Index >= 0)
      {
        // Found item?
        string text = (string) comboBoxSSID.Items[e.Index];

        Color color = SystemColors.WindowText;

        // The scan entry is drawn in grey, and in the highlight text colour while selected so it
        // stays readable on the selection background.
        if (text == Properties.Resources.ScanWiFi)
        {
          color = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? SystemColors.HighlightText : SystemColors.GrayText;
        }

        using (Pen pen = new Pen( color ) )
        {
          e.Graphics.DrawString( text, comboBoxSSID.Font, pen.Brush, e.Bounds );
        }
      }

      e.DrawFocusRectangle();
    }

    private void comboBoxSSID_Enter( object sender, EventArgs e )
    {
    }

    private void comboBoxSSID_KeyDown( object sender, KeyEventArgs e )
    {
      if( e.KeyCode == Keys.Return )
      {
        var item = comboBoxSSID.SelectedItem as string;

        // Enter on the scan entry runs a scan; Enter on any other entry just closes the drop-down.
        if (item == Properties.Resources.ScanWiFi)
        {
          try
          {
            // Disabled while the blocking scan runs. The finally block re-enables it and gives it
            // focus back even when the scan fails.
            comboBoxSSID.Enabled = false;

            if( ShowScanList() )
            {
              // Pumps pending messages so the rebuilt list is painted before it drops down.
              Application.DoEvents();

              // Declared first so the callback can dispose its own timer. The timer fires once
              // after 100 ms on a thread-pool thread, so opening the list goes back to the UI
              // thread through Invoke.
              System.Threading.Timer timer = null;

              // Make sure the drop down runs after the window has been updated
              timer = new System.Threading.Timer( (state) =>
              {
                timer.Dispose();

                Invoke( (Action)(() => comboBoxSSID.DroppedDown = true) );
              }, null, 100, Timeout.Infinite );
            }
          }
          finally
          {
            comboBoxSSID.Enabled = true;

            this.ActiveControl = comboBoxSSID;
          }
        }
        else
        {
          comboBoxSSID.DroppedDown = false;
        }
      }
    }

    private void comboBoxSSID_KeyPress( object sender, KeyPressEventArgs e )
    {
      // The <ENTER> key seems to go through KeyPress to the form, even though
      // we handled it in KeyDown. <return> opens the scan list, so handle the <ENTER>
      // key in the KeyPress event to avoid forwarding it to the form, again.
      if( e.KeyChar == '\r' )
      {
        e.Handled = true;
      }
    }

    private void comboBoxSSID_Leave( object sender, EventArgs e )
    {
    }

    private void comboBoxSSID_SelectionChangeCommitted( object sender, EventArgs e )
    {
      // Only selections made from the open list count, and they are replayed as an Enter key
      // press, so clicking the scan entry also starts a scan.
      if( ! comboBoxSSID.DroppedDown )
      {
        return;
      }

      comboBoxSSID.Invoke( new KeyEventHandler( comboBoxSSID_KeyDown ), sender, new KeyEventArgs( Keys.Return ) );
    }

    private void comboBoxSSID_TextChanged( object sender, EventArgs e )
    {
      // Skipping the scan entry keeps selectedSSID on the last real network name.
      if (comboBoxSSID.Text != Properties.Resources.ScanWiFi)
      {
        this.selectedSSID = comboBoxSSID.Text;
      }
    }

    private void comboBoxSSID_Validating( object sender, CancelEventArgs e )
    {
      // Stops the scan entry from being left as the SSID by putting back the last name that
      // TextChanged remembered.
      if (comboBoxSSID.Text == Properties.Resources.ScanWiFi)
      {
        comboBoxSSID.Text = this.selectedSSID;
      }
    }

    private void radioButton_CheckedChanged( object sender, EventArgs e )
    {
      // Runs for both the button being unchecked and the one being checked. Suffix controls are
      // enabled only in custom suffix mode, and SSID and passphrase only in manual mode; the combo
      // box is left alone.
      this.labelSuffix.Enabled    = this.radioButtonCustomSuffix.Checked;
      this.labelSSIDSuffix.Enabled = this.radioButtonCustomSuffix.Checked;
      this.textBoxSSIDSuffix.Enabled = this.radioButtonCustomSuffix.Checked;
      this.labelSSID.Enabled      = this.radioButtonManual.Checked;
      this.labelPassphrase.Enabled= this.radioButtonManual.Checked;
      this.textBoxSSID.Enabled    = this.radioButtonManual.Checked;
      this.textBoxPassphrase.Enabled = this.radioButtonManual.Checked;

      // Fields the new mode does not use are emptied, so switching back to a mode starts with
      // empty fields.
      if (this.radioButtonAutomatic.Checked)
      {
        this.textBoxSSIDSuffix.Text = string.Empty;
        this.textBoxSSID.Text = string.Empty;
        this.textBoxPassphrase.Text = string.Empty;
      }
      else
        if (this.radioButtonCustomSuffix.Checked)
        {
          this.textBoxSSID.Text = string.Empty;
          this.textBoxPassphrase.Text = string.Empty;
        }
        else
        {
          this.textBoxSSIDSuffix.Text = string.Empty;
        }
    }

    private void tableLayoutPanel_CellPaint( object sender, TableLayoutCellPaintEventArgs e )
    {
      // Draws an etched rule across row 1 except column 0: a dark line at mid-height and a light
      // line one pixel lower, so a 21-pixel cell gets lines at Top+10 and Top+11.
      if( e.Row == 1 && e.Column > 0 )
      {
        e.Graphics.DrawLine( SystemPens.ControlDark     , e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2 );
        e.Graphics.DrawLine( SystemPens.ControlLightLight, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2 + 1, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1 );
      }
    }

    private bool ShowScanList()
    {
      bool result = true;

      try
      {
        // Disposed in the inner finally, so it ends even when WiFiScan throws.
        var wait = new Hourglass();

        try
        {
          // Clearing also removes the scan entry. The outer finally puts it back at index 0
          // whether the scan succeeded or failed.
          comboBoxSSID.Items.Clear();

          foreach( WiFiScanInfo scanInfo in Device.WiFiScan() )
          {
            // Ad hoc networks are left out. If several entries match selectedSSID, the last one
            // added stays selected.
            if (!scanInfo.IsAdhoc)
            {
              comboBoxSSID.Items.Add( scanInfo.SSID );
              if( scanInfo.SSID == selectedSSID )
              {
                comboBoxSSID.SelectedIndex = comboBoxSSID.Items.Count - 1;
              }
            }
          }
        }
        finally
        {
          wait.Dispose();
        }
      }
      catch( Exception ex )
      {
        // The error is shown to the user and false is returned, so the caller does not reopen the
        // list.
        result = false;

        ExceptionHelper.ShowException( ex );
      }
      finally
      {
        comboBoxSSID.Items.Insert(0, Properties.Resources.ScanWiFi);
      }

      return result;
    }

  }
}
