/*
 * Saves and reloads customs data tied to one invoice. GuardarAduanas is the entry point for
 * saving. When TipoMovimiento is 1 it first stores each non-null property of Aduana as its own
 * key/value row, and it then writes every concept line in Aduana.LstConceptosCFDI with amounts in
 * the document currency and in pesos. GetDatosAduanas works the other way for the key/value rows:
 * it builds a fresh csAduanas and sets its properties by name. Set DBAduana, IdFactura, Moneda,
 * TipoCambio and Aduana before saving, because every command and every error flag goes through
 * DBAduana.
 */
using Dbase;
using DevExpress.Utils.Drawing;
using DevExpress.XtraPrinting.Native;
using RabbitMQ.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace DrariNex.Datos
{
    public class prAduanas
    {
        /// <summary>
        /// Database wrapper that all save commands run through. It must be set before
        /// GuardarAduanas, since both the commands and the catch blocks dereference it.
        /// </summary>
        private DefineBase _dbAduana;
        /// <summary>
        /// Chooses the save path: 1 also stores the key/value data. It is also sent as p_TipoMov
        /// with every line.
        /// </summary>
        private int _tipoMovimiento;
        private int _idFactura;
        /// <summary>
        /// Currency code and exchange rate. Each is passed as both origin and destination to
        /// MultiMoneda for every amount on a line.
        /// </summary>
        private string _moneda = String.Empty;
        private decimal _tipoCambio;
        private csAduanas _aduana;

        /// <summary>
        /// Scratch map from property name to its text value. It is an instance field, so
        /// GuardarDatos clears it first; otherwise a second save would hit a duplicate key in Add.
        /// </summary>
        Dictionary<string, string> diccionario = new Dictionary<string, string>();

        public DefineBase DBAduana
        {
            set { _dbAduana = value; }
            get { return _dbAduana; }
        }

        public int TipoMovimiento
        {
            set { _tipoMovimiento = value; }
            get { return _tipoMovimiento; }
        }

        public int IdFactura
        {
            set { _idFactura = value; }
            get { return _idFactura; }
        }

        public string Moneda
        {
            set { _moneda = value; }
            get { return _moneda; }
        }

        public decimal TipoCambio
        {
            set { _tipoCambio = value; }
            get { return _tipoCambio; }
        }

        public csAduanas Aduana
        {
            set { _aduana = value; }
            get { return _aduana; }
        }


        /// <summary>
        /// Flattens Aduana into name/value pairs by reflecting over csAduanas' public properties.
        /// Each pair is stored with its own ActualizaDatosAduanas call keyed by IdFactura. Values
        /// are sent as ToString text, so numbers and dates follow the current culture's format.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                diccionario.Clear();
                var obj = Aduana;
                Type objType = typeof(csAduanas);
                foreach (PropertyInfo propertyInfo in objType.GetProperties())
                {
                    // A property whose value is null is skipped, so no row is written for it.
                    // Non-nullable value types such as int or decimal are never null here and are
                    // always written, zeros included.
                    if (propertyInfo.GetValue(obj) != null)
                    {
                        diccionario.Add(propertyInfo.Name, propertyInfo.GetValue(obj).ToString());
                    }
                }

                if (diccionario.Count > 0)
                {
                    List<SqlParameter> lstParams = new List<SqlParameter>();

                    foreach (var item in diccionario)
                    {
                        // The one list is reused, so it is emptied for each pair to send exactly
                        // the four parameters of the current key.
                        lstParams.Clear();

                        xBasic.AsignaParams("p_IdFactura", IdFactura, "Input", lstParams);
                        xBasic.AsignaParams("p_Llave", item.Key, "Input", lstParams);
                        xBasic.AsignaParams("p_Valor", item.Value, "Input", lstParams);
                        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
                        DBAduana.ComandosDB.Ejecuta("SP", "ActualizaDatosAduanas", lstParams.ToArray(), false);
                    }
                }

            }
            catch (Exception ex)
            {
                // Flags the error on the command object before rethrowing. The new exception keeps
                // only the message, not the original type or stack trace.
                DBAduana.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Writes each concept line through ActualizaPartFacturasAduanas; an empty list writes
        /// nothing. For each money field, MultiMoneda is called with Moneda and TipoCambio on both
        /// sides, and its two outputs become the matching Moneda and Pesos parameters. A throw on
        /// one line stops the loop after the earlier lines have already been sent.
        /// </summary>
        private void GuardarPartidas()
        {
            if (Aduana.LstConceptosCFDI.Count > 0)//hay detalles
            {
                try
                {
                    decimal p_Moneda;
                    decimal p_Pesos;

                    List<SqlParameter> lstParams = new List<SqlParameter>();
                    foreach (csArticulo item in Aduana.LstConceptosCFDI)
                    {
                        lstParams.Clear();

                        xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
                        xBasic.AsignaParams("p_IdFactura", IdFactura, "Input", lstParams);
                        xBasic.AsignaParams("p_IdArticulo", item.IdArticulo, "Input", lstParams);
                        xBasic.AsignaParams("p_Descripcion", item.Descripcion, "Input", lstParams);
                        xBasic.AsignaParams("p_UnidadMedida", item.UnidadMedida, "Input", lstParams);
                        xBasic.AsignaParams("p_Cantidad", item.Cantidad, "Input", lstParams);
                        xBasic.MultiMoneda(item.PrecioUnitario, Moneda, Moneda, TipoCambio, TipoCambio, out p_Moneda, out p_Pesos);
                        xBasic.AsignaParams("p_PrecioUnitarioMoneda", p_Moneda, "Input", lstParams);
                        xBasic.AsignaParams("p_PrecioUnitarioPesos", p_Pesos, "Input", lstParams);
                        xBasic.MultiMoneda(item.Importe, Moneda, Moneda, TipoCambio, TipoCambio, out p_Moneda, out p_Pesos);
                        xBasic.AsignaParams("p_ImporteMoneda", p_Moneda, "Input", lstParams);
                        xBasic.AsignaParams("p_ImportePesos", p_Pesos, "Input", lstParams);
                        xBasic.MultiMoneda(item.SubTotal, Moneda, Moneda, TipoCambio, TipoCambio, out p_Moneda, out p_Pesos);
                        xBasic.AsignaParams("p_SubTotalMoneda", p_Moneda, "Input", lstParams);
                        xBasic.AsignaParams("p_SubTotalPesos", p_Pesos, "Input", lstParams);
                        // The IVA conversion runs here, but its outputs are added only after
                        // ExentoIVA and TasaIVA. p_Moneda and p_Pesos must not be reassigned
                        // between this call and p_IVAMoneda.
                        xBasic.MultiMoneda(item.IVA, Moneda, Moneda, TipoCambio, TipoCambio, out p_Moneda, out p_Pesos);
                        xBasic.AsignaParams("p_ExentoIVA", item.ExentoIVA, "Input", lstParams);
                        xBasic.AsignaParams("p_TasaIVA", item.TasaIVA, "Input", lstParams);
                        xBasic.AsignaParams("p_IVAMoneda", p_Moneda, "Input", lstParams);
                        xBasic.AsignaParams("p_IVAPesos", p_Pesos, "Input", lstParams);
                        xBasic.MultiMoneda(item.Total, Moneda, Moneda, TipoCambio, TipoCambio, out p_Moneda, out p_Pesos);
                        xBasic.AsignaParams("p_TotalMoneda", p_Moneda, "Input", lstParams);
                        xBasic.AsignaParams("p_TotalPesos", p_Pesos, "Input", lstParams);
                        xBasic.AsignaParams("p_CodigoSAT", item.CodigoSAT, "Input", lstParams);
                        xBasic.AsignaParams("p_UnidadSAT", item.UnidadSAT, "Input", lstParams);
                        xBasic.AsignaParams("p_ObjetoImp", item.ObjetoImp, "Input", lstParams);
                        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
                        xBasic.AsignaParams("p_IdPartFactura", item.IdDocumento, "Input", lstParams);
                        // item.IdDocumento is both the line id sent in and the output parameter's
                        // starting value. The output is not read back after the call.
                        xBasic.AsignaParams("p_LastIdPartFactura", item.IdDocumento, "Output", lstParams);
                        DBAduana.ComandosDB.Ejecuta("SP", "ActualizaPartFacturasAduanas", lstParams.ToArray(), false);
                    }
                }
                catch (Exception ex)
                {
                    DBAduana.ComandosDB.Error(true);
                    throw new Exception(ex.Message);
                }

            }
        }

        /// <summary>
        /// Saves the key/value data only when TipoMovimiento is 1, then always saves the lines.
        /// Errors from the helpers are flagged and wrapped once more here, so Error(true) runs
        /// twice for one failure.
        /// </summary>
        public void GuardarAduanas()
        {
            try
            {
                if (TipoMovimiento == 1)
                {
                    GuardarDatos();
                }

                GuardarPartidas();
            }
            catch (Exception ex)
            {
                DBAduana.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Replaces Aduana with a new csAduanas and fills it from the stored rows of the IdFactura
        /// parameter, which shadows the property. Each row's Llave is checked against every
        /// property name, and a match is converted by the property's type name. For example, Valor
        /// "12" on an Int32 property goes through Convert.ToInt32. Keys with no matching property,
        /// and types other than the five listed, are ignored.
        /// </summary>
        public void GetDatosAduanas(int IdFactura)
        {
            Aduana = new csAduanas();

            Type objType = typeof(csAduanas);
            try
            {
                csqlDatosAduanas DatosAduana = new csqlDatosAduanas();
                foreach (DataRow row in DatosAduana.LeeDatosFacturaXIdFactura(IdFactura).Rows)
                {
                    foreach (PropertyInfo propertyInfo in objType.GetProperties())
                    {
                        // Exact, case-sensitive match, so the stored key must equal the property
                        // name as GuardarDatos wrote it.
                        if (xBasic.AsignaCampo(row, "Llave") == propertyInfo.Name)
                        {
                            switch (propertyInfo.PropertyType.Name)
                            {
                                case "Boolean":
                                    propertyInfo.SetValue(Aduana, Convert.ToBoolean(xBasic.AsignaCampo(row, "Valor")));
                                    break;
                                case "Int32":
                                    propertyInfo.SetValue(Aduana, Convert.ToInt32(xBasic.AsignaCampo(row, "Valor")));
                                    break;
                                case "Decimal":
                                    propertyInfo.SetValue(Aduana, Convert.ToDecimal(xBasic.AsignaCampo(row, "Valor")));
                                    break;
                                case "String":
                                    propertyInfo.SetValue(Aduana, xBasic.AsignaCampo(row, "Valor"));
                                    break;
                                case "DateTime":
                                    propertyInfo.SetValue(Aduana, Convert.ToDateTime(xBasic.AsignaCampo(row, "Valor")));
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the save paths, no database error flag is set here; only the message is
                // rethrown.
                throw new Exception(ex.Message);
            }

        }
    }
}
