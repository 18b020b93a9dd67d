/*
 * Keeps typed per-user settings for the serial port, the language, the toolbar state and the
 * download folder. Each one is read and written by name through the ApplicationSettingsBase
 * indexer, with its default given as a string attribute. One synchronized instance is shared
 * through Default, and Save rewrites every property before persisting.
 */
namespace WSK2016.Properties
{
    using System.Configuration;
    using System.Drawing;
    using System.IO.Ports;

    /// <summary>
    /// User-scoped application settings, kept per user and written when Save is called.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so its indexer can be used from several threads;
        /// Default always returns this same object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono writes a value still at its default as empty, which reads back as "" for a string
        /// and loses the default; assigning every value first makes it write each one.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                // Reading a property by name returns its stored value or, if it was never set, its
                // DefaultSettingValue. Writing it back marks it as set, so base.Save writes all of
                // them.
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }

        /// <summary>
        /// Each default string is converted to the property type on first read: "9600" becomes the
        /// int 9600, "Even" becomes Parity.Even, "One" becomes StopBits.One, and "0, 0" becomes
        /// Point(0, 0).
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("COM1")]
        public string Port_Name
        {
            get { return ((string)(this["Port_Name"])); }
            set { this["Port_Name"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("9600")]
        public int Port_BaudRate
        {
            // For value types the cast is an unboxing, so the stored object must be exactly of the
            // property type.
            get { return ((int)(this["Port_BaudRate"])); }
            set { this["Port_BaudRate"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("Even")]
        public Parity Port_Parity
        {
            get { return ((Parity)(this["Port_Parity"])); }
            set { this["Port_Parity"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("One")]
        public StopBits Port_StopBit
        {
            get { return ((StopBits)(this["Port_StopBit"])); }
            set { this["Port_StopBit"] = value; }
        }

        /// <summary>
        /// 0 English, 1 German, 2 French.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int Language
        {
            get { return ((int)(this["Language"])); }
            set { this["Language"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool IsToolbarShown
        {
            get { return ((bool)(this["IsToolbarShown"])); }
            set { this["IsToolbarShown"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool IsToolbarLocked
        {
            get { return ((bool)(this["IsToolbarLocked"])); }
            set { this["IsToolbarLocked"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0, 0")]
        public Point ToolbarLocation
        {
            get { return ((Point)(this["ToolbarLocation"])); }
            set { this["ToolbarLocation"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("TopToolStripPanel")]
        public string ToolbarParent
        {
            // The toolbar's parent is stored as a name string, not as a control reference.
            get { return ((string)(this["ToolbarParent"])); }
            set { this["ToolbarParent"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string FolderForAutomaticDownload
        {
            get { return ((string)(this["FolderForAutomaticDownload"])); }
            set { this["FolderForAutomaticDownload"] = value; }
        }
    }
}
