using System.Linq;
using System.Windows.Forms;

namespace SolarStationMonitor.View.UserControls {
    /// <summary>
    /// Panel that keeps its scroll position when a child control gains focus.
    /// </summary>
    class MyPanel : Panel  {
      public MyPanel()
		{
		}

		protected override System.Drawing.Point ScrollToControl(System.Windows.Forms.Control activeControl)
		{
			// Returning the current location prevents the panel from
			// scrolling to a control when the control is selected.
			return this.AutoScrollPosition;
		}
    }
}
