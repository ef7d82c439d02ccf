/*
 * Implements the main window of a test tool for an ASCOM telescope driver. The user picks a driver
 * ID with the ASCOM chooser, which is kept in the application settings, then connects, which
 * creates a DriverAccess Telescope for that ID and sets it Connected. The remaining buttons call
 * single driver members (Park, Tracking, AtPark, Slewing, RightAscension/Declination, SideOfPier,
 * MoveAxis) and show the result in a status or response label. The handlers share the fields
 * _telescope and isConnected; apart from the constructor, only TryConnect changes them, and each
 * action handler checks isConnected before touching _telescope. Closing the form disconnects first
 * and then saves the settings.
 */
using System;
using System.Windows.Forms;
using ASCOM.DeviceInterface;
using ASCOM.GarneNixTelescopeDriverTester.Properties;
using ASCOM.DriverAccess;
using System.Text;

namespace ASCOM.GarneNixTelescopeDriverTester
{
    public partial class Main : Form
    {
        // ASCOM DriverAccess ASCOM.DriverAccess.Telescope object
        Telescope _telescope;

        // Our variables.
        bool isConnected;       // We keep track of the connection status here.
        /// <summary>
        /// Holds a rate in degrees per second as computed by parseSpeedValue, not the multiplier
        /// typed into tfSpeed; it is overwritten on every East/West/North/South press before
        /// MoveAxis is called.
        /// </summary>
        double currentSpeed;    // The selected speed for manual movement.

        ///////////////////////////////////////////////////////////////////////
        // Constructor.
        // 
        public Main()
        {
            // No driver object exists until the first TryConnect call; the button states
            // themselves are set later, in Form1_Load.
            isConnected = false;
            _telescope = null;
            currentSpeed = 0.0;

            InitializeComponent();
        }


        ///////////////////////////////////////////////////////////////////////
        private void changeButtonStates(bool isConnected)
        {
            // The parameter shadows the field of the same name, so only the value passed in
            // counts. btConnect is absent from this list and stays enabled in both states. Choose
            // is disabled while connected, so the stored DriverId cannot change under a live
            // driver object.
            buttonChoose.Enabled = !isConnected;
            btDisconnect.Enabled = isConnected;
            btPark.Enabled = isConnected;
            btUnpark.Enabled = isConnected;
            btStartTrack.Enabled = isConnected;
            btStopTrack.Enabled = isConnected;
            btGetIsParked.Enabled = isConnected;
            btGetIsTracking.Enabled = isConnected;
            btGetIsSlewing.Enabled = isConnected;
            btGetPosition.Enabled = isConnected;
            btGetPierSide.Enabled = isConnected;
            btStartEast.Enabled = isConnected;
            btStartWest.Enabled = isConnected;
            btStartNorth.Enabled = isConnected;
            btStartSouth.Enabled = isConnected;
            btStop.Enabled = isConnected;
        }


        ///////////////////////////////////////////////////////////////////////
        // Returns a text string containing a JNow position RA/Dec in units given to the method.
        //
        private string constructRaDecPositionString(double raHours, double decDegs)
        {
            // Prevent 60 sec o.ä. to appear. Determine it in precicion-sec.
            Int32 raPrecSec = Convert.ToInt32(raHours*3600.0*100.0);
            // Converting each value once to whole hundredths of a second (Convert.ToInt32 rounds
            // to nearest) makes the rounding carry into minutes and hours. A value of 59.996
            // seconds therefore becomes 1 minute 00.00 instead of 60.00 seconds.
            Int32 decPrecSec = Convert.ToInt32(decDegs*3600.0*100.0);

            Int32 totalSecRA, totalSecDec;
            Int32 temp;
            // All three constants are in hundredths of a second: 1 hour = 1 degree = 360000 units,
            // 1 minute = 6000 units. For example, raHours 5.5 gives 5.5 * 360000 = 1980000 units.
            const Int32 secPerHour = 3600*100, secPerMin = 60*100, secPerDeg = 3600*100;

            StringBuilder res = new StringBuilder();

            // Ra string.
            res.Append("Ra:");

            totalSecRA = raPrecSec;

            // Hours
            temp = totalSecRA/secPerHour; 
            // Integer division gives the whole hours and the subtraction keeps the remainder. With
            // 1980000: 1980000 / 360000 = 5 hours, remainder 180000, which the minute step turns
            // into 30 minutes and 0 left, so the result is "Ra:05:30:00.00".
            totalSecRA -= temp*secPerHour;
            res.Append(temp.ToString("00"));
            res.Append(':');

            // Minutes
            temp = totalSecRA/secPerMin; 
            totalSecRA -= temp*secPerMin;
            res.Append(temp.ToString("00"));
            res.Append(':');

            // Sec
            temp = totalSecRA/100; 
            // After the minute step less than 6000 units remain, so the quotient by 100 is whole
            // seconds (0 to 59) and the remainder is the two-digit hundredths.
            totalSecRA %= 100;
            res.Append(temp.ToString("00"));
            res.Append('.');

            res.Append(totalSecRA.ToString("00"));

            // Dec string
            res.Append("   Dec:");

            totalSecDec = decPrecSec;
            // The sign is written once and the magnitude is split, because integer division and
            // subtraction on a negative total would put a minus in front of every field. For
            // example, decDegs -12.345 gives -4444200 units, which becomes "-12:20:42.00" (4444200
            // / 360000 = 12, remainder 124200 = 20 minutes and 4200, which is 42.00 seconds).
            if (totalSecDec < 0) 
            { 
                totalSecDec = -totalSecDec; 
                res.Append("-"); 
            }

            // Degrees
            temp = totalSecDec/secPerDeg;
            totalSecDec -= temp*secPerDeg;
            res.Append(temp.ToString("00"));
            res.Append(':');

            // Minutes
            temp = totalSecDec/secPerMin;
            totalSecDec -= temp*secPerMin;
            res.Append(temp.ToString("00"));
            res.Append(':');

            // Sec
            temp = totalSecDec/100;
            totalSecDec %= 100;
            res.Append(temp.ToString("00"));
			res.Append('.');
			res.Append(totalSecDec.ToString("00"));

            return res.ToString();
        }


        ///////////////////////////////////////////////////////////////////////
        // Parses a double from the tfSpeed input control (multiple of sidereal speed)
        // and converts it to degrees per second.
        // Returns true if valid.
        // 
        private bool parseSpeedValue(string speedText)
        {
            try
            {
                // double.Parse uses the current culture, so the decimal separator accepted depends
                // on the system settings.
                double speed = double.Parse(speedText);
                // Dividing by 240 maps one times the rate to 1/240 degree per second, which is 15
                // arcseconds per second. The default input "50" gives about 0.2083 degree per
                // second. Parse exceptions other than FormatException are not caught here.
                currentSpeed = speed/240.0;
            }
            catch (FormatException)
            {
                labelStatusMessage.Text = "Invalid speed value! (Not a valid numeric value)";
                return false;
            }

            return true;
        }


        ///////////////////////////////////////////////////////////////////////
        // Load some stuff.
        // 
        private void Form1_Load(object sender, EventArgs e)
        {
            // The form starts in the disconnected state even though the driver ID label already
            // shows the saved setting through its data binding.
            this.changeButtonStates(false);

            tfSpeed.Text = "50";
        }


        ///////////////////////////////////////////////////////////////////////
        // Web link to ASCOM consortium.
        // 
        private void picASCOM_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the ASCOM web site through the shell's default handler.
                System.Diagnostics.Process.Start("http://ascom-standards.org/");
            }
            catch (System.ComponentModel.Win32Exception noBrowser)
            {
                // A Win32Exception produces a message box only when its ErrorCode equals this
                // constant; other Win32Exceptions are dropped without any message.
                if (noBrowser.ErrorCode == -2147467259)
                    MessageBox.Show(noBrowser.Message);
            }
            catch (System.Exception other)
            {
                MessageBox.Show(other.Message);
            }
        }
    
    
        ///////////////////////////////////////////////////////////////////////
        // On closing event.
        // 
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs before the settings are saved. If no driver object exists yet, TryConnect first
            // constructs one from the saved DriverId and then disposes it. Any exception ends up
            // only on the status label, so closing and saving still go ahead.
            this.TryConnect(false);
            Settings.Default.Save();
        }


        ///////////////////////////////////////////////////////////////////////
        // Event: Chose a telescope driver.
        // 
        private void btChoose_Click(object sender, EventArgs e)
        {
            string driverId = Telescope.Choose(Settings.Default.DriverId);

            // The result of Choose is stored even when it is empty. Because labelDriverId is bound
            // to this setting with OnPropertyChanged, the label updates at once, and the next
            // TryConnect reads this value.
            Settings.Default.DriverId = driverId;

            if (String.IsNullOrEmpty(Settings.Default.DriverId))
            {
                labelStatusMessage.Text = "No driver selected";
            }
            else
            {
                labelStatusMessage.Text = "Selected driver: " + driverId;
            }
        }


        ///////////////////////////////////////////////////////////////////////
        // Connect or disconnect the telescope driver.
        // 
        private void TryConnect(bool connect)
        {
            // Any exception from constructing the driver, setting Connected or disposing is caught
            // below and shown on the status label. In that case isConnected and the button states
            // keep their old values.
            try
            {
                // Create a driver object
                if (_telescope == null)
                    _telescope = new Telescope(Settings.Default.DriverId);

                // A connect request while already connected falls through to the else branch,
                // where !connect is false, so nothing happens.
                if (connect && !isConnected)
                {
                    // Set the telescope driver to be connected
                    _telescope.Connected = true;
                    // isConnected is set only after Connected = true returns without throwing.
                    // After a failed connect the driver object is kept, and a retry reuses it.
                    isConnected = true;

                    // Setup of the GUI
                    changeButtonStates(true);

                    labelStatusMessage.Text = "Connected to telescope.";
                    labelResponseParked.Text = "- Unknown -";
                    labelResponseTracking.Text = "- Unknown -";
                    labelResponseSlewing.Text = "- Unknown -";
                    labelResponsePosition.Text = "- Unknown -";
                    labelResponsePierSide.Text = "- Unknown -";
                }
                else
                {
                    // The disconnect path runs even if the driver was never connected. A driver
                    // object created just above is then told Connected = false and disposed at
                    // once.
                    if (!connect)
                    {
                        _telescope.Connected = false;
                        isConnected = false;

                        // Release the driver, so the next connect uses the driver chosen then.
                        _telescope.Dispose();
                        // Clearing the reference makes the next TryConnect(true) construct a new
                        // Telescope from the DriverId current at that time.
                        _telescope = null;

                        // Setup of the GUI
                        changeButtonStates(false);

                        labelStatusMessage.Text = "Disconnected from telescope.";
                        // The response labels are emptied here, unlike the "- Unknown -" set on
                        // connect, so a blank label means disconnected.
                        labelResponseParked.Text = "";
                        labelResponseTracking.Text = "";
                        labelResponseSlewing.Text = "";
                        labelResponsePosition.Text = "";
                        labelResponsePierSide.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                labelStatusMessage.Text = "Error by connect: " + ex.Message;
            }
        }    
    
   
        ///////////////////////////////////////////////////////////////////////
        // Event: Connect the telescope driver.
        // 
        private void btConnect_Click(object sender, EventArgs e)
        {
            // The request is the inverse of the current state, so pressing Connect while connected
            // disconnects; btConnect is never disabled by changeButtonStates.
            TryConnect(!this.isConnected);
        }


        ///////////////////////////////////////////////////////////////////////
        // Event: Disconnect the telescope driver.
        // 
        private void btDisconnect_Click(object sender, EventArgs e)
        {
            // The guard skips TryConnect when nothing is connected, so this button never creates a
            // driver object just to dispose it.
            if (isConnected)
            {
                // TryConnect to connect or disconnect.
                TryConnect(false);
            }
        }


        ///////////////////////////////////////////////////////////////////////
        private void btPark_Click(object sender, EventArgs e)
        {
            // Every driver action checks isConnected first. _telescope may be null before
            // the first connect attempt and after a disconnect.
            if (!isConnected) 			
			{
				labelStatusMessage.Text = "Not connected !";
				return;
			}

            _telescope.Park();
            // The status is set after Park returns; if Park throws, the exception leaves this
            // handler uncaught and the old message stays.
            labelStatusMessage.Text = "Parking the telescope.";
        }
        

        ///////////////////////////////////////////////////////////////////////
        private void btUnpark_Click(object sender, EventArgs e)
        {
			if (!isConnected) 			
			{
				labelStatusMessage.Text = "Not connected !";
				return;
			}
		
            _telescope.Unpark();
            labelStatusMessage.Text = "Telescope unparked.";
        }


        ///////////////////////////////////////////////////////////////////////
        private void btStartTrack_Click(object sender, EventArgs e)
        {
            if (!isConnected) 			
			{
				labelStatusMessage.Text = "Not connected !";
				return;
			}

            // Writing Tracking is the only way this form changes tracking; there is no
            // tracking-rate selection.
            _telescope.Tracking = true;
            labelStatusMessage.Text = "Track started.";
        }


        ///////////////////////////////////////////////////////////////////////
        private void btStopTrack_Click(object sender, EventArgs e)
        {
            if (!isConnected) 			
			{
				labelStatusMessage.Text = "Not connected !";
				return;
			}

            _telescope.Tracking = false;
            labelStatusMessage.Text = "Track stopped.";
        }


        ///////////////////////////////////////////////////////////////////////
        private void btGetIsParked_Click(object sender, EventArgs e)
        {
            if (!isConnected) 			
			{
				labelStatusMessage.Text = "Not connected !";
				return;
			}

            // Each query reads the driver property once per click. Nothing polls, so the labels
            // show the state at the last press.
            if (_telescope.AtPark)
            {
                labelResponseParked.Text = "Yes";
            }
            else
            {
                labelResponseParked.Text = "No";
            }
        }


        ///////////////////////////////////////////////////////////////////////
        private void btGetIsTracking_Click(object sender, EventArgs e)
        {
            if (!isConnected) 			
			{
				labelStatusMessage.Text = "Not connected !";
				return;
			}

            if (_telescope.Tracking)
            {
                labelResponseTracking.Text = "Yes";
            }
            else
            {
                labelResponseTracking.Text = "No";
            }
        }


        ///////////////////////////////////////////////////////////////////////
        private void btGetIsSlewing_Click(object sender, EventArgs e)
        {
            if (!isConnected) 			
			{
				labelStatusMessage.Text = "Not connected !";
				return;
			}

            if (_telescope.Slewing)
            {
                labelResponseSlewing.Text = "Yes";
            }
            else
            {
                labelResponseSlewing.Text = "No";
            }
        }


        ///////////////////////////////////////////////////////////////////////
        private void btGetPosition_Click(object sender, EventArgs e)
        {
            if (!isConnected) 			
			{
				labelStatusMessage.Text = "Not connected !";
				return;
			}

            double ra = _telescope.RightAscension;
            double dec = _telescope.Declination;
            // RightAscension is passed as hours and Declination as degrees, which is the unit
            // order constructRaDecPositionString expects.
            labelResponsePosition.Text = constructRaDecPositionString(ra, dec);
        }
        
        
        ///////////////////////////////////////////////////////////////////////
        private void btGetPierSide_Click(object sender, EventArgs e)
        {
            if (!isConnected) 			
			{
				labelStatusMessage.Text = "Not connected !";
				return;
			}

            PierSide pierSide = _telescope.SideOfPier;
            // Only the three listed enum values update the label; any other value leaves the
            // previous text in place.
            if (pierSide==PierSide.pierEast)
            {
                labelResponsePierSide.Text =  "Pier side: East.";
            }
            else if (pierSide==PierSide.pierWest)
            {
                labelResponsePierSide.Text = "Pier side: West.";
            }
            else if (pierSide==PierSide.pierUnknown)
            {
                labelResponsePierSide.Text = "Pier side: Unknown or indeterminate";
            }
        }


        ///////////////////////////////////////////////////////////////////////
        private void btStartEast_Click(object sender, EventArgs e)
        {
            if (!isConnected) 			
			{
				labelStatusMessage.Text = "Not connected !";
				return;
			}

            // The speed text is parsed again on every press, so a change in tfSpeed takes effect
            // on the next direction button without any other action. On invalid text the status
            // shows the parse error and no movement is started.
            if (!parseSpeedValue(tfSpeed.Text)) return;

            labelStatusMessage.Text = "Manual movement: East";
            // East uses the negated rate on the primary axis and West the positive one; North and
            // South do the same on the secondary axis.
            _telescope.MoveAxis(TelescopeAxes.axisPrimary, -currentSpeed);
        }
       
        
        ///////////////////////////////////////////////////////////////////////
        private void btStartWest_Click(object sender, EventArgs e)
        {
            if (!isConnected) 			
			{
				labelStatusMessage.Text = "Not connected !";
				return;
			}

            if (!parseSpeedValue(tfSpeed.Text)) return;

            labelStatusMessage.Text = "Manual movement: West";
            _telescope.MoveAxis(TelescopeAxes.axisPrimary, currentSpeed);
        }
        
        
        ///////////////////////////////////////////////////////////////////////
        private void btStartNorth_Click(object sender, EventArgs e)
        {
            if (!isConnected) 			
			{
				labelStatusMessage.Text = "Not connected !";
				return;
			}

            if (!parseSpeedValue(tfSpeed.Text)) return;

            labelStatusMessage.Text = "Manual movement: North";
            _telescope.MoveAxis(TelescopeAxes.axisSecondary, -currentSpeed);
        }
        
        
        ///////////////////////////////////////////////////////////////////////
        private void btStartSouth_Click(object sender, EventArgs e)
        {
            if (!isConnected) 			
			{
				labelStatusMessage.Text = "Not connected !";
				return;
			}

            if (!parseSpeedValue(tfSpeed.Text)) return;

            labelStatusMessage.Text = "Manual movement: South";
            _telescope.MoveAxis(TelescopeAxes.axisSecondary, currentSpeed);
        }

        
        ///////////////////////////////////////////////////////////////////////
        private void btStop_Click(object sender, EventArgs e)
        {
            if (!isConnected) 			
			{
				labelStatusMessage.Text = "Not connected !";
				return;
			}

            labelStatusMessage.Text = "Movement stopped";
            // Both axes are given rate 0 because each direction button moves only one axis, and
            // this single button must stop whichever axes are moving.
            _telescope.MoveAxis(TelescopeAxes.axisPrimary, 0);
            _telescope.MoveAxis(TelescopeAxes.axisSecondary, 0);
        }


        ///////////////////////////////////////////////////////////////////////
        // Dispose the form GUI.
        // 
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; the driver object is
            // released by TryConnect(false) when the form closes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
