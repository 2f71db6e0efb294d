/*
 * Saves a global invoice in three stages: a header row, then its slip lines and their tax rows,
 * then an ordinary invoice record built from the summed slip amounts. Callers fill the properties
 * and both lists, then call GuardarFacturaGlobal. That method always writes the header, and writes
 * the lines and the invoice only when TipoMovimiento is 1. The stages share state through fields:
 * the header step may replace IdFacturaGlobal with the id returned by the stored procedure, the
 * line step writes returned line ids back into each level 1 row so its level 2 tax rows can
 * reference them, and the invoice step stores the new invoice id in IdFactura.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dbase;
using QuasaRo;

namespace DrariNex
{
    public class prFacturasGlobales
    {
        /// <summary>
        /// Database wrapper whose ComandosDB runs every stored procedure here and supplies the
        /// connection and transaction for the blob update.
        /// </summary>
        private DefineBase _dBFactura;
        /// <summary>
        /// Value 1 is the only case that reads generated ids back, writes the DatosFG blob, saves
        /// lines and creates the invoice.
        /// </summary>
        private int _tipoMovimiento;
        private int _idFacturaGlobal;
        private int _idFolio;
        private int _IdFactura;
        private int _anio;
        private DateTime _fecha, _fechaInicial, _fechaFinal;

        private string _folioInterno = string.Empty;
        private string _serie = string.Empty;
        private string _folio = string.Empty;
        private string _estado = string.Empty;
        private string _motivoCancelacion = string.Empty;
        private string _motivoCancelacionSAT = string.Empty;
        private string _sustitucion = string.Empty;
        private string _periodo = string.Empty;
        private string _mes = string.Empty;

        /// <summary>
        /// Serialized into the DatosFG column of the header row, and only when TipoMovimiento is 1.
        /// </summary>
        private csFGSyvinex _facSyvinex = new csFGSyvinex();

        /// <summary>
        /// Holds two kinds of rows told apart by Nivel: level 1 slip lines, and level 2 tax rows
        /// whose ParentId matches the Id of a level 1 row in this same list.
        /// </summary>
        List<csRemisionGlobal> lstRemisiones = new List<csRemisionGlobal>();
        /// <summary>
        /// Same row shape as LstRemisiones and saved the same way, but GuardaFactura never adds
        /// these rows into the invoice totals.
        /// </summary>
        List<csRemisionGlobal> lstRemisionesSinUso = new List<csRemisionGlobal>();

        prFactura fac = new prFactura();

        public DefineBase DBFactura
        {
            set { _dBFactura = value; }
            get { return _dBFactura; }
        }

        public int TipoMovimiento
        {
            set { _tipoMovimiento = value; }
            get { return _tipoMovimiento; }
        }
        public int IdFacturaGlobal
        {
            set { _idFacturaGlobal = value; }
            get { return _idFacturaGlobal; }
        }
        public int IdFolio
        {
            set { _idFolio = value; }
            get { return _idFolio; }
        }
        public int IdFactura
        {
            set { _IdFactura = value; }
            get { return _IdFactura; }
        }
        public DateTime Fecha
        {
            set { _fecha = value; }
            get { return _fecha; }
        }
        public DateTime FechaInicial
        {
            set { _fechaInicial = value; }
            get { return _fechaInicial; }
        }
        public DateTime FechaFinal
        {
            set { _fechaFinal = value; }
            get { return _fechaFinal; }
        }
        public string FolioInterno
        {
            set { _folioInterno = value; }
            get { return _folioInterno; }
        }
        public string Serie
        {
            set { _serie = value; }
            get { return _serie; }
        }
        public string Folio
        {
            set { _folio = value; }
            get { return _folio; }
        }
        public string Estado
        {
            set { _estado = value; }
            get { return _estado; }
        }
        public string MotivoCancelacion
        {
            set { _motivoCancelacion = value; }
            get { return _motivoCancelacion; }
        }
        public string MotivoCancelacionSAT
        {
            set { _motivoCancelacionSAT = value; }
            get { return _motivoCancelacionSAT; }
        }
        public string Sustitucion
        {
            set { _sustitucion = value; }
            get { return _sustitucion; }
        }
        public List<csRemisionGlobal> LstRemisiones
        {
            set { lstRemisiones = value; }
            get { return lstRemisiones; }
        }
        public List<csRemisionGlobal> LstRemisionesSinUso
        {
            set { lstRemisionesSinUso = value; }
            get { return lstRemisionesSinUso; }
        }

        public csFGSyvinex FacSyvinex
        {
            set { _facSyvinex = value; }
            get { return _facSyvinex; }
        }
        public int Anio
        {
            set { _anio = value; }
            get { return _anio; }
        }
        public string Periodo
        {
            set { _periodo = value; }
            get { return _periodo; }
        }
        public string Mes
        {
            set { _mes = value; }
            get { return _mes; }
        }

        /// <summary>
        /// Writes or updates the header through ActualizaFacturasGlobales, then for type 1 adopts
        /// the returned id and stores the serialized FacSyvinex against that id.
        /// </summary>
        private void GuardarEncabezado()
        {
            try
            {
                List<SqlParameter> prs = new List<SqlParameter>();
                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", prs);
                xBasic.AsignaParams("p_FolioInterno", FolioInterno, "Input", prs);
                xBasic.AsignaParams("p_IdFolio", IdFolio, "Input", prs);
                xBasic.AsignaParams("p_Estado", Estado, "Input", prs);
                // Dates go to the procedure as eight-digit year, month, day strings, so any time
                // of day is dropped.
                xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyyMMdd"), "Input", prs);
                xBasic.AsignaParams("p_FechaInicial", FechaInicial.ToString("yyyyMMdd"), "Input", prs);
                xBasic.AsignaParams("p_FechaFinal", FechaFinal.ToString("yyyyMMdd"), "Input", prs);
                xBasic.AsignaParams("p_MotivoCancelacion", MotivoCancelacion, "Input", prs);
                xBasic.AsignaParams("p_MotivoCancelacionSAT", MotivoCancelacionSAT, "Input", prs);
                xBasic.AsignaParams("p_Sustitucion", Sustitucion, "Input", prs);
                xBasic.AsignaParams("p_Periodo", Periodo, "Input", prs);
                xBasic.AsignaParams("p_Mes", Mes, "Input", prs);
                xBasic.AsignaParams("p_Anio", Anio, "Input", prs);
                xBasic.AsignaParams("p_IdFactura", IdFactura, "Input", prs);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", prs);
                xBasic.AsignaParams("p_IdFacturaGlobal", IdFacturaGlobal, "Input", prs);
                // The output parameter must stay last, because the code below reads it back as
                // prs[prs.Count - 1]; it starts from the current IdFacturaGlobal.
                xBasic.AsignaParams("p_LastIdFacturaGlobal", IdFacturaGlobal, "Output", prs);

                DBFactura.ComandosDB.Ejecuta("SP", "ActualizaFacturasGlobales", prs.ToArray(), false);

                // Only movement type 1 picks up a generated id and writes the serialized FacSyvinex
                // blob; any other type stops after the stored procedure.
                if (TipoMovimiento == 1)
                {
                    // A returned 0 leaves the existing IdFacturaGlobal in place. Any other value
                    // replaces it, and later steps use that value.
                    if (Convert.ToInt32(prs[prs.Count - 1].Value) != 0)
                    {
                        IdFacturaGlobal = Convert.ToInt32(prs[prs.Count - 1].Value);
                    }
                                        
                    string st = string.Empty;
                    byte[] cdata = null;
                    
                    // The UPDATE uses IdFacturaGlobal as it stands after the procedure, so on an
                    // insert the blob lands on the newly created row.
                    st = "UPDATE facturasglobales    SET DatosFG=@DatosFG  WHERE IdFacturaGlobal = " + IdFacturaGlobal.ToString();

                    cdata = xBasic.serializaFGSyvinex(FacSyvinex);

                    // The connection and transaction from ComandosDB are cast to MySQL types, so
                    // the blob write joins the same transaction as the procedure. A wrapper backed
                    // by anything else makes these casts throw InvalidCastException.
                    MySql.Data.MySqlClient.MySqlCommand com = new MySql.Data.MySqlClient.MySqlCommand(st,
                                                           (MySql.Data.MySqlClient.MySqlConnection)DBFactura.ComandosDB.Conexion());

                    com.Transaction = (MySql.Data.MySqlClient.MySqlTransaction)DBFactura.ComandosDB.Transaccion();

                    com.Parameters.Add("@DatosFG", MySql.Data.MySqlClient.MySqlDbType.Blob);
                    com.Parameters["@DatosFG"].Value = cdata;
                    com.ExecuteNonQuery();                                                                                    
                }
            }
            catch (Exception e)
            {
                // The wrapper is told of the failure before the exception is rethrown with only
                // its message; GuardarFacturaGlobal's own catch calls Error(true) again.
                DBFactura.ComandosDB.Error(true);
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Saves every row of LstRemisiones and then of LstRemisionesSinUso. Level 1 rows go to
        /// ActualizaPartFacturasGlobales and level 2 rows go to
        /// ActualizaPartFacturasGlobalesImpuestos.
        /// </summary>
        private void GuardarPartidas()
        {
            try
            {
                List<SqlParameter> prs = new List<SqlParameter>();
                foreach (csRemisionGlobal fgr in LstRemisiones)
                {
                    // One parameter list is reused for every row, so it is cleared first. This
                    // keeps each call's parameters separate and keeps the output parameter last.
                    prs.Clear();
                    int _id = 0;
                    // Rows with a Nivel other than 1 or 2 are skipped without any call.
                    switch (fgr.Nivel)
                    {
                        case 1:
                            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", prs);
                            xBasic.AsignaParams("p_IdFacturaGlobal", IdFacturaGlobal, "Input", prs);
                            xBasic.AsignaParams("p_IdRemision", fgr.IdRemision, "Input", prs);
                            xBasic.AsignaParams("p_FolioRemision", fgr.Folio, "Input", prs);
                            xBasic.AsignaParams("p_FechaRemision", fgr.Fecha.ToString("yyyyMMdd"), "Input", prs);
                            xBasic.AsignaParams("p_Moneda", fgr.Moneda, "Input", prs);
                            xBasic.AsignaParams("p_TipoCambio", fgr.TipoCambio, "Input", prs);
                            xBasic.AsignaParams("p_Importe", fgr.Importe, "Input", prs);
                            xBasic.AsignaParams("p_Descuento", fgr.Descuento, "Input", prs);
                            xBasic.AsignaParams("p_SubTotal", fgr.SubTotal, "Input", prs);
                            xBasic.AsignaParams("p_Total", fgr.Total, "Input", prs);
                            xBasic.AsignaParams("p_EnUso", fgr.EnUso, "Input", prs);
                            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", prs);
                            xBasic.AsignaParams("p_IdPartFacturaGlobal", fgr.IdPartFacturaGlobal, "Input", prs);
                            // Read back below by index, so it must remain the last parameter
                            // added.
                            xBasic.AsignaParams("p_LastIdPartFacturaGlobal", fgr.IdPartFacturaGlobal, "Output", prs);

                            DBFactura.ComandosDB.Ejecuta("SP", "ActualizaPartFacturasGlobales", prs.ToArray(), false);

                            if (TipoMovimiento == 1)
                            {
                                // Only type 1 stores the returned line id into the row, and a
                                // returned 0 keeps the old one. A level 2 row that comes later
                                // reads this id from its parent, so a parent must appear before
                                // its tax rows in the list.
                                if (Convert.ToInt32(prs[prs.Count - 1].Value) != 0)
                                {
                                    fgr.IdPartFacturaGlobal = Convert.ToInt32(prs[prs.Count - 1].Value);
                                }
                            }
                            break;
                        case 2:
                            _id = fgr.ParentId;
                            // Find returns the first row with that Id, or null when none exists. A
                            // null parent throws on the next line and ends the whole save through
                            // the catch.
                            csRemisionGlobal frg = lstRemisiones.Find(x => x.Id == _id);
                            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", prs);
                            xBasic.AsignaParams("p_IdPartFacturaGlobal", frg.IdPartFacturaGlobal, "Input", prs);
                            xBasic.AsignaParams("p_IdFacturaGlobal", IdFacturaGlobal, "Input", prs);
                            xBasic.AsignaParams("p_UsaIEPS", fgr.UsaIEPS, "Input", prs);
                            xBasic.AsignaParams("p_UsaRetencion", fgr.UsaRetencion, "Input", prs);
                            xBasic.AsignaParams("p_ExentoIVA", fgr.ExentoIVA, "Input", prs);
                            xBasic.AsignaParams("p_Impuesto", fgr.Impuesto, "Input", prs);
                            xBasic.AsignaParams("p_Tasa", fgr.Tasa, "Input", prs);
                            xBasic.AsignaParams("p_BaseImpuesto", fgr.BaseImpuesto, "Input", prs);
                            xBasic.AsignaParams("p_TotalImpuesto", fgr.TotalImpuesto, "Input", prs);
                            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", prs);
                            // Tax rows have no output parameter, so no id is read back for them.
                            DBFactura.ComandosDB.Ejecuta("SP", "ActualizaPartFacturasGlobalesImpuestos", prs.ToArray(), false);
                            break;
                    }
                }

                // Unused slips are saved with the same procedures, and each row's EnUso value is
                // passed through as is.
                foreach (csRemisionGlobal fgr in LstRemisionesSinUso)
                {
                    prs.Clear();
                    int _id = 0;
                    switch (fgr.Nivel)
                    {
                        case 1:
                            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", prs);
                            xBasic.AsignaParams("p_IdFacturaGlobal", IdFacturaGlobal, "Input", prs);
                            xBasic.AsignaParams("p_IdRemision", fgr.IdRemision, "Input", prs);
                            xBasic.AsignaParams("p_FolioRemision", fgr.Folio, "Input", prs);
                            xBasic.AsignaParams("p_FechaRemision", fgr.Fecha.ToString("yyyyMMdd"), "Input", prs);
                            xBasic.AsignaParams("p_Moneda", fgr.Moneda, "Input", prs);
                            xBasic.AsignaParams("p_TipoCambio", fgr.TipoCambio, "Input", prs);
                            xBasic.AsignaParams("p_Importe", fgr.Importe, "Input", prs);
                            xBasic.AsignaParams("p_Descuento", fgr.Descuento, "Input", prs);
                            xBasic.AsignaParams("p_SubTotal", fgr.SubTotal, "Input", prs);
                            xBasic.AsignaParams("p_Total", fgr.Total, "Input", prs);
                            xBasic.AsignaParams("p_EnUso", fgr.EnUso, "Input", prs);
                            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", prs);
                            xBasic.AsignaParams("p_IdPartFacturaGlobal", fgr.IdPartFacturaGlobal, "Input", prs);
                            xBasic.AsignaParams("p_LastIdPartFacturaGlobal", fgr.IdPartFacturaGlobal, "Output", prs);

                            DBFactura.ComandosDB.Ejecuta("SP", "ActualizaPartFacturasGlobales", prs.ToArray(), false);

                            if (TipoMovimiento == 1)
                            {
                                if (Convert.ToInt32(prs[prs.Count - 1].Value) != 0)
                                {
                                    fgr.IdPartFacturaGlobal = Convert.ToInt32(prs[prs.Count - 1].Value);
                                }
                            }
                            break;
                        case 2:
                            _id = fgr.ParentId;
                            // The parent is looked up only inside LstRemisionesSinUso, so a tax
                            // row here cannot point to a parent in LstRemisiones.
                            csRemisionGlobal frg = LstRemisionesSinUso.Find(x => x.Id == _id);
                            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", prs);
                            xBasic.AsignaParams("p_IdPartFacturaGlobal", frg.IdPartFacturaGlobal, "Input", prs);
                            xBasic.AsignaParams("p_IdFacturaGlobal", IdFacturaGlobal, "Input", prs);
                            xBasic.AsignaParams("p_UsaIEPS", fgr.UsaIEPS, "Input", prs);
                            xBasic.AsignaParams("p_UsaRetencion", fgr.UsaRetencion, "Input", prs);
                            xBasic.AsignaParams("p_ExentoIVA", fgr.ExentoIVA, "Input", prs);
                            xBasic.AsignaParams("p_Impuesto", fgr.Impuesto, "Input", prs);
                            xBasic.AsignaParams("p_Tasa", fgr.Tasa, "Input", prs);
                            xBasic.AsignaParams("p_BaseImpuesto", fgr.BaseImpuesto, "Input", prs);
                            xBasic.AsignaParams("p_TotalImpuesto", fgr.TotalImpuesto, "Input", prs);
                            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", prs);
                            DBFactura.ComandosDB.Ejecuta("SP", "ActualizaPartFacturasGlobalesImpuestos", prs.ToArray(), false);
                            break;
                    }
                }

                    }
            catch (Exception e)
            {
                DBFactura.ComandosDB.Error(true);
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Builds a new prFactura from the header fields and the level 1 totals of LstRemisiones,
        /// saves it, and copies its resulting IdFactura back into this object.
        /// </summary>
        private void GuardaFactura()
        {
            try
            {
                // If no "FACTURAS" folio is found, one is created, and the lookup runs again to
                // get its id.
                if (xBasic.buscaIdFolio("FACTURAS") <= 0)
                {
                    xBasic.creaFolio("FACTURAS", true, "FACTURAS", "FAC");
                }
                int idFolioF = xBasic.buscaIdFolio("FACTURAS");

                // A fresh prFactura is built on each call, and this local variable is the one
                // saved below.
                prFactura fac = new prFactura();
                
                //DatosGenerales
                fac.DBFactura = DBFactura;
                fac.TipoMovimiento = TipoMovimiento;
                fac.IdFactura = IdFactura;
                fac.IdFacturaGlobal = IdFacturaGlobal;
                fac.IdFolio = idFolioF;
                fac.Estado = Estado;
                fac.Fecha = Fecha;
                // The client id, currency and exchange rate are fixed, and the due date equals the
                // invoice date.
                fac.IdCliente = 1;
                fac.FechaVencimiento = Fecha;
                fac.Moneda = "MXN";
                fac.TipoCambio = 1;
                fac.MotivoCancelacion = MotivoCancelacion;
                fac.MotivoCancelacionSAT = MotivoCancelacionSAT;
                fac.Sustitucion = Sustitucion;

                //Extras
                fac.MetodoPago = "PUE";
                // These are fixed codes passed as literals, together with EsGlobal set to true.
                fac.FormaPago = "01";
                fac.UsoCFDI = "P01";
                fac.EsGlobal = true;

                //Importes
                foreach(csRemisionGlobal rg in LstRemisiones)
                {
                    // Only level 1 rows are added up; level 2 tax rows would count amounts twice.
                    // Each amount is converted to pesos with the slip's exchange rate.
                    // For example, peso slips with totals 116 and 58 give TotalFG = 174. These sums
                    // assume prFactura starts each FG total at zero.
                    if (rg.Nivel == 1)
                    {
                        // Each amount is rounded to two decimals before it is added, so the sums
                        // can differ slightly from rounding a single overall total. For example, a
                        // line of 10.5 at a rate of 17.1234 gives 179.7957, which is added as
                        // 179.80.
                        fac.ImporteFG += Math.Round(rg.Importe * rg.TipoCambio, 2);
                        fac.DescuentoFG += Math.Round(rg.Descuento * rg.TipoCambio, 2);
                        fac.SubtotalFG += Math.Round(rg.SubTotal * rg.TipoCambio, 2);
                        fac.TotalFG += Math.Round(rg.Total * rg.TipoCambio, 2);
                        fac.IEPSFG += Math.Round(rg.IEPS * rg.TipoCambio, 2);
                        fac.IVAFG += Math.Round(rg.IVA * rg.TipoCambio, 2);
                        fac.RetISRFG += Math.Round(rg.RetISR * rg.TipoCambio, 2);
                        fac.RetIVAFG += Math.Round(rg.RetIVA * rg.TipoCambio, 2);
                    }
                }

                // GuardaDatos receives the same DBFactura and TipoMovimiento as the header.
                // IdFactura is read back only after it returns.
                fac.GuardaDatos();
                IdFactura = fac.IdFactura;

            }
            catch(Exception e)
            {
                // No Error call happens here, so the caller's catch is the one that reports the
                // failure to the wrapper.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Public entry point. The header goes first so that lines and the invoice see the final
        /// IdFacturaGlobal. Lines go before the invoice, although the invoice totals come from the
        /// list values and not from the saved rows.
        /// </summary>
        public void GuardarFacturaGlobal()
        {
            try
            {
                GuardarEncabezado();

                // Other movement types save only the header, with the lists and the invoice left
                // untouched.
                if (TipoMovimiento == 1)
                {

                    GuardarPartidas();
                    GuardaFactura();
                }

            }
            catch (Exception e)
            {
                // Any failure from the steps above ends up here, is reported to the wrapper, and
                // is rethrown as a new Exception that keeps only the message.
                DBFactura.ComandosDB.Error(true);
                throw new Exception(e.Message);
            }
        }

    }
}
