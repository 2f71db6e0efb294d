/*
 * Saves a document's addenda to the database as key/value rows, using stored procedures.
 * GuardarAddenda is the entry point. It does nothing unless TipoMovimiento is 1; otherwise it
 * writes the header rows first and the line-item rows second. The header step picks one of eight
 * addenda objects by CodigoAddenda and reads its public properties by reflection into the shared
 * diccionario. It then makes one "ActualizaAddendasDocumentos" call per entry. The line step
 * builds a csAddendaPartida for each article and sends one "ActualizaAddendasPartFacturas" call
 * per property. DbAddendas must be assigned before saving, because both the calls and the error
 * handling use it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dbase;
using System.ComponentModel;
using System.Reflection;

public class prAddendas
{
    /// <summary>
    /// Shared scratch map of property name to text value, used by both save steps. Each step clears
    /// it before filling it, so header keys never reach the line-item rows. Add throws if a key
    /// repeats before a clear.
    /// </summary>
    private Dictionary<string, string> diccionario = new Dictionary<string, string>();

    private DefineBase _dbAddendas;
    private int _tipoMovimiento;
    private int _idDocumento;
    private string _tipoDocumento = string.Empty;
    private string _codigoAddenda = string.Empty;
    /// <summary>
    /// Set only by GuardarEncabezado from the chosen addenda object, and sent as p_IdAddenda with
    /// every header row. Line-item rows do not use it.
    /// </summary>
    private int _idAddenda;

    private csAddendaLiverpool _addendaLiverpool;
    private csAddendaVitro _addendaVitro;
    private csAddendaAHMSA _addendaAHMSA;
    private csAddendaMabe _addendaMabe;
    private csAddendaAmazon _addendaAmazon;
    private csAddendaProcter _addendaProcter;
    private csAddendaPepsico _addendaPepsico;
    private csAddendaModelo _addendaModelo;

    private BindingList<csArticulo> _lstArticulos = new BindingList<csArticulo>();

    public DefineBase    DbAddendas      { get { return _dbAddendas; }       set { _dbAddendas = value; } }
    public int           TipoMovimiento  { get { return _tipoMovimiento; }   set { _tipoMovimiento = value; } }
    public int           IdDocumento     { get { return _idDocumento; }      set { _idDocumento = value; } }
    public string        TipoDocumento   { get { return _tipoDocumento; }    set { _tipoDocumento = value; } }
    public string        CodigoAddenda   { get { return _codigoAddenda; }    set { _codigoAddenda = value; } }
    
    public csAddendaLiverpool        AddendaLiverpool     { get { return _addendaLiverpool; }  set { _addendaLiverpool = value; } }
    public csAddendaVitro            AddendaVitro         { get { return _addendaVitro; }      set { _addendaVitro = value; } }
    public csAddendaAHMSA            AddendaAHMSA         { get { return _addendaAHMSA; }      set { _addendaAHMSA = value; } }
    public csAddendaMabe             AddendaMabe          { get { return _addendaMabe; }       set { _addendaMabe = value; } }
    public csAddendaAmazon           AddendaAmazon        { get { return _addendaAmazon; }     set { _addendaAmazon = value; } }
    public csAddendaProcter          AddendaProcter       { get { return _addendaProcter; }    set { _addendaProcter = value; } }
    public csAddendaPepsico          AddendaPepsico       { get { return _addendaPepsico; }    set { _addendaPepsico = value; } }
    public csAddendaModelo           AddendaModelo        { get { return _addendaModelo; }     set { _addendaModelo = value; } }
  
    public BindingList<csArticulo>      LstArticulos    { get { return _lstArticulos; }     set { _lstArticulos = value; } }


    private void GuardarEncabezado()
    {
        try
        {
            diccionario.Clear();
            object addendaObj = null;
            Type addendaType = null;

            // The match is exact and case-sensitive; for example, "MITAVIO" reads AddendaModelo.
            // The property for the matched code must be non-null, or reading IdAddenda throws. If
            // no case matches, addendaType stays null, GetProperties throws, and the catch handles
            // it.
            switch (CodigoAddenda)
            {
                case "LIVERPOOL":
                    _idAddenda = AddendaLiverpool.IdAddenda;
                    addendaType = typeof(csAddendaLiverpool);
                    addendaObj = AddendaLiverpool;
                    break;
                case "VITRO":
                    _idAddenda = AddendaVitro.IdAddenda;
                    addendaType = typeof(csAddendaVitro);
                    addendaObj = AddendaVitro;
                    break;
                case "AHMSA":
                    _idAddenda = AddendaAHMSA.IdAddenda;
                    addendaType = typeof(csAddendaAHMSA);
                    addendaObj = AddendaAHMSA;
                    break;
                case "MABE":
                    _idAddenda = AddendaMabe.IdAddenda;
                    addendaType = typeof(csAddendaMabe);
                    addendaObj = AddendaMabe;
                    break;
                case "AMAZON":
                    _idAddenda = AddendaAmazon.IdAddenda;
                    addendaType = typeof(csAddendaAmazon);
                    addendaObj = AddendaAmazon;
                    break;
                case "PROCTER & GAMBLE":
                    _idAddenda = AddendaProcter.IdAddenda;
                    addendaType = typeof(csAddendaProcter);
                    addendaObj = AddendaProcter;
                    break;
                case "PEPSICO":
                    _idAddenda = AddendaPepsico.IdAddenda;
                    addendaType = typeof(csAddendaPepsico);
                    addendaObj = AddendaPepsico;
                    break;
                case "MITAVIO":
                    _idAddenda = AddendaModelo.IdAddenda;
                    addendaType = typeof(csAddendaModelo);
                    addendaObj = AddendaModelo;
                    break;
            }

            // Every public property becomes a candidate key, including IdAddenda itself. Null
            // values are skipped, so an unset field sends no row rather than an empty one.
            PropertyInfo[] properties = addendaType.GetProperties();
            foreach (PropertyInfo property in properties)
            {
                if (property.GetValue(addendaObj) != null)
                { 
                    diccionario.Add(property.Name, property.GetValue(addendaObj).ToString());
                }
            }

            // If every property was null, no stored procedure is called for the header.
            if (diccionario.Count > 0)
            {
                List<SqlParameter> lstPrm = new List<SqlParameter>();
                foreach (KeyValuePair<string, string> item in diccionario)
                {
                    // The list is reused, so it is cleared to give each call exactly its six
                    // parameters. Example: three non-null properties produce three calls that
                    // share the same document, addenda and user, but differ in p_Llave and
                    // p_Valor.
                    lstPrm.Clear();
                    xBasic.AsignaParams("p_TipoDocumento", TipoDocumento,"Input",lstPrm);
                    xBasic.AsignaParams("p_IdDocumento",  IdDocumento,"Input", lstPrm);
                    xBasic.AsignaParams("p_IdAddenda", _idAddenda, "Input",lstPrm);
                    xBasic.AsignaParams("p_Llave", item.Key,"Input", lstPrm);
                    xBasic.AsignaParams("p_Valor", item.Value,"Input", lstPrm);
                    xBasic.AsignaParams("p_IdUsuario",  csGlobal.usuarioProg,"Input", lstPrm);
                    DbAddendas.ComandosDB.Ejecuta("SP", "ActualizaAddendasDocumentos", lstPrm.ToArray(), false);
                }
            }
        }
        catch (Exception ex)
        {
            // Marks the error on the command object, then rethrows with only the message. The
            // original type and stack trace are lost. The outer GuardarAddenda catch repeats both
            // steps.
            DbAddendas.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Writes one row per property of a csAddendaPartida, for each article in LstArticulos. Rows
    /// are keyed by the document id plus the article's own IdDocumento.
    /// </summary>
    private void GuardarPartidas()
    {
        try
        {
            if (LstArticulos.Count > 0)
            {
                List<SqlParameter> lstPrm = new List<SqlParameter>();
                foreach (csArticulo item in LstArticulos)
                {
                    diccionario.Clear();
                    csAddendaPartida part = new csAddendaPartida();
                    // Only the six fields copied below come from the article. Any other property
                    // of csAddendaPartida keeps its default value.
                    Type t = typeof(csAddendaPartida);
                    
                    part.CodigoAddenda          = item.CodigoAddenda;
                    part.DescripcionAddenda     = item.DescripcionAddenda;
                    part.NumLinea               = item.NumLinea;
                    part.Gtin                   = item.Gtin;
                    part.OrdenCompra            = item.OrdenCompra;
                    part.PartidaDallavo       = item.PartidaDallavo;
               
                    PropertyInfo[] properties = t.GetProperties();
                    foreach (PropertyInfo property in properties)
                    {
                        // Unlike the header step, values are not checked for null here. A null
                        // property makes ToString throw, and the save stops at that article.
                        diccionario.Add(property.Name, property.GetValue(part).ToString());
                    }

                    foreach (KeyValuePair<string, string> d in diccionario)
                    {
                        lstPrm.Clear();
                        // p_IdFactura takes this object's IdDocumento, and p_IdPartFactura takes
                        // the article's IdDocumento.
                        xBasic.AsignaParams("p_IdFactura",      IdDocumento,  "Input",    lstPrm);
                        xBasic.AsignaParams("p_IdPartFactura",  item.IdDocumento,  "Input",    lstPrm);
                        xBasic.AsignaParams("p_Llave",          d.Key,               "Input",    lstPrm);
                        xBasic.AsignaParams("p_Valor",          d.Value,             "Input",    lstPrm);
                        xBasic.AsignaParams("p_IdUsuario",      csGlobal.usuarioProg,        "Input",    lstPrm);
                        DbAddendas.ComandosDB.Ejecuta("SP", "ActualizaAddendasPartFacturas", lstPrm.ToArray(), false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            DbAddendas.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }

    public void GuardarAddenda()
    {
        try
        {
            // Any TipoMovimiento other than 1 returns without writing anything and without
            // reporting it.
            if (TipoMovimiento == 1)
            {
                GuardarEncabezado();
                // Runs after the header, so a header failure leaves the line items unwritten.
                GuardarPartidas();
            }
        }
        catch (Exception ex)
        {
            DbAddendas.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }


}
