// Stand-in for the ASCOM Platform and a telescope mount. The platform loads drivers by ProgID through COM,
// which does not exist here; this stand-in has one driver, a simulated mount, and a small chooser dialog.
using System;
using System.Windows.Forms;
using ASCOM.DeviceInterface;

namespace ASCOM.DriverAccess
{
    public class Telescope : IDisposable
    {
        const string SimulatorId = "ASCOM.Simulator.Telescope";

        // Primary axis: degrees per second, positive West. Secondary axis: degrees per second, positive South.
        double primaryRate, secondaryRate;
        // Hours the primary axis has moved West of its start, and the declination in degrees, as at "since".
        double westHours, dec;
        DateTime since = DateTime.UtcNow;

        public Telescope(string driverId)
        {
            if (driverId != SimulatorId)
                throw new ArgumentException("No telescope driver is registered as '" + driverId + "'.");
        }

        // The chooser: returns the selected driver id, or "" when cancelled.
        public static string Choose(string driverId)
        {
            using (Form dialog = new Form())
            {
                ListBox drivers = new ListBox { Name = "drivers", Dock = DockStyle.Top };
                drivers.Items.Add(SimulatorId);
                drivers.SelectedItem = drivers.Items.Contains(driverId) ? driverId : null;
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
                dialog.Text = "Telescope Chooser";
                dialog.Controls.AddRange(new Control[] { drivers, ok, cancel });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog() != DialogResult.OK || drivers.SelectedItem == null)
                    return "";
                return (string)drivers.SelectedItem;
            }
        }

        public bool Connected { get; set; }
        public void Dispose() { Connected = false; }
        public bool AtPark { get; private set; }
        public bool Tracking { get; set; }
        public bool Slewing { get { return primaryRate != 0 || secondaryRate != 0; } }

        public double RightAscension
        {
            get { Advance(); return ((-westHours % 24) + 24) % 24; }
        }

        public double Declination
        {
            get { Advance(); return dec; }
        }

        public PierSide SideOfPier
        {
            get { Advance(); return westHours >= 0 ? PierSide.pierEast : PierSide.pierWest; }
        }

        public void Park()
        {
            MoveAxis(TelescopeAxes.axisPrimary, 0);
            MoveAxis(TelescopeAxes.axisSecondary, 0);
            Tracking = false;
            AtPark = true;
        }

        public void Unpark()
        {
            AtPark = false;
        }

        public void MoveAxis(TelescopeAxes axis, double rate)
        {
            Advance();
            if (axis == TelescopeAxes.axisPrimary)
                primaryRate = rate;
            else
                secondaryRate = rate;
        }

        // Brings the position up to now at the current rates.
        void Advance()
        {
            DateTime now = DateTime.UtcNow;
            double seconds = (now - since).TotalSeconds;
            since = now;
            westHours += primaryRate / 15.0 * seconds;
            dec = Math.Max(-90.0, Math.Min(90.0, dec - secondaryRate * seconds));
        }
    }
}
