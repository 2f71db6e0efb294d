/*
 * Holds the settings for one lookup parameter: the parameter name, a data source name, display and
 * value member names, and its SQL text.
 */
using System;

public class LookUpParamRepo
{
    /// <summary>
    /// Each field here starts as an empty string rather than null, so an unset property reads as
    /// "".
    /// </summary>
    private string _nombreParametro = string.Empty;
    public string NombreParametro
    {
        get { return _nombreParametro; }
        set { _nombreParametro = value; }
    }

    private string _nombreDataSource = string.Empty;
    public string NombreDataSource
    {
        get { return _nombreDataSource; }
        set { _nombreDataSource = value; }
    }

    private string _displayMember = string.Empty;
    public string DisplayMember
    {
        get { return _displayMember; }
        set { _displayMember = value; }
    }

    private string _valueMember = string.Empty;
    public string ValueMember
    {
        get { return _valueMember; }
        set { _valueMember = value; }
    }

    private String _sql = string.Empty;
    public String Sql
    {
        get { return _sql; }
        set { _sql = value; }
    }
}
