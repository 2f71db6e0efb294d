/*
 * Represents a folio record and loads one by its code. obtenFolio asks csqlFolios.LeeFoliosxCodigo
 * for the rows matching a code and copies the first row into a new csFolio, converting numeric and
 * boolean columns with Convert. The instance it is called on is never changed; the loaded data
 * comes back as a separate object.
 */
using System;
using System.Data;


public class csFolio
{
    private int _IdFolio;
    private string _Codigo;
    private bool _Automatico;
    private string _Descripcion;
    private string _Serie;
    private int _Consecutivo;
    private int _Ancho;
    private string _Fecha;
    private int _IdFormato;

    public int IdFolio
    {
        set { _IdFolio = value; }
        get { return _IdFolio; }
    }

    public string Codigo
    {
        set { _Codigo = value; }
        get { return _Codigo; }
    }

    public bool Automatico
    {
        set { _Automatico = value; }
        get { return _Automatico; }
    }

    public string Descripcion
    {
        set { _Descripcion = value; }
        get { return _Descripcion; }
    }

    public string Serie
    {
        set { _Serie = value; }
        get { return _Serie; }
    }

    public int Consecutivo
    {
        set { _Consecutivo = value; }
        get { return _Consecutivo; }
    }

    public int Ancho
    {
        set { _Ancho = value; }
        get { return _Ancho; }
    }

    public string Fecha
    {
        set { _Fecha = value; }
        get { return _Fecha; }
    }

    public int IdFormato
    {
        set { _IdFormato = value; }
        get { return _IdFormato; }
    }

    public csFolio()
    { }

    public csFolio obtenFolio(string folio)
    {
        csFolio objetoFolio = new csFolio();
        try
        {
            csqlFolios qFolios = new csqlFolios();
            using (DataTable dtFolios = qFolios.LeeFoliosxCodigo(folio))
            {
                // When no row matches, the new object is returned with defaults: null strings,
                // zero numbers and false for Automatico, so callers get an empty folio rather than
                // an exception.
                if (dtFolios.Rows.Count > 0)
                {
                    // Only the first row is used; any further rows returned for the same code are
                    // ignored.
                    DataRow dr = dtFolios.Rows[0];
                    objetoFolio.IdFolio = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdFolio"));
                    objetoFolio.Codigo = xBasic.AsignaCampo(dr, "Codigo");
                    objetoFolio.Descripcion = xBasic.AsignaCampo(dr, "Descripcion");
                    // Convert.ToBoolean accepts only text such as "True" or "False"; any other
                    // text throws and lands in the catch below.
                    objetoFolio.Automatico = Convert.ToBoolean(xBasic.AsignaCampo(dr, "Automatico"));
                    objetoFolio.Serie = xBasic.AsignaCampo(dr, "Serie");
                    objetoFolio.Consecutivo = Convert.ToInt32(xBasic.AsignaCampo(dr, "Consecutivo"));
                    objetoFolio.Ancho = Convert.ToInt32(xBasic.AsignaCampo(dr, "Ancho"));
                    objetoFolio.Fecha = xBasic.AsignaCampo(dr, "Fecha");
                    objetoFolio.IdFormato = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdFormato"));
                }
            }
        }
        catch(Exception ex)
        {
            // Any failure, including a Convert error on a bad column, is rethrown as a new
            // Exception whose message carries the original message after a fixed prefix.
            throw new Exception("Error al generar el objeto de folios, Error: " + ex.Message);
        }

        return objetoFolio;
    }
}
