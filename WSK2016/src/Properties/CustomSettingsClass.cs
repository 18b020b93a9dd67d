/*
 * Stores two user-scoped settings, a list of vector mappings and a dataset vector format, through
 * the base class's string-keyed indexer.
 */
namespace WSK2016.Properties
{
    using System.Configuration;
    using System.Collections.Generic;

    /// <summary>
    /// Assigned values stay in memory until Save is called on the instance.
    /// </summary>
    internal sealed class CustomSettingsClass : ApplicationSettingsBase
    {

        /// <summary>
        /// Binary serialization lets a list of non-string objects be stored as one setting value.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsSerializeAs(SettingsSerializeAs.Binary)]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public List<ZenbeRo.WG_VectorMapping> PreviousVectorMappings
        {
            get
            {
                // The key must equal the property name, because the base class registers each
                // setting under its property's name.
                return ((List<ZenbeRo.WG_VectorMapping>)(this["PreviousVectorMappings"]));
            }
            set
            {
                this["PreviousVectorMappings"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsSerializeAs(SettingsSerializeAs.Binary)]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public ZenbeRo.WG_DatasetVectorFormat PreviousDatasetVectorFormat
        {
            get
            {
                return ((ZenbeRo.WG_DatasetVectorFormat)(this["PreviousDatasetVectorFormat"]));
            }
            set
            {
                // The same key-matching rule applies here.
                this["PreviousDatasetVectorFormat"] = value;
            }
        }
    }
}
