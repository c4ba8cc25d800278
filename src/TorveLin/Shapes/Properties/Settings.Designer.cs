namespace TorveLin.Shapes.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>The address of the anonymous geocoder.us CSV service.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://rpc.geocoder.us/service/csv")]
        public string GeocoderDotUSAddress {
            get { return ((string)(this["GeocoderDotUSAddress"])); }
            set { this["GeocoderDotUSAddress"] = value; }
        }

        /// <summary>The address of the geocoder.us member CSV service.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://geocoder.us/member/service/csv/geocode")]
        public string GeocoderDotUSMemberAddress {
            get { return ((string)(this["GeocoderDotUSMemberAddress"])); }
            set { this["GeocoderDotUSMemberAddress"] = value; }
        }

        /// <summary>The address of the Yahoo! geocoding service.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://local.yahooapis.com/MapsService/V1/geocode")]
        public string YahooGeocoderAddress {
            get { return ((string)(this["YahooGeocoderAddress"])); }
            set { this["YahooGeocoderAddress"] = value; }
        }
    }
}
