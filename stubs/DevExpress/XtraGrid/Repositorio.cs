// Reemplazo de DevExpress (apoyo interno de DevExpress.XtraGrid) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Lectura de las propiedades de los editores de repositorio (DataSource, ValueMember, DisplayMember, Items,
    /// DisplayFormat, Mask, ReadOnly...) que la rejilla y el árbol usan para mostrar y editar celdas.
    /// </summary>
    internal static class Repositorio
    {
        private class CacheBusqueda
        {
            public IList Lista;
            public int Cuenta;
            public string ValueMember;
            public string DisplayMember;
            public Dictionary<string, string> Textos;
        }

        private static readonly ConditionalWeakTable<object, CacheBusqueda> _caches = new ConditionalWeakTable<object, CacheBusqueda>();

        public static object Lee(object objeto, string propiedad)
        {
            if (objeto == null)
            {
                return null;
            }
            PropertyInfo pi = null;
            try
            {
                pi = objeto.GetType().GetProperty(propiedad, BindingFlags.Public | BindingFlags.Instance);
            }
            catch (AmbiguousMatchException)
            {
                foreach (PropertyInfo p in objeto.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (p.Name == propiedad && p.GetIndexParameters().Length == 0)
                    {
                        pi = p;
                        break;
                    }
                }
            }
            if (pi == null || pi.GetIndexParameters().Length > 0)
            {
                return null;
            }
            try
            {
                return pi.GetValue(objeto, null);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static bool LeeBool(object objeto, string propiedad)
        {
            return LeeBool(objeto, propiedad, false);
        }

        public static bool LeeBool(object objeto, string propiedad, bool omision)
        {
            object v = Lee(objeto, propiedad);
            return v is bool ? (bool)v : omision;
        }

        /// <summary>Texto a mostrar para la llave de un editor de búsqueda (DisplayMember del renglón con ValueMember = valor).</summary>
        public static string TextoDeBusqueda(object item, object valor)
        {
            IList lista = AyudaDatos.ObtenLista(Lee(item, "DataSource"), null);
            if (lista == null)
            {
                return null;
            }
            string vm = Convert.ToString(Lee(item, "ValueMember"));
            string dm = Convert.ToString(Lee(item, "DisplayMember"));
            if (string.IsNullOrEmpty(dm))
            {
                dm = vm;
            }
            CacheBusqueda c = _caches.GetValue(item, k => new CacheBusqueda());
            if (!ReferenceEquals(c.Lista, lista) || c.Cuenta != lista.Count || c.ValueMember != vm || c.DisplayMember != dm || c.Textos == null)
            {
                c.Lista = lista;
                c.Cuenta = lista.Count;
                c.ValueMember = vm;
                c.DisplayMember = dm;
                c.Textos = new Dictionary<string, string>();
                PropertyDescriptor pv = AyudaDatos.Propiedad(lista, vm);
                PropertyDescriptor pd = AyudaDatos.Propiedad(lista, dm);
                foreach (object renglon in lista)
                {
                    object llave = string.IsNullOrEmpty(vm) ? renglon : AyudaDatos.LeeValor(renglon, pv, vm);
                    string k = Convert.ToString(llave);
                    if (k != null && !c.Textos.ContainsKey(k))
                    {
                        object texto = string.IsNullOrEmpty(dm) ? renglon : AyudaDatos.LeeValor(renglon, pd, dm);
                        c.Textos[k] = Convert.ToString(texto);
                    }
                }
            }
            string t;
            return c.Textos.TryGetValue(Convert.ToString(valor), out t) ? t : null;
        }

        /// <summary>Avisa al editor de botón que se pulsó su botón dentro de una celda (Click y ButtonClick).</summary>
        public static void PulsaBoton(object item, object control)
        {
            DevExpress.XtraEditors.Repository.RepositoryItem ri = item as DevExpress.XtraEditors.Repository.RepositoryItem;
            if (ri == null)
            {
                return;
            }
            ri.RaiseClick(control, EventArgs.Empty);
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rb = item as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
            if (rb != null)
            {
                // The ButtonPressedEventArgs always carry the first button, or a new EditorButton
                // when Buttons is empty, whichever button was clicked; in DevExpress, ButtonClick
                // carries the button that was actually pressed.
                DevExpress.XtraEditors.Controls.EditorButton b = rb.Buttons.Count > 0 ? rb.Buttons[0] : new DevExpress.XtraEditors.Controls.EditorButton();
                rb.RaiseButtonClick(control, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(b));
            }
        }
    }
}
