using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;

namespace DrariNex.Screens.Tests
{
    // Bajo xunit el programa no es el ensamblado de entrada: el proveedor de settings de Mono no
    // lee DrariNex.Tests.dll.config, y el primer cliente SOAP deja sin configuración a
    // ConfigurationManager en ese dominio. Las pruebas cargan los settings del programa
    // (applicationSettings/DrariNex.Properties.Settings) de su propio config antes de eso.
    static class ConfiguracionPruebas
    {
        static bool _lista;

        public static void UsaSettingsDelConfig()
        {
            if (_lista) return;
            Dictionary<string, string> valores = new Dictionary<string, string>();
            ClientSettingsSection seccion = ConfigurationManager.GetSection("applicationSettings/DrariNex.Properties.Settings") as ClientSettingsSection;
            if (seccion != null)
                foreach (SettingElement e in seccion.Settings)
                    valores[e.Name] = e.Value.ValueXml.InnerText;

            Type tipo = typeof(csGlobal).Assembly.GetType("DrariNex.Properties.Settings", true);
            SettingsBase settings = (SettingsBase)tipo.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            ProveedorConfig proveedor = new ProveedorConfig(valores);
            proveedor.Initialize("ProveedorConfig", new NameValueCollection());
            foreach (SettingsProperty p in settings.Properties)
                p.Provider = proveedor;
            settings.Providers.Clear();
            settings.Providers.Add(proveedor);
            foreach (SettingsProperty p in settings.Properties)
            {
                object v = settings[p.Name];
            }
            _lista = true;
        }

        // Bajo xunit, la primera llamada SOAP (System.Web.Services) hace que System.Web de Mono ponga su propio
        // sistema de configuración, que no lee el .config de las pruebas: ConnectionStrings pierde "dbConnection".
        // (En DrariNex.exe no pasa: ahí lee el .config del programa.) Se hace ese cambio por adelantado y se
        // devuelve el sistema de configuración original.
        public static void ConservaConfiguracion()
        {
            const BindingFlags estatico = BindingFlags.NonPublic | BindingFlags.Static;
            Type web = Type.GetType("System.Web.Configuration.WebConfigurationManager, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            MethodInfo init = web == null ? null : web.GetMethod("Init", estatico, null, Type.EmptyTypes, null);
            PropertyInfo actual = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", estatico);
            MethodInfo cambiaManager = typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", estatico);
            MethodInfo cambiaSettings = typeof(ConfigurationSettings).GetMethod("ChangeConfigurationSystem", estatico);
            if (init == null || actual == null || cambiaManager == null || cambiaSettings == null) return;
            object original = actual.GetValue(null);
            init.Invoke(null, null);
            cambiaManager.Invoke(null, new[] { original });
            object anterior = web.GetField("oldConfig", estatico).GetValue(null);
            if (anterior != null) cambiaSettings.Invoke(null, new[] { anterior });
        }

        class ProveedorConfig : SettingsProvider
        {
            readonly Dictionary<string, string> _valores;

            public ProveedorConfig(Dictionary<string, string> valores)
            {
                _valores = valores;
            }

            public override string ApplicationName { get; set; } = "DrariNex";

            public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
            {
                SettingsPropertyValueCollection resultado = new SettingsPropertyValueCollection();
                foreach (SettingsProperty p in collection)
                {
                    SettingsPropertyValue v = new SettingsPropertyValue(p);
                    string valor;
                    v.SerializedValue = _valores.TryGetValue(p.Name, out valor) ? valor : p.DefaultValue;
                    resultado.Add(v);
                }
                return resultado;
            }

            public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
            {
            }
        }
    }
}
