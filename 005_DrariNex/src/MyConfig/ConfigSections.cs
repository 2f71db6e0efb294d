/*
 * Maps the elements of an application configuration XML document onto classes for
 * System.Xml.Serialization, with Configuration as the root type that holds one property per
 * top-level section. Each XmlElement name has to match the element name in the file exactly,
 * because the serializer compares names case-sensitively and skips elements it cannot match when
 * reading.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MyConfig
{
    [XmlRoot(ElementName = "configSections")]
    public class ConfigSections
    {
        [XmlElement(ElementName = "sectionGroup")]
        public SectionGroup SectionGroup { get; set; }
    }

    [XmlRoot(ElementName = "startup")]
    public class Startup
    {
        [XmlElement(ElementName = "supportedRuntime")]
        public SupportedRuntime SupportedRuntime { get; set; }
    }

    [XmlRoot(ElementName = "connectionStrings")]
    public class ConnectionStrings
    {
        /// <summary>
        /// Putting XmlElement on a list makes each repeated add element one list item directly
        /// under connectionStrings, with no extra wrapping element.
        /// </summary>
        [XmlElement(ElementName = "add")]
        public List<Add> Add { get; set; }
    }

    /// <summary>
    /// The dots are part of the literal element name, so this name and the one on
    /// ApplicationSettings have to stay identical.
    /// </summary>
    [XmlRoot(ElementName = "DrariNex.Properties.Settings")]
    public class DrariNexPropertiesSettings
    {
        [XmlElement(ElementName = "setting")]
        public List<Setting> Setting { get; set; }
    }

    [XmlRoot(ElementName = "applicationSettings")]
    public class ApplicationSettings
    {
        [XmlElement(ElementName = "DrariNex.Properties.Settings")]
        public DrariNexPropertiesSettings DrariNexPropertiesSettings { get; set; }
    }

    /// <summary>
    /// The XmlRoot name and namespace only apply when this type is serialized as the document root;
    /// when it is nested, the referencing member's attribute decides the element name.
    /// </summary>
    [XmlRoot(ElementName = "bindingRedirect", Namespace = "urn:schemas-microsoft-com:asm.v1")]
    public class BindingRedirect
    {
        [XmlAttribute(AttributeName = "oldVersion")]
        public string OldVersion { get; set; }
        [XmlAttribute(AttributeName = "newVersion")]
        public string NewVersion { get; set; }
    }

    [XmlRoot(ElementName = "configuration")]
    public class Configuration
    {
        [XmlElement(ElementName = "configSections")]
        public ConfigSections ConfigSections { get; set; }
        [XmlElement(ElementName = "startup")]
        public Startup Startup { get; set; }
        [XmlElement(ElementName = "connectionStrings")]
        public ConnectionStrings ConnectionStrings { get; set; }
        [XmlElement(ElementName = "appSettings")]
        public AppSettings AppSettings { get; set; }
        [XmlElement(ElementName = "applicationSettings")]
        public ApplicationSettings ApplicationSettings { get; set; }
        [XmlElement(ElementName = "runtime")]
        public Runtime Runtime { get; set; }
    }
}
