/*
 * Drives a hidden WebBrowser through the portal's login and query pages to collect CFDI entries,
 * downloading each entry's XML and raising OnCfdiEntryEvent for every download. A public Obten*
 * method stores its parameters in the properties and calls Run, which starts a background STA
 * thread with its own message loop and opens the portal. Each DocumentCompleted handler does one
 * step and then swaps itself for the next one: home page, login form, logged-in check, then the
 * emitted or received query form. After the search is clicked, property changes on the progress
 * element lead to ObtenerRegistros, which reads the results table, fetches each XML over
 * HttpWebRequest with the browser's cookies and then clicks the logout link. The Obten* methods
 * return as soon as the thread starts, so results arrive only through the event.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using mshtml;

namespace QuasaRo.Utilerias.PortalSAT
{
    public class PortalCfdi
    {
        /// <summary>
        /// Flag for InternetGetCookieEx so that cookies marked HttpOnly are returned as well; the
        /// download requests need the session cookies the browser received at login.
        /// </summary>
        private const Int32 InternetCookieHttponly = 0x2000;

        /// <summary>
        /// Created inside the thread started by Run, so it is only touched from handlers that this
        /// thread's message loop dispatches.
        /// </summary>
        private WebBrowser webBrowser;

        #region Constructores

        public PortalCfdi()
        {
        }

        #endregion

        #region Propiedades

        public Boolean CancelarTarea { get; set; }

        public String ClaveCiec { get; set; }

        /// <summary>
        /// Also drives the end-time selectors of the query form, not only the end date.
        /// </summary>
        public DateTime FechaFinal { get; set; }

        public DateTime FechaInicial { get; set; }

        /// <summary>
        /// Stays null until the first results table is read; OnPropertyChangeHandler only parses
        /// while it is null, so the results are read once per instance.
        /// </summary>
        public List<CfdiEntity> LstCfdis { get; private set; }

        /// <summary>
        /// Set by ObtenerRegistros to the number of listed rows, before any download starts.
        /// </summary>
        public Int32 ProgressLimit { get; set; }

        /// <summary>
        /// The 1-based position of the row being processed; it also tells the Ultimo check where
        /// the remaining rows begin.
        /// </summary>
        public Int32 ProgressValue { get; set; }

        public String Rfc { get; set; }

        /// <summary>
        /// Chooses which query page the logged-in handler opens, which form fields are filled and
        /// whether ObtenerRegistros reads the cancellation-date column.
        /// </summary>
        public TipoBusqueda TipoBusqueda { get; set; }

        /// <summary>
        /// Read only by the by-UUID branches of the two query handlers.
        /// </summary>
        public String UuidBuscar { get; set; }

        /// <summary>
        /// Rows whose UUID equals an entry here (case-sensitive Equals) stay in LstCfdis but are
        /// not downloaded and raise no event; null means nothing is excluded.
        /// </summary>
        public String[] UuidExcluir { get; set; }

        #endregion

        #region Metodos

        /// <summary>
        /// Reads the WinINet cookies for uri, which the WebBrowser control shares, so
        /// HttpWebRequest can reuse the logged-in session. The first call uses a buffer of 128 *
        /// 1024 characters; if it fails, the call is retried once with a buffer sized from the
        /// datasize the first call wrote back. Returns null when the retry fails, when datasize
        /// comes back negative or when no cookies are returned.
        /// </summary>
        private static CookieContainer GetUriCookieContainer(Uri uri)
        {
            Int32 datasize = 128 * 1024;
            StringBuilder cookieData = new StringBuilder(datasize);

            if (!InternetGetCookieEx(uri.ToString(), null, cookieData, ref datasize, InternetCookieHttponly, IntPtr.Zero))
            {
                if (datasize < 0)
                {
                    return null;
                }

                cookieData = new StringBuilder(datasize);

                if (!InternetGetCookieEx(uri.ToString(), null, cookieData, ref datasize, InternetCookieHttponly, IntPtr.Zero))
                {
                    return null;
                }
            }

            if (cookieData.Length > 0)
            {
                CookieContainer cookies = new CookieContainer();
                // WinINet gives cookies as "a=1; b=2", while CookieContainer.SetCookies takes a
                // comma-separated header, so "a=1; b=2" becomes "a=1, b=2" before parsing.
                cookies.SetCookies(uri, cookieData.ToString().Replace(';', ','));
                return cookies;
            }

            return null;
        }

        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool InternetGetCookieEx(string url, string cookieName, StringBuilder cookieData, ref int size, Int32 dwFlags, IntPtr lpReserved);

        /// <summary>
        /// Starts an emitted-documents search for the given range and returns once the worker
        /// thread is running. Only the day, month and year of each bound go into the text boxes;
        /// the time of day goes into separate selectors.
        /// </summary>
        public void ObtenEmitidosPorFecha(String rfc, String claveCiec, DateTime fechaInicial, DateTime fechaFinal,
            params String[] excluirUuids)
        {
            Rfc = rfc;
            ClaveCiec = claveCiec;
            TipoBusqueda = TipoBusqueda.EmitidosPorFecha;
            FechaInicial = fechaInicial;
            FechaFinal = fechaFinal;
            UuidExcluir = excluirUuids;
            Run();
        }

        /// <summary>
        /// FechaFinal is the last second of the month: for mes 2 of a leap year the range ends on
        /// day 29 at 23:59:59.
        /// </summary>
        public void ObtenEmitidosPorMes(String rfc, String claveCiec, Int32 anio, Int32 mes, params String[] excluirUuids)
        {
            Rfc = rfc;
            ClaveCiec = claveCiec;
            TipoBusqueda = TipoBusqueda.EmitidosPorMes;
            FechaInicial = new DateTime(anio, mes, 1);
            FechaFinal = FechaInicial.AddMonths(1).AddSeconds(-1);
            UuidExcluir = excluirUuids;
            Run();
        }

        /// <summary>
        /// Leaves the dates and UuidExcluir as they are; the UUID branch of the emitted form fills
        /// only the folio field.
        /// </summary>
        public void ObtenEmitidosPorUuid(String rfc, String claveCiec, String uuid)
        {
            Rfc = rfc;
            ClaveCiec = claveCiec;
            TipoBusqueda = TipoBusqueda.EmitidosPorUuid;
            UuidBuscar = uuid;
            Run();
        }

        /// <summary>
        /// Walks DivPaginas: each child div is a page whose first child's first child holds the
        /// table rows, and each row's cells map to CfdiEntity fields by position through
        /// IndiceCampo. All rows are parsed before any download, so LstCfdis holds the full list
        /// when events start firing. Then each row's XML is fetched and OnCfdiEntry raised for it,
        /// and finally the logout link is clicked. Any exception is thrown again as a new Exception
        /// carrying only the message.
        /// </summary>
        private void ObtenerRegistros(HtmlElement divPaginas)
        {
            try
            {
                LstCfdis = new List<CfdiEntity>();
                foreach (HtmlElement paginaDiv in divPaginas.Children)
                {
                    // Pages without the expected nested structure are skipped instead of failing
                    // the whole read.
                    if (paginaDiv.FirstChild == null)
                    {
                        continue;
                    }

                    if (paginaDiv.FirstChild.FirstChild == null)
                    {
                        continue;
                    }

                    foreach (HtmlElement filaTr in paginaDiv.FirstChild.FirstChild.Children)
                    {
                        CfdiEntity cfdiEntity = new CfdiEntity();
                        for (Int32 i = 0; i < filaTr.Children.Count; i++)
                        {
                            HtmlElement colTd = filaTr.Children[i];
                            // An empty cell leaves its field at the value the new CfdiEntity
                            // already has.
                            if (colTd.FirstChild == null)
                            {
                                continue;
                            }

                            if (i == (Int32)IndiceCampo.ColIndiceAcciones)
                            {
                                // The link is the text between "AccionCfdi('" and the next quote
                                // in the third element of the actions cell, so
                                // onclick="AccionCfdi('Ver.aspx?x=1','0')" yields Ver.aspx?x=1.
                                // Rows with fewer elements get an empty Url and are never
                                // downloaded.
                                if (colTd.FirstChild.Children.Count > 2)
                                {
                                    String outerHtml = colTd.FirstChild.Children[2].OuterHtml;
                                    Int32 inicio = outerHtml.IndexOf("AccionCfdi('", StringComparison.InvariantCultureIgnoreCase) +
                                                   "AccionCfdi('".Length;
                                    Int32 fin = outerHtml.IndexOf("'", inicio, StringComparison.InvariantCultureIgnoreCase);
                                    String url = outerHtml.Substring(inicio, fin - inicio);
                                    cfdiEntity.Url = url;
                                }
                                else
                                {
                                    cfdiEntity.Url = string.Empty;
                                }
                            }
                            else if (i == (Int32)IndiceCampo.ColIndiceUuid)
                            {
                                cfdiEntity.Uuid = colTd.FirstChild.InnerHtml;
                            }
                            else if (i == (Int32)IndiceCampo.ColIndiceRfcEmisor)
                            {
                                cfdiEntity.EmisorRfc = colTd.FirstChild.InnerHtml;
                            }
                            else if (i == (Int32)IndiceCampo.ColIndiceNombreEmisor)
                            {
                                cfdiEntity.EmisorNombre = colTd.FirstChild.InnerHtml;
                            }
                            else if (i == (Int32)IndiceCampo.ColIndiceRfcReceptor)
                            {
                                cfdiEntity.ReceptorRfc = colTd.FirstChild.InnerHtml;
                            }
                            else if (i == (Int32)IndiceCampo.ColIndiceNombreReceptor)
                            {
                                cfdiEntity.ReceptorNombre = colTd.FirstChild.InnerHtml;
                            }
                            else if (i == (Int32)IndiceCampo.ColIndiceFechaEmision)
                            {
                                // DateTime.Parse uses the thread's current culture, so the
                                // portal's date text has to parse under it.
                                cfdiEntity.FechaEmision = DateTime.Parse(colTd.FirstChild.InnerHtml);
                            }
                            else if (i == (Int32)IndiceCampo.ColIndiceFechaCertificacionSat)
                            {
                                cfdiEntity.FechaCertificacion = DateTime.Parse(colTd.FirstChild.InnerHtml);
                                cfdiEntity.FechaCancelacion = DateTime.Now;
                            }
                            else if (i == (Int32)IndiceCampo.ColIndicePac)
                            {
                                cfdiEntity.PacRfc = colTd.FirstChild.InnerHtml;
                            }
                            else if (i == (Int32)IndiceCampo.ColIndiceTotal)
                            {
                                cfdiEntity.Total = CGlobal.GetSafeDecimal(colTd.FirstChild.InnerHtml);
                            }
                            else if (i == (Int32)IndiceCampo.ColIndiceEfectoComprobante)
                            {
                                cfdiEntity.TipoComprobante = colTd.FirstChild.InnerHtml;
                            }
                            else if (i == (Int32)IndiceCampo.ColIndiceEstatus)
                            {
                                cfdiEntity.Estatus = colTd.FirstChild.InnerHtml;
                            }
                            // Only received searches read the cancellation column. The comparison
                            // uses Estatus as set by the cells already read in this row; when it
                            // is not "Cancelado" (any case), DateTime.Now is stored.
                            if (TipoBusqueda == TipoBusqueda.RecibidosPorFecha ||
                                TipoBusqueda == TipoBusqueda.RecibidosPorMes ||
                                TipoBusqueda == TipoBusqueda.RecibidosPorUuid)
                            {
                                if (i == (Int32)IndiceCampo.ColIndiceFechaCancelacion)
                                {
                                    cfdiEntity.FechaCancelacion = String.Equals(cfdiEntity.Estatus, "Cancelado",
                                        StringComparison.InvariantCultureIgnoreCase)
                                        ? DateTime.Parse(colTd.FirstChild.InnerHtml)
                                        : DateTime.Now;
                                }
                            }
                        }

                        LstCfdis.Add(cfdiEntity);
                    }
                }

                // ProgressValue counts every listed row, including skipped ones. With 3 rows and
                // the third excluded, only two events fire, the second with Ultimo true.
                ProgressLimit = LstCfdis.Count;
                ProgressValue = 0;
                foreach (CfdiEntity cfdiEntity in LstCfdis)
                {
                    ProgressValue++;

                    // Exclusion is exact string equality, so a UUID that differs only in letter
                    // case is still downloaded.
                    if (UuidExcluir != null && UuidExcluir.Any(a => a.Equals(cfdiEntity.Uuid)))
                    {
                        continue;
                    }
                    if (cfdiEntity.Url == string.Empty)
                    {
                        continue;
                    }

                    // The row's Url is relative and is appended to the portal root.
                    HttpWebRequest httpRequest =
                        WebRequest.Create(string.Concat("https://portalcfdi.facturaelectronica.sat.gob.mx/", cfdiEntity.Url)) as HttpWebRequest;
                    // This return and the one below leave the whole method, so later rows are not
                    // downloaded and the logout step is not reached.
                    if (httpRequest == null)
                    {
                        return;
                    }
                    // Cookies are read again for each request, so the session cookies WinINet
                    // holds at that moment are the ones sent.
                    httpRequest.CookieContainer = GetUriCookieContainer(new Uri("https://portalcfdi.facturaelectronica.sat.gob.mx/"));
                    httpRequest.Method = "GET";
                    // The request is synchronous on the browser thread, so the message loop is
                    // blocked until each download ends.
                    Stream responseStream = httpRequest.GetResponse().GetResponseStream();
                    if (responseStream == null)
                    {
                        return;
                    }

                    var rawResponse = new MemoryStream();
                    responseStream.CopyTo(rawResponse);
                    rawResponse.Seek(0, SeekOrigin.Begin);
                    // The response body is stored as raw bytes, with no decoding.
                    cfdiEntity.XmlFile = rawResponse.ToArray();

                    // Ultimo marks the last row that is downloaded: no later row has a link and is
                    // outside UuidExcluir.
                    Boolean ultimo = !LstCfdis.Skip(ProgressValue).Any(c => c.Url != string.Empty
                        && (UuidExcluir == null || !UuidExcluir.Any(a => a.Equals(c.Uuid))));
                    // ProgressValue is the current row's 1-based position, so Skip(ProgressValue)
                    // checks only the rows after it: for row 2 of 3, only row 3 is examined.
                    OnCfdiEntryEventArgs paginaDescargadaEventArgs = new OnCfdiEntryEventArgs(cfdiEntity, ultimo);
                    // The event is raised on the browser thread; subscribers that touch a UI
                    // created on another thread must marshal the call.
                    OnCfdiEntry(paginaDescargadaEventArgs);
                }
                if (webBrowser.Document == null)
                {
                    return;
                }

                // Clicking the logout link ends the portal session once every row has been
                // handled.
                HtmlElement cerrarSesion = webBrowser.Document.GetElementById("ctl00_LnkBtnCierraSesion");
                cerrarSesion?.InvokeMember("click");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Covers one whole day, from 00:00:00 to 23:59:59; the received form gets year, month and
        /// day plus the start and end times.
        /// </summary>
        public void ObtenRecibidosPorFecha(String rfc, String claveCiec, Int32 anio, Int32 mes, Int32 dia,
            params String[] excluirUuids)
        {
            Rfc = rfc;
            ClaveCiec = claveCiec;
            TipoBusqueda = TipoBusqueda.RecibidosPorFecha;
            FechaInicial = new DateTime(anio, mes, dia, 0, 0, 0);
            FechaFinal = new DateTime(anio, mes, dia, 23, 59, 59);
            UuidExcluir = excluirUuids;
            Run();
        }

        /// <summary>
        /// The range runs from the first of the month to its last second; for this type the
        /// received form leaves the day selector untouched.
        /// </summary>
        public void ObtenRecibidosPorMes(String rfc, String claveCiec, Int32 anio, Int32 mes, params String[] excluirUuids)
        {
            Rfc = rfc;
            ClaveCiec = claveCiec;
            TipoBusqueda = TipoBusqueda.RecibidosPorMes;
            FechaInicial = new DateTime(anio, mes, 1, 0, 0, 0);
            FechaFinal = FechaInicial.AddMonths(1).AddSeconds(-1);
            UuidExcluir = excluirUuids;
            Run();
        }

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        protected void OnCfdiEntry(OnCfdiEntryEventArgs cfdiEntryEventArgs)
        {
            OnCfdiEntryEvent?.Invoke(cfdiEntryEventArgs);
        }

        /// <summary>
        /// Runs for every property change on the search progress element. While the element's style
        /// contains "block" the search counts as still running and nothing happens. Afterwards,
        /// once DivPaginas exists, the rows are read; since LstCfdis is set at the start of
        /// ObtenerRegistros, later property changes do not parse again. A no-results panel shown
        /// inline is only written to the console.
        /// </summary>
        private void OnPropertyChangeHandler(object sender, EventArgs e)
        {
            if (!(sender is HtmlElement htmlElement))
            {
                return;
            }

            if (htmlElement.Style.IndexOf("block", StringComparison.InvariantCultureIgnoreCase) != -1)
            {
                return;
            }

            if (webBrowser.Document == null)
            {
                return;
            }

            HtmlElement resultadosDiv = webBrowser.Document.GetElementById("DivPaginas");
            if (resultadosDiv != null)
            {
                if (LstCfdis == null)
                {
                    ObtenerRegistros(resultadosDiv);
                }
            }

            HtmlElement noEncontroDiv = webBrowser.Document.GetElementById("ctl00_MainContent_PnlNoResultados");
            if (noEncontroDiv == null)
            {
                return;
            }

            if (!noEncontroDiv.OuterHtml.Contains("display: inline"))
            {
                return;
            }

            Console.WriteLine(@"No encontró resultados");
        }

        private void RegistrarEvento(String evento)
        {
            Console.WriteLine(evento);
        }

        /// <summary>
        /// WebBrowser needs a single-threaded apartment and a message loop, so it is created on a
        /// new STA thread that runs Application.Run; IsBackground lets the process exit while that
        /// loop is still running.
        /// </summary>
        private void Run()
        {
            Thread thread = new Thread(() =>
            {
                webBrowser = new WebBrowser();
                RegistrarEvento("Run()");
                // The handler is attached before Navigate so the completion of the first page is
                // caught.
                webBrowser.DocumentCompleted += webBrowser_P001_DocumentCompleted;
                webBrowser.Navigate("https://portalcfdi.facturaelectronica.sat.gob.mx");
                Application.Run();
            })
            {
                IsBackground = true
            };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs when the portal home page finishes loading and moves on to the login page. The swap
        /// can follow Navigate because DocumentCompleted for the new page arrives later through the
        /// message loop.
        /// </summary>
        private void webBrowser_P001_DocumentCompleted(Object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            RegistrarEvento("webBrowser_P001_DocumentCompleted()");

            webBrowser.Navigate(
                "https://cfdiau.sat.gob.mx/nidp/app/login?id=SATUPCFDiCon&sid=0&option=credential&sid=0");

            webBrowser.DocumentCompleted -= webBrowser_P001_DocumentCompleted;
            webBrowser.DocumentCompleted += webBrowser_P002DocumentCompleted;
        }

        /// <summary>
        /// Ignores completions for other URLs until the login page has loaded, then detaches
        /// itself, fills the user and password fields and clicks submit. P003 is attached before
        /// the click so the response page is caught.
        /// </summary>
        private void webBrowser_P002DocumentCompleted(Object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            RegistrarEvento("webBrowser_P002DocumentCompleted()");

            if (!webBrowser.Url.ToString().Contains("cfdiau.sat.gob.mx/nidp/app/login"))
            {
                return;
            }

            webBrowser.DocumentCompleted -= webBrowser_P002DocumentCompleted;
            if (webBrowser.Document == null)
            {
                return;
            }

            webBrowser.Document.All.GetElementsByName("Ecom_User_ID")[0].SetAttribute("value", Rfc);
            webBrowser.Document.All.GetElementsByName("Ecom_Password")[0].SetAttribute("value", ClaveCiec);
            webBrowser.DocumentCompleted += webBrowser_P003DocumentCompleted;
            HtmlElement submitButton = webBrowser.Document.GetElementById("submit");
            submitButton?.InvokeMember("click");
        }

        /// <summary>
        /// Keeps returning while the browser is still on the login page or while the loaded page
        /// lacks the search button, which is what marks a logged-in portal page. It then detaches
        /// itself and opens the emitted or received query page according to TipoBusqueda.
        /// </summary>
        private void webBrowser_P003DocumentCompleted(Object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            RegistrarEvento("webBrowser_P003DocumentCompleted()");

            if (webBrowser.Url.ToString().Contains("cfdiau.sat.gob.mx/nidp/app/login"))
            {
                return;
            }

            if (webBrowser.Document == null)
            {
                return;
            }

            if (webBrowser.Document.GetElementById("ctl00_MainContent_BtnBusqueda") == null)
            {
                return;
            }

            webBrowser.DocumentCompleted -= webBrowser_P003DocumentCompleted;
            if (TipoBusqueda == TipoBusqueda.EmitidosPorFecha || TipoBusqueda == TipoBusqueda.EmitidosPorUuid || TipoBusqueda == TipoBusqueda.EmitidosPorMes)
            {
                webBrowser.DocumentCompleted += webBrowser_P004_Emitidos_DocumentCompleted;
                webBrowser.Navigate("https://portalcfdi.facturaelectronica.sat.gob.mx/ConsultaEmisor.aspx");
                return;
            }

            if (TipoBusqueda == TipoBusqueda.RecibidosPorFecha || TipoBusqueda == TipoBusqueda.RecibidosPorUuid || TipoBusqueda == TipoBusqueda.RecibidosPorMes)
            {
                webBrowser.DocumentCompleted += webBrowser_P004_Recibidos_DocumentCompleted;
                webBrowser.Navigate("https://portalcfdi.facturaelectronica.sat.gob.mx/ConsultaReceptor.aspx");
            }
        }

        /// <summary>
        /// Detaches itself first, so it runs only once whatever page loaded; if that page is not
        /// the emitted query page, nothing more happens. It fills either the UUID field or the date
        /// range, clicks search and hooks onpropertychange on the progress element so
        /// OnPropertyChangeHandler sees when the search ends. Exceptions here are only logged.
        /// </summary>
        private void webBrowser_P004_Emitidos_DocumentCompleted(Object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            RegistrarEvento("webBrowser_P004_Emitidos_DocumentCompleted()");
            try
            {
                webBrowser.DocumentCompleted -= webBrowser_P004_Emitidos_DocumentCompleted;
                if (webBrowser.Url.ToString()
                    .Contains("portalcfdi.facturaelectronica.sat.gob.mx/ConsultaEmisor.aspx"))
                {
                    if (webBrowser.Document == null)
                    {
                        return;
                    }

                    if (TipoBusqueda == TipoBusqueda.EmitidosPorUuid)
                    {
                        // Choosing the folio option first selects the UUID mode of the form before
                        // the UUID is typed in.
                        HtmlElement radioButton = webBrowser.Document.GetElementById("ctl00_MainContent_RdoFolioFiscal");
                        radioButton?.InvokeMember("click");

                        HtmlElement folioFiscalInput = webBrowser.Document.GetElementById("ctl00_MainContent_TxtUUID");
                        folioFiscalInput?.SetAttribute("value", UuidBuscar);
                    }
                    else if (TipoBusqueda == TipoBusqueda.EmitidosPorFecha || TipoBusqueda == TipoBusqueda.EmitidosPorMes)
                    {
                        // Opcion por Fecha
                        HtmlElement radioButton = webBrowser.Document.GetElementById("ctl00_MainContent_RdoFechas");
                        radioButton?.InvokeMember("click");

                        //Fecha Inicial
                        HtmlElement fechaInicialInput =
                            webBrowser.Document.GetElementById("ctl00_MainContent_CldFechaInicial2_Calendario_text");
                        // Only the date part goes into the text box, for example "05/03/2021"
                        // style dd/MM/yyyy; the time parts are set through the selectors below.
                        fechaInicialInput?.SetAttribute("value", FechaInicial.ToString("dd/MM/yyyy"));

                        //Fecha Final
                        HtmlElement fechaFinalInput =
                            webBrowser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_Calendario_text");
                        fechaFinalInput?.SetAttribute("value", FechaFinal.ToString("dd/MM/yyyy"));

                        // Waits for the page's script to enable the end-hour selector after the
                        // date option is chosen: one pause of 1 s, then checks every 200 ms,
                        // pumping messages with DoEvents so the page can update meanwhile. The
                        // loop ends only once that selector exists and is not disabled.
                        Int32 paso = 1;
                        Console.WriteLine($@"Paso: {paso}");
                        Thread.Sleep(1000);
                        Application.DoEvents();
                        Boolean habilitado = true;
                        while (habilitado)
                        {
                            paso++;
                            HtmlElement cmbAños =
                                webBrowser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_DdlHora");
                            if (cmbAños != null && cmbAños.GetAttribute("disabled") != "disabled")
                            {
                                habilitado = false;
                            }

                            Console.WriteLine($@"Paso: {paso}");
                            Thread.Sleep(200);
                            Application.DoEvents();
                        }

                        //COMBOS DE FECHAS, INICIALES Y FINALES
                        HtmlElement combo1 = webBrowser.Document.GetElementById("ctl00_MainContent_CldFechaInicial2_DdlHora");
                        if (combo1 != null)
                        {
                            if (combo1.DomElement is IHTMLSelectElement combo1s)
                            {
                                combo1s.value = FechaInicial.Hour.ToString(NumberFormatInfo.InvariantInfo);
                            }
                        }

                        HtmlElement combo2 = webBrowser.Document.GetElementById("ctl00_MainContent_CldFechaInicial2_DdlMinuto");
                        if (combo2 != null)
                        {
                            if (combo2.DomElement is IHTMLSelectElement combo2s)
                            {
                                combo2s.value = FechaInicial.Minute.ToString(NumberFormatInfo.InvariantInfo);
                            }
                        }

                        HtmlElement combo3 = webBrowser.Document.GetElementById("ctl00_MainContent_CldFechaInicial2_DdlSegundo");
                        if (combo3 != null)
                        {
                            if (combo3.DomElement is IHTMLSelectElement combo3s)
                            {
                                combo3s.value = FechaInicial.Second.ToString(NumberFormatInfo.InvariantInfo);
                            }
                        }

                        //FECHA FINAL
                        HtmlElement combo4 = webBrowser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_DdlHora");
                        if (combo4 != null)
                        {
                            if (combo4.DomElement is IHTMLSelectElement combo4s)
                            {
                                combo4s.value = FechaFinal.Hour.ToString(NumberFormatInfo.InvariantInfo);
                            }
                        }

                        HtmlElement combo5 = webBrowser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_DdlMinuto");
                        if (combo5 != null)
                        {
                            if (combo5.DomElement is IHTMLSelectElement combo5s)
                            {
                                combo5s.value = FechaFinal.Minute.ToString(NumberFormatInfo.InvariantInfo);
                            }
                        }

                        HtmlElement combo6 = webBrowser.Document.GetElementById("ctl00_MainContent_CldFechaFinal2_DdlSegundo");
                        if (combo6 != null)
                        {
                            if (combo6.DomElement is IHTMLSelectElement combo6s)
                            {
                                combo6s.value = FechaFinal.Second.ToString(NumberFormatInfo.InvariantInfo);
                            }
                        }
                    }

                    // The search button is looked up by its form name and the first match is
                    // clicked.
                    webBrowser.Document.All.GetElementsByName("ctl00$MainContent$BtnBusqueda")[0].InvokeMember("click");

                    HtmlElement updateProgressElement =
                        webBrowser.Document.GetElementById("ctl00_MainContent_UpdateProgress1");
                    // The lambda passes the element itself as sender, since
                    // OnPropertyChangeHandler checks that the sender is an HtmlElement and reads
                    // its style.
                    updateProgressElement?.AttachEventHandler("onpropertychange",
                        (a, b) => OnPropertyChangeHandler(updateProgressElement, EventArgs.Empty));
                }
            }
            catch (Exception exception)
            {
                RegistrarEvento($"Exception: {exception.Message}");
            }
        }

        /// <summary>
        /// Same flow as the emitted handler for the received query page, without a try/catch. For
        /// date searches one calendar gets year, month, day and start time from FechaInicial and
        /// the end time from FechaFinal.
        /// </summary>
        private void webBrowser_P004_Recibidos_DocumentCompleted(Object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            RegistrarEvento("webBrowser_P004_Recibidos_DocumentCompleted()");
            webBrowser.DocumentCompleted -= webBrowser_P004_Recibidos_DocumentCompleted;
            if (!webBrowser.Url.ToString().Contains("portalcfdi.facturaelectronica.sat.gob.mx/ConsultaReceptor.aspx"))
            {
                return;
            }

            if (webBrowser.Document == null)
            {
                return;
            }

            // UUID mode: selecting the folio option before typing the UUID, as on the emitted
            // page.
            if (TipoBusqueda == TipoBusqueda.RecibidosPorUuid)
            {
                HtmlElement radioButton = webBrowser.Document.GetElementById("ctl00_MainContent_RdoFolioFiscal");
                radioButton?.InvokeMember("click");

                HtmlElement folioFiscalInput = webBrowser.Document.GetElementById("ctl00_MainContent_TxtUUID");
                folioFiscalInput?.SetAttribute("value", UuidBuscar);
            }
            else if (TipoBusqueda == TipoBusqueda.RecibidosPorFecha || TipoBusqueda == TipoBusqueda.RecibidosPorMes)
            {
                HtmlElement radioButton = webBrowser.Document.GetElementById("ctl00_MainContent_RdoFechas");
                radioButton?.InvokeMember("click");

                // Same wait as on the emitted page, but readiness is judged by the year selector
                // DdlAnio.
                Int32 paso = 1;
                Console.WriteLine($@"Paso: {paso}");
                Thread.Sleep(1000);
                Application.DoEvents();
                Boolean habilitado = true;
                while (habilitado)
                {
                    paso++;
                    HtmlElement cmbAños = webBrowser.Document.GetElementById("DdlAnio");
                    if (cmbAños != null && cmbAños.GetAttribute("disabled") != "disabled")
                    {
                        habilitado = false;
                    }

                    Console.WriteLine($@"Paso: {paso}");
                    Thread.Sleep(200);
                    Application.DoEvents();
                }

                //COMBOS DE FECHAS, INICIALES
                HtmlElement combo1 = webBrowser.Document.GetElementById("DdlAnio");
                if (combo1 != null)
                {
                    if (combo1.DomElement is IHTMLSelectElement combo1S)
                    {
                        combo1S.value = FechaInicial.Year.ToString();
                    }
                }

                HtmlElement combo2 = webBrowser.Document.GetElementById("ctl00_MainContent_CldFecha_DdlMes");
                if (combo2 != null)
                {
                    if (combo2.DomElement is IHTMLSelectElement combo2S)
                    {
                        combo2S.value = FechaInicial.Month.ToString();
                    }
                }
                // For a month search the day selector keeps whatever the page set.
                if (TipoBusqueda != TipoBusqueda.RecibidosPorMes)
                {
                    HtmlElement combo3 = webBrowser.Document.GetElementById("ctl00_MainContent_CldFecha_DdlDia");
                    if (combo3 != null)
                    {
                        if (combo3.DomElement is IHTMLSelectElement combo3S)
                        {
                            combo3S.value = FechaInicial.Day.ToString();
                        }
                    }
                }

                HtmlElement combo4 = webBrowser.Document.GetElementById("ctl00_MainContent_CldFecha_DdlHora");
                if (combo4 != null)
                {
                    if (combo4.DomElement is IHTMLSelectElement combo4S)
                    {
                        combo4S.value = FechaInicial.Hour.ToString(NumberFormatInfo.InvariantInfo);
                    }
                }

                HtmlElement combo5 = webBrowser.Document.GetElementById("ctl00_MainContent_CldFecha_DdlMinuto");
                if (combo5 != null)
                {
                    if (combo5.DomElement is IHTMLSelectElement combo5S)
                    {
                        combo5S.value = FechaInicial.Minute.ToString(NumberFormatInfo.InvariantInfo);
                    }
                }

                HtmlElement combo6 = webBrowser.Document.GetElementById("ctl00_MainContent_CldFecha_DdlSegundo");
                if (combo6 != null)
                {
                    if (combo6.DomElement is IHTMLSelectElement combo6S)
                    {
                        combo6S.value = FechaInicial.Second.ToString(NumberFormatInfo.InvariantInfo);
                    }
                }

                // End time comes from FechaFinal, which is 23:59:59 for both received date
                // searches.
                HtmlElement combo9 = webBrowser.Document.GetElementById("ctl00_MainContent_CldFecha_DdlHoraFin");
                if (combo9 != null)
                {
                    if (combo9.DomElement is IHTMLSelectElement combo9S)
                    {
                        combo9S.value = FechaFinal.Hour.ToString(NumberFormatInfo.InvariantInfo);
                    }
                }

                HtmlElement combo10 = webBrowser.Document.GetElementById("ctl00_MainContent_CldFecha_DdlMinutoFin");
                if (combo10 != null)
                {
                    if (combo10.DomElement is IHTMLSelectElement combo10S)
                    {
                        combo10S.value = FechaFinal.Minute.ToString(NumberFormatInfo.InvariantInfo);
                    }
                }

                HtmlElement combo11 = webBrowser.Document.GetElementById("ctl00_MainContent_CldFecha_DdlSegundoFin");
                if (combo11 != null)
                {
                    if (combo11.DomElement is IHTMLSelectElement combo11S)
                    {
                        combo11S.value = FechaFinal.Second.ToString(NumberFormatInfo.InvariantInfo);
                    }
                }
            }

            // Same search click and progress hook as on the emitted page.
            webBrowser.Document.All.GetElementsByName("ctl00$MainContent$BtnBusqueda")[0].InvokeMember("click");
            HtmlElement updateProgressElement = webBrowser.Document.GetElementById("ctl00_MainContent_UpdateProgress1");
            updateProgressElement?.AttachEventHandler("onpropertychange",
                (a, b) => OnPropertyChangeHandler(updateProgressElement, EventArgs.Empty));
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Raised once per downloaded XML, on the browser thread, with Ultimo true on the last
        /// download of the search.
        /// </summary>
        public event OnCfdiEntry OnCfdiEntryEvent;

        #endregion
    }
}
