/*
 * Shows up to eight labelled parameter rows for a file forwarding destination and reads back what
 * the user typed. When the control becomes visible, a background task connects to the server in
 * ServerConfiguration, fetches destinations by index and fills the combo box on the UI thread. If
 * that fails, a warning link appears that holds the exception. Choosing a destination rebuilds the
 * rows from its parameter list and carries over values given earlier through InsertAt when the
 * parameter names match. ServerConfiguration must be set before the control is first shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using Valnenix.ExceptionMessageBox;
using ObveRix.Utilities;

using digiFFS;
using Valnenix.digiDevice;
using Valnenix.System;
using Valnenix.digiDevice.FileForwarding;

namespace digiConnect
{
    public partial class ConfigureFileForwardingParameters : UserControl
    {
        /// <summary>
        /// Set while the combo box is refilled in code, so that SelectedIndexChanged does not
        /// rebuild the rows and discard newParameters.
        /// </summary>
        private bool inCode;
        /// <summary>
        /// True from becoming visible until hidden; the UI callback checks it so that a load
        /// finishing after the control was hidden changes nothing.
        /// </summary>
        private bool IsActive;
        /// <summary>
        /// Keyed by parameter Name, so InsertAt with a duplicate name throws ArgumentException from
        /// Add.
        /// </summary>
        private Dictionary<int, Parameter> originalParameters;
        /// <summary>
        /// Position i corresponds to row i; the Parameters getter depends on this pairing.
        /// </summary>
        private List<Parameter> newParameters;
        private List<Destination> destinations;
        /// <summary>
        /// Combo box text captured on Enter and restored on Leave when the typed text is not a
        /// listed destination.
        /// </summary>
        private string currentDestination;

        public event EventHandler SettingChanged;

        public ConfigureFileForwardingParameters()
        {
            InitializeComponent();

            FontHelper.UseStandardFont(Controls);
            // A change in any child control raises SettingChanged.
            SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));

            originalParameters = new Dictionary<int, Parameter>(8);
            newParameters = new List<Parameter>(8);
        }

        public string ForwardingType
        {
            get { return comboBoxDestination.Text; }
            set { comboBoxDestination.Text = value; }
        }

        public Parameters Parameters
        {
            get
            {
                // Row i's text box is paired with newParameters[i], so InsertAt must be called
                // with index equal to the insertion position (0, 1, 2, ...).
                var parameters = new Parameters((byte)newParameters.Count);

                for (byte i = 0; i < parameters.Length; i++)
                {
                    // The search includes nested controls because the text boxes sit inside the
                    // table layout; [0] throws if the index has no matching control, that is,
                    // beyond 7.
                    var textBoxParameter = (TextBox)Controls.Find(string.Format("textBoxParameter{0}", i), true)[0];

                    parameters[i].Name = newParameters[i].Name;
                    parameters[i].Datatype = newParameters[i].Datatype;
                    parameters[i].Value = textBoxParameter.Text;
                }

                return parameters;
            }
        }

        public ServerConfiguration ServerConfiguration { private get; set; }

        /// <summary>
        /// Records the parameter in both collections and shows its row with the label text and the
        /// current value.
        /// </summary>
        public void InsertAt(Parameter parameter, int index)
        {
            originalParameters.Add(parameter.Name, parameter);
            newParameters.Add(parameter);

            var labelParameter = (Label)Controls.Find(string.Format("labelParameter{0}", index), true)[0];
            var textBoxParameter = (TextBox)Controls.Find(string.Format("textBoxParameter{0}", index), true)[0];

            SetParameterName(labelParameter, parameter.Name);
            labelParameter.Visible = true;
            textBoxParameter.Text = parameter.Value;
            textBoxParameter.Visible = true;
        }

        public void Clear()
        {
            originalParameters.Clear();
            newParameters.Clear();
            // Hides all eight rows and restores their designer text, leaving the combo box
            // unchanged.
            ResetParameterInput();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (!Visible)
            {
                // The next time the control is shown, IsActive is false again, so the destination
                // list is reloaded.
                IsActive = false;
                comboBoxDestination.Enabled = false;
                labelServerWarning.Visible = false;
                linkServerWarning.Visible = false;
            }
            else if (!IsActive)
            {
                IsActive = true;
                // The server round trips run on a thread pool task so that the UI thread is not
                // blocked.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        destinations = new List<Destination>();

                        var client = new Client();
                        client.Connect(ServerConfiguration.HostName, ServerConfiguration.PortNumber);

                        // Destinations are requested from index 0 upward until the server returns
                        // an empty response.
                        byte i = 0;
                        while (true)
                        {
                            var response = client.GetDestinations(i);

                            if (response.Length == 0)
                                break;

                            // A response is the destination name followed by NUL-terminated
                            // name/datatype pairs in decimal text. For the bytes
                            // 'A',0,'3',0,'1',0, k is 1, the name is "A", the loop reads name "3"
                            // and datatype "1", then ends with k = 5.
                            int k = Array.IndexOf<byte>(response, 0);
                        
                            var destination = new Destination(ByteArray.ToIA5String(response, 0, k));
                            for (; k < response.Length - 1; )
                            {
                                int l = Array.IndexOf<byte>(response, 0, k + 1);
                                string name = ByteArray.ToIA5String(response, k + 1, l - k - 1);
                                k = l;
                                l = Array.IndexOf<byte>(response, 0, k + 1);
                                string datatype = ByteArray.ToIA5String(response, k + 1, l - k - 1);
                                k = l;

                                // Non-numeric text makes Convert throw FormatException, which the
                                // catch below turns into the server warning.
                                destination.Parameters.Add(new Parameter() 
                                        { Name = Convert.ToUInt16(name), Datatype = (Datatypes)Convert.ToUInt16(datatype) });
                            }

                            destinations.Add(destination);
                            i++;
                        }

                        client.Disconnect();

                        // Controls are updated only through Invoke because this code runs on the
                        // background task.
                        Invoke((Action)(() =>
                        {
                            if (IsActive)
                            {
                                inCode = true;
                                // Reselects the previously shown destination if its name is still
                                // listed; inCode keeps that selection from resetting the rows.
                                string selectedDestination = comboBoxDestination.Text;
                                comboBoxDestination.Items.Clear();
                                foreach (var destination in destinations)
                                {
                                    int selectedIndex = comboBoxDestination.Items.Add(destination.Name);
                                    if (destination.Name == selectedDestination)
                                        comboBoxDestination.SelectedIndex = selectedIndex;
                                }
                                comboBoxDestination.Enabled = true;
                                inCode = false;
                                labelServerWarning.Visible = false;
                                linkServerWarning.Visible = false;
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including a null ServerConfiguration, disables the combo
                        // box and stores the exception in the link's Tag for
                        // linkServerWarning_Click.
                        Invoke((Action)(() =>
                        {
                            comboBoxDestination.Enabled = false;
                            labelServerWarning.Visible = true;
                            linkServerWarning.Visible = true;
                            linkServerWarning.Tag = ex; 
                        }));
                    }
                });
            }
        }

        protected virtual void OnSettingChanged(EventArgs e)
        {
            // The handler is copied to a local so that an unsubscribe between the null check and
            // the call cannot cause a null call.
            EventHandler handler = SettingChanged;
            if (handler != null)
                handler(this, e);
        }

        private void ResetParameterInput()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureFileForwardingParameters));

            // Hides all eight rows and returns each label to its designer text from the form
            // resources.
            for (int i = 0; i < 8; i++)
            {
                var label = (Label)Controls.Find(string.Format("labelParameter{0}", i), true)[0];
                var textbox = (TextBox)Controls.Find(string.Format("textBoxParameter{0}", i), true)[0];

                label.Text = resources.GetString(label.Name + ".Text");
                label.Visible = false;
                textbox.Text = "";
                textbox.Visible = false;
            }
        }

        private void SetParameterName(Label l, ushort name)
        {
            // The name is padded to two digits, so name 5 looks up "UploadParameter05"; if no such
            // string exists, the label's designer text is used.
            var resourceString = Properties.Resources.ResourceManager.GetString(string.Format("UploadParameter{0:00}", name));
            if (!string.IsNullOrEmpty(resourceString))
                l.Text = resourceString;
            else
            {
                var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureFileForwardingParameters));
                l.Text = resources.GetString(l.Name + ".Text");
            }
        }

        #region Event Handling
        private void comboBoxDestination_Enter(object sender, EventArgs e)
        {
            currentDestination = comboBoxDestination.Text;
        }

        private void comboBoxDestination_Leave(object sender, EventArgs e)
        {
            // Typed text that matches no listed destination is replaced by the text held when the
            // box gained focus.
            if (!comboBoxDestination.Items.Contains(comboBoxDestination.Text))
            {
                comboBoxDestination.Text = currentDestination;
            }
        }

        private void comboBoxDestination_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inCode)
                return;

            // Rows are cleared first, so parameters with no earlier value show an empty text box.
            ResetParameterInput();

            // originalParameters is kept, so values supplied through InsertAt survive switching
            // between destinations.
            newParameters.Clear();
            Destination destination = destinations[comboBoxDestination.SelectedIndex];
            // A destination with more than eight parameters makes Find return an empty array and
            // throws at [0].
            for (int i = 0; i < destination.Parameters.Count; i++)
            {
                Label labelParameter = (Label)Controls.Find(string.Format("labelParameter{0}", i), true)[0];
                TextBox textBoxParameter = (TextBox)Controls.Find(string.Format("textBoxParameter{0}", i), true)[0];
                Parameter parameter = destination.Parameters[i];

                newParameters.Add(parameter);
                SetParameterName(labelParameter, parameter.Name);
                labelParameter.Visible = true;

                if (originalParameters.ContainsKey(parameter.Name))
                    textBoxParameter.Text = originalParameters[parameter.Name].Value;

                textBoxParameter.Visible = true;
            }
        }

        private void linkServerWarning_Click(object sender, EventArgs e)
        {
            ExceptionHelper.ShowException((Exception)linkServerWarning.Tag);
        }

        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Rows 1 and 6 hold the section headings label1 and label3. From column 1 onward, an
            // etched separator is drawn through the middle of each cell as a dark line with a
            // light line one pixel below it.
            int[] rows = { 1, 6 }; 
            if (Array.IndexOf(rows, e.Row) >= 0)
            {
                if (e.Column > 0)
                { 
                    e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, 
                                                                              e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
                    e.Graphics.DrawLine(SystemPens.ControlLightLight, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2 + 1, 
                                                                              e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1);
                }
            }
        }
        #endregion

        #region Data Types

        /// <summary>
        /// One server destination: its display name and the parameter names and datatypes parsed
        /// from the server response, with no values.
        /// </summary>
        public class Destination
        {
            public Destination(string name)
            {
                Name = name;
                Parameters = new List<Parameter>();
            }

            public string Name { get; set; }
            public List<Parameter> Parameters { get; set; }
        }

        #endregion
   }
}
