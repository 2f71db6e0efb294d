namespace DrariNex.Properties {
    
    
    internal sealed partial class Settings {
        
        // Servidor de RabbitMQ que recibe el registro de timbres (cola MQTIMBRES2)
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("mqserver.example")]
        public string MQServidorTimbres {
            get {
                return ((string)(this["MQServidorTimbres"]));
            }
        }
    }
}
