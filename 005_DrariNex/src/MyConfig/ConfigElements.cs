/*
 * Classes that XmlSerializer maps onto an application configuration file: section declarations,
 * the supported runtime, connection-string and appSettings entries, setting values and assembly
 * binding redirects. Each property is tied to an XML name by its attribute, so a property can be
 * renamed freely, but changing the name inside the attribute stops it from matching the file. The
 * types nest the way the file does: Runtime holds AssemblyBinding, which holds a list of
 * DependentAssembly, and each of those holds one AssemblyIdentity and one BindingRedirect. Every
 * value is read as a string, and an attribute that is absent from the file leaves its property
 * null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MyConfig
{
    /// <summary>
    /// Elements of the application's XML configuration file used by ConfigSections.cs; element and
    /// attribute names match the file exactly, including case.
    /// </summary>
    [XmlRoot(ElementName = "section")]
    public class Section
    {
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
        [XmlAttribute(AttributeName = "type")]
        public string Type { get; set; }
        [XmlAttribute(AttributeName = "requirePermission")]
        public string RequirePermission { get; set; }
    }

    [XmlRoot(ElementName = "sectionGroup")]
    public class SectionGroup
    {
        /// <summary>
        /// XmlElement on a list collects every repeated section child placed directly under
        /// sectionGroup, with no wrapping element; if there are no such children the list holds no
        /// items.
        /// </summary>
        [XmlElement(ElementName = "section")]
        public List<Section> Section { get; set; }
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
        [XmlAttribute(AttributeName = "type")]
        public string Type { get; set; }
    }

    [XmlRoot(ElementName = "supportedRuntime")]
    public class SupportedRuntime
    {
        [XmlAttribute(AttributeName = "version")]
        public string Version { get; set; }
        [XmlAttribute(AttributeName = "sku")]
        public string Sku { get; set; }
    }

    [XmlRoot(ElementName = "add")]
    public class Add
    {
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
        [XmlAttribute(AttributeName = "connectionString")]
        public string ConnectionString { get; set; }
        [XmlAttribute(AttributeName = "providerName")]
        public string ProviderName { get; set; }
    }

    [XmlRoot(ElementName = "appSettings")]
    public class AppSettings
    {
        /// <summary>
        /// Every add child of appSettings is read as an AppSetting with key and value, not as the
        /// Add class. The property's type decides which class is used; the XmlRoot name on either
        /// class only applies when that class is the root of a document.
        /// </summary>
        [XmlElement(ElementName = "add")]
        public List<AppSetting> Add { get; set; }
    }

    [XmlRoot(ElementName = "add")]
    public class AppSetting
    {
        [XmlAttribute(AttributeName = "key")]
        public string Key { get; set; }
        [XmlAttribute(AttributeName = "value")]
        public string Value { get; set; }
    }

    [XmlRoot(ElementName = "setting")]
    public class Setting
    {
        /// <summary>
        /// value is read from a child element's text, while name and serializeAs come from
        /// attributes of setting.
        /// </summary>
        [XmlElement(ElementName = "value")]
        public string Value { get; set; }
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
        [XmlAttribute(AttributeName = "serializeAs")]
        public string SerializeAs { get; set; }
    }

    /// <summary>
    /// The assembly-binding elements carry their own XML namespace. Every element and type from
    /// here down must declare it, or the serializer skips the elements and leaves the properties
    /// null.
    /// </summary>
    [XmlRoot(ElementName = "assemblyIdentity", Namespace = "urn:schemas-microsoft-com:asm.v1")]
    public class AssemblyIdentity
    {
        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }
        [XmlAttribute(AttributeName = "publicKeyToken")]
        public string PublicKeyToken { get; set; }
        [XmlAttribute(AttributeName = "culture")]
        public string Culture { get; set; }
    }

    [XmlRoot(ElementName = "dependentAssembly", Namespace = "urn:schemas-microsoft-com:asm.v1")]
    public class DependentAssembly
    {
        [XmlElement(ElementName = "assemblyIdentity", Namespace = "urn:schemas-microsoft-com:asm.v1")]
        public AssemblyIdentity AssemblyIdentity { get; set; }
        [XmlElement(ElementName = "bindingRedirect", Namespace = "urn:schemas-microsoft-com:asm.v1")]
        public BindingRedirect BindingRedirect { get; set; }
    }

    [XmlRoot(ElementName = "assemblyBinding", Namespace = "urn:schemas-microsoft-com:asm.v1")]
    public class AssemblyBinding
    {
        [XmlElement(ElementName = "dependentAssembly", Namespace = "urn:schemas-microsoft-com:asm.v1")]
        public List<DependentAssembly> DependentAssembly { get; set; }
    }

    [XmlRoot(ElementName = "runtime")]
    public class Runtime
    {
        /// <summary>
        /// runtime itself has no namespace, but its assemblyBinding child does, so the namespace is
        /// set on this property and not on Runtime.
        /// </summary>
        [XmlElement(ElementName = "assemblyBinding", Namespace = "urn:schemas-microsoft-com:asm.v1")]
        public AssemblyBinding AssemblyBinding { get; set; }
    }
}
