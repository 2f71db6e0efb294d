using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DrariNex.Capturas
{
    /// <summary>
    /// Delivery note to invoice conversion of a real-estate company (csGlobal.actividadEmpresa 1),
    /// opened by Principal with the members of RemisionAFactura (Text, Permiso, Folio,
    /// TipoMovimiento 1, BtnCancelarCaption). Capture and stamping are those of RemisionAFactura;
    /// the invoice is saved through prRemisionFactura, its lines keeping the predio of the
    /// delivery note's lines.
    /// </summary>
    public class RemisionAFacturaInmobiliaria : RemisionAFactura
    {
        public RemisionAFacturaInmobiliaria()
            : base()
        {
            this.Name = "RemisionAFacturaInmobiliaria";
        }

        private T Control<T>(string nombre) where T : Control
        {
            return (T)Controls.Find(nombre, true).First();
        }

        private decimal Importe(string nombre)
        {
            return Convert.ToDecimal(Control<DevExpress.XtraEditors.BaseEdit>(nombre).EditValue);
        }

        protected override void GuardarDatos()
        {
            try
            {
                // IdDocumento of each line holds the delivery-note line it comes from.
                csqlPartRemisiones cn = new csqlPartRemisiones();
                using (DataTable dt = cn.LeePartidasConversionXId(_idRemision))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        foreach (csArticulo art in lstArticulos.Where(a => a.IdDocumento == Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartRemision", null))))
                        {
                            art.IdPredio = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPredio", null));
                            art.Predial = xBasic.AsignaCampo(dr, "Predial", null);
                            art.DescripcionPredio = xBasic.AsignaCampo(dr, "DescripcionPredio", null);
                        }
                    }
                }

                prRemisionFactura cls = new prRemisionFactura();
                cls.DBFactura = this.DB;
                cls.TipoMovimiento = this.TipoMovimiento;
                cls.IdFactura = Id;
                cls.IdDocumento = _idRemision;
                // The invoice keeps the stock movement and the receivable of its delivery note.
                using (DataTable dt = new csqlRemisiones().LeeRemisionxID(_idRemision))
                {
                    cls.IdInventarios = Convert.ToInt32(xBasic.AsignaCampo(dt.Rows[0], "IdInventarios", null));
                    cls.IdFacCxC = Convert.ToInt32(xBasic.AsignaCampo(dt.Rows[0], "IdFacCxC", null));
                }
                cls.IdFolio = Folio.IdFolio;
                cls.FolioInterno = Control<Control>("txtFolio").Text;
                // Every save marks the invoice with state G, as in RemisionAFactura.
                cls.Estado = "G";
                cls.Fecha = Control<DateTimePicker>("dtFecha").Value;
                cls.UsaRetencion = Control<CheckBox>("chkUsaRetencion").Checked;
                cls.IdCliente = Convert.ToInt32(Control<DevExpress.XtraEditors.BaseEdit>("luCliente").EditValue);
                cls.DiasCredito = Convert.ToInt32(Importe("txtDiasCredito"));
                cls.FechaVencimiento = Control<DateTimePicker>("dtVencimento").Value;
                cls.Moneda = Control<Control>("luMoneda").Text;
                cls.TipoCambio = Importe("txtTipoCambio");
                cls.Descuento1 = Importe("txtDescuento1");
                cls.Descuento2 = Importe("txtDescuento2");
                cls.Descuento3 = Importe("txtDescuento3");
                cls.Descuento4 = Importe("txtDescuento4");
                cls.MetodoPago = Control<Control>("cmbMetodoPago").Text.Substring(0, 3);
                cls.FormaPago = Control<DevExpress.XtraEditors.BaseEdit>("luFormaPago").EditValue.ToString();
                cls.CondicionPago = Control<Control>("txtCondicionPago").Text;
                cls.UsoCFDI = Control<DevExpress.XtraEditors.BaseEdit>("luUsoCFDI").EditValue.ToString();
                cls.Observaciones = Control<Control>("txtObservaciones").Text;
                // The header totals are the sums of the lines' grid.
                cls.Partidas = (DevExpress.XtraGrid.Views.Grid.GridView)Control<DevExpress.XtraGrid.GridControl>("gPartidas").MainView;
                cls.LstArticulos = lstArticulos;

                cls.guardaDatos();
                Id = cls.IdFactura;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
