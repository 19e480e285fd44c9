namespace BrileVia.Properties {
    
    
    internal sealed partial class Settings {
        
        public Settings() {
            // Mono saves a setting never assigned as an empty value, which reads back as Color.Empty for a colour.
            foreach (global::System.Configuration.SettingsProperty setting in this.Properties)
                this[setting.Name] = this[setting.Name];
        }
    }
}
