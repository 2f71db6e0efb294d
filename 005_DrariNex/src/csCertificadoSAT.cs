/*
 * Holds the data of a loaded certificate as plain settable values: the company, series and issuer
 * strings, which start empty, and the validity start and end dates. No code links the fields, so
 * callers fill them and compare the dates themselves.
 */
using System;
public class csCertificadoSAT
{
    private string _empresa = string.Empty;
    private string _serie = string.Empty;
    private string _emisor = string.Empty;

    /**************************************************\
     * Manejo de fechas para el certificado cargado
    \**************************************************/
    private DateTime _fechaInicio;
    /// <summary>
    /// Both dates hold DateTime.MinValue until assigned, so an unset end date compares earlier than
    /// any real date.
    /// </summary>
    private DateTime _fechaTermino;

    /**************************************************\
     * Get's y Set's de datos de certificado SAT
    \**************************************************/
    public string Empresa
    {
        get { return _empresa; }
        set { _empresa = value; }
    }

    public string Serie
    {
        get { return _serie; }
        set { _serie = value; }
    }

    public string Emisor
    {
        get { return _emisor; }
        set { _emisor = value; }
    }

    public DateTime FechaInicio
    {
        get { return _fechaInicio; }
        set { _fechaInicio = value; }
    }

    public DateTime FechaTermino
    {
        get { return _fechaTermino; }
        set { _fechaTermino = value; }
    }
}
