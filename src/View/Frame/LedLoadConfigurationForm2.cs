/*
 * Lets the user read, edit, write, export and import a station controller's LED load settings. The
 * constructor pauses a running monitor through the mediator, localizes the controls by their Tag
 * keys and fills the station list. Selecting a station re-registers the form as an observer of
 * that station's model. Read and Write lock the station list and call the controller; results come
 * back through UpdateView, which either fills the controls from a LEDLoadConfigData2 or reports an
 * OperationStatusData and unlocks the list. WriteOperationArray packs the controls into 82
 * register words, while SaveArray and the import handler move the same controls to and from a text
 * file of "Tag: value" lines, all keyed by position in displayControl.
 */
using SolarStationMonitor.Controller;
using SolarStationMonitor.Model.Data;
using SolarStationMonitor.Model.Data.ModbusDatas;
using SolarStationMonitor.MultiLanguage;
using SolarStationMonitor.Properties;
using SolarStationMonitor.View.Mediator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Modbus.Utility;

namespace SolarStationMonitor.View.Frame
{
    public class LedLoadConfigurationForm2 : Form, IViewForWrite<ushort>
    {
        private IContainer components = null;

        private Button exportSettingsButton;

        private TextBox turnOffDelayTextBox;

        private CheckBox doubleTimingCheckBox;

        private Label lightControlOffVoltLabel;

        private TextBox turnOnVoltTextBox;

        private Label delaylabel2;

        private RadioButton mode1RadioButton;

        private NumericUpDown doubleTimingNumericUpDown;

        private Label delayLabel;

        private Panel mode2Panel;

        private DateTimePicker mode2Period5DateTimePicker;

        private Label timingPeriod5Label2;

        private Label label35;

        private NumericUpDown mode2Period5NumericUpDown;

        private DateTimePicker mode2Period4DateTimePicker;

        private Label timingPeriod4Label2;

        private Label label33;

        private NumericUpDown mode2Period4NumericUpDown;

        private DateTimePicker mode2Period3DateTimePicker;

        private Label timingPeriod3Label2;

        private Label label31;

        private DateTimePicker nightMinuteDateTimePicker;

        private DateTimePicker nightHourDateTimePicker;

        private NumericUpDown mode2Period3NumericUpDown;

        private Label label10;

        private PictureBox mode2PictureBox;

        private DateTimePicker mode2Period6DateTimePicker;

        private Label timingPeriod6Label2;

        private Label label2;

        private DateTimePicker mode2Period1DateTimePicker;

        private NumericUpDown mode2Period6NumericUpDown;

        private Label nightTimeLabel;

        private Label label3;

        private NumericUpDown mode2Period2NumericUpDown;

        private DateTimePicker mode2Period2DateTimePicker;

        private Label label4;

        private Label timingPeriod1Label2;

        private NumericUpDown mode2Period1NumericUpDown;

        private Label timingPeriod2Label2;

        private Label label9;

        private Label ratedCurrentPercentageLabel;

        private DateTimePicker turnOffTime2DateTimePicker;

        private Label lightControlOnVoltLabel;

        private Label turnOnTime2Label;

        private TextBox turnOnDelayTextBox;

        private Label label5;

        private TextBox turnOffVoltTextBox;

        private Label label7;

        private NumericUpDown mode1Period2NumericUpDown;

        private NumericUpDown mode1Period6NumericUpDown;

        private Panel doubleTimePanel;

        private Label turnOffTime2Label;

        private DateTimePicker turnOnTime2DateTimePicker;

        private Label label6;

        private Panel lightCtrlPanel;

        private Panel singleTimePanel;

        private NumericUpDown singleTimingNumericUpDown;

        private Label label8;

        private DateTimePicker turnOffTime1DateTimePicker;

        private Label turnOnTime1Label;

        private Label turnOffTime1Label;

        private DateTimePicker turnOnTime1DateTimePicker;

        private TextBox ratedVoltageTextBox;

        private TextBox ratedCurrentTextBox;

        private GroupBox ratedParaGroupBox;

        private TextBox ratedPowerTextBox;

        private Label ratedVoltageLabel;

        private Label ratedCurrentLabel;

        private Label ratedPowerLabel;

        private Button readControllerButton;

        private GroupBox ratedParaConfigGroupBox;

        private TextBox ledRatedCurTextBox;

        private Label ledRatedCurrentLabel;

        private Button writeControllerButton;

        private RadioButton timingRadioButton;

        private RadioButton manuallyDefaultOnRadioButton;

        private RadioButton manuallyDefaultOffRadioButton;

        private RadioButton mode2RadioButton;

        private Label controllerIDLabel;

        private NumericUpDown mode1Period1NumericUpDown;

        private Label stationNameLabel;

        private RadioButton lightControlRadioButton;

        private TextBox controllerIDTextBox;

        private ComboBox stationNameComboBox;

        private Label timingPeriod2Label;

        private NumericUpDown doubleTimingNumericUpDown3;

        private Label label12;

        private Label turnOnTime3Label;

        private Panel panel1;

        private DateTimePicker turnOffTime3DateTimePicker;

        private Label turnOffTime3Label;

        private DateTimePicker turnOnTime3DateTimePicker;

        private NumericUpDown doubleTimingNumericUpDown4;

        private Label label15;

        private Button importSettingsButton;

        private DateTimePicker turnOffTime4DateTimePicker;

        private Panel batUnVoltPanel;

        private Label label11;

        private NumericUpDown batUnVoltNumericUpDown;

        private Panel mode1Panel;

        private Label timingPeriod5Label;

        private DateTimePicker mode1Period5DateTimePicker;

        private Label label29;

        private NumericUpDown mode1Period5NumericUpDown;

        private Label timingPeriod4Label;

        private DateTimePicker mode1Period4DateTimePicker;

        private Label label27;

        private NumericUpDown mode1Period4NumericUpDown;

        private Label timingPeriod3Label;

        private DateTimePicker mode1Period3DateTimePicker;

        private Label label25;

        private NumericUpDown mode1Period3NumericUpDown;

        private PictureBox mode1PictureBox;

        private DateTimePicker mode1Period1DateTimePicker;

        private Label timingPeriod6Label;

        private DateTimePicker mode1Period6DateTimePicker;

        private DateTimePicker mode1Period2DateTimePicker;

        private Label timingPeriod1Label;

        private CheckBox batUnderVolCtrlCheckBox;

        /// <summary>
        /// Lower bounds for the four light-control entries, displayControl[4..7] (turn-on voltage,
        /// turn-on delay, turn-off voltage, turn-off delay); a fresh double[4] holds zeros, so
        /// every lower limit is 0.
        /// </summary>
        private static readonly double[] MinValue = new double[4];

        /// <summary>
        /// Upper bounds in the same order as MinValue, checked in InputInRange: voltages up to 34
        /// and delays up to 99, so a turn-on voltage of 35 is rejected while 34 passes.
        /// </summary>
        private static readonly double[] MaxValue = new double[] { 34.0, 99.0, 34.0, 99.0 };

        private NumericUpDown manualNumericUpDown;

        private Label label1;

        private Panel manualPanel;

        private Label turnOffTime4Label;

        private NumericUpDown doubleTimingNumericUpDown6;

        private Label label21;

        private Panel panel4;

        private DateTimePicker turnOffTime6DateTimePicker;

        private Label turnOnTime6Label;

        private Label turnOffTime6Label;

        private DateTimePicker turnOnTime6DateTimePicker;

        private GroupBox controlModeGroupBox;

        private Panel panel3;

        private NumericUpDown doubleTimingNumericUpDown5;

        private Label label18;

        private DateTimePicker turnOffTime5DateTimePicker;

        private Label turnOnTime5Label;

        private Label turnOffTime5Label;

        private DateTimePicker turnOnTime5DateTimePicker;

        private Panel panel2;

        private Label turnOnTime4Label;

        private DateTimePicker turnOnTime4DateTimePicker;

        private GroupBox ratedParaConfigGroupBox2;

        private TextBox ledRatedCurTextBox2;

        private Label ledRatedCurrentLabel2;

        private RadioButton MidNightRadioButton;

        private PictureBox mode3PictureBox;

        private Button IrdButton;

        /// <summary>
        /// Controls whose text SetControlText localizes; SaveArray also stores the index of the
        /// checked radio button in this list, so its order is part of the export file format.
        /// </summary>
        private Control[] controls;

        /// <summary>
        /// Controller for the selected station; every read, write, port test and observer
        /// registration goes through it.
        /// </summary>
        private IModbusController controller;

        /// <summary>
        /// Parallel to controllerIDs and to the combo box items: entry i of each belongs to the
        /// same station, so the selected index looks up the ID directly.
        /// </summary>
        private string[] stationNames;

        private string[] controllerIDs;

        private OperationMediator mediator;

        /// <summary>
        /// Set only when the constructor paused a running monitor, so FormClosed restarts only a
        /// monitor this form stopped.
        /// </summary>
        private bool pauseMonitor;

        private IMediator formCallMediator;

        private ControllerManager manager;


        /// <summary>
        /// Positional table used by SaveArray, WriteOperationArray, UpdateView, IsNullInput,
        /// InputInRange and import, which all address controls by index: 0-3 first two on/off
        /// times, 4-7 light-control volt/delay boxes, 8-15 mode pickers, 16-25 spinners, 26-29
        /// rated boxes, 30-37 on/off times 3-6, 38-53 later timing controls, 54 second LED current
        /// box. Inserting or reordering shifts every user and changes how older exported files
        /// load. Each access builds a new array.
        /// </summary>
        private Control[] displayControl
        {
            get
            {
                return new Control[]
				{
					this.turnOnTime1DateTimePicker,
					this.turnOffTime1DateTimePicker,
					this.turnOnTime2DateTimePicker,
					this.turnOffTime2DateTimePicker,
					this.turnOnVoltTextBox,
					this.turnOnDelayTextBox,
					this.turnOffVoltTextBox,
					this.turnOffDelayTextBox,
					this.mode2Period1DateTimePicker,
					this.mode2Period2DateTimePicker,
					this.nightHourDateTimePicker,
					this.nightMinuteDateTimePicker,
					this.mode2Period3DateTimePicker,
					this.mode1Period1DateTimePicker,
					this.mode1Period2DateTimePicker,
					this.mode1Period3DateTimePicker,
					this.manualNumericUpDown,
					this.mode1Period1NumericUpDown,
					this.mode1Period2NumericUpDown,
					this.mode1Period3NumericUpDown,
					this.mode2Period1NumericUpDown,
					this.mode2Period2NumericUpDown,
					this.mode2Period3NumericUpDown,
					this.singleTimingNumericUpDown,
					this.doubleTimingNumericUpDown,
					this.batUnVoltNumericUpDown,
					this.ratedVoltageTextBox,
					this.ratedCurrentTextBox,
					this.ratedPowerTextBox,
					this.ledRatedCurTextBox,
					this.turnOnTime3DateTimePicker,
					this.turnOffTime3DateTimePicker,
					this.turnOnTime4DateTimePicker,
					this.turnOffTime4DateTimePicker,
					this.turnOnTime5DateTimePicker,
					this.turnOffTime5DateTimePicker,
					this.turnOnTime6DateTimePicker,
					this.turnOffTime6DateTimePicker,
					this.doubleTimingNumericUpDown3,
					this.doubleTimingNumericUpDown4,
					this.doubleTimingNumericUpDown5,
					this.doubleTimingNumericUpDown6,
					this.mode1Period4DateTimePicker,
					this.mode1Period5DateTimePicker,
					this.mode1Period6DateTimePicker,
					this.mode1Period4NumericUpDown,
					this.mode1Period5NumericUpDown,
					this.mode1Period6NumericUpDown,
					this.mode2Period4DateTimePicker,
					this.mode2Period5DateTimePicker,
					this.mode2Period6DateTimePicker,
					this.mode2Period4NumericUpDown,
					this.mode2Period5NumericUpDown,
					this.mode2Period6NumericUpDown,
                    this.ledRatedCurTextBox2
				};
            }
        }

        public string[] SaveArray
        {
            get
            {
                // Three header slots come first, then one line per displayControl entry: 55
                // controls give 58 lines, with slot i+3 holding control i.
                string[] array = new string[this.displayControl.Length + 3];
                // The saved number is the button's position in controls, not a device mode code.
                // Import uses it to check the same button again. The MidNight button comes after
                // the first six, so the whole list is scanned.
                for (int i = 0; i < this.controls.Length; i++)
                {
                    if (this.controls[i] is RadioButton && ((RadioButton)this.controls[i]).Checked)
                    {
                        array[0] = "CtrlMode: " + i;
                        break;
                    }
                }
                // Saved as 1 or 0; import treats any nonzero value as checked.
                array[1] = "DoubleTiming: " + (this.doubleTimingCheckBox.Checked ? "1" : "0");
                array[2] = "UnderVCtrl: " + (this.batUnderVolCtrlCheckBox.Checked ? "1" : "0");
                // Pickers and text boxes are saved by Text and spinners by Value, in runs that
                // follow the displayControl layout: 0-15 text, 16-25 values, 26-37 text, 38-41
                // values, 42-44 text, 45-47 values, 48-50 text, 51-53 values.
                for (int i = 0; i < 16; i++)
                {
                    array[i + 3] = this.displayControl[i].Tag.ToString() + ": " + this.displayControl[i].Text;
                }
                // A spinner showing 35 for control 17 saves the line "Mode1Per1: 35" in slot 20.
                for (int i = 16; i < 26; i++)
                {
                    array[i + 3] = this.displayControl[i].Tag.ToString() + ": " + ((NumericUpDown)this.displayControl[i]).Value.ToString();
                }
                for (int i = 26; i < 30; i++)
                {
                    array[i + 3] = this.displayControl[i].Tag.ToString() + ": " + this.displayControl[i].Text;
                }
                for (int i = 30; i < 38; i++)
                {
                    array[i + 3] = this.displayControl[i].Tag.ToString() + ": " + this.displayControl[i].Text;
                }
                for (int i = 38; i < 42; i++)
                {
                    array[i + 3] = this.displayControl[i].Tag.ToString() + ": " + ((NumericUpDown)this.displayControl[i]).Value.ToString();
                }
                for (int i = 42; i < 45; i++)
                {
                    array[i + 3] = this.displayControl[i].Tag.ToString() + ": " + this.displayControl[i].Text;
                }
                for (int i = 45; i < 48; i++)
                {
                    array[i + 3] = this.displayControl[i].Tag.ToString() + ": " + ((NumericUpDown)this.displayControl[i]).Value.ToString();
                }
                for (int i = 48; i < 51; i++)
                {
                    array[i + 3] = this.displayControl[i].Tag.ToString() + ": " + this.displayControl[i].Text;
                }
                for (int i = 51; i < 54; i++)
                {
                    array[i + 3] = this.displayControl[i].Tag.ToString() + ": " + ((NumericUpDown)this.displayControl[i]).Value.ToString();
                }
                // The second LED current box is the last entry, in slot 57.
                array[57] = this.displayControl[54].Tag.ToString() + ": " + this.displayControl[54].Text;
                // Slots 13 and 14 (controls 10 and 11, the night pickers) are rewritten with
                // Value.ToString(), the full date and time, instead of the picker's formatted
                // Text.
                array[13] = this.nightHourDateTimePicker.Tag.ToString() + ": " + this.nightHourDateTimePicker.Value.ToString();
                array[14] = this.nightMinuteDateTimePicker.Tag.ToString() + ": " + this.nightMinuteDateTimePicker.Value.ToString();
                return array;
            }
        }

        /// <summary>
        /// Packs the form into an 82-word register image for a write. Text fields are parsed with
        /// Convert, so non-numeric text throws; the write button runs IsNullInput and InputInRange
        /// first. Times are stored either as one word with the hour in the high byte and the minute
        /// in the low byte, or as separate second, minute and hour words.
        /// </summary>
        public ushort[] WriteOperationArray
        {
            get
            {
                ushort[] array = new ushort[82];
                // Empty light-control boxes are written as 0 instead of being parsed; non-empty
                // text goes through DataConverter.FloatToUshort.
                array[0] = ((this.turnOnVoltTextBox.Text != "") ? DataConverter.FloatToUshort((float)Convert.ToDouble(this.turnOnVoltTextBox.Text)) : (ushort)0);
                array[1] = ((this.turnOnDelayTextBox.Text != "") ? Convert.ToUInt16(this.turnOnDelayTextBox.Text) : (ushort)0);
                array[2] = ((this.turnOffVoltTextBox.Text != "") ? DataConverter.FloatToUshort((float)Convert.ToDouble(this.turnOffVoltTextBox.Text)) : (ushort)0);
                array[3] = ((this.turnOffDelayTextBox.Text != "") ? Convert.ToUInt16(this.turnOffDelayTextBox.Text) : (ushort)0);
                // Word 4 carries the mode code, numbered differently from the ControlMode values
                // UpdateView reads back: manual on and off both write 0 and differ only in word
                // 21; timing writes 3, light control 1, mode 2 writes 2, MidNight 5, and the final
                // else, which mode 1 reaches, writes 4.
                if (this.manuallyDefaultOnRadioButton.Checked)
                {
                    array[4] = 0;
                    array[21] = 1;
                }
                else if (this.manuallyDefaultOffRadioButton.Checked)
                {
                    array[4] = 0;
                    array[21] = 0;
                }
                else if (this.timingRadioButton.Checked)
                {
                    array[4] = 3;
                    array[20] = (ushort)((!this.doubleTimingCheckBox.Checked) ? 0 : 1);
                }
                else if (this.lightControlRadioButton.Checked)
                {
                    array[4] = 1;
                }
                else if (this.mode2RadioButton.Checked)
                {
                    array[4] = 2;
                }
                else if (this.MidNightRadioButton.Checked)
                {
                    array[4] = 5;
                }
                else
                {
                    array[4] = 4;
                }
                // Mode 2 periods 1 and 2 (controls 8 and 9): each time gives an hour byte then a
                // minute byte, and NetworkBytesToHostUInt16 reads each pair big-endian, so 18:30
                // becomes 18 * 256 + 30 = 4638 in word 5 or 6. An empty picker text falls back to
                // the current time.
                List<byte> list = new List<byte>();
                for (int i = 0; i < 2; i++)
                {
                    DateTime dateTime = (this.displayControl[i + 8].Text != "") ? Convert.ToDateTime(this.displayControl[i + 8].Text) : DateTime.Now;
                    list.AddRange(new byte[]
					{
						(byte)dateTime.Hour,
						(byte)dateTime.Minute
					});
                }
                ushort[] periodWords = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(list.ToArray());
                array[5] = periodWords[0];
                array[6] = periodWords[1];
                // Both night pickers contribute their Minute. The night-hour picker is bounded to
                // 00:03 through 00:24 of one day, so its Minute, from 3 to 24, becomes the high
                // byte; 10 with a night minute of 30 packs to 10 * 256 + 30 = 2590.
                array[19] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
				{
					(byte)this.nightHourDateTimePicker.Value.Minute,
					(byte)this.nightMinuteDateTimePicker.Value.Minute
				})[0];
                array[22] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
				{
					(byte)this.mode2Period3DateTimePicker.Value.Hour,
					(byte)this.mode2Period3DateTimePicker.Value.Minute
				})[0];
                // Turn-on/off times 1 and 2 (controls 0-3) take three words each, second then
                // minute then hour, in words 7 to 18; turn-on 1 at 19:05:00 writes 0, 5, 19 into
                // words 7, 8, 9.
                for (int i = 0; i < 4; i++)
                {
                    DateTime time = (this.displayControl[i].Text != "") ? Convert.ToDateTime(this.displayControl[i].Text) : DateTime.Now;
                    array[7 + 3 * i] = (ushort)time.Second;
                    array[8 + 3 * i] = (ushort)time.Minute;
                    array[9 + 3 * i] = (ushort)time.Hour;
                }
                // Mode 2 percentages 1-3 (controls 20-22) are scaled by 100 into words 23-25, so
                // 35 is written as 3500; Convert.ToUInt16 rounds any fraction first.
                for (int i = 20; i < 23; i++)
                {
                    array[i + 3] = (ushort)(Convert.ToUInt16(((NumericUpDown)this.displayControl[i]).Value) * 100);
                }
                // The under-voltage flag is written as 15 or 0; UpdateView treats any nonzero
                // element 31 of its display array as checked.
                array[26] = (ushort)((!this.batUnderVolCtrlCheckBox.Checked) ? 0 : 15);
                // No empty check here: IsNullInput has already rejected an empty LED current box
                // before a write reaches this point.
                array[27] = DataConverter.FloatToUshort((float)Convert.ToDouble(this.ledRatedCurTextBox.Text));
                array[28] = (ushort)(Convert.ToUInt16(this.manualNumericUpDown.Value) * 100);
                // Mode 1 periods 1-3 (controls 13-15) go to words 29-31, packed with the hour high
                // and the minute low; unlike most other pickers here, these have no empty-text
                // fallback.
                for (int i = 13; i < 16; i++)
                {
                    DateTime time = Convert.ToDateTime(this.displayControl[i].Text);
                    array[i + 16] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
					{
						(byte)time.Hour,
						(byte)time.Minute
					})[0];
                }
                // Mode 1 percentages 1-3 (controls 17-19) go to words 32-34, scaled by 100.
                for (int i = 17; i < 20; i++)
                {
                    array[i + 15] = (ushort)(Convert.ToUInt16(((NumericUpDown)this.displayControl[i]).Value) * 100);
                }
                // Single and double timing percentages (controls 23 and 24) land in words 35 and
                // 36 with the same scaling by 100.
                for (int i = 23; i < 25; i++)
                {
                    array[i + 12] = (ushort)(Convert.ToUInt16(((NumericUpDown)this.displayControl[i]).Value) * 100);
                }
                // The battery under-voltage spinner is sent unscaled; UpdateView divides the value
                // it reads by 100 only when that value exceeds 100.
                array[37] = Convert.ToUInt16(((NumericUpDown)this.displayControl[25]).Value);
                // The rated boxes are read-only and are filled by a previous read; InputInRange
                // refuses to write while the rated current box is empty.
                array[38] = DataConverter.FloatToUshort((float)Convert.ToDouble(this.ratedVoltageTextBox.Text));
                array[39] = DataConverter.FloatToUshort((float)Convert.ToDouble(this.ratedCurrentTextBox.Text));
                // Rated power spans two words, 40 and 41, in the order
                // DataConverter.DoubleToUshorts returns them.
                ushort[] ratedPowerWords = DataConverter.DoubleToUshorts(Convert.ToDouble(this.ratedPowerTextBox.Text));
                array[40] = ratedPowerWords[0];
                array[41] = ratedPowerWords[1];
                array[42] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
				{
					(byte)this.mode2Period4DateTimePicker.Value.Hour,
					(byte)this.mode2Period4DateTimePicker.Value.Minute
				})[0];
                // Turn-on/off times 3 and 4 (controls 30-33) use the same second, minute, hour
                // triples in words 43-54.
                for (int i = 0; i < 4; i++)
                {
                    DateTime time = (this.displayControl[30 + i].Text != "") ? Convert.ToDateTime(this.displayControl[30 + i].Text) : DateTime.Now;
                    array[43 + 3 * i] = (ushort)time.Second;
                    array[44 + 3 * i] = (ushort)time.Minute;
                    array[45 + 3 * i] = (ushort)time.Hour;
                }
                // Words 55-65 hold the later mode 2 and mode 1 periods: pickers packed with the
                // hour high and the minute low, and percentages scaled by 100.
                array[55] = (ushort)(Convert.ToUInt16(this.mode2Period4NumericUpDown.Value) * 100);
                array[56] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
				{
					(byte)this.mode2Period5DateTimePicker.Value.Hour,
					(byte)this.mode2Period5DateTimePicker.Value.Minute
				})[0];
                array[57] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
				{
					(byte)this.mode2Period6DateTimePicker.Value.Hour,
					(byte)this.mode2Period6DateTimePicker.Value.Minute
				})[0];
                array[58] = (ushort)(Convert.ToUInt16(this.mode2Period5NumericUpDown.Value) * 100);
                array[59] = (ushort)(Convert.ToUInt16(this.mode2Period6NumericUpDown.Value) * 100);
                array[60] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
				{
					(byte)this.mode1Period4DateTimePicker.Value.Hour,
					(byte)this.mode1Period4DateTimePicker.Value.Minute
				})[0];
                array[61] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
				{
					(byte)this.mode1Period5DateTimePicker.Value.Hour,
					(byte)this.mode1Period5DateTimePicker.Value.Minute
				})[0];
                array[62] = Modbus.Utility.ModbusUtility.NetworkBytesToHostUInt16(new byte[]
				{
					(byte)this.mode1Period6DateTimePicker.Value.Hour,
					(byte)this.mode1Period6DateTimePicker.Value.Minute
				})[0];
                array[63] = (ushort)(Convert.ToUInt16(this.mode1Period4NumericUpDown.Value) * 100);
                array[64] = (ushort)(Convert.ToUInt16(this.mode1Period5NumericUpDown.Value) * 100);
                array[65] = (ushort)(Convert.ToUInt16(this.mode1Period6NumericUpDown.Value) * 100);
                // Turn-on/off times 5 and 6 (controls 34-37) fill words 66-77 as second, minute,
                // hour triples.
                for (int i = 0; i < 4; i++)
                {
                    DateTime time = (this.displayControl[34 + i].Text != "") ? Convert.ToDateTime(this.displayControl[34 + i].Text) : DateTime.Now;
                    array[66 + 3 * i] = (ushort)time.Second;
                    array[67 + 3 * i] = (ushort)time.Minute;
                    array[68 + 3 * i] = (ushort)time.Hour;
                }
                // Words 78-81 carry the percentages for double timing periods 3 to 6, scaled by
                // 100.
                array[78] = (ushort)(Convert.ToUInt16(this.doubleTimingNumericUpDown3.Value) * 100);
                array[79] = (ushort)(Convert.ToUInt16(this.doubleTimingNumericUpDown4.Value) * 100);
                array[80] = (ushort)(Convert.ToUInt16(this.doubleTimingNumericUpDown5.Value) * 100);
                array[81] = (ushort)(Convert.ToUInt16(this.doubleTimingNumericUpDown6.Value) * 100);
                // The second LED current box is written one lower than shown, so an entry of 3
                // sends 2; UpdateView adds the one back when it reads element 56 of its display
                // array.
                array[20] = (ushort)(Convert.ToInt16(this.ledRatedCurTextBox2.Text) - 1);
                return array;
            }
        }
		/// <summary>
		/// Disposes the component container together with the form when called with disposing set.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		if (disposing && (this.components != null))
		{
		this.components.Dispose();
		}
		base.Dispose(disposing);
		}

        /// <summary>
        /// Builds the layout. Each control takes its localized geometry from the resource file, and
        /// the Tag strings set here serve both as MultiLanguageBunble keys in SetControlText and as
        /// line labels in exported files. Every spinner is read-only, so it changes only through
        /// its arrows, and all but the battery under-voltage spinner step by 5. The night-hour
        /// picker is bounded to 00:03 through 00:24 of one day. Each radio button's CheckedChanged
        /// goes to RadioButtonCheckChangedEvent, and the double-timing box starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LedLoadConfigurationForm2));
            this.exportSettingsButton = new Button();
            this.turnOffDelayTextBox = new TextBox();
            this.doubleTimingCheckBox = new CheckBox();
            this.lightControlOffVoltLabel = new Label();
            this.turnOnVoltTextBox = new TextBox();
            this.delaylabel2 = new Label();
            this.mode1RadioButton = new RadioButton();
            this.doubleTimingNumericUpDown = new NumericUpDown();
            this.delayLabel = new Label();
            this.mode2Panel = new Panel();
            this.mode3PictureBox = new PictureBox();
            this.mode2Period5DateTimePicker = new DateTimePicker();
            this.timingPeriod5Label2 = new Label();
            this.label35 = new Label();
            this.mode2Period5NumericUpDown = new NumericUpDown();
            this.mode2Period4DateTimePicker = new DateTimePicker();
            this.timingPeriod4Label2 = new Label();
            this.label33 = new Label();
            this.mode2Period4NumericUpDown = new NumericUpDown();
            this.mode2Period3DateTimePicker = new DateTimePicker();
            this.timingPeriod3Label2 = new Label();
            this.label31 = new Label();
            this.nightMinuteDateTimePicker = new DateTimePicker();
            this.nightHourDateTimePicker = new DateTimePicker();
            this.mode2Period3NumericUpDown = new NumericUpDown();
            this.label10 = new Label();
            this.mode2PictureBox = new PictureBox();
            this.mode2Period6DateTimePicker = new DateTimePicker();
            this.timingPeriod6Label2 = new Label();
            this.label2 = new Label();
            this.mode2Period1DateTimePicker = new DateTimePicker();
            this.mode2Period6NumericUpDown = new NumericUpDown();
            this.nightTimeLabel = new Label();
            this.label3 = new Label();
            this.mode2Period2NumericUpDown = new NumericUpDown();
            this.mode2Period2DateTimePicker = new DateTimePicker();
            this.label4 = new Label();
            this.timingPeriod1Label2 = new Label();
            this.mode2Period1NumericUpDown = new NumericUpDown();
            this.timingPeriod2Label2 = new Label();
            this.label9 = new Label();
            this.ratedCurrentPercentageLabel = new Label();
            this.turnOffTime2DateTimePicker = new DateTimePicker();
            this.lightControlOnVoltLabel = new Label();
            this.turnOnTime2Label = new Label();
            this.turnOnDelayTextBox = new TextBox();
            this.label5 = new Label();
            this.turnOffVoltTextBox = new TextBox();
            this.label7 = new Label();
            this.mode1Period2NumericUpDown = new NumericUpDown();
            this.mode1Period6NumericUpDown = new NumericUpDown();
            this.doubleTimePanel = new Panel();
            this.turnOffTime2Label = new Label();
            this.turnOnTime2DateTimePicker = new DateTimePicker();
            this.label6 = new Label();
            this.lightCtrlPanel = new Panel();
            this.singleTimePanel = new Panel();
            this.singleTimingNumericUpDown = new NumericUpDown();
            this.label8 = new Label();
            this.turnOffTime1DateTimePicker = new DateTimePicker();
            this.turnOnTime1Label = new Label();
            this.turnOffTime1Label = new Label();
            this.turnOnTime1DateTimePicker = new DateTimePicker();
            this.ratedVoltageTextBox = new TextBox();
            this.ratedCurrentTextBox = new TextBox();
            this.ratedParaGroupBox = new GroupBox();
            this.ratedPowerTextBox = new TextBox();
            this.ratedVoltageLabel = new Label();
            this.ratedCurrentLabel = new Label();
            this.ratedPowerLabel = new Label();
            this.readControllerButton = new Button();
            this.ratedParaConfigGroupBox = new GroupBox();
            this.ledRatedCurTextBox = new TextBox();
            this.ledRatedCurrentLabel = new Label();
            this.writeControllerButton = new Button();
            this.timingRadioButton = new RadioButton();
            this.manuallyDefaultOnRadioButton = new RadioButton();
            this.manuallyDefaultOffRadioButton = new RadioButton();
            this.mode2RadioButton = new RadioButton();
            this.controllerIDLabel = new Label();
            this.mode1Period1NumericUpDown = new NumericUpDown();
            this.stationNameLabel = new Label();
            this.lightControlRadioButton = new RadioButton();
            this.controllerIDTextBox = new TextBox();
            this.stationNameComboBox = new ComboBox();
            this.timingPeriod2Label = new Label();
            this.doubleTimingNumericUpDown3 = new NumericUpDown();
            this.label12 = new Label();
            this.turnOnTime3Label = new Label();
            this.panel1 = new Panel();
            this.turnOffTime3DateTimePicker = new DateTimePicker();
            this.turnOffTime3Label = new Label();
            this.turnOnTime3DateTimePicker = new DateTimePicker();
            this.doubleTimingNumericUpDown4 = new NumericUpDown();
            this.label15 = new Label();
            this.importSettingsButton = new Button();
            this.turnOffTime4DateTimePicker = new DateTimePicker();
            this.batUnVoltPanel = new Panel();
            this.label11 = new Label();
            this.batUnVoltNumericUpDown = new NumericUpDown();
            this.mode1Panel = new Panel();
            this.timingPeriod5Label = new Label();
            this.mode1Period5DateTimePicker = new DateTimePicker();
            this.label29 = new Label();
            this.mode1Period5NumericUpDown = new NumericUpDown();
            this.timingPeriod4Label = new Label();
            this.mode1Period4DateTimePicker = new DateTimePicker();
            this.label27 = new Label();
            this.mode1Period4NumericUpDown = new NumericUpDown();
            this.timingPeriod3Label = new Label();
            this.mode1Period3DateTimePicker = new DateTimePicker();
            this.label25 = new Label();
            this.mode1Period3NumericUpDown = new NumericUpDown();
            this.mode1PictureBox = new PictureBox();
            this.mode1Period1DateTimePicker = new DateTimePicker();
            this.timingPeriod6Label = new Label();
            this.mode1Period6DateTimePicker = new DateTimePicker();
            this.mode1Period2DateTimePicker = new DateTimePicker();
            this.timingPeriod1Label = new Label();
            this.batUnderVolCtrlCheckBox = new CheckBox();
            this.manualNumericUpDown = new NumericUpDown();
            this.label1 = new Label();
            this.manualPanel = new Panel();
            this.turnOffTime4Label = new Label();
            this.doubleTimingNumericUpDown6 = new NumericUpDown();
            this.label21 = new Label();
            this.panel4 = new Panel();
            this.turnOffTime6DateTimePicker = new DateTimePicker();
            this.turnOnTime6Label = new Label();
            this.turnOffTime6Label = new Label();
            this.turnOnTime6DateTimePicker = new DateTimePicker();
            this.controlModeGroupBox = new GroupBox();
            this.MidNightRadioButton = new RadioButton();
            this.panel3 = new Panel();
            this.doubleTimingNumericUpDown5 = new NumericUpDown();
            this.label18 = new Label();
            this.turnOffTime5DateTimePicker = new DateTimePicker();
            this.turnOnTime5Label = new Label();
            this.turnOffTime5Label = new Label();
            this.turnOnTime5DateTimePicker = new DateTimePicker();
            this.panel2 = new Panel();
            this.turnOnTime4Label = new Label();
            this.turnOnTime4DateTimePicker = new DateTimePicker();
            this.ratedParaConfigGroupBox2 = new GroupBox();
            this.ledRatedCurTextBox2 = new TextBox();
            this.ledRatedCurrentLabel2 = new Label();
            this.IrdButton = new Button();
            ((ISupportInitialize)this.doubleTimingNumericUpDown).BeginInit();
            this.mode2Panel.SuspendLayout();
            ((ISupportInitialize)this.mode3PictureBox).BeginInit();
            ((ISupportInitialize)this.mode2Period5NumericUpDown).BeginInit();
            ((ISupportInitialize)this.mode2Period4NumericUpDown).BeginInit();
            ((ISupportInitialize)this.mode2Period3NumericUpDown).BeginInit();
            ((ISupportInitialize)this.mode2PictureBox).BeginInit();
            ((ISupportInitialize)this.mode2Period6NumericUpDown).BeginInit();
            ((ISupportInitialize)this.mode2Period2NumericUpDown).BeginInit();
            ((ISupportInitialize)this.mode2Period1NumericUpDown).BeginInit();
            ((ISupportInitialize)this.mode1Period2NumericUpDown).BeginInit();
            ((ISupportInitialize)this.mode1Period6NumericUpDown).BeginInit();
            this.doubleTimePanel.SuspendLayout();
            this.lightCtrlPanel.SuspendLayout();
            this.singleTimePanel.SuspendLayout();
            ((ISupportInitialize)this.singleTimingNumericUpDown).BeginInit();
            this.ratedParaGroupBox.SuspendLayout();
            this.ratedParaConfigGroupBox.SuspendLayout();
            ((ISupportInitialize)this.mode1Period1NumericUpDown).BeginInit();
            ((ISupportInitialize)this.doubleTimingNumericUpDown3).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.doubleTimingNumericUpDown4).BeginInit();
            this.batUnVoltPanel.SuspendLayout();
            ((ISupportInitialize)this.batUnVoltNumericUpDown).BeginInit();
            this.mode1Panel.SuspendLayout();
            ((ISupportInitialize)this.mode1Period5NumericUpDown).BeginInit();
            ((ISupportInitialize)this.mode1Period4NumericUpDown).BeginInit();
            ((ISupportInitialize)this.mode1Period3NumericUpDown).BeginInit();
            ((ISupportInitialize)this.mode1PictureBox).BeginInit();
            ((ISupportInitialize)this.manualNumericUpDown).BeginInit();
            this.manualPanel.SuspendLayout();
            ((ISupportInitialize)this.doubleTimingNumericUpDown6).BeginInit();
            this.panel4.SuspendLayout();
            this.controlModeGroupBox.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)this.doubleTimingNumericUpDown5).BeginInit();
            this.panel2.SuspendLayout();
            this.ratedParaConfigGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // exportSettingsButton
            resources.ApplyResources(this.exportSettingsButton, "exportSettingsButton");
            this.exportSettingsButton.Name = "exportSettingsButton";
            this.exportSettingsButton.Tag = "ExportSettings";
            this.exportSettingsButton.UseVisualStyleBackColor = true;
            this.exportSettingsButton.Click += new EventHandler(this.exportSettingsButton_Click_1);
            // turnOffDelayTextBox
            resources.ApplyResources(this.turnOffDelayTextBox, "turnOffDelayTextBox");
            this.turnOffDelayTextBox.Name = "turnOffDelayTextBox";
            this.turnOffDelayTextBox.Tag = "TurnOffDelay";
            // doubleTimingCheckBox
            resources.ApplyResources(this.doubleTimingCheckBox, "doubleTimingCheckBox");
            this.doubleTimingCheckBox.Checked = true;
            this.doubleTimingCheckBox.CheckState = CheckState.Checked;
            this.doubleTimingCheckBox.Name = "doubleTimingCheckBox";
            this.doubleTimingCheckBox.UseVisualStyleBackColor = true;
            // lightControlOffVoltLabel
            resources.ApplyResources(this.lightControlOffVoltLabel, "lightControlOffVoltLabel");
            this.lightControlOffVoltLabel.Name = "lightControlOffVoltLabel";
            this.lightControlOffVoltLabel.Tag = "Turn-OffVoltage";
            // turnOnVoltTextBox
            resources.ApplyResources(this.turnOnVoltTextBox, "turnOnVoltTextBox");
            this.turnOnVoltTextBox.Name = "turnOnVoltTextBox";
            this.turnOnVoltTextBox.Tag = "TurnOnV";
            // delaylabel2
            resources.ApplyResources(this.delaylabel2, "delaylabel2");
            this.delaylabel2.Name = "delaylabel2";
            this.delaylabel2.Tag = "Delay";
            // mode1RadioButton
            resources.ApplyResources(this.mode1RadioButton, "mode1RadioButton");
            this.mode1RadioButton.Name = "mode1RadioButton";
            this.mode1RadioButton.TabStop = true;
            this.mode1RadioButton.Tag = "Light+TimingMode1";
            this.mode1RadioButton.UseVisualStyleBackColor = true;
            this.mode1RadioButton.CheckedChanged += new EventHandler(this.RadioButtonCheckChangedEvent);
            // doubleTimingNumericUpDown
            this.doubleTimingNumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.doubleTimingNumericUpDown, "doubleTimingNumericUpDown");
            this.doubleTimingNumericUpDown.Name = "doubleTimingNumericUpDown";
            this.doubleTimingNumericUpDown.ReadOnly = true;
            this.doubleTimingNumericUpDown.Tag = "DoubleTimingPer";
            // delayLabel
            resources.ApplyResources(this.delayLabel, "delayLabel");
            this.delayLabel.Name = "delayLabel";
            this.delayLabel.Tag = "Delay";
            // mode2Panel
            this.mode2Panel.Controls.Add(this.mode3PictureBox);
            this.mode2Panel.Controls.Add(this.mode2Period5DateTimePicker);
            this.mode2Panel.Controls.Add(this.timingPeriod5Label2);
            this.mode2Panel.Controls.Add(this.label35);
            this.mode2Panel.Controls.Add(this.mode2Period5NumericUpDown);
            this.mode2Panel.Controls.Add(this.mode2Period4DateTimePicker);
            this.mode2Panel.Controls.Add(this.timingPeriod4Label2);
            this.mode2Panel.Controls.Add(this.label33);
            this.mode2Panel.Controls.Add(this.mode2Period4NumericUpDown);
            this.mode2Panel.Controls.Add(this.mode2Period3DateTimePicker);
            this.mode2Panel.Controls.Add(this.timingPeriod3Label2);
            this.mode2Panel.Controls.Add(this.label31);
            this.mode2Panel.Controls.Add(this.nightMinuteDateTimePicker);
            this.mode2Panel.Controls.Add(this.nightHourDateTimePicker);
            this.mode2Panel.Controls.Add(this.mode2Period3NumericUpDown);
            this.mode2Panel.Controls.Add(this.label10);
            this.mode2Panel.Controls.Add(this.mode2PictureBox);
            this.mode2Panel.Controls.Add(this.mode2Period6DateTimePicker);
            this.mode2Panel.Controls.Add(this.timingPeriod6Label2);
            this.mode2Panel.Controls.Add(this.label2);
            this.mode2Panel.Controls.Add(this.mode2Period1DateTimePicker);
            this.mode2Panel.Controls.Add(this.mode2Period6NumericUpDown);
            this.mode2Panel.Controls.Add(this.nightTimeLabel);
            this.mode2Panel.Controls.Add(this.label3);
            this.mode2Panel.Controls.Add(this.mode2Period2NumericUpDown);
            this.mode2Panel.Controls.Add(this.mode2Period2DateTimePicker);
            this.mode2Panel.Controls.Add(this.label4);
            this.mode2Panel.Controls.Add(this.timingPeriod1Label2);
            this.mode2Panel.Controls.Add(this.mode2Period1NumericUpDown);
            this.mode2Panel.Controls.Add(this.timingPeriod2Label2);
            resources.ApplyResources(this.mode2Panel, "mode2Panel");
            this.mode2Panel.Name = "mode2Panel";
            // mode3PictureBox
            this.mode3PictureBox.Image = Resources.mode3_ZH_CN;
            resources.ApplyResources(this.mode3PictureBox, "mode3PictureBox");
            this.mode3PictureBox.Name = "mode3PictureBox";
            this.mode3PictureBox.TabStop = false;
            // mode2Period5DateTimePicker
            resources.ApplyResources(this.mode2Period5DateTimePicker, "mode2Period5DateTimePicker");
            this.mode2Period5DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.mode2Period5DateTimePicker.Name = "mode2Period5DateTimePicker";
            this.mode2Period5DateTimePicker.ShowUpDown = true;
            this.mode2Period5DateTimePicker.Tag = "Mode2P5";
            this.mode2Period5DateTimePicker.Value = new DateTime(2013, 6, 30, 2, 0, 0, 0);
            // timingPeriod5Label2
            resources.ApplyResources(this.timingPeriod5Label2, "timingPeriod5Label2");
            this.timingPeriod5Label2.Name = "timingPeriod5Label2";
            this.timingPeriod5Label2.Tag = "TimingPeriod5";
            // label35
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // mode2Period5NumericUpDown
            this.mode2Period5NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.mode2Period5NumericUpDown, "mode2Period5NumericUpDown");
            this.mode2Period5NumericUpDown.Name = "mode2Period5NumericUpDown";
            this.mode2Period5NumericUpDown.ReadOnly = true;
            this.mode2Period5NumericUpDown.Tag = "Mode2Per5";
            // mode2Period4DateTimePicker
            resources.ApplyResources(this.mode2Period4DateTimePicker, "mode2Period4DateTimePicker");
            this.mode2Period4DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.mode2Period4DateTimePicker.Name = "mode2Period4DateTimePicker";
            this.mode2Period4DateTimePicker.ShowUpDown = true;
            this.mode2Period4DateTimePicker.Tag = "Mode2P4";
            this.mode2Period4DateTimePicker.Value = new DateTime(2013, 6, 30, 2, 0, 0, 0);
            // timingPeriod4Label2
            resources.ApplyResources(this.timingPeriod4Label2, "timingPeriod4Label2");
            this.timingPeriod4Label2.Name = "timingPeriod4Label2";
            this.timingPeriod4Label2.Tag = "TimingPeriod4";
            // label33
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // mode2Period4NumericUpDown
            this.mode2Period4NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.mode2Period4NumericUpDown, "mode2Period4NumericUpDown");
            this.mode2Period4NumericUpDown.Name = "mode2Period4NumericUpDown";
            this.mode2Period4NumericUpDown.ReadOnly = true;
            this.mode2Period4NumericUpDown.Tag = "Mode2Per4";
            // mode2Period3DateTimePicker
            resources.ApplyResources(this.mode2Period3DateTimePicker, "mode2Period3DateTimePicker");
            this.mode2Period3DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.mode2Period3DateTimePicker.Name = "mode2Period3DateTimePicker";
            this.mode2Period3DateTimePicker.ShowUpDown = true;
            this.mode2Period3DateTimePicker.Tag = "Mode2P3";
            this.mode2Period3DateTimePicker.Value = new DateTime(2013, 6, 30, 2, 0, 0, 0);
            // timingPeriod3Label2
            resources.ApplyResources(this.timingPeriod3Label2, "timingPeriod3Label2");
            this.timingPeriod3Label2.Name = "timingPeriod3Label2";
            this.timingPeriod3Label2.Tag = "TimingPeriod3";
            // label31
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // nightMinuteDateTimePicker
            resources.ApplyResources(this.nightMinuteDateTimePicker, "nightMinuteDateTimePicker");
            this.nightMinuteDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.nightMinuteDateTimePicker.MaxDate = new DateTime(5999, 1, 1, 0, 0, 0, 0);
            this.nightMinuteDateTimePicker.Name = "nightMinuteDateTimePicker";
            this.nightMinuteDateTimePicker.ShowUpDown = true;
            this.nightMinuteDateTimePicker.Tag = "NightMinute";
            this.nightMinuteDateTimePicker.Value = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            // nightHourDateTimePicker
            resources.ApplyResources(this.nightHourDateTimePicker, "nightHourDateTimePicker");
            this.nightHourDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.nightHourDateTimePicker.MaxDate = new DateTime(2000, 1, 1, 0, 24, 0, 0);
            this.nightHourDateTimePicker.MinDate = new DateTime(2000, 1, 1, 0, 3, 0, 0);
            this.nightHourDateTimePicker.Name = "nightHourDateTimePicker";
            this.nightHourDateTimePicker.ShowUpDown = true;
            this.nightHourDateTimePicker.Tag = "NightHour";
            this.nightHourDateTimePicker.Value = new DateTime(2000, 1, 1, 0, 10, 0, 0);
            // mode2Period3NumericUpDown
            this.mode2Period3NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.mode2Period3NumericUpDown, "mode2Period3NumericUpDown");
            this.mode2Period3NumericUpDown.Name = "mode2Period3NumericUpDown";
            this.mode2Period3NumericUpDown.ReadOnly = true;
            this.mode2Period3NumericUpDown.Tag = "Mode2Per3";
            // label10
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // mode2PictureBox
            this.mode2PictureBox.Image = Resources.mode2_EN_US;
            resources.ApplyResources(this.mode2PictureBox, "mode2PictureBox");
            this.mode2PictureBox.Name = "mode2PictureBox";
            this.mode2PictureBox.TabStop = false;
            // mode2Period6DateTimePicker
            resources.ApplyResources(this.mode2Period6DateTimePicker, "mode2Period6DateTimePicker");
            this.mode2Period6DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.mode2Period6DateTimePicker.Name = "mode2Period6DateTimePicker";
            this.mode2Period6DateTimePicker.ShowUpDown = true;
            this.mode2Period6DateTimePicker.Tag = "Mode2P6";
            this.mode2Period6DateTimePicker.Value = new DateTime(2013, 6, 30, 2, 0, 0, 0);
            // timingPeriod6Label2
            resources.ApplyResources(this.timingPeriod6Label2, "timingPeriod6Label2");
            this.timingPeriod6Label2.Name = "timingPeriod6Label2";
            this.timingPeriod6Label2.Tag = "TimingPeriod6";
            // label2
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // mode2Period1DateTimePicker
            resources.ApplyResources(this.mode2Period1DateTimePicker, "mode2Period1DateTimePicker");
            this.mode2Period1DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.mode2Period1DateTimePicker.Name = "mode2Period1DateTimePicker";
            this.mode2Period1DateTimePicker.ShowUpDown = true;
            this.mode2Period1DateTimePicker.Tag = "Mode2P1";
            this.mode2Period1DateTimePicker.Value = new DateTime(2013, 6, 30, 2, 0, 0, 0);
            // mode2Period6NumericUpDown
            this.mode2Period6NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.mode2Period6NumericUpDown, "mode2Period6NumericUpDown");
            this.mode2Period6NumericUpDown.Name = "mode2Period6NumericUpDown";
            this.mode2Period6NumericUpDown.ReadOnly = true;
            this.mode2Period6NumericUpDown.Tag = "Mode2Per6";
            // nightTimeLabel
            resources.ApplyResources(this.nightTimeLabel, "nightTimeLabel");
            this.nightTimeLabel.Name = "nightTimeLabel";
            this.nightTimeLabel.Tag = "NightTime";
            // label3
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // mode2Period2NumericUpDown
            this.mode2Period2NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.mode2Period2NumericUpDown, "mode2Period2NumericUpDown");
            this.mode2Period2NumericUpDown.Name = "mode2Period2NumericUpDown";
            this.mode2Period2NumericUpDown.ReadOnly = true;
            this.mode2Period2NumericUpDown.Tag = "Mode2Per2";
            // mode2Period2DateTimePicker
            resources.ApplyResources(this.mode2Period2DateTimePicker, "mode2Period2DateTimePicker");
            this.mode2Period2DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.mode2Period2DateTimePicker.Name = "mode2Period2DateTimePicker";
            this.mode2Period2DateTimePicker.ShowUpDown = true;
            this.mode2Period2DateTimePicker.Tag = "Mode2P2";
            this.mode2Period2DateTimePicker.Value = new DateTime(2013, 6, 30, 2, 0, 0, 0);
            // label4
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // timingPeriod1Label2
            resources.ApplyResources(this.timingPeriod1Label2, "timingPeriod1Label2");
            this.timingPeriod1Label2.Name = "timingPeriod1Label2";
            this.timingPeriod1Label2.Tag = "TimingPeriod1";
            // mode2Period1NumericUpDown
            this.mode2Period1NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.mode2Period1NumericUpDown, "mode2Period1NumericUpDown");
            this.mode2Period1NumericUpDown.Name = "mode2Period1NumericUpDown";
            this.mode2Period1NumericUpDown.ReadOnly = true;
            this.mode2Period1NumericUpDown.Tag = "Mode2Per1";
            // timingPeriod2Label2
            resources.ApplyResources(this.timingPeriod2Label2, "timingPeriod2Label2");
            this.timingPeriod2Label2.Name = "timingPeriod2Label2";
            this.timingPeriod2Label2.Tag = "TimingPeriod2";
            // label9
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // ratedCurrentPercentageLabel
            resources.ApplyResources(this.ratedCurrentPercentageLabel, "ratedCurrentPercentageLabel");
            this.ratedCurrentPercentageLabel.Name = "ratedCurrentPercentageLabel";
            this.ratedCurrentPercentageLabel.Tag = "LEDRatedCurrentPercentage";
            // turnOffTime2DateTimePicker
            resources.ApplyResources(this.turnOffTime2DateTimePicker, "turnOffTime2DateTimePicker");
            this.turnOffTime2DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.turnOffTime2DateTimePicker.Name = "turnOffTime2DateTimePicker";
            this.turnOffTime2DateTimePicker.ShowUpDown = true;
            this.turnOffTime2DateTimePicker.Tag = "TurnOffT2";
            // lightControlOnVoltLabel
            resources.ApplyResources(this.lightControlOnVoltLabel, "lightControlOnVoltLabel");
            this.lightControlOnVoltLabel.Name = "lightControlOnVoltLabel";
            this.lightControlOnVoltLabel.Tag = "Turn-OnVoltage";
            // turnOnTime2Label
            resources.ApplyResources(this.turnOnTime2Label, "turnOnTime2Label");
            this.turnOnTime2Label.Name = "turnOnTime2Label";
            this.turnOnTime2Label.Tag = "Turn-OnTime2";
            // turnOnDelayTextBox
            resources.ApplyResources(this.turnOnDelayTextBox, "turnOnDelayTextBox");
            this.turnOnDelayTextBox.Name = "turnOnDelayTextBox";
            this.turnOnDelayTextBox.Tag = "TurnOnDelay";
            // label5
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // turnOffVoltTextBox
            resources.ApplyResources(this.turnOffVoltTextBox, "turnOffVoltTextBox");
            this.turnOffVoltTextBox.Name = "turnOffVoltTextBox";
            this.turnOffVoltTextBox.Tag = "TurnOffV";
            // label7
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // mode1Period2NumericUpDown
            this.mode1Period2NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.mode1Period2NumericUpDown, "mode1Period2NumericUpDown");
            this.mode1Period2NumericUpDown.Name = "mode1Period2NumericUpDown";
            this.mode1Period2NumericUpDown.ReadOnly = true;
            this.mode1Period2NumericUpDown.Tag = "Mode1Per2";
            // mode1Period6NumericUpDown
            this.mode1Period6NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.mode1Period6NumericUpDown, "mode1Period6NumericUpDown");
            this.mode1Period6NumericUpDown.Name = "mode1Period6NumericUpDown";
            this.mode1Period6NumericUpDown.ReadOnly = true;
            this.mode1Period6NumericUpDown.Tag = "Mode1Per6";
            // doubleTimePanel
            this.doubleTimePanel.Controls.Add(this.doubleTimingNumericUpDown);
            this.doubleTimePanel.Controls.Add(this.label9);
            this.doubleTimePanel.Controls.Add(this.turnOffTime2DateTimePicker);
            this.doubleTimePanel.Controls.Add(this.turnOnTime2Label);
            this.doubleTimePanel.Controls.Add(this.turnOffTime2Label);
            this.doubleTimePanel.Controls.Add(this.turnOnTime2DateTimePicker);
            resources.ApplyResources(this.doubleTimePanel, "doubleTimePanel");
            this.doubleTimePanel.Name = "doubleTimePanel";
            // turnOffTime2Label
            resources.ApplyResources(this.turnOffTime2Label, "turnOffTime2Label");
            this.turnOffTime2Label.Name = "turnOffTime2Label";
            this.turnOffTime2Label.Tag = "Turn-OffTime2";
            // turnOnTime2DateTimePicker
            resources.ApplyResources(this.turnOnTime2DateTimePicker, "turnOnTime2DateTimePicker");
            this.turnOnTime2DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.turnOnTime2DateTimePicker.Name = "turnOnTime2DateTimePicker";
            this.turnOnTime2DateTimePicker.ShowUpDown = true;
            this.turnOnTime2DateTimePicker.Tag = "TurnOnT2";
            // label6
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // lightCtrlPanel
            this.lightCtrlPanel.Controls.Add(this.turnOffVoltTextBox);
            this.lightCtrlPanel.Controls.Add(this.turnOnDelayTextBox);
            this.lightCtrlPanel.Controls.Add(this.lightControlOnVoltLabel);
            this.lightCtrlPanel.Controls.Add(this.turnOffDelayTextBox);
            this.lightCtrlPanel.Controls.Add(this.lightControlOffVoltLabel);
            this.lightCtrlPanel.Controls.Add(this.turnOnVoltTextBox);
            this.lightCtrlPanel.Controls.Add(this.delaylabel2);
            this.lightCtrlPanel.Controls.Add(this.delayLabel);
            resources.ApplyResources(this.lightCtrlPanel, "lightCtrlPanel");
            this.lightCtrlPanel.Name = "lightCtrlPanel";
            // singleTimePanel
            this.singleTimePanel.Controls.Add(this.singleTimingNumericUpDown);
            this.singleTimePanel.Controls.Add(this.label8);
            this.singleTimePanel.Controls.Add(this.turnOffTime1DateTimePicker);
            this.singleTimePanel.Controls.Add(this.turnOnTime1Label);
            this.singleTimePanel.Controls.Add(this.turnOffTime1Label);
            this.singleTimePanel.Controls.Add(this.turnOnTime1DateTimePicker);
            resources.ApplyResources(this.singleTimePanel, "singleTimePanel");
            this.singleTimePanel.Name = "singleTimePanel";
            // singleTimingNumericUpDown
            this.singleTimingNumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.singleTimingNumericUpDown, "singleTimingNumericUpDown");
            this.singleTimingNumericUpDown.Name = "singleTimingNumericUpDown";
            this.singleTimingNumericUpDown.ReadOnly = true;
            this.singleTimingNumericUpDown.Tag = "SingleTimingPer";
            // label8
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // turnOffTime1DateTimePicker
            resources.ApplyResources(this.turnOffTime1DateTimePicker, "turnOffTime1DateTimePicker");
            this.turnOffTime1DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.turnOffTime1DateTimePicker.Name = "turnOffTime1DateTimePicker";
            this.turnOffTime1DateTimePicker.ShowUpDown = true;
            this.turnOffTime1DateTimePicker.Tag = "TurnOffT1";
            // turnOnTime1Label
            resources.ApplyResources(this.turnOnTime1Label, "turnOnTime1Label");
            this.turnOnTime1Label.Name = "turnOnTime1Label";
            this.turnOnTime1Label.Tag = "Turn-OnTime1";
            // turnOffTime1Label
            resources.ApplyResources(this.turnOffTime1Label, "turnOffTime1Label");
            this.turnOffTime1Label.Name = "turnOffTime1Label";
            this.turnOffTime1Label.Tag = "Turn-OffTime1";
            // turnOnTime1DateTimePicker
            resources.ApplyResources(this.turnOnTime1DateTimePicker, "turnOnTime1DateTimePicker");
            this.turnOnTime1DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.turnOnTime1DateTimePicker.Name = "turnOnTime1DateTimePicker";
            this.turnOnTime1DateTimePicker.ShowUpDown = true;
            this.turnOnTime1DateTimePicker.Tag = "TurnOnT1";
            // ratedVoltageTextBox
            resources.ApplyResources(this.ratedVoltageTextBox, "ratedVoltageTextBox");
            this.ratedVoltageTextBox.Name = "ratedVoltageTextBox";
            this.ratedVoltageTextBox.ReadOnly = true;
            this.ratedVoltageTextBox.Tag = "RatedV";
            // ratedCurrentTextBox
            resources.ApplyResources(this.ratedCurrentTextBox, "ratedCurrentTextBox");
            this.ratedCurrentTextBox.Name = "ratedCurrentTextBox";
            this.ratedCurrentTextBox.ReadOnly = true;
            this.ratedCurrentTextBox.Tag = "RatedA";
            // ratedParaGroupBox
            this.ratedParaGroupBox.Controls.Add(this.ratedVoltageTextBox);
            this.ratedParaGroupBox.Controls.Add(this.ratedCurrentTextBox);
            this.ratedParaGroupBox.Controls.Add(this.ratedPowerTextBox);
            this.ratedParaGroupBox.Controls.Add(this.ratedVoltageLabel);
            this.ratedParaGroupBox.Controls.Add(this.ratedCurrentLabel);
            this.ratedParaGroupBox.Controls.Add(this.ratedPowerLabel);
            resources.ApplyResources(this.ratedParaGroupBox, "ratedParaGroupBox");
            this.ratedParaGroupBox.Name = "ratedParaGroupBox";
            this.ratedParaGroupBox.TabStop = false;
            this.ratedParaGroupBox.Tag = "RatedParameter";
            // ratedPowerTextBox
            resources.ApplyResources(this.ratedPowerTextBox, "ratedPowerTextBox");
            this.ratedPowerTextBox.Name = "ratedPowerTextBox";
            this.ratedPowerTextBox.ReadOnly = true;
            this.ratedPowerTextBox.Tag = "RatedP";
            // ratedVoltageLabel
            resources.ApplyResources(this.ratedVoltageLabel, "ratedVoltageLabel");
            this.ratedVoltageLabel.Name = "ratedVoltageLabel";
            this.ratedVoltageLabel.Tag = "OutputVoltage";
            // ratedCurrentLabel
            resources.ApplyResources(this.ratedCurrentLabel, "ratedCurrentLabel");
            this.ratedCurrentLabel.Name = "ratedCurrentLabel";
            this.ratedCurrentLabel.Tag = "OutputCurrent";
            // ratedPowerLabel
            resources.ApplyResources(this.ratedPowerLabel, "ratedPowerLabel");
            this.ratedPowerLabel.Name = "ratedPowerLabel";
            this.ratedPowerLabel.Tag = "OutputPower";
            // readControllerButton
            resources.ApplyResources(this.readControllerButton, "readControllerButton");
            this.readControllerButton.Name = "readControllerButton";
            this.readControllerButton.Tag = "Read";
            this.readControllerButton.UseVisualStyleBackColor = true;
            this.readControllerButton.Click += new EventHandler(this.readControllerButton_Click_1);
            // ratedParaConfigGroupBox
            this.ratedParaConfigGroupBox.Controls.Add(this.ledRatedCurTextBox);
            this.ratedParaConfigGroupBox.Controls.Add(this.ledRatedCurrentLabel);
            resources.ApplyResources(this.ratedParaConfigGroupBox, "ratedParaConfigGroupBox");
            this.ratedParaConfigGroupBox.Name = "ratedParaConfigGroupBox";
            this.ratedParaConfigGroupBox.TabStop = false;
            this.ratedParaConfigGroupBox.Tag = "RatedParameterConfig";
            // ledRatedCurTextBox
            resources.ApplyResources(this.ledRatedCurTextBox, "ledRatedCurTextBox");
            this.ledRatedCurTextBox.Name = "ledRatedCurTextBox";
            this.ledRatedCurTextBox.Tag = "ledRatedCur";
            // ledRatedCurrentLabel
            resources.ApplyResources(this.ledRatedCurrentLabel, "ledRatedCurrentLabel");
            this.ledRatedCurrentLabel.Name = "ledRatedCurrentLabel";
            this.ledRatedCurrentLabel.Tag = "LedRatedCurrent";
            // writeControllerButton
            resources.ApplyResources(this.writeControllerButton, "writeControllerButton");
            this.writeControllerButton.Name = "writeControllerButton";
            this.writeControllerButton.Tag = "Write";
            this.writeControllerButton.UseVisualStyleBackColor = true;
            this.writeControllerButton.Click += new EventHandler(this.writeControllerButton_Click_1);
            // timingRadioButton
            resources.ApplyResources(this.timingRadioButton, "timingRadioButton");
            this.timingRadioButton.Name = "timingRadioButton";
            this.timingRadioButton.TabStop = true;
            this.timingRadioButton.Tag = "TimingControl";
            this.timingRadioButton.UseVisualStyleBackColor = true;
            this.timingRadioButton.CheckedChanged += new EventHandler(this.RadioButtonCheckChangedEvent);
            // manuallyDefaultOnRadioButton
            resources.ApplyResources(this.manuallyDefaultOnRadioButton, "manuallyDefaultOnRadioButton");
            this.manuallyDefaultOnRadioButton.Name = "manuallyDefaultOnRadioButton";
            this.manuallyDefaultOnRadioButton.TabStop = true;
            this.manuallyDefaultOnRadioButton.Tag = "ManuallyOnByDefault";
            this.manuallyDefaultOnRadioButton.UseVisualStyleBackColor = true;
            this.manuallyDefaultOnRadioButton.CheckedChanged += new EventHandler(this.RadioButtonCheckChangedEvent);
            // manuallyDefaultOffRadioButton
            resources.ApplyResources(this.manuallyDefaultOffRadioButton, "manuallyDefaultOffRadioButton");
            this.manuallyDefaultOffRadioButton.Name = "manuallyDefaultOffRadioButton";
            this.manuallyDefaultOffRadioButton.TabStop = true;
            this.manuallyDefaultOffRadioButton.Tag = "ManuallyOffByDefault";
            this.manuallyDefaultOffRadioButton.UseVisualStyleBackColor = true;
            this.manuallyDefaultOffRadioButton.CheckedChanged += new EventHandler(this.RadioButtonCheckChangedEvent);
            // mode2RadioButton
            resources.ApplyResources(this.mode2RadioButton, "mode2RadioButton");
            this.mode2RadioButton.Name = "mode2RadioButton";
            this.mode2RadioButton.TabStop = true;
            this.mode2RadioButton.Tag = "Light+TimingMode2";
            this.mode2RadioButton.UseVisualStyleBackColor = true;
            this.mode2RadioButton.CheckedChanged += new EventHandler(this.RadioButtonCheckChangedEvent);
            // controllerIDLabel
            resources.ApplyResources(this.controllerIDLabel, "controllerIDLabel");
            this.controllerIDLabel.CausesValidation = false;
            this.controllerIDLabel.Name = "controllerIDLabel";
            this.controllerIDLabel.Tag = "DeviceID";
            // mode1Period1NumericUpDown
            this.mode1Period1NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.mode1Period1NumericUpDown, "mode1Period1NumericUpDown");
            this.mode1Period1NumericUpDown.Name = "mode1Period1NumericUpDown";
            this.mode1Period1NumericUpDown.ReadOnly = true;
            this.mode1Period1NumericUpDown.Tag = "Mode1Per1";
            // stationNameLabel
            this.stationNameLabel.AutoEllipsis = true;
            resources.ApplyResources(this.stationNameLabel, "stationNameLabel");
            this.stationNameLabel.Name = "stationNameLabel";
            this.stationNameLabel.Tag = "StationName";
            // lightControlRadioButton
            resources.ApplyResources(this.lightControlRadioButton, "lightControlRadioButton");
            this.lightControlRadioButton.Name = "lightControlRadioButton";
            this.lightControlRadioButton.TabStop = true;
            this.lightControlRadioButton.Tag = "LightControl";
            this.lightControlRadioButton.UseVisualStyleBackColor = true;
            this.lightControlRadioButton.CheckedChanged += new EventHandler(this.RadioButtonCheckChangedEvent);
            // controllerIDTextBox
            resources.ApplyResources(this.controllerIDTextBox, "controllerIDTextBox");
            this.controllerIDTextBox.Name = "controllerIDTextBox";
            this.controllerIDTextBox.ReadOnly = true;
            // stationNameComboBox
            this.stationNameComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.stationNameComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.stationNameComboBox, "stationNameComboBox");
            this.stationNameComboBox.Name = "stationNameComboBox";
            this.stationNameComboBox.SelectedIndexChanged += new EventHandler(this.stationNameComboBox_SelectedIndexChanged_1);
            // timingPeriod2Label
            resources.ApplyResources(this.timingPeriod2Label, "timingPeriod2Label");
            this.timingPeriod2Label.Name = "timingPeriod2Label";
            this.timingPeriod2Label.Tag = "TimingPeriod2";
            // doubleTimingNumericUpDown3
            this.doubleTimingNumericUpDown3.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.doubleTimingNumericUpDown3, "doubleTimingNumericUpDown3");
            this.doubleTimingNumericUpDown3.Name = "doubleTimingNumericUpDown3";
            this.doubleTimingNumericUpDown3.ReadOnly = true;
            this.doubleTimingNumericUpDown3.Tag = "DoubleTimingPer3";
            // label12
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // turnOnTime3Label
            resources.ApplyResources(this.turnOnTime3Label, "turnOnTime3Label");
            this.turnOnTime3Label.Name = "turnOnTime3Label";
            this.turnOnTime3Label.Tag = "Turn-OnTime3";
            // panel1
            this.panel1.Controls.Add(this.doubleTimingNumericUpDown3);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.turnOffTime3DateTimePicker);
            this.panel1.Controls.Add(this.turnOnTime3Label);
            this.panel1.Controls.Add(this.turnOffTime3Label);
            this.panel1.Controls.Add(this.turnOnTime3DateTimePicker);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // turnOffTime3DateTimePicker
            resources.ApplyResources(this.turnOffTime3DateTimePicker, "turnOffTime3DateTimePicker");
            this.turnOffTime3DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.turnOffTime3DateTimePicker.Name = "turnOffTime3DateTimePicker";
            this.turnOffTime3DateTimePicker.ShowUpDown = true;
            this.turnOffTime3DateTimePicker.Tag = "TurnOffT3";
            // turnOffTime3Label
            resources.ApplyResources(this.turnOffTime3Label, "turnOffTime3Label");
            this.turnOffTime3Label.Name = "turnOffTime3Label";
            this.turnOffTime3Label.Tag = "Turn-OffTime3";
            // turnOnTime3DateTimePicker
            resources.ApplyResources(this.turnOnTime3DateTimePicker, "turnOnTime3DateTimePicker");
            this.turnOnTime3DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.turnOnTime3DateTimePicker.Name = "turnOnTime3DateTimePicker";
            this.turnOnTime3DateTimePicker.ShowUpDown = true;
            this.turnOnTime3DateTimePicker.Tag = "TurnOnT3";
            // doubleTimingNumericUpDown4
            this.doubleTimingNumericUpDown4.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.doubleTimingNumericUpDown4, "doubleTimingNumericUpDown4");
            this.doubleTimingNumericUpDown4.Name = "doubleTimingNumericUpDown4";
            this.doubleTimingNumericUpDown4.ReadOnly = true;
            this.doubleTimingNumericUpDown4.Tag = "DoubleTimingPer4";
            // label15
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // importSettingsButton
            resources.ApplyResources(this.importSettingsButton, "importSettingsButton");
            this.importSettingsButton.Name = "importSettingsButton";
            this.importSettingsButton.Tag = "ImportSettings";
            this.importSettingsButton.UseVisualStyleBackColor = true;
            this.importSettingsButton.Click += new EventHandler(this.importSettingsButton_Click_1);
            // turnOffTime4DateTimePicker
            resources.ApplyResources(this.turnOffTime4DateTimePicker, "turnOffTime4DateTimePicker");
            this.turnOffTime4DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.turnOffTime4DateTimePicker.Name = "turnOffTime4DateTimePicker";
            this.turnOffTime4DateTimePicker.ShowUpDown = true;
            this.turnOffTime4DateTimePicker.Tag = "TurnOffT4";
            // batUnVoltPanel
            this.batUnVoltPanel.Controls.Add(this.label11);
            this.batUnVoltPanel.Controls.Add(this.batUnVoltNumericUpDown);
            resources.ApplyResources(this.batUnVoltPanel, "batUnVoltPanel");
            this.batUnVoltPanel.Name = "batUnVoltPanel";
            // label11
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // batUnVoltNumericUpDown
            resources.ApplyResources(this.batUnVoltNumericUpDown, "batUnVoltNumericUpDown");
            this.batUnVoltNumericUpDown.Name = "batUnVoltNumericUpDown";
            this.batUnVoltNumericUpDown.ReadOnly = true;
            this.batUnVoltNumericUpDown.Tag = "BatUnVoltPer";
            this.batUnVoltNumericUpDown.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.batUnVoltNumericUpDown.ValueChanged += new EventHandler(this.batUnVoltNumericUpDown_ValueChanged);
            // mode1Panel
            this.mode1Panel.Controls.Add(this.timingPeriod5Label);
            this.mode1Panel.Controls.Add(this.mode1Period5DateTimePicker);
            this.mode1Panel.Controls.Add(this.label29);
            this.mode1Panel.Controls.Add(this.mode1Period5NumericUpDown);
            this.mode1Panel.Controls.Add(this.timingPeriod4Label);
            this.mode1Panel.Controls.Add(this.mode1Period4DateTimePicker);
            this.mode1Panel.Controls.Add(this.label27);
            this.mode1Panel.Controls.Add(this.mode1Period4NumericUpDown);
            this.mode1Panel.Controls.Add(this.timingPeriod3Label);
            this.mode1Panel.Controls.Add(this.mode1Period3DateTimePicker);
            this.mode1Panel.Controls.Add(this.label25);
            this.mode1Panel.Controls.Add(this.mode1Period3NumericUpDown);
            this.mode1Panel.Controls.Add(this.mode1PictureBox);
            this.mode1Panel.Controls.Add(this.mode1Period1DateTimePicker);
            this.mode1Panel.Controls.Add(this.timingPeriod6Label);
            this.mode1Panel.Controls.Add(this.mode1Period6DateTimePicker);
            this.mode1Panel.Controls.Add(this.mode1Period2DateTimePicker);
            this.mode1Panel.Controls.Add(this.timingPeriod1Label);
            this.mode1Panel.Controls.Add(this.timingPeriod2Label);
            this.mode1Panel.Controls.Add(this.mode1Period1NumericUpDown);
            this.mode1Panel.Controls.Add(this.label5);
            this.mode1Panel.Controls.Add(this.label7);
            this.mode1Panel.Controls.Add(this.mode1Period2NumericUpDown);
            this.mode1Panel.Controls.Add(this.mode1Period6NumericUpDown);
            this.mode1Panel.Controls.Add(this.label6);
            resources.ApplyResources(this.mode1Panel, "mode1Panel");
            this.mode1Panel.Name = "mode1Panel";
            // timingPeriod5Label
            resources.ApplyResources(this.timingPeriod5Label, "timingPeriod5Label");
            this.timingPeriod5Label.Name = "timingPeriod5Label";
            this.timingPeriod5Label.Tag = "TimingPeriod5";
            // mode1Period5DateTimePicker
            resources.ApplyResources(this.mode1Period5DateTimePicker, "mode1Period5DateTimePicker");
            this.mode1Period5DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.mode1Period5DateTimePicker.Name = "mode1Period5DateTimePicker";
            this.mode1Period5DateTimePicker.ShowUpDown = true;
            this.mode1Period5DateTimePicker.Tag = "Mode1P5";
            this.mode1Period5DateTimePicker.Value = new DateTime(2013, 6, 30, 2, 0, 0, 0);
            // label29
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // mode1Period5NumericUpDown
            this.mode1Period5NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.mode1Period5NumericUpDown, "mode1Period5NumericUpDown");
            this.mode1Period5NumericUpDown.Name = "mode1Period5NumericUpDown";
            this.mode1Period5NumericUpDown.ReadOnly = true;
            this.mode1Period5NumericUpDown.Tag = "Mode1Per5";
            // timingPeriod4Label
            resources.ApplyResources(this.timingPeriod4Label, "timingPeriod4Label");
            this.timingPeriod4Label.Name = "timingPeriod4Label";
            this.timingPeriod4Label.Tag = "TimingPeriod4";
            // mode1Period4DateTimePicker
            resources.ApplyResources(this.mode1Period4DateTimePicker, "mode1Period4DateTimePicker");
            this.mode1Period4DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.mode1Period4DateTimePicker.Name = "mode1Period4DateTimePicker";
            this.mode1Period4DateTimePicker.ShowUpDown = true;
            this.mode1Period4DateTimePicker.Tag = "Mode1P4";
            this.mode1Period4DateTimePicker.Value = new DateTime(2013, 6, 30, 2, 0, 0, 0);
            // label27
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // mode1Period4NumericUpDown
            this.mode1Period4NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.mode1Period4NumericUpDown, "mode1Period4NumericUpDown");
            this.mode1Period4NumericUpDown.Name = "mode1Period4NumericUpDown";
            this.mode1Period4NumericUpDown.ReadOnly = true;
            this.mode1Period4NumericUpDown.Tag = "Mode1Per4";
            // timingPeriod3Label
            resources.ApplyResources(this.timingPeriod3Label, "timingPeriod3Label");
            this.timingPeriod3Label.Name = "timingPeriod3Label";
            this.timingPeriod3Label.Tag = "TimingPeriod3";
            // mode1Period3DateTimePicker
            resources.ApplyResources(this.mode1Period3DateTimePicker, "mode1Period3DateTimePicker");
            this.mode1Period3DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.mode1Period3DateTimePicker.Name = "mode1Period3DateTimePicker";
            this.mode1Period3DateTimePicker.ShowUpDown = true;
            this.mode1Period3DateTimePicker.Tag = "Mode1P3";
            this.mode1Period3DateTimePicker.Value = new DateTime(2013, 6, 30, 2, 0, 0, 0);
            // label25
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // mode1Period3NumericUpDown
            this.mode1Period3NumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.mode1Period3NumericUpDown, "mode1Period3NumericUpDown");
            this.mode1Period3NumericUpDown.Name = "mode1Period3NumericUpDown";
            this.mode1Period3NumericUpDown.ReadOnly = true;
            this.mode1Period3NumericUpDown.Tag = "Mode1Per3";
            // mode1PictureBox
            this.mode1PictureBox.Image = Resources.mode1_EN_US;
            resources.ApplyResources(this.mode1PictureBox, "mode1PictureBox");
            this.mode1PictureBox.Name = "mode1PictureBox";
            this.mode1PictureBox.TabStop = false;
            // mode1Period1DateTimePicker
            resources.ApplyResources(this.mode1Period1DateTimePicker, "mode1Period1DateTimePicker");
            this.mode1Period1DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.mode1Period1DateTimePicker.Name = "mode1Period1DateTimePicker";
            this.mode1Period1DateTimePicker.ShowUpDown = true;
            this.mode1Period1DateTimePicker.Tag = "Mode1P1";
            this.mode1Period1DateTimePicker.Value = new DateTime(2013, 6, 30, 2, 0, 0, 0);
            // timingPeriod6Label
            resources.ApplyResources(this.timingPeriod6Label, "timingPeriod6Label");
            this.timingPeriod6Label.Name = "timingPeriod6Label";
            this.timingPeriod6Label.Tag = "TimingPeriod6";
            // mode1Period6DateTimePicker
            resources.ApplyResources(this.mode1Period6DateTimePicker, "mode1Period6DateTimePicker");
            this.mode1Period6DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.mode1Period6DateTimePicker.Name = "mode1Period6DateTimePicker";
            this.mode1Period6DateTimePicker.ShowUpDown = true;
            this.mode1Period6DateTimePicker.Tag = "Mode1P6";
            this.mode1Period6DateTimePicker.Value = new DateTime(2013, 6, 30, 2, 0, 0, 0);
            // mode1Period2DateTimePicker
            resources.ApplyResources(this.mode1Period2DateTimePicker, "mode1Period2DateTimePicker");
            this.mode1Period2DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.mode1Period2DateTimePicker.Name = "mode1Period2DateTimePicker";
            this.mode1Period2DateTimePicker.ShowUpDown = true;
            this.mode1Period2DateTimePicker.Tag = "Mode1P2";
            this.mode1Period2DateTimePicker.Value = new DateTime(2013, 6, 30, 2, 0, 0, 0);
            // timingPeriod1Label
            resources.ApplyResources(this.timingPeriod1Label, "timingPeriod1Label");
            this.timingPeriod1Label.Name = "timingPeriod1Label";
            this.timingPeriod1Label.Tag = "TimingPeriod1";
            // batUnderVolCtrlCheckBox
            resources.ApplyResources(this.batUnderVolCtrlCheckBox, "batUnderVolCtrlCheckBox");
            this.batUnderVolCtrlCheckBox.Name = "batUnderVolCtrlCheckBox";
            this.batUnderVolCtrlCheckBox.Tag = "BatteryUnderVoltageControl1";
            this.batUnderVolCtrlCheckBox.UseVisualStyleBackColor = true;
            this.batUnderVolCtrlCheckBox.CheckedChanged += new EventHandler(this.batUnderVolCtrlCheckBox_CheckedChanged_1);
            // manualNumericUpDown
            this.manualNumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.manualNumericUpDown, "manualNumericUpDown");
            this.manualNumericUpDown.Name = "manualNumericUpDown";
            this.manualNumericUpDown.ReadOnly = true;
            this.manualNumericUpDown.Tag = "ManualPer";
            // label1
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // manualPanel
            this.manualPanel.Controls.Add(this.manualNumericUpDown);
            this.manualPanel.Controls.Add(this.label1);
            resources.ApplyResources(this.manualPanel, "manualPanel");
            this.manualPanel.Name = "manualPanel";
            // turnOffTime4Label
            resources.ApplyResources(this.turnOffTime4Label, "turnOffTime4Label");
            this.turnOffTime4Label.Name = "turnOffTime4Label";
            this.turnOffTime4Label.Tag = "Turn-OffTime4";
            // doubleTimingNumericUpDown6
            this.doubleTimingNumericUpDown6.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.doubleTimingNumericUpDown6, "doubleTimingNumericUpDown6");
            this.doubleTimingNumericUpDown6.Name = "doubleTimingNumericUpDown6";
            this.doubleTimingNumericUpDown6.ReadOnly = true;
            this.doubleTimingNumericUpDown6.Tag = "DoubleTimingPer6";
            // label21
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // panel4
            this.panel4.Controls.Add(this.doubleTimingNumericUpDown6);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.turnOffTime6DateTimePicker);
            this.panel4.Controls.Add(this.turnOnTime6Label);
            this.panel4.Controls.Add(this.turnOffTime6Label);
            this.panel4.Controls.Add(this.turnOnTime6DateTimePicker);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // turnOffTime6DateTimePicker
            resources.ApplyResources(this.turnOffTime6DateTimePicker, "turnOffTime6DateTimePicker");
            this.turnOffTime6DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.turnOffTime6DateTimePicker.Name = "turnOffTime6DateTimePicker";
            this.turnOffTime6DateTimePicker.ShowUpDown = true;
            this.turnOffTime6DateTimePicker.Tag = "TurnOffT6";
            // turnOnTime6Label
            resources.ApplyResources(this.turnOnTime6Label, "turnOnTime6Label");
            this.turnOnTime6Label.Name = "turnOnTime6Label";
            this.turnOnTime6Label.Tag = "Turn-OnTime6";
            // turnOffTime6Label
            resources.ApplyResources(this.turnOffTime6Label, "turnOffTime6Label");
            this.turnOffTime6Label.Name = "turnOffTime6Label";
            this.turnOffTime6Label.Tag = "Turn-OffTime6";
            // turnOnTime6DateTimePicker
            resources.ApplyResources(this.turnOnTime6DateTimePicker, "turnOnTime6DateTimePicker");
            this.turnOnTime6DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.turnOnTime6DateTimePicker.Name = "turnOnTime6DateTimePicker";
            this.turnOnTime6DateTimePicker.ShowUpDown = true;
            this.turnOnTime6DateTimePicker.Tag = "TurnOnT6";
            // controlModeGroupBox
            this.controlModeGroupBox.Controls.Add(this.MidNightRadioButton);
            this.controlModeGroupBox.Controls.Add(this.panel4);
            this.controlModeGroupBox.Controls.Add(this.panel3);
            this.controlModeGroupBox.Controls.Add(this.panel2);
            this.controlModeGroupBox.Controls.Add(this.panel1);
            this.controlModeGroupBox.Controls.Add(this.batUnVoltPanel);
            this.controlModeGroupBox.Controls.Add(this.manualPanel);
            this.controlModeGroupBox.Controls.Add(this.batUnderVolCtrlCheckBox);
            this.controlModeGroupBox.Controls.Add(this.mode1Panel);
            this.controlModeGroupBox.Controls.Add(this.mode1RadioButton);
            this.controlModeGroupBox.Controls.Add(this.doubleTimingCheckBox);
            this.controlModeGroupBox.Controls.Add(this.ratedCurrentPercentageLabel);
            this.controlModeGroupBox.Controls.Add(this.mode2Panel);
            this.controlModeGroupBox.Controls.Add(this.lightCtrlPanel);
            this.controlModeGroupBox.Controls.Add(this.doubleTimePanel);
            this.controlModeGroupBox.Controls.Add(this.singleTimePanel);
            this.controlModeGroupBox.Controls.Add(this.timingRadioButton);
            this.controlModeGroupBox.Controls.Add(this.manuallyDefaultOnRadioButton);
            this.controlModeGroupBox.Controls.Add(this.manuallyDefaultOffRadioButton);
            this.controlModeGroupBox.Controls.Add(this.mode2RadioButton);
            this.controlModeGroupBox.Controls.Add(this.lightControlRadioButton);
            resources.ApplyResources(this.controlModeGroupBox, "controlModeGroupBox");
            this.controlModeGroupBox.Name = "controlModeGroupBox";
            this.controlModeGroupBox.TabStop = false;
            this.controlModeGroupBox.Tag = "LoadControlMode";
            // MidNightRadioButton
            resources.ApplyResources(this.MidNightRadioButton, "MidNightRadioButton");
            this.MidNightRadioButton.Name = "MidNightRadioButton";
            this.MidNightRadioButton.TabStop = true;
            this.MidNightRadioButton.Tag = "MidNightMode";
            this.MidNightRadioButton.UseVisualStyleBackColor = true;
            this.MidNightRadioButton.CheckedChanged += new EventHandler(this.RadioButtonCheckChangedEvent);
            // panel3
            this.panel3.Controls.Add(this.doubleTimingNumericUpDown5);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.turnOffTime5DateTimePicker);
            this.panel3.Controls.Add(this.turnOnTime5Label);
            this.panel3.Controls.Add(this.turnOffTime5Label);
            this.panel3.Controls.Add(this.turnOnTime5DateTimePicker);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // doubleTimingNumericUpDown5
            this.doubleTimingNumericUpDown5.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            resources.ApplyResources(this.doubleTimingNumericUpDown5, "doubleTimingNumericUpDown5");
            this.doubleTimingNumericUpDown5.Name = "doubleTimingNumericUpDown5";
            this.doubleTimingNumericUpDown5.ReadOnly = true;
            this.doubleTimingNumericUpDown5.Tag = "DoubleTimingPer5";
            // label18
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // turnOffTime5DateTimePicker
            resources.ApplyResources(this.turnOffTime5DateTimePicker, "turnOffTime5DateTimePicker");
            this.turnOffTime5DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.turnOffTime5DateTimePicker.Name = "turnOffTime5DateTimePicker";
            this.turnOffTime5DateTimePicker.ShowUpDown = true;
            this.turnOffTime5DateTimePicker.Tag = "TurnOffT5";
            // turnOnTime5Label
            resources.ApplyResources(this.turnOnTime5Label, "turnOnTime5Label");
            this.turnOnTime5Label.Name = "turnOnTime5Label";
            this.turnOnTime5Label.Tag = "Turn-OnTime5";
            // turnOffTime5Label
            resources.ApplyResources(this.turnOffTime5Label, "turnOffTime5Label");
            this.turnOffTime5Label.Name = "turnOffTime5Label";
            this.turnOffTime5Label.Tag = "Turn-OffTime5";
            // turnOnTime5DateTimePicker
            resources.ApplyResources(this.turnOnTime5DateTimePicker, "turnOnTime5DateTimePicker");
            this.turnOnTime5DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.turnOnTime5DateTimePicker.Name = "turnOnTime5DateTimePicker";
            this.turnOnTime5DateTimePicker.ShowUpDown = true;
            this.turnOnTime5DateTimePicker.Tag = "TurnOnT5";
            // panel2
            this.panel2.Controls.Add(this.doubleTimingNumericUpDown4);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.turnOffTime4DateTimePicker);
            this.panel2.Controls.Add(this.turnOnTime4Label);
            this.panel2.Controls.Add(this.turnOffTime4Label);
            this.panel2.Controls.Add(this.turnOnTime4DateTimePicker);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // turnOnTime4Label
            resources.ApplyResources(this.turnOnTime4Label, "turnOnTime4Label");
            this.turnOnTime4Label.Name = "turnOnTime4Label";
            this.turnOnTime4Label.Tag = "Turn-OnTime4";
            // turnOnTime4DateTimePicker
            resources.ApplyResources(this.turnOnTime4DateTimePicker, "turnOnTime4DateTimePicker");
            this.turnOnTime4DateTimePicker.Format = DateTimePickerFormat.Custom;
            this.turnOnTime4DateTimePicker.Name = "turnOnTime4DateTimePicker";
            this.turnOnTime4DateTimePicker.ShowUpDown = true;
            this.turnOnTime4DateTimePicker.Tag = "TurnOnT4";
            // ratedParaConfigGroupBox2
            this.ratedParaConfigGroupBox2.Controls.Add(this.ledRatedCurTextBox2);
            this.ratedParaConfigGroupBox2.Controls.Add(this.ledRatedCurrentLabel2);
            resources.ApplyResources(this.ratedParaConfigGroupBox2, "ratedParaConfigGroupBox2");
            this.ratedParaConfigGroupBox2.Name = "ratedParaConfigGroupBox2";
            this.ratedParaConfigGroupBox2.TabStop = false;
            this.ratedParaConfigGroupBox2.Tag = "RatedParameterConfig2";
            // ledRatedCurTextBox2
            resources.ApplyResources(this.ledRatedCurTextBox2, "ledRatedCurTextBox2");
            this.ledRatedCurTextBox2.Name = "ledRatedCurTextBox2";
            this.ledRatedCurTextBox2.Tag = "ledRatedCur2";
            // ledRatedCurrentLabel2
            resources.ApplyResources(this.ledRatedCurrentLabel2, "ledRatedCurrentLabel2");
            this.ledRatedCurrentLabel2.Name = "ledRatedCurrentLabel2";
            this.ledRatedCurrentLabel2.Tag = "LedRatedCurrent2";
            // IrdButton
            resources.ApplyResources(this.IrdButton, "IrdButton");
            this.IrdButton.Name = "IrdButton";
            this.IrdButton.Tag = "IrdParameter";
            this.IrdButton.UseVisualStyleBackColor = true;
            this.IrdButton.Click += new EventHandler(this.IrdButton_Click);
            // LedLoadConfigurationForm2
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.IrdButton);
            this.Controls.Add(this.ratedParaConfigGroupBox2);
            this.Controls.Add(this.exportSettingsButton);
            this.Controls.Add(this.ratedParaGroupBox);
            this.Controls.Add(this.readControllerButton);
            this.Controls.Add(this.ratedParaConfigGroupBox);
            this.Controls.Add(this.writeControllerButton);
            this.Controls.Add(this.controllerIDLabel);
            this.Controls.Add(this.stationNameLabel);
            this.Controls.Add(this.controllerIDTextBox);
            this.Controls.Add(this.stationNameComboBox);
            this.Controls.Add(this.importSettingsButton);
            this.Controls.Add(this.controlModeGroupBox);
            this.Name = "LedLoadConfigurationForm2";
            this.Tag = "LEDLoadConfig2";
            this.FormClosed += new FormClosedEventHandler(this.LedLoadConfigurationForm2_FormClosed);
            ((ISupportInitialize)this.doubleTimingNumericUpDown).EndInit();
            this.mode2Panel.ResumeLayout(false);
            this.mode2Panel.PerformLayout();
            ((ISupportInitialize)this.mode3PictureBox).EndInit();
            ((ISupportInitialize)this.mode2Period5NumericUpDown).EndInit();
            ((ISupportInitialize)this.mode2Period4NumericUpDown).EndInit();
            ((ISupportInitialize)this.mode2Period3NumericUpDown).EndInit();
            ((ISupportInitialize)this.mode2PictureBox).EndInit();
            ((ISupportInitialize)this.mode2Period6NumericUpDown).EndInit();
            ((ISupportInitialize)this.mode2Period2NumericUpDown).EndInit();
            ((ISupportInitialize)this.mode2Period1NumericUpDown).EndInit();
            ((ISupportInitialize)this.mode1Period2NumericUpDown).EndInit();
            ((ISupportInitialize)this.mode1Period6NumericUpDown).EndInit();
            this.doubleTimePanel.ResumeLayout(false);
            this.doubleTimePanel.PerformLayout();
            this.lightCtrlPanel.ResumeLayout(false);
            this.lightCtrlPanel.PerformLayout();
            this.singleTimePanel.ResumeLayout(false);
            this.singleTimePanel.PerformLayout();
            ((ISupportInitialize)this.singleTimingNumericUpDown).EndInit();
            this.ratedParaGroupBox.ResumeLayout(false);
            this.ratedParaGroupBox.PerformLayout();
            this.ratedParaConfigGroupBox.ResumeLayout(false);
            this.ratedParaConfigGroupBox.PerformLayout();
            ((ISupportInitialize)this.mode1Period1NumericUpDown).EndInit();
            ((ISupportInitialize)this.doubleTimingNumericUpDown3).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.doubleTimingNumericUpDown4).EndInit();
            this.batUnVoltPanel.ResumeLayout(false);
            this.batUnVoltPanel.PerformLayout();
            ((ISupportInitialize)this.batUnVoltNumericUpDown).EndInit();
            this.mode1Panel.ResumeLayout(false);
            this.mode1Panel.PerformLayout();
            ((ISupportInitialize)this.mode1Period5NumericUpDown).EndInit();
            ((ISupportInitialize)this.mode1Period4NumericUpDown).EndInit();
            ((ISupportInitialize)this.mode1Period3NumericUpDown).EndInit();
            ((ISupportInitialize)this.mode1PictureBox).EndInit();
            ((ISupportInitialize)this.manualNumericUpDown).EndInit();
            this.manualPanel.ResumeLayout(false);
            this.manualPanel.PerformLayout();
            ((ISupportInitialize)this.doubleTimingNumericUpDown6).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.controlModeGroupBox.ResumeLayout(false);
            this.controlModeGroupBox.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)this.doubleTimingNumericUpDown5).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ratedParaConfigGroupBox2.ResumeLayout(false);
            this.ratedParaConfigGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Order matters here. RegisterControls must run before SetControlText, which walks the
        /// controls array. Checking manual-on fires RadioButtonCheckChangedEvent to set the panels.
        /// The controller must be assigned before InitializeStationList, because selecting the
        /// first station fires the selection handler, which calls the controller.
        /// </summary>
        public LedLoadConfigurationForm2(IModbusController controller, OperationMediator mediator)
        {
            this.mediator = mediator;
            // A monitor that is not running is left alone, and pauseMonitor stays false.
            if (mediator.OnProcess)
            {
                mediator.ColleagueChanged("Pause");
                this.pauseMonitor = true;
            }
            this.InitializeComponent();
            DisplayText.CreatePickerHandles(this);
            this.RegisterControls();
            this.SetControlText();
            // Gives the form a starting mode; the check fires RadioButtonCheckChangedEvent, which
            // enables only the manual panel and shows the mode 1 panel disabled.
            this.manuallyDefaultOnRadioButton.Checked = true;
            this.mode1Panel.Visible = true;
            this.controller = controller;
            this.InitializeStationList();
        }

        /// <summary>
        /// Preselects a station by name after the other constructor has filled the list; a matching
        /// item becomes the selection, and a changed selection re-registers the form through the
        /// selection handler.
        /// </summary>
        public LedLoadConfigurationForm2(IModbusController controller, string stationName, OperationMediator mediator) : this(controller, mediator)
        {
            this.stationNameComboBox.Text = stationName;
        }

        /// <summary>
        /// Splits each [name, id] entry into the parallel arrays. With no stations the box stays
        /// empty and no observer is registered here. Otherwise selecting index 0 fires
        /// stationNameComboBox_SelectedIndexChanged_1, so controllerIDs must be filled before
        /// AddRange and SelectedIndex run.
        /// </summary>
        private void InitializeStationList()
        {
            List<string[]> list = this.controller.RequestGetDisplayStations();
            this.stationNames = new string[list.Count];
            this.controllerIDs = new string[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                this.stationNames[i] = list[i][0];
                this.controllerIDs[i] = list[i][1];
            }
            if (this.stationNames.Length != 0)
            {
                this.stationNameComboBox.Items.AddRange(this.stationNames);
                this.stationNameComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lists every control whose text comes from the language bundle, with the form last so its
        /// caption is localized too; each needs a non-null Tag. Radio buttons sit at indexes 0-5
        /// (manual on, manual off, light control, mode 1, mode 2, timing) and 52 (MidNight).
        /// SaveArray exports that index and import casts controls[index] back to a RadioButton, so
        /// reordering changes what older exported files select.
        /// </summary>
        private void RegisterControls()
        {
            this.controls = new Control[]
			{
				this.manuallyDefaultOnRadioButton,
				this.manuallyDefaultOffRadioButton,
				this.lightControlRadioButton,
				this.mode1RadioButton,
				this.mode2RadioButton,
				this.timingRadioButton,
				this.stationNameLabel,
				this.controllerIDLabel,
				this.controlModeGroupBox,
				this.turnOnTime1Label,
				this.turnOffTime1Label,
				this.turnOnTime2Label,
				this.turnOffTime2Label,
				this.lightControlOnVoltLabel,
				this.delayLabel,
				this.lightControlOffVoltLabel,
				this.delaylabel2,
				this.timingPeriod1Label2,
				this.timingPeriod2Label2,
				this.nightTimeLabel,
				this.readControllerButton,
				this.writeControllerButton,
				this.exportSettingsButton,
				this.importSettingsButton,
				this.ratedParaGroupBox,
				this.ratedParaConfigGroupBox,
				this.ratedPowerLabel,
				this.ratedCurrentLabel,
				this.ratedVoltageLabel,
				this.ledRatedCurrentLabel,
				this.ratedCurrentPercentageLabel,
				this.timingPeriod1Label,
				this.timingPeriod2Label,
				this.timingPeriod3Label,
				this.timingPeriod3Label2,
				this.batUnderVolCtrlCheckBox,
				this.turnOnTime3Label,
				this.turnOnTime4Label,
				this.turnOnTime5Label,
				this.turnOnTime6Label,
				this.turnOffTime3Label,
				this.turnOffTime4Label,
				this.turnOffTime5Label,
				this.turnOffTime6Label,
				this.timingPeriod4Label,
				this.timingPeriod5Label,
				this.timingPeriod6Label,
				this.timingPeriod4Label2,
				this.timingPeriod5Label2,
				this.timingPeriod6Label2,
				this.ratedParaConfigGroupBox2,
				this.ledRatedCurrentLabel2,
				this.MidNightRadioButton,
				this.IrdButton,
				this
			};
        }

        /// <summary>
        /// Replaces each registered control's text with the bundle string for its Tag. The mode
        /// pictures are chosen the same way: the bundle returns a resource name, which is then
        /// looked up in the culture-specific resources, and the MidNight picture box uses the
        /// Mode5Picture key.
        /// </summary>
        private void SetControlText()
        {
            Control[] array = this.controls;
            for (int i = 0; i < array.Length; i++)
            {
                Control control = array[i];
                control.Text = MultiLanguageBunble.GetString(control.Tag.ToString());
            }
            this.mode1PictureBox.Image = (Bitmap)Resources.ResourceManager.GetObject(MultiLanguageBunble.GetString("Mode1Picture"), Resources.Culture);
            this.mode2PictureBox.Image = (Bitmap)Resources.ResourceManager.GetObject(MultiLanguageBunble.GetString("Mode2Picture"), Resources.Culture);
            this.mode3PictureBox.Image = (Bitmap)Resources.ResourceManager.GetObject(MultiLanguageBunble.GetString("Mode5Picture"), Resources.Culture);
        }

        /// <summary>
        /// Same steps as stationNameComboBox_SelectedIndexChanged_1: shows the station's ID, then
        /// removes and re-adds the form as an observer around SetModel.
        /// </summary>
        private void stationNameComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.controllerIDTextBox.Text = this.controllerIDs[this.stationNameComboBox.SelectedIndex];
            this.controller.RequestRemoveObserver(this);
            this.controller.SetModel(this.stationNameComboBox.Text);
            this.controller.RequestAddObserver(this);
        }

        /// <summary>
        /// Recomputes every panel from the current radio states. A radio switch raises two calls,
        /// one for the button losing its check and one for the button gaining it, and both end in
        /// the same state whatever their order. Manual modes enable the manual panel; timing
        /// enables the single, double and four extra time panels; light control, mode 1, mode 2 and
        /// MidNight enable the voltage and delay panel.
        /// </summary>
        private void RadioButtonCheckChangedEvent(object sender, EventArgs e)
        {
            this.manualPanel.Enabled = (this.manuallyDefaultOnRadioButton.Checked || this.manuallyDefaultOffRadioButton.Checked);
            this.singleTimePanel.Enabled = this.timingRadioButton.Checked;
            this.doubleTimePanel.Enabled = this.timingRadioButton.Checked;
            this.panel1.Enabled = this.timingRadioButton.Checked;
            this.panel2.Enabled = this.timingRadioButton.Checked;
            this.panel3.Enabled = this.timingRadioButton.Checked;
            this.panel4.Enabled = this.timingRadioButton.Checked;
            this.lightCtrlPanel.Enabled = (this.lightControlRadioButton.Checked || this.mode1RadioButton.Checked || this.mode2RadioButton.Checked || this.MidNightRadioButton.Checked);
            // Mode 1 enables its period panel, and mode 2 and MidNight share the mode 2 panel. The
            // mode 1 panel is also shown, though disabled, for the manual, timing and light modes,
            // so with one mode checked exactly one of the two period panels is visible.
            this.mode1Panel.Enabled = this.mode1RadioButton.Checked;
            this.mode2Panel.Enabled = (this.mode2RadioButton.Checked || this.MidNightRadioButton.Checked);
            this.mode1Panel.Visible = (this.mode1RadioButton.Checked || this.timingRadioButton.Checked || this.lightControlRadioButton.Checked || this.manuallyDefaultOnRadioButton.Checked || this.manuallyDefaultOffRadioButton.Checked);
            this.mode2Panel.Visible = (this.mode2RadioButton.Checked || this.MidNightRadioButton.Checked);
            // Inside the shared mode 2 panel, MidNight shows the third picture and mode 2 shows
            // the second.
            this.mode3PictureBox.Visible = this.MidNightRadioButton.Checked;
            this.mode2PictureBox.Visible = this.mode2RadioButton.Checked;
        }

        /// <summary>
        /// Observer callback from the model. Invoke runs the body synchronously on the UI thread,
        /// so the caller waits until the controls are updated. A LEDLoadConfigData2 fills the form,
        /// an OperationStatusData ends a read or write, and any other data is ignored.
        /// </summary>
        public void UpdateView(IData data)
        {
            base.Invoke(new MethodInvoker(delegate()
            {
                if (data is LEDLoadConfigData2)
                {
                    LEDLoadConfigData2 configData = data as LEDLoadConfigData2;
                    string[] displayArray = configData.GetDisplayArray();
                    // Maps the device's ControlMode: 0 manual off, 1 manual on, 2 light control, 3
                    // mode 2, 4 and 5 timing with double timing off or on, 6 mode 1, 7 MidNight.
                    // Any other value leaves the current radio selection unchanged.
                    switch (configData.ControlMode)
                    {
                        case 1:
                            this.manuallyDefaultOnRadioButton.Checked = true;
                            break;
                        case 0:
                            this.manuallyDefaultOffRadioButton.Checked = true;
                            break;
                        case 2:
                            this.lightControlRadioButton.Checked = true;
                            break;
                        case 3:
                            this.mode2RadioButton.Checked = true;
                            this.mode1Panel.Visible = false;
                            this.mode2Panel.Visible = true;
                            break;
                        case 4:
                            this.timingRadioButton.Checked = true;
                            this.doubleTimingCheckBox.Checked = false;
                            break;
                        case 5:
                            this.timingRadioButton.Checked = true;
                            this.doubleTimingCheckBox.Checked = true;
                            break;
                        case 6:
                            this.mode1RadioButton.Checked = true;
                            this.mode1Panel.Visible = true;
                            this.mode2Panel.Visible = false;
                            break;
                        case 7:
                            this.MidNightRadioButton.Checked = true;
                            this.mode1Panel.Visible = false;
                            this.mode2Panel.Visible = true;
                            break;
                    }
                    // Element 0 of the display array is not read here; element i+1 fills control i
                    // for the time pickers and light-control boxes 0-15.
                    for (int i = 0; i < 16; i++)
                    {
                        DisplayText.Set(this.displayControl[i], displayArray[i + 1]);
                    }
                    // Assigning a NumericUpDown a value outside its Minimum/Maximum throws
                    // ArgumentOutOfRangeException, which stops the update and leaves later fields
                    // unchanged.
                    for (int i = 16; i < 25; i++)
                    {
                        ((NumericUpDown)this.displayControl[i]).Value = Convert.ToDecimal(displayArray[i + 1]);
                    }
                    // The battery spinner accepts either scale: values above 100 are divided by
                    // 100, so 1500 shows as 15 and 15 stays 15, while exactly 100 is not divided.
                    if (Convert.ToDecimal(displayArray[26]) > 100)
                    {
                        ((NumericUpDown)this.displayControl[25]).Value = Convert.ToDecimal(displayArray[26]) / 100;
                    }
                    else
                    {
                        ((NumericUpDown)this.displayControl[25]).Value = Convert.ToDecimal(displayArray[26]);
                    }
                    // Rated voltage, current and power and the LED current box (controls 26-29)
                    // come from elements 27-30.
                    for (int i = 26; i < 30; i++)
                    {
                        DisplayText.Set(this.displayControl[i], displayArray[i + 1]);
                    }
                    this.batUnderVolCtrlCheckBox.Checked = (Convert.ToUInt16(displayArray[31]) != 0);
                    // From element 32 on, the display array follows its own order rather than
                    // displayControl's, so each field is assigned by name.
                    DisplayText.Set(this.mode2Period4DateTimePicker, displayArray[32]);
                    DisplayText.Set(this.turnOnTime3DateTimePicker, displayArray[33]);
                    DisplayText.Set(this.turnOffTime3DateTimePicker, displayArray[34]);
                    DisplayText.Set(this.turnOnTime4DateTimePicker, displayArray[35]);
                    DisplayText.Set(this.turnOffTime4DateTimePicker, displayArray[36]);
                    this.mode2Period4NumericUpDown.Value = Convert.ToDecimal(displayArray[37]);
                    DisplayText.Set(this.mode2Period5DateTimePicker, displayArray[38]);
                    DisplayText.Set(this.mode2Period6DateTimePicker, displayArray[39]);
                    this.mode2Period5NumericUpDown.Value = Convert.ToDecimal(displayArray[40]);
                    this.mode2Period6NumericUpDown.Value = Convert.ToDecimal(displayArray[41]);
                    DisplayText.Set(this.mode1Period4DateTimePicker, displayArray[42]);
                    DisplayText.Set(this.mode1Period5DateTimePicker, displayArray[43]);
                    DisplayText.Set(this.mode1Period6DateTimePicker, displayArray[44]);
                    this.mode1Period4NumericUpDown.Value = Convert.ToDecimal(displayArray[45]);
                    this.mode1Period5NumericUpDown.Value = Convert.ToDecimal(displayArray[46]);
                    this.mode1Period6NumericUpDown.Value = Convert.ToDecimal(displayArray[47]);
                    DisplayText.Set(this.turnOnTime5DateTimePicker, displayArray[48]);
                    DisplayText.Set(this.turnOffTime5DateTimePicker, displayArray[49]);
                    DisplayText.Set(this.turnOnTime6DateTimePicker, displayArray[50]);
                    DisplayText.Set(this.turnOffTime6DateTimePicker, displayArray[51]);
                    this.doubleTimingNumericUpDown3.Value = Convert.ToDecimal(displayArray[52]);
                    this.doubleTimingNumericUpDown4.Value = Convert.ToDecimal(displayArray[53]);
                    this.doubleTimingNumericUpDown5.Value = Convert.ToDecimal(displayArray[54]);
                    this.doubleTimingNumericUpDown6.Value = Convert.ToDecimal(displayArray[55]);
                    // Shown one higher than the stored value, undoing the minus one in
                    // WriteOperationArray: a stored 2 displays as 3.
                    this.ledRatedCurTextBox2.Text = (Convert.ToInt16(displayArray[56]) + 1).ToString();
                    return;
                }
                // Status reports end a read or write. Non-real-time results show success or
                // failure, and in both cases the station list locked by
                // SetStationNameComboBoxUnable is enabled again.
                if (data is OperationStatusData)
                {
                    if (!((OperationStatusData)data).IsRealTime)
                    {
                        string str = ((OperationStatusData)data).IsError ? "OperationFailed" : "OperationSucceeded";
                        MessageBox.Show(MultiLanguageBunble.GetString(str));
                    }
                    this.stationNameComboBox.Enabled = true;
                }
            }));
        }

        /// <summary>
        /// Asks the controller whether the selected station's serial port can be used; read and
        /// write return without doing anything when it reports false.
        /// </summary>
        private bool PortAvailable
        {
            get
            {
                return this.controller.RequestTestSerialPort(this.stationNameComboBox.Text);
            }
        }

        /// <summary>
        /// Builds the requested dialog type, save for export or open for import, with a .txt filter
        /// that starts in the working directory. A cancelled dialog leaves FileName as an empty
        /// string, which both callers treat as no file.
        /// </summary>
        private string GetFilePath<T>() where T : FileDialog, new()
        {
            T b = Activator.CreateInstance<T>();
            b.DefaultExt = "txt";
            b.Filter = "TxT File|*.txt";
            b.InitialDirectory = Directory.GetCurrentDirectory();
            b.ShowDialog();
            return b.FileName;
        }

        /// <summary>
        /// Locks the station list while a request is outstanding, so the selection, which decides
        /// the observed model, stays fixed until UpdateView re-enables it. With no stations listed,
        /// the box is left as it is.
        /// </summary>
        private void SetStationNameComboBoxUnable()
        {
            if (this.stationNameComboBox.Items.Count != 0)
            {
                this.stationNameComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Drops window messages with code 163 before the base handler sees them; all other
        /// messages pass through unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg != 163)
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Key filter that leaves it to LimitInput.LimitInputNumber to accept or reject the typed
        /// character.
        /// </summary>
        private void LimitInputEvent(object sender, KeyPressEventArgs e)
        {
            LimitInput.LimitInputNumber(e);
        }

        /// <summary>
        /// Passes 2 to LimitInputAllowDot for the LED rated-current box and 1 for any other sender.
        /// </summary>
        private void LimitInputEventAllowDot(object sender, KeyPressEventArgs e)
        {
            if (sender == this.ledRatedCurTextBox)
            {
                LimitInput.LimitInputAllowDot(sender, e, 2);
                return;
            }
            LimitInput.LimitInputAllowDot(sender, e, 1);
        }

        /// <summary>
        /// True when the LED current box is empty, or, in light control mode only, when any of the
        /// four voltage and delay boxes (controls 4-7) is empty. In mode 1, mode 2 and MidNight
        /// those boxes are still checked by InputInRange, where an empty one fails parsing and
        /// reports InvalidInput.
        /// </summary>
        private bool IsNullInput
        {
            get
            {
                if (this.ledRatedCurTextBox.Text == "")
                {
                    return true;
                }
                if (this.lightControlRadioButton.Checked)
                {
                    for (int i = 4; i < 8; i++)
                    {
                        if (this.displayControl[i].Text == "")
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Validates input before a write. The rated current must already have been read, and the
        /// LED current must be above 0 and at most the rated current. While the light-control panel
        /// is enabled, the four voltage and delay values must also lie within MinValue and
        /// MaxValue. Any parse failure lands in the catch and shows InvalidInput, and each failure
        /// shows one message and returns false.
        /// </summary>
        private bool InputInRange()
        {
            bool result;
            try
            {
                if (this.ratedCurrentTextBox.Text == "")
                {
                    MessageBox.Show(MultiLanguageBunble.GetString("ReadDeviceFirst"));
                    result = false;
                }
                else
                {
                    double value = Convert.ToDouble(this.ratedCurrentTextBox.Text);
                    double num = Convert.ToDouble(this.ledRatedCurTextBox.Text);
                    // With a rated current of 10, an LED current of 0 or -1 fails here and 10.5
                    // fails the next test; exactly 10 passes.
                    if (num <= 0.0)
                    {
                        MessageBox.Show(MultiLanguageBunble.GetString("ledRatedCur") + MultiLanguageBunble.GetString("NotInRange"));
                        result = false;
                    }
                    else if (num > value)
                    {
                        MessageBox.Show(MultiLanguageBunble.GetString("ledRatedCur") + MultiLanguageBunble.GetString("MustSmaller") + MultiLanguageBunble.GetString("RatedOutputCur"));
                        result = false;
                    }
                    else if (!this.lightCtrlPanel.Enabled)
                    {
                        result = true;
                    }
                    else
                    {
                        // Index i pairs control i+4 with MinValue[i] and MaxValue[i]; a turn-on
                        // voltage of 35 exceeds 34 and reports that field's localized name with
                        // NotInRange.
                        for (int i = 0; i < 4; i++)
                        {
                            double num2 = Convert.ToDouble(this.displayControl[i + 4].Text);
                            if (num2 < LedLoadConfigurationForm2.MinValue[i] || num2 > LedLoadConfigurationForm2.MaxValue[i])
                            {
                                MessageBox.Show(MultiLanguageBunble.GetString(this.displayControl[i + 4].Tag.ToString()) + MultiLanguageBunble.GetString("NotInRange"));
                                return false;
                            }
                        }
                        result = true;
                    }
                }
            }
            catch
            {
                MessageBox.Show(MultiLanguageBunble.GetString("InvalidInput"));
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Shows the station's ID from the parallel array, then removes the form as an observer,
        /// points the controller at the selected station and adds the form back, so it is
        /// registered again after SetModel switches the model.
        /// </summary>
        private void stationNameComboBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            this.controllerIDTextBox.Text = this.controllerIDs[this.stationNameComboBox.SelectedIndex];
            this.controller.RequestRemoveObserver(this);
            this.controller.SetModel(this.stationNameComboBox.Text);
            this.controller.RequestAddObserver(this);
        }

        /// <summary>
        /// Writes one SaveArray entry per line. An existing file is deleted first, so opening in
        /// append mode starts from an empty file.
        /// </summary>
        private void exportSettingsButton_Click_1(object sender, EventArgs e)
        {
            string filePath = this.GetFilePath<SaveFileDialog>();
            if (filePath != "" && filePath != null)
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
                StreamWriter streamWriter = new StreamWriter(filePath, true);
                string[] saveArray = this.SaveArray;
                for (int i = 0; i < saveArray.Length; i++)
                {
                    string value = saveArray[i];
                    streamWriter.WriteLine(value);
                }
                streamWriter.Close();
                MessageBox.Show(MultiLanguageBunble.GetString("ExportDataSuccessfully"));
            }
        }

        /// <summary>
        /// Reverses SaveArray. Each line keeps the text after its first ": ", and a line without
        /// one loses only its first character, because IndexOf returns -1. The first value indexes
        /// controls and is cast to RadioButton. A non-radio index, a short file or a bad number
        /// throws, and the catch reports failure, but fields set before the error keep their new
        /// values.
        /// </summary>
        private void importSettingsButton_Click_1(object sender, EventArgs e)
        {
            try
            {
                string filePath = this.GetFilePath<OpenFileDialog>();
                if (filePath != "" && filePath != null)
                {
                    List<string> list = new List<string>();
                    StreamReader streamReader = new StreamReader(filePath);
                    string item;
                    while ((item = streamReader.ReadLine()) != null)
                    {
                        list.Add(item.Substring(item.IndexOf(": ") + 2));
                    }
                    streamReader.Close();
                    ((RadioButton)this.controls[Convert.ToInt32(list[0])]).Checked = true;
                    // Any nonzero value checks these boxes, matching the 1 or 0 written on export.
                    this.doubleTimingCheckBox.Checked = (Convert.ToInt32(list[1]) != 0);
                    this.batUnderVolCtrlCheckBox.Checked = (Convert.ToInt32(list[2]) != 0);
                    // Slots 3-18 restore controls 0-15 as text, including slots 13 and 14, which
                    // export wrote from the night pickers' Value rather than their Text.
                    for (int i = 0; i < 16; i++)
                    {
                        DisplayText.Set(this.displayControl[i], list[i + 3]);
                    }
                    // Spinner values must fall within each spinner's range, or the assignment
                    // throws and import stops at that field.
                    for (int i = 16; i < 26; i++)
                    {
                        ((NumericUpDown)this.displayControl[i]).Value = Convert.ToDecimal(list[i + 3]);
                    }
                    for (int i = 26; i < 30; i++)
                    {
                        DisplayText.Set(this.displayControl[i], list[i + 3]);
                    }
                    for (int i = 30; i < 38; i++)
                    {
                        DisplayText.Set(this.displayControl[i], list[i + 3]);
                    }
                    for (int i = 38; i < 42; i++)
                    {
                        ((NumericUpDown)this.displayControl[i]).Value = Convert.ToDecimal(list[i + 3]);
                    }
                    for (int i = 42; i < 45; i++)
                    {
                        DisplayText.Set(this.displayControl[i], list[i + 3]);
                    }
                    for (int i = 45; i < 48; i++)
                    {
                        ((NumericUpDown)this.displayControl[i]).Value = Convert.ToDecimal(list[i + 3]);
                    }
                    for (int i = 48; i < 51; i++)
                    {
                        DisplayText.Set(this.displayControl[i], list[i + 3]);
                    }
                    for (int i = 51; i < 54; i++)
                    {
                        ((NumericUpDown)this.displayControl[i]).Value = Convert.ToDecimal(list[i + 3]);
                    }
                    // Slot 57 holds the second LED current box, the last exported line.
                    DisplayText.Set(this.displayControl[54], list[57]);
                    MessageBox.Show(MultiLanguageBunble.GetString("ImportSettingSuccessfully"));
                }
            }
            catch
            {
                MessageBox.Show(MultiLanguageBunble.GetString("ImportSettingFailed"));
            }
        }

        /// <summary>
        /// Checks run in order: port, empty fields, then ranges. Only when all pass is the station
        /// list locked and the form handed to RequestWriteLedLoadConfig2 as the write view.
        /// </summary>
        private void writeControllerButton_Click_1(object sender, EventArgs e)
        {
            if (!this.PortAvailable)
            {
                return;
            }
            if (this.IsNullInput)
            {
                MessageBox.Show(MultiLanguageBunble.GetString("NullInput"));
                return;
            }
            if (!this.InputInRange())
            {
                return;
            }
            this.SetStationNameComboBoxUnable();
            this.controller.RequestWriteLedLoadConfig2(this.stationNameComboBox.Text, this);
        }

        /// <summary>
        /// Reads skip the input checks; the station list stays locked until UpdateView receives an
        /// OperationStatusData.
        /// </summary>
        private void readControllerButton_Click_1(object sender, EventArgs e)
        {
            if (!this.PortAvailable)
            {
                return;
            }
            this.SetStationNameComboBoxUnable();
            this.controller.RequestReadLedLoadConfig2(this.stationNameComboBox.Text);
        }

        /// <summary>
        /// Removes the form from the controller's observers, and restarts monitoring only if the
        /// constructor paused it.
        /// </summary>
        private void LedLoadConfigurationForm2_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.controller.RequestRemoveObserver(this);
            if (this.pauseMonitor)
            {
                this.mediator.ColleagueChanged("StartFromPause");
            }
        }

        /// <summary>
        /// The under-voltage spinner's panel can be edited only while its check box is checked; the
        /// spinner value is still exported and written either way.
        /// </summary>
        private void batUnderVolCtrlCheckBox_CheckedChanged_1(object sender, EventArgs e)
        {
            this.batUnVoltPanel.Enabled = this.batUnderVolCtrlCheckBox.Checked;
        }

        private void batUnVoltNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens IrdParameterForm modally with the same controller and mediator, so this handler
        /// waits until that form closes.
        /// </summary>
        private void IrdButton_Click(object sender, EventArgs e)
        {
            IrdParameterForm irdParameterForm = new IrdParameterForm(this.controller, this.mediator);
            irdParameterForm.ShowDialog();
        }
    }
}
