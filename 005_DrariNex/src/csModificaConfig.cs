/*
 * Brings the application's .config file, found at the executable path plus ".config", up to the
 * runtime target, settings and binding redirects this build expects, and saves it only when
 * something changed. ModificaConfig deserializes the file into MyConfig.Configuration and checks
 * the supportedRuntime sku. It then adds the missing settings from the list GetListaSettingsNuevos
 * fills and compares the dependentAssembly section with the list GetListaAssembliesNuevos fills.
 * Each change sets the public _cambios flag, and that flag decides whether the object is
 * serialized back over the same file.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using MyConfig;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Security.Policy;

public class csModificaConfig
{
	/// <summary>
	/// Set to true by any step of ModificaConfig that alters the loaded configuration; nothing in
	/// the class sets it back to false.
	/// </summary>
	public bool _cambios;

	// Creamos la lista de settings que debemos de tener en el archivo de configuración
	//* SOLO DEFINIR AQUI LOS NUEVOS CAMPOS QUE SE AGREGAN POR ACTUALIZACIÓN, NO COLOCAR LOS YA EXISTENTES DEL DEPLOY ORIGINAL
	List<Setting> lstNewSetting = new List<Setting>();
	/// <summary>
	/// Fills lstNewSetting with the keys that must exist, each serialized as a String. A Value here
	/// is written only when its key is missing from the file, so it acts as the initial value of a
	/// newly added key.
	/// </summary>
	private void GetListaSettingsNuevos()
	{
		Setting setting = new Setting();
		setting.Name = "DrariNex_wsEsyUpdates_wsEsyUpdates";
		setting.SerializeAs = "String";
		setting.Value = "https://ws.actualizaciones.example/wsEsyUpdates.asmx";
		lstNewSetting.Add(setting);
		
		setting = new Setting();
		setting.Name = "DrariNex_WSZalneren_ServiciosZalneren";
		setting.SerializeAs = "String";
		setting.Value = "http://www.servicios.example/ControlZalneRen/ServiciosZalneren.asmx"; // PROD
		lstNewSetting.Add(setting);		
		
		setting = new Setting();
		setting.Name = "Modo";
		setting.SerializeAs = "String";
		setting.Value = "";
		lstNewSetting.Add(setting);

		setting = new Setting();
		setting.Name = "Local";
		setting.SerializeAs = "String";
		setting.Value = "";
		lstNewSetting.Add(setting);

		setting = new Setting();
		setting.Name = "Desarrollo";
		setting.SerializeAs = "String";
		setting.Value = "False";
		lstNewSetting.Add(setting);
	}	
	
	// Creamos la lista de Assemblies que debemos de tener en el archivo de configuración
	//* SOLO DEFINIR AQUI LOS NUEVOS ASSEMBLIES QUE SE AGREGAN POR ACTUALIZACIÓN, NO COLOCAR LOS YA EXISTENTES DEL DEPLOY ORIGINAL
	List<DependentAssembly> lstNewAssemblies = new List<DependentAssembly>();
	private void GetListaAssembliesNuevos()
	{
		DependentAssembly depAssembly = new DependentAssembly();
        depAssembly.AssemblyIdentity = new AssemblyIdentity();
        depAssembly.AssemblyIdentity.Name = "System.Threading.Channels";
        depAssembly.AssemblyIdentity.PublicKeyToken = "cc7b13ffcd2ddd51";
        depAssembly.AssemblyIdentity.Culture = "neutral";
		depAssembly.BindingRedirect = new BindingRedirect();
        depAssembly.BindingRedirect.OldVersion = "0.0.0.0-10.0.0.0";
        depAssembly.BindingRedirect.NewVersion = "10.0.0.0";        
        lstNewAssemblies.Add(depAssembly);
        
        depAssembly = new DependentAssembly();
        depAssembly.AssemblyIdentity = new AssemblyIdentity();
        depAssembly.AssemblyIdentity.Name = "System.Runtime.CompilerServices.Unsafe";
        depAssembly.AssemblyIdentity.PublicKeyToken = "b03f5f7f11d50a3a";
        depAssembly.AssemblyIdentity.Culture = "neutral";
		depAssembly.BindingRedirect = new BindingRedirect();
        depAssembly.BindingRedirect.OldVersion = "0.0.0.0-6.0.3.0";
        depAssembly.BindingRedirect.NewVersion = "6.0.3.0";        
        lstNewAssemblies.Add(depAssembly);

        depAssembly = new DependentAssembly();
        depAssembly.AssemblyIdentity = new AssemblyIdentity();
        depAssembly.AssemblyIdentity.Name = "Newtonsoft.Json";
        depAssembly.AssemblyIdentity.PublicKeyToken = "30ad4fe6b2a6aeed";
        depAssembly.AssemblyIdentity.Culture = "neutral";
		depAssembly.BindingRedirect = new BindingRedirect();
        depAssembly.BindingRedirect.OldVersion = "0.0.0.0-13.0.0.0";
        depAssembly.BindingRedirect.NewVersion = "13.0.0.0";        
        lstNewAssemblies.Add(depAssembly);

        depAssembly = new DependentAssembly();
        depAssembly.AssemblyIdentity = new AssemblyIdentity();
        depAssembly.AssemblyIdentity.Name = "System.Formats.Asn1";
        depAssembly.AssemblyIdentity.PublicKeyToken = "cc7b13ffcd2ddd51";
        depAssembly.AssemblyIdentity.Culture = "neutral";
		depAssembly.BindingRedirect = new BindingRedirect();
        depAssembly.BindingRedirect.OldVersion = "0.0.0.0-10.0.0.0";
        depAssembly.BindingRedirect.NewVersion = "10.0.0.0";        
        lstNewAssemblies.Add(depAssembly);

        depAssembly = new DependentAssembly();
        depAssembly.AssemblyIdentity = new AssemblyIdentity();
        depAssembly.AssemblyIdentity.Name = "Google.Apis";
        depAssembly.AssemblyIdentity.PublicKeyToken = "4b01fa6e34db77ab";
        depAssembly.AssemblyIdentity.Culture = "neutral";
		depAssembly.BindingRedirect = new BindingRedirect();
        depAssembly.BindingRedirect.OldVersion = "0.0.0.0-1.73.0.0";
        depAssembly.BindingRedirect.NewVersion = "1.73.0.0";        
        lstNewAssemblies.Add(depAssembly);

        depAssembly = new DependentAssembly();
        depAssembly.AssemblyIdentity = new AssemblyIdentity();
        depAssembly.AssemblyIdentity.Name = "Google.Apis.Core";
        depAssembly.AssemblyIdentity.PublicKeyToken = "4b01fa6e34db77ab";
        depAssembly.AssemblyIdentity.Culture = "neutral";
		depAssembly.BindingRedirect = new BindingRedirect();
        depAssembly.BindingRedirect.OldVersion = "0.0.0.0-1.73.0.0";
        depAssembly.BindingRedirect.NewVersion = "1.73.0.0";        
        lstNewAssemblies.Add(depAssembly);
        
        depAssembly = new DependentAssembly();
        depAssembly.AssemblyIdentity = new AssemblyIdentity();
        depAssembly.AssemblyIdentity.Name = "System.Memory";
        depAssembly.AssemblyIdentity.PublicKeyToken = "cc7b13ffcd2ddd51";
        depAssembly.AssemblyIdentity.Culture = "neutral";
		depAssembly.BindingRedirect = new BindingRedirect();
        depAssembly.BindingRedirect.OldVersion = "0.0.0.0-4.0.5.0";
        depAssembly.BindingRedirect.NewVersion = "4.0.5.0";        
        lstNewAssemblies.Add(depAssembly);

        depAssembly = new DependentAssembly();
        depAssembly.AssemblyIdentity = new AssemblyIdentity();
        depAssembly.AssemblyIdentity.Name = "System.Buffers";
        depAssembly.AssemblyIdentity.PublicKeyToken = "cc7b13ffcd2ddd51";
        depAssembly.AssemblyIdentity.Culture = "neutral";
		depAssembly.BindingRedirect = new BindingRedirect();
        depAssembly.BindingRedirect.OldVersion = "0.0.0.0-4.0.5.0";
        depAssembly.BindingRedirect.NewVersion = "4.0.5.0";        
        lstNewAssemblies.Add(depAssembly);

        depAssembly = new DependentAssembly();
        depAssembly.AssemblyIdentity = new AssemblyIdentity();
        depAssembly.AssemblyIdentity.Name = "System.Threading.Tasks.Extensions";
        depAssembly.AssemblyIdentity.PublicKeyToken = "cc7b13ffcd2ddd51";
        depAssembly.AssemblyIdentity.Culture = "neutral";
		depAssembly.BindingRedirect = new BindingRedirect();
        depAssembly.BindingRedirect.OldVersion = "0.0.0.0-4.2.4.0";
        depAssembly.BindingRedirect.NewVersion = "4.2.4.0";        
        lstNewAssemblies.Add(depAssembly);
	}		
	
	/// <summary>
	/// Runs the steps in a fixed order: read the file, patch the runtime sku, add settings,
	/// reconcile redirects, then write. Read and write failures are rethrown as a plain Exception
	/// that keeps only the message, with a prefix added on read.
	/// </summary>
	public void ModificaConfig()
	{
		bool _isdif = false;
		
		//Manera de leer el archivo de configuración
        MyConfig.Configuration objConfig = null;
        try
        {            
            XmlSerializer objSerializer = new XmlSerializer(typeof(MyConfig.Configuration));
            // The file is opened read-only, and the using block closes it before the save, so
            // XmlWriter.Create can later open the same path for writing.
            using (FileStream fs = new FileStream(Application.ExecutablePath + ".config", FileMode.Open, FileAccess.Read))
            {
                objConfig = objSerializer.Deserialize(fs) as MyConfig.Configuration;
            }
        }
        catch (Exception ex)
        {
            throw new Exception("ERROR AL OBTENER EL ARCHIVO DE CONFIGURACIÓN: " + ex.Message);
        }
		
		//Comprobando el Framework
		if (objConfig.Startup.SupportedRuntime.Sku != ".NETFramework,Version=v4.7.2")
		{
			objConfig.Startup.SupportedRuntime.Sku = ".NETFramework,Version=v4.7.2";
			_cambios = true;
		}	

		//Si existe el setting, se quedará con el valor actual
		GetListaSettingsNuevos();
		// A setting matches on Name only, with exact case. An existing entry keeps its current
		// value even if it differs from the listed one, and a missing one is added as the same
		// Setting object held in the list.
		foreach (var set in lstNewSetting)
		{
			if(!objConfig.ApplicationSettings.DrariNexPropertiesSettings.Setting.Exists(x => x.Name == set.Name))
			{
				objConfig.ApplicationSettings.DrariNexPropertiesSettings.Setting.Add(set);
				_cambios = true;
			}
		}
		
        // Comprobando que se encuentre la seccion de assemblies
        GetListaAssembliesNuevos();
        if (objConfig.Runtime != null)
        {
        	if(objConfig.Runtime.AssemblyBinding.DependentAssembly.Count != lstNewAssemblies.Count)
        	{
        		//Sobrescribimos la sección para que se actualice y se tenga la lista de dependencias correcta
        		objConfig.Runtime.AssemblyBinding.DependentAssembly = lstNewAssemblies;
        		_cambios = true;
        	}
        	else
        	{
        		_isdif = false;
        		
        		foreach (DependentAssembly dep in objConfig.Runtime.AssemblyBinding.DependentAssembly)
        		{
        			if(!lstNewAssemblies.Exists(x => x.AssemblyIdentity.Name == dep.AssemblyIdentity.Name
        			                            && x.AssemblyIdentity.PublicKeyToken == dep.AssemblyIdentity.PublicKeyToken
        			                            && x.BindingRedirect.OldVersion == dep.BindingRedirect.OldVersion
        			                            && x.BindingRedirect.NewVersion == dep.BindingRedirect.NewVersion))
        			{
        				_isdif = true;
        				break;
        			}
        		}
        		
        		if(_isdif)
        		{
					//Sobrescribimos la sección para que se actualice y se tenga la lista de dependencias correcta
        			objConfig.Runtime.AssemblyBinding.DependentAssembly = lstNewAssemblies;
        			_cambios = true;
        		}
        	}
        }
        else // Si no hay sección de runtime, la creamos
        {
        	// A file with no runtime section gets a new one that holds only the listed redirects.
        	objConfig.Runtime = new Runtime();
        	
        	objConfig.Runtime.AssemblyBinding = new AssemblyBinding();
        	objConfig.Runtime.AssemblyBinding.DependentAssembly = lstNewAssemblies;
        	
        	_cambios = true;
        }
        
        // The file is rewritten only when some step above set _cambios.
        if(_cambios)
        {
        	//Guardamos los cambios en el config
        	try
	        {
	            XmlSerializer objSerializer = new XmlSerializer(typeof(MyConfig.Configuration));            
	            String path = Application.ExecutablePath + ".config";
	            
	            //Esto es para limpiar el nombre del namespace que se añadira 
	            //ya que por default añade algunos definidas por nosotros y estamos definiendo
	            //uno blanco para que el resultado no tenga algo adicional
	            XmlWriterSettings settings = new XmlWriterSettings();
	            // Indentation writes each nested element on its own line.
	            settings.Indent = true;
	            
	            using (XmlWriter sw = XmlWriter.Create(path, settings))
	            {
	                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
	                // Mapping the empty prefix to the empty namespace stops XmlSerializer from
	                // adding its default xsi and xsd declarations to the root element.
	                ns.Add("", "");
	
	                objSerializer.Serialize(sw, objConfig, ns);
	            }
	        }
	        catch (Exception ex)
	        {
	            throw new Exception(ex.Message);
	        }
        }
    }
}
