// Reemplazo de DevExpress (DevExpress.Data, DevExpress.Export) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.Data
{
    /// <summary>Acceso a los renglones y campos de un origen de datos (DataTable, DataView, DataSet, listas).</summary>
    internal static class AyudaDatos
    {
        /// <summary>Devuelve la lista que se muestra del origen y miembro dados, o null.</summary>
        public static IList ObtenLista(object origen, string miembro)
        {
            if (origen == null)
            {
                return null;
            }
            try
            {
                return ListBindingHelper.GetList(origen, miembro ?? string.Empty) as IList;
            }
            catch (ArgumentException)
            {
                return ListBindingHelper.GetList(origen) as IList;
            }
        }

        /// <summary>Propiedades (campos) de los renglones de la lista.</summary>
        public static PropertyDescriptorCollection Propiedades(IList lista)
        {
            if (lista == null)
            {
                return PropertyDescriptorCollection.Empty;
            }
            return ListBindingHelper.GetListItemProperties(lista);
        }

        public static PropertyDescriptor Propiedad(IList lista, string campo)
        {
            if (lista == null || string.IsNullOrEmpty(campo))
            {
                return null;
            }
            PropertyDescriptorCollection props = Propiedades(lista);
            return props.Find(campo, true);
        }

        /// <summary>Valor del campo en el renglón; null si no existe.</summary>
        public static object LeeValor(object renglon, PropertyDescriptor pd, string campo)
        {
            if (renglon == null)
            {
                return null;
            }
            if (pd != null)
            {
                try
                {
                    return pd.GetValue(renglon);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            DataRowView drv = renglon as DataRowView;
            if (drv != null && drv.Row.Table.Columns.Contains(campo))
            {
                return drv[campo];
            }
            DataRow dr = renglon as DataRow;
            if (dr != null && dr.Table.Columns.Contains(campo))
            {
                return dr[campo];
            }
            if (!string.IsNullOrEmpty(campo))
            {
                PropertyDescriptor p = TypeDescriptor.GetProperties(renglon).Find(campo, true);
                if (p != null)
                {
                    return p.GetValue(renglon);
                }
            }
            return null;
        }

        /// <summary>Escribe el valor en el campo del renglón, convirtiéndolo al tipo del campo.</summary>
        public static void EscribeValor(object renglon, PropertyDescriptor pd, string campo, object valor)
        {
            if (renglon == null)
            {
                return;
            }
            if (pd == null && !string.IsNullOrEmpty(campo))
            {
                pd = TypeDescriptor.GetProperties(renglon).Find(campo, true);
            }
            if (pd == null || pd.IsReadOnly)
            {
                return;
            }
            pd.SetValue(renglon, Convierte(valor, pd.PropertyType, renglon is DataRowView));
        }

        /// <summary>Convierte un valor al tipo de un campo (DBNull para tablas cuando es nulo).</summary>
        public static object Convierte(object valor, Type tipo, bool esTabla)
        {
            if (valor == null || valor == DBNull.Value || (valor is string && ((string)valor).Length == 0 && tipo != typeof(string)))
            {
                if (esTabla)
                {
                    return DBNull.Value;
                }
                if (tipo.IsValueType && Nullable.GetUnderlyingType(tipo) == null)
                {
                    return Activator.CreateInstance(tipo);
                }
                return null;
            }
            Type destino = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (destino.IsInstanceOfType(valor) || destino == typeof(object))
            {
                return valor;
            }
            try
            {
                if (destino.IsEnum)
                {
                    return Enum.ToObject(destino, valor);
                }
                if (destino == typeof(string))
                {
                    return Convert.ToString(valor);
                }
                return Convert.ChangeType(valor, destino);
            }
            catch (Exception)
            {
                TypeConverter tc = TypeDescriptor.GetConverter(destino);
                if (tc != null && tc.CanConvertFrom(valor.GetType()))
                {
                    return tc.ConvertFrom(valor);
                }
                throw;
            }
        }

        /// <summary>Calcula un resumen (suma, cuenta...) de un campo sobre la lista.</summary>
        public static object CalculaResumen(IList lista, string campo, SummaryItemType tipo)
        {
            // For a Custom summary this returns null, so the footer shows nothing for it.
            // DevExpress instead raises the view's CustomSummaryCalculate event for Custom
            // summaries and shows the value the handler supplies.
            if (tipo == SummaryItemType.None || tipo == SummaryItemType.Custom)
            {
                return null;
            }
            if (lista == null)
            {
                return tipo == SummaryItemType.Count ? (object)0 : (tipo == SummaryItemType.Sum ? (object)0m : null);
            }
            PropertyDescriptor pd = Propiedad(lista, campo);
            int cuenta = 0;
            decimal suma = 0m;
            object minimo = null;
            object maximo = null;
            foreach (object renglon in lista)
            {
                if (renglon == null)
                {
                    continue;
                }
                DataRowView drv = renglon as DataRowView;
                if (drv != null && drv.IsNew && !drv.IsEdit)
                {
                    continue;
                }
                object v = LeeValor(renglon, pd, campo);
                if (tipo == SummaryItemType.Count)
                {
                    cuenta++;
                    continue;
                }
                if (v == null || v == DBNull.Value)
                {
                    continue;
                }
                if (tipo == SummaryItemType.Min || tipo == SummaryItemType.Max)
                {
                    IComparable c = v as IComparable;
                    if (c == null)
                    {
                        continue;
                    }
                    if (minimo == null || c.CompareTo(minimo) < 0)
                    {
                        minimo = v;
                    }
                    if (maximo == null || c.CompareTo(maximo) > 0)
                    {
                        maximo = v;
                    }
                    continue;
                }
                decimal d;
                try
                {
                    d = Convert.ToDecimal(v);
                }
                catch (Exception)
                {
                    continue;
                }
                suma += d;
                cuenta++;
            }
            switch (tipo)
            {
                case SummaryItemType.Count:
                    return cuenta;
                case SummaryItemType.Sum:
                    return suma;
                case SummaryItemType.Average:
                    return cuenta == 0 ? (object)null : suma / cuenta;
                case SummaryItemType.Min:
                    return minimo;
                case SummaryItemType.Max:
                    return maximo;
            }
            return null;
        }
    }
}

namespace DevExpress.Data.Utils
{
    internal class EspacioUtilerias { }
}

namespace DevExpress.Data.Async.Helpers
{
    internal class EspacioAsincrono { }
}

namespace DevExpress.Export
{
    /// <summary>Modo de exportación a Excel.</summary>
    public enum ExportType { Default, DataAware, WYSIWYG }
}
