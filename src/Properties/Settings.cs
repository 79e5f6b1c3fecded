using System.Configuration;

namespace SEC25_01.Properties {
    
    public sealed partial class Settings {
        
        /// <summary>
        /// Mono's settings provider writes an empty value for each setting not assigned in this
        /// run, so each is assigned its own value first and all come back at the next start.
        /// </summary>
        public override void Save() {
            foreach (SettingsPropertyValue value in PropertyValues) {
                value.PropertyValue = value.PropertyValue;
            }
            base.Save();
        }
    }
}
