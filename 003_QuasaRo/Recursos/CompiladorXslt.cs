// Herramienta de compilación de QuasaRo: compila cada hoja .xslt de la carpeta de entrada a un
// ensamblado con un tipo público del mismo nombre (sin espacio de nombres), que CadenaOriginal.cs
// carga con Assembly.Load y XslCompiledTransform.Load(Type). Se ejecuta con Mono durante la
// compilación (AssemblyBuilderAccess.Save no existe en .NET Core).
using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Xml;
using System.Xml.Xsl;

class CompiladorXslt
{
    static int Main(string[] args)
    {
        string entrada = args[0], salida = args[1];
        Directory.CreateDirectory(salida);
        foreach (var archivo in Directory.GetFiles(entrada, "*.xslt"))
        {
            string nombre = Path.GetFileNameWithoutExtension(archivo);
            var ab = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(nombre), AssemblyBuilderAccess.Save, salida);
            var mb = ab.DefineDynamicModule(nombre + ".dll", nombre + ".dll");
            var tb = mb.DefineType(nombre, TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.Abstract | TypeAttributes.BeforeFieldInit);
            using (var reader = XmlReader.Create(archivo))
            {
                var errores = XslCompiledTransform.CompileToType(reader, XsltSettings.Default, new XmlUrlResolver(), false, tb, null);
                if (errores.HasErrors)
                {
                    foreach (var e in errores) Console.Error.WriteLine(archivo + ": " + e);
                    return 1;
                }
            }
            ab.Save(nombre + ".dll");
            Console.WriteLine(nombre + ".dll");
        }
        return 0;
    }
}
