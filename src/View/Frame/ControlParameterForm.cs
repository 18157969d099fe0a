/*
 * Lets the user read and write one controller's control parameters. The constructor takes the key
 * list from the tag, adds one input per key, then fills the station list last. A read fills the
 * inputs and keeps the returned words in readArray. A write copies those words, overwrites the
 * first inputs.Length of them with the parsed inputs, and stores the result as writeArray, which
 * WriteOperationArray returns. Picking another station drops readArray, so that station must be
 * read before it can be written.
 */
using System;
using System.Windows.Forms;
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.View.Mediator;

namespace SolarStationMonitor.View.Frame
{
    /// <summary>
    /// Reads and writes the controller's control parameters. The menu tag picks the version:
    /// "ControlParameter1" the v1.x parameters (ControlParameterData1), "ControlParameter3" the IRD
    /// parameters (ControlParameterData3), the others the parameters with the parameter set
    /// (ControlParameterData). Value i of the display array is word i of the data's array.
    /// </summary>
    class ControlParameterForm : StationOperationForm, IViewForWrite<ushort>
    {
        private static readonly string[] Keys = { "BatteryType", "BatteryCapacity", "TempCompensationCoefficient",
            "OverVoltageDisconnect", "ChargingLimitVoltage", "OverVoltageReconnect", "EqualizeChargingVoltage",
            "BoostChargingVoltage", "FloatChargingVoltage", "BoostReconnectVoltage", "LowVoltageReconnect",
            "UnderVoltageWarningReconnect", "UnderVoltageWarning", "LowVoltageDisconnect", "DischargingLimitVoltage",
            "RatedVoltageLevel", "EqualizeDuration", "BoostDuration", "BatteryFullSOC", "DischargeLimitSOC", "ChargingMode" };
        /// <summary>
        /// Version 1 shows only these four words, so all of its inputs are text boxes.
        /// </summary>
        private static readonly string[] Keys1 = { "RatedVoltageLevel", "BoostChargingVoltage", "FloatChargingVoltage", "BoostDuration" };
        /// <summary>
        /// Battery type register values, in the order of Monitor.BatteryType3.
        /// </summary>
        private static readonly ushort[] BatteryTypes = { 0, 1, 2, 3, 20, 21, 22, 23 };

        private readonly int version;
        private readonly Control[] inputs;
        /// <summary>
        /// The words last read from the selected station; the write keeps those the screen does not
        /// show (the parameter set).
        /// </summary>
        private ushort[] readArray;
        /// <summary>
        /// Stays null until a Write click whose inputs all parse.
        /// </summary>
        private ushort[] writeArray;

        public ControlParameterForm(IModbusController controller, OperationMediator mediator, string tag)
            : base(controller, mediator, tag)
        {
            // Any other tag, null included, gives version 0, which uses the same 21 keys as
            // version 3.
            version = tag == "ControlParameter1" ? 1 : tag == "ControlParameter3" ? 3 : 0;
            string[] keys = version == 1 ? Keys1 : Keys;
            inputs = new Control[keys.Length];
            for (int i = 0; i < keys.Length; i++)
            {
                // For versions 0 and 3, battery type (0) and charging mode (20) are picked from
                // lists; every other input is typed.
                if (version != 1 && (i == 0 || i == 20))
                {
                    ComboBox comboBox = new ComboBox();
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    if (i == 0)
                    {
                        // Item order must match BatteryTypes, because ToWord maps the selected
                        // index through that table; for example, the fifth item, index 4, writes
                        // 20.
                        foreach (string type in Monitor.BatteryType3)
                            comboBox.Items.Add(MultiLanguageBunble.GetString(type));
                    }
                    else
                    {
                        // Charge mode 0 is voltage compensation, 1 (ChargeControllType.SOC) SOC.
                        comboBox.Items.AddRange(new object[] { MultiLanguageBunble.GetString("VoltageCompensation"), "SOC" });
                    }
                    inputs[i] = AddRow(keys[i], comboBox);
                }
                else
                {
                    inputs[i] = AddRow(keys[i], new TextBox());
                }
            }
            AddButton("Read", readButton_Click);
            AddButton("Write", writeButton_Click);
            InitializeStationList();
        }

        /// <summary>
        /// 0, 1 or 3: which control parameters the screen shows.
        /// </summary>
        public int Version
        {
            get { return version; }
        }

        public ushort[] WriteOperationArray
        {
            get { return writeArray; }
        }

        protected override void OnStationChanged()
        {
            // Words read from the previous station must not be written to this one, so Write asks
            // for a new read.
            readArray = null;
        }

        protected override void ShowData(IData data)
        {
            string[] display = data.GetDisplayArray();
            // Kept exactly as read, including any words beyond the inputs, which a write sends
            // back unchanged.
            readArray = ((IWriteData<ushort>)data).WriteArray;
            for (int i = 0; i < inputs.Length; i++)
            {
                ComboBox comboBox = inputs[i] as ComboBox;
                // IndexOf gives -1 for a text that matches no item, and that leaves the box with
                // no selection.
                if (comboBox != null)
                    comboBox.SelectedIndex = comboBox.Items.IndexOf(display[i]);
                else
                    inputs[i].Text = display[i];
            }
        }

        /// <summary>
        /// The register value of input i: voltages are stored x100, the temperature coefficient is
        /// shown negated.
        /// </summary>
        private ushort ToWord(int i)
        {
            string text = inputs[i].Text;
            if (version == 1)
                return i == 1 || i == 2 ? DataConverter.FloatToUshort(float.Parse(text)) : ushort.Parse(text);
            // The index into the battery list becomes the register value; for example, index 5
            // writes 21.
            if (i == 0)
                return BatteryTypes[((ComboBox)inputs[i]).SelectedIndex];
            if (i == 20)
                return (ushort)((ComboBox)inputs[i]).SelectedIndex;
            if (i == 2)
                return DataConverter.FloatToUshort(-float.Parse(text));
            // Inputs 3 to 14 are the twelve voltages, from OverVoltageDisconnect to
            // DischargingLimitVoltage.
            if (i >= 3 && i <= 14)
                return DataConverter.FloatToUshort(float.Parse(text));
            // Capacity, rated voltage level, durations, SOC limits, and every version 1 input
            // except 1 and 2 must be whole numbers from 0 to 65535; any other text throws.
            return ushort.Parse(text);
        }

        private void readButton_Click(object sender, EventArgs e)
        {
            if (!StartOperation())
                return;
            // The inputs are filled later, when the station's data reaches ShowData through
            // UpdateView.
            controller.RequestReadControlParameter(StationName, version);
        }

        private void writeButton_Click(object sender, EventArgs e)
        {
            if (readArray == null)
            {
                MessageBox.Show(MultiLanguageBunble.GetString("ReadDeviceFirst"));
                return;
            }
            // Working on a copy keeps readArray as read, so a parse failure partway through leaves
            // it intact.
            ushort[] words = (ushort[])readArray.Clone();
            try
            {
                for (int i = 0; i < inputs.Length; i++)
                    words[i] = ToWord(i);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                // One bad input cancels the whole write before writeArray changes.
                MessageBox.Show(MultiLanguageBunble.GetString("InvalidInput"));
                return;
            }
            // Stored before the port test, so these words stay in writeArray even when the test
            // fails.
            writeArray = words;
            if (!StartOperation())
                return;
            controller.RequestWriteControlParameter(StationName, version, this);
        }
    }
}
