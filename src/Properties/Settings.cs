namespace melvinix.Properties
{
    /// <summary>
    /// The host's application settings that this module reads; values come from the program's
    /// .config file, else from the defaults below.
    /// </summary>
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

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1,1433;Initial Catalog=FDMFiles;User ID=belteza;Password=belteza")]
        public string NewDataSQLConnectionString
        {
            get
            {
                return ((string)(this["NewDataSQLConnectionString"]));
            }
        }
    }
}
