/*
 * Holds a saved query: its SQL text, a layout kept as raw bytes, two bindable field lists and a
 * list of table relations, all as settable properties over plain fields with no defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JALRATO.Clases;

[Serializable]
public class LayoutConsultas
{

    private string _sql;
    public string Sql
    {
        get { return _sql; }
        set { _sql = value; }
    }
    private byte[] _layout;
    public byte[] Layout
    {
        get { return _layout; }
        set { _layout = value; }
    }
    /// <summary>
    /// BindingList raises change events when items are added or removed, so a control bound to it
    /// can refresh.
    /// </summary>
    private BindingList<csCampos> _lstOrigen;
    public BindingList<csCampos> LstOrigen
    {
        get { return _lstOrigen; }
        set { _lstOrigen = value; }
    }

    private BindingList<csCampos> _lstDestino;
    public BindingList<csCampos> LstDestino
    {
        get { return _lstDestino; }
        set { _lstDestino = value; }
    }

    private List<Tablas> _lstRelaciones;
    public List<Tablas> LstRelaciones
    {
        get { return _lstRelaciones; }
        set { _lstRelaciones = value; }
    }
}
