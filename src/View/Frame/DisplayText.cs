using System;
using System.Windows.Forms;

namespace SolarStationMonitor.View.Frame
{
    /// <summary>
    /// Puts a text into a display control of the load configuration screens. A DateTimePicker
    /// takes it as its value, parsed as any date or time, which is what its Text setter does on
    /// .NET; Mono's setter accepts only the picker's own format, while these screens set times
    /// read from the device ("19:00:00"), night lengths ("2000-1-1 12:00") and imported dates.
    /// </summary>
    static class DisplayText
    {
        public static void Set(Control control, string text)
        {
            DateTimePicker picker = control as DateTimePicker;
            if (picker != null)
                picker.Value = Convert.ToDateTime(text);
            else
                control.Text = text;
        }

        /// <summary>
        /// Creates the handle of every DateTimePicker in the control. Mono's picker gives "" as its
        /// Text until its handle is created (a picker on a hidden panel or on a tab page not yet
        /// shown), where .NET gives the formatted value; the screens read that Text to export,
        /// write and save.
        /// </summary>
        public static void CreatePickerHandles(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is DateTimePicker)
                {
                    IntPtr handle = control.Handle;
                }
                CreatePickerHandles(control);
            }
        }
    }
}
