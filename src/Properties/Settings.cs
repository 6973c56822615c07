/*
 * Gives typed access to per-user application settings. Each property reads and writes the base
 * indexer under its own name with a cast, and returns the attribute's default until a value is
 * saved. FrmSettings shows these values and FrmMain stores the edited ones, then builds its
 * connection from them.
 */
namespace JalmeZa.Properties
{
    /// <summary>
    /// Communication settings shared by every window, kept per user across runs by Save().
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance, so access through Default is locked across
        /// threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string ComPort
        {
            get { return ((string)(this["ComPort"])); }
            set { this["ComPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4800")]
        public int Baudrate
        {
            // The default string "4800" is converted to int; the settings dialog selects it only
            // if it equals one of its listed rates.
            get { return ((int)(this["Baudrate"])); }
            set { this["Baudrate"] = value; }
        }

        /// <summary>
        /// Poll period of the windows' live status, in milliseconds.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800")]
        public int Refresh
        {
            // Must stay within 100–10000 for the settings dialog to load it.
            get { return ((int)(this["Refresh"])); }
            set { this["Refresh"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public byte Address
        {
            // The dialog keeps it within 1–247; with AutoAddress off, FrmMain uses it as both the
            // first and the last address it tries.
            get { return ((byte)(this["Address"])); }
            set { this["Address"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoAddress
        {
            get { return ((bool)(this["AutoAddress"])); }
            set { this["AutoAddress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string IPAdd
        {
            get { return ((string)(this["IPAdd"])); }
            set { this["IPAdd"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("502")]
        public int IPPort
        {
            // The default, 502, is the registered Modbus TCP port.
            get { return ((int)(this["IPPort"])); }
            set { this["IPPort"] = value; }
        }

        /// <summary>
        /// True: Modbus TCP to IPAdd:IPPort; false: Modbus RTU on ComPort at Baudrate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DefaultCommIP
        {
            get { return ((bool)(this["DefaultCommIP"])); }
            set { this["DefaultCommIP"] = value; }
        }
    }
}
