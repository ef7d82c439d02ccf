/*
 * Drives the tester window through its own buttons and labels against the simulated mount in
 * ASCOM.DriverAccess.Telescope. Each test sets the saved driver id, builds and shows a Main form
 * with Open, presses buttons with Click and reads labels with Text or Field; Dispose closes the
 * form afterwards. Settings.Default is shared by every test and by the form, so tests run one at a
 * time. Timed moves sleep between start and stop and check the position against bounds taken from
 * the elapsed time.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ASCOM.GarneNixTelescopeDriverTester;
using ASCOM.GarneNixTelescopeDriverTester.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test opens the window as the program does, presses its buttons and reads its labels.
public class MainTests : IDisposable
{
    const string Simulator = "ASCOM.Simulator.Telescope";
    Main main;

    void Open(string driverId)
    {
        // Set before the form is built, so the driver label shows this id from the start.
        Settings.Default.DriverId = driverId;
        main = new Main();
        main.Show();
    }

    /// <summary>
    /// Searches nested controls too; Single fails the test if the name is missing or used twice.
    /// </summary>
    Control Find(string name) { return main.Controls.Find(name, true).Single(); }
    string Text(string name) { return Find(name).Text; }
    /// <summary>
    /// PerformClick runs each handler on this thread before the next name is pressed.
    /// </summary>
    void Click(params string[] names) { foreach (string name in names) ((Button)Find(name)).PerformClick(); }

    // Hours (or degrees) from "hh:mm:ss.ss" after the given prefix in the position label.
    double Field(string prefix)
    {
        string text = Text("labelResponsePosition");
        // Takes the 11 characters after the prefix, e.g. "00:01:12.00" gives 0 + 1/60 + 12/3600 =
        // 0.02.
        string[] parts = text.Substring(text.IndexOf(prefix) + prefix.Length, 11).Split(':');
        return int.Parse(parts[0]) + int.Parse(parts[1]) / 60.0 + double.Parse(parts[2], CultureInfo.InvariantCulture) / 3600.0;
    }

    public void Dispose() { if (main != null) main.Dispose(); }

    [Fact]
    public void StartShowsStatusSpeedAndSavedDriver()
    {
        Open(Simulator);
        Assert.Equal("Choose the driver, then press connect!", Text("labelStatusMessage"));
        Assert.Equal("50", Text("tfSpeed"));
        Assert.Equal(Simulator, Text("labelDriverId"));
    }

    [Theory]
    [InlineData(true, Simulator, "Selected driver: " + Simulator)]
    [InlineData(false, "", "No driver selected")]
    public void ChooseStoresTheAnswerOfTheChooser(bool ok, string expected, string status)
    {
        // Starts from the opposite of the expected id, so the assertions prove the chooser's
        // answer was stored.
        Open(ok ? "" : Simulator);
        // ShowDialog blocks the Choose click but keeps pumping messages, so this timer's ticks run
        // inside the modal loop and drive the chooser.
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            // The dialog may not be open yet on an early tick.
            if (dialog == null) return;
            timer.Stop();
            // Selects the simulator even before Cancel, so the cancel case proves a selection is
            // thrown away.
            dialog.Controls.OfType<ListBox>().Single().SelectedIndex = 0;
            ((Button)(ok ? dialog.AcceptButton : dialog.CancelButton)).PerformClick();
        };
        timer.Start();
        Click("buttonChoose");
        timer.Dispose();
        Assert.Equal(expected, Settings.Default.DriverId);
        Assert.Equal(expected, Text("labelDriverId"));
        Assert.Equal(status, Text("labelStatusMessage"));
    }

    [Fact]
    public void ConnectTogglesAndDisconnectDisconnects()
    {
        Open(Simulator);
        string[] answers = { "labelResponseParked", "labelResponseTracking", "labelResponseSlewing", "labelResponsePosition", "labelResponsePierSide" };
        // Each pass starts disconnected: a second press of btConnect must disconnect just as
        // btDisconnect does.
        foreach (string disconnect in new[] { "btConnect", "btDisconnect" })
        {
            Click("btConnect");
            Assert.Equal("Connected to telescope.", Text("labelStatusMessage"));
            Assert.All(answers, a => Assert.Equal("- Unknown -", Text(a)));
            Click(disconnect);
            Assert.Equal("Disconnected from telescope.", Text("labelStatusMessage"));
            Assert.All(answers, a => Assert.Equal("", Text(a)));
        }
    }

    [Fact]
    public void DriverButtonsAreEnabledOnlyWhileConnectedAndChooseOnlyWhileNot()
    {
        Open(Simulator);
        string[] driverButtons = { "btDisconnect", "btPark", "btUnpark", "btStartTrack", "btStopTrack", "btGetIsParked", "btGetIsTracking",
            "btGetIsSlewing", "btGetPosition", "btGetPierSide", "btStartEast", "btStartWest", "btStartNorth", "btStartSouth", "btStop" };
        // The first pass presses Disconnect while already disconnected, checking the start state.
        foreach (bool connected in new[] { false, true, false })
        {
            if (connected) Click("btConnect"); else Click("btDisconnect");
            Assert.All(driverButtons, b => Assert.Equal(connected, Find(b).Enabled));
            Assert.Equal(!connected, Find("buttonChoose").Enabled);
            Assert.True(Find("btConnect").Enabled);
        }
    }

    [Fact]
    public void ConnectToAnUnknownDriverShowsTheErrorAndStaysDisconnected()
    {
        Open("No.Such.Driver");
        Click("btConnect");
        Assert.StartsWith("Error by connect: ", Text("labelStatusMessage"));
        Assert.Contains("No.Such.Driver", Text("labelStatusMessage"));
        Assert.False(Find("btPark").Enabled);

        // After a disconnect, Connect uses the driver chosen since, not the one it used before.
        Settings.Default.DriverId = Simulator;
        // Connects and disconnects with the simulator, then switches the id, so the failing
        // connect proves a new driver is made from the current setting.
        Click("btConnect", "btDisconnect");
        Settings.Default.DriverId = "No.Such.Driver";
        Click("btConnect");
        Assert.Contains("No.Such.Driver", Text("labelStatusMessage"));
    }

    [Fact]
    public void ParkAndUnpark()
    {
        Open(Simulator);
        // The status after btGetIsParked is still the park message, so query buttons leave the
        // status label alone.
        Click("btConnect", "btPark", "btGetIsParked");
        Assert.Equal("Parking the telescope.", Text("labelStatusMessage"));
        Assert.Equal("Yes", Text("labelResponseParked"));
        Click("btUnpark", "btGetIsParked");
        Assert.Equal("Telescope unparked.", Text("labelStatusMessage"));
        Assert.Equal("No", Text("labelResponseParked"));
    }

    [Fact]
    public void StartAndStopTracking()
    {
        Open(Simulator);
        Click("btConnect", "btStartTrack", "btGetIsTracking");
        Assert.Equal("Track started.", Text("labelStatusMessage"));
        Assert.Equal("Yes", Text("labelResponseTracking"));
        Click("btStopTrack", "btGetIsTracking");
        Assert.Equal("Track stopped.", Text("labelStatusMessage"));
        Assert.Equal("No", Text("labelResponseTracking"));
    }

    [Fact]
    public void IsSlewingWhileAManualMoveRunsUntilStop()
    {
        Open(Simulator);
        Click("btConnect", "btStartNorth", "btGetIsSlewing");
        Assert.Equal("Yes", Text("labelResponseSlewing"));
        // North is still running when East starts, so Stop must halt both axes for Slewing to read
        // No.
        Click("btStartEast", "btStop", "btGetIsSlewing");
        Assert.Equal("Movement stopped", Text("labelStatusMessage"));
        Assert.Equal("No", Text("labelResponseSlewing"));
    }

    [Fact]
    public void EastAndNorthMoveAtTheSpeedTimesSiderealRate()
    {
        Open(Simulator);
        Click("btConnect", "btGetPosition");
        // A new simulated mount starts at 0 hours and 0 degrees.
        Assert.Equal("Ra:00:00:00.00   Dec:00:00:00.00", Text("labelResponsePosition"));
        Find("tfSpeed").Text = "240"; // 1 degree a second
        var watch = Stopwatch.StartNew();
        Click("btStartEast", "btStartNorth");
        Thread.Sleep(300);
        Click("btStop");
        // Measured after the stop click, so it bounds from above how long the axes moved; 0.29
        // allows for timer slack below the 300 ms sleep.
        double seconds = watch.Elapsed.TotalSeconds;
        Click("btGetPosition");
        // At 1 degree a second, 0.3 s gives 0.3 degrees, which is 0.02 hours of right ascension.
        Assert.InRange(Field("Ra:"), 0.29 / 15, seconds / 15);
        Assert.InRange(Field("Dec:"), 0.29, seconds);
    }

    [Fact]
    public void WestAndSouthMoveOppositeToEastAndNorthAndDecKeepsOneSign()
    {
        Open(Simulator);
        Click("btConnect", "btStartWest", "btStartSouth");
        Thread.Sleep(100);
        Click("btStop", "btGetPosition");
        // West makes the primary offset positive, so right ascension wraps just below 24 hours;
        // South lowers the declination, which keeps its minus sign even with zero degrees.
        Assert.Matches(@"^Ra:23:59:\d\d\.\d\d   Dec:-00:0\d:\d\d\.\d\d$", Text("labelResponsePosition"));
    }

    [Fact]
    public void PierSideIsEastAfterAMoveWestAndWestAfterAMoveEast()
    {
        Open(Simulator);
        Click("btConnect", "btStartWest");
        Thread.Sleep(50);
        Click("btStop", "btGetPierSide");
        Assert.Equal("Pier side: East.", Text("labelResponsePierSide"));
        Click("btStartEast");
        // The longer East move outweighs the earlier West one, leaving the mount east of its
        // start.
        Thread.Sleep(150);
        Click("btStop", "btGetPierSide");
        Assert.Equal("Pier side: West.", Text("labelResponsePierSide"));
    }

    [Fact]
    public void ASpeedThatIsNotANumberMovesNothing()
    {
        Open(Simulator);
        Click("btConnect");
        Find("tfSpeed").Text = "fast";
        Click("btStartEast", "btGetIsSlewing");
        Assert.Equal("Invalid speed value! (Not a valid numeric value)", Text("labelStatusMessage"));
        Assert.Equal("No", Text("labelResponseSlewing"));
    }

    [Fact]
    public void ClosingDisconnectsAndTheNextStartShowsTheSavedDriver()
    {
        // Saves an empty id first, so after Reload the simulator id can only come from the form
        // saving it when it closed.
        Settings.Default.DriverId = "";
        Settings.Default.Save();
        Open(Simulator);
        Click("btConnect");
        // Kept before Close, since the form is gone afterwards.
        Control status = Find("labelStatusMessage");
        main.Close();
        Assert.Equal("Disconnected from telescope.", status.Text);
        Settings.Default.Reload();
        // The labels are read without Show.
        main = new Main();
        Assert.Equal(Simulator, Text("labelDriverId"));
    }
}
