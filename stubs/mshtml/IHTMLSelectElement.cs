// Stand-in for the mshtml interop interface IHTMLSelectElement (this project's replacement; see README).
// Only the member PortalCfdi.cs calls. It needs Internet Explorer's engine (Windows) to have an object
// behind it; under Mono WebBrowser has no engine, so the SAT portal download cannot run here.
using System.Runtime.InteropServices;

namespace mshtml
{
    [ComImport]
    [Guid("3050F244-98B5-11CF-BB82-00AA00BDCE0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLSelectElement
    {
        [DispId(-2147413011)]
        string value { get; set; }
    }
}
