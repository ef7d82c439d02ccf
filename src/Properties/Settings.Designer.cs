namespace ASCOM.GarneNixTelescopeDriverTester.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DriverId
        {
            get
            {
                return ((string)(this["DriverId"]));
            }
            set
            {
                this["DriverId"] = value;
            }
        }

        // Mono's data binding follows a "<Name>Changed" event rather than PropertyChanged: labelDriverId needs it.
        public event global::System.EventHandler DriverIdChanged;

        protected override void OnPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(sender, e);
            if (e.PropertyName == "DriverId" && DriverIdChanged != null)
                DriverIdChanged(this, global::System.EventArgs.Empty);
        }
    }
}
