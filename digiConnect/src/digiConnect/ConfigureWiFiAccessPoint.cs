/*
 * Edits access point settings with the same three SSID modes as the client control but without a
 * scan. Automatic is checked by default, radio changes enable and clear fields, and any change to
 * a child control raises SettingChanged so owners read SSID and Passphrase back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObveRix.Utilities;

namespace digiConnect
{
  public partial class ConfigureWiFiAccessPoint : UserControl
  {
    public ConfigureWiFiAccessPoint()
    {
      InitializeComponent();

      FontHelper.UseStandardFont( this.Controls );

      SettingsDialogHelper.HandleControlChanged( this.Controls, ( o, ea ) => OnSettingChanged( new EventArgs() ) );
    }

    public event EventHandler SettingChanged;

    public bool Automatic
    {
      get { return this.radioButtonAutomatic.Checked; }
      set
      {
        // Unlike Manual and CustomSuffix, false is not ignored here: it switches to manual mode.
        // True clears SSID and passphrase, and the suffix is cleared by radioButton_CheckedChanged
        // only if the mode really changes.
        if( value )
        {
          this.radioButtonAutomatic.Checked = true;
          this.textBoxSSID.Text       = String.Empty;
          this.textBoxPassphrase.Text = String.Empty;
        }
        else
        {
          this.radioButtonManual.Checked = true;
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
        // Custom suffix mode joins the base label and the typed suffix, so "AP-" plus "7" gives
        // "AP-7". The other modes return the SSID text box.
        if (this.radioButtonCustomSuffix.Checked )
        {
          return this.labelSSIDSuffix.Text+this.textBoxSSIDSuffix.Text;
        }
        else
        {
          return this.textBoxSSID.Text;
        }
      }

      set
      {
        if (this.radioButtonCustomSuffix.Checked)
        {
          // Cuts off as many leading characters as the base has, without comparing them to it. A
          // value shorter than the base makes Substring throw ArgumentOutOfRangeException.
          this.textBoxSSIDSuffix.Text = value.Substring( this.labelSSIDSuffix.Text.Length );
        }
        else
        {
          this.textBoxSSID.Text = value;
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
      // Copied to a local so that a handler removed after the null check cannot leave a null
      // delegate to call.
      var changed = this.SettingChanged;

      if( changed != null )
      {
        changed( this, e );
      }
    }

    private void radioButton_CheckedChanged( object sender, EventArgs e )
    {
      // Runs for both the unchecked and the newly checked button. Enabling follows the checked
      // mode, and fields the mode does not use are cleared.
      this.labelSuffix.Enabled     = this.radioButtonCustomSuffix.Checked;
      this.labelSSIDSuffix.Enabled = this.radioButtonCustomSuffix.Checked;
      this.textBoxSSIDSuffix.Enabled = this.radioButtonCustomSuffix.Checked;
      this.labelSSID.Enabled       = this.radioButtonManual.Checked;
      this.labelPassphrase.Enabled = this.radioButtonManual.Checked;
      this.textBoxSSID.Enabled     = this.radioButtonManual.Checked;
      this.textBoxPassphrase.Enabled = this.radioButtonManual.Checked;

      if (this.radioButtonAutomatic.Checked)
      {
        this.textBoxSSIDSuffix.Text = string.Empty;
        // Chained assignment that empties both the SSID and the passphrase boxes.
        this.textBoxSSID.Text = 
        this.textBoxPassphrase.Text = string.Empty;
      }
      else
      {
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
    }

    private void tableLayoutPanel_CellPaint( object sender, TableLayoutCellPaintEventArgs e )
    {
      // Etched rule across the heading row except column 0: a dark line at mid-height and a light
      // line one pixel below it.
      if( e.Row == 1 && e.Column > 0 )
      {
        e.Graphics.DrawLine( SystemPens.ControlDark     , e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2 );
        e.Graphics.DrawLine( SystemPens.ControlLightLight, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2 + 1, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1 );
      }
    }
  }
}
