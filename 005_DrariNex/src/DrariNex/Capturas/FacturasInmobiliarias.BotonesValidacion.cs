	/*
	 * Copies an existing invoice or delivery note into this form, and checks each capture field
	 * before the record is saved. Each copy action opens a browser dialog over a SQL listing and
	 * shows it again for as long as it closes with TipoMov 1. When it closes with TipoMov 2, the
	 * header and then the lines of the chosen record are loaded. The Validating handlers share one
	 * pattern: clear the control's mark on errorProv, and return early while _limpiando is set.
	 * When a check fails, they switch navFrame to the page holding the control, set a message and
	 * cancel the event so focus stays on the field.
	 */
	using System;
	using System.Data;
	using System.Windows.Forms;

	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;

	namespace DrariNex.Capturas
	{
		
		public partial class FacturasInmobiliarias : DevExpress.XtraBars.Ribbon.RibbonForm
		{
			/// <summary>
			/// The dialog's add button is hidden and its edit button is relabeled, so the only
			/// action it offers is picking a row to copy.
			/// </summary>
			private void rbtnCopiarFactura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
			{
				try
				{
					JALRATO.BrowserMySQLDevex f = new JALRATO.BrowserMySQLDevex();
					
					f.BtnAltasVisible = false;
					f.BtnEditarText   = "Copiar";
					// The chained assignment gives Text and Caption the same title.
					f.Text =
					f.Caption         = "Copiar factura activa";
					f.SkinName        = csGlobal.skin;
					f.Icon            = xBasic.setIcon();
					
					f.DB = DB;
					// IdFactura must stay the first column, because Seleccion[0] is read as the
					// record id. Rows come newest first.
					f.Sql.Append("SELECT f.IdFactura,f.FolioInterno,f.Estado,f.Fecha,        cli.Nombre as Cliente,        f.DiasCredito,f.FechaVencimiento,f.Moneda,        f.TipoCambio,f.ImporteMoneda,f.DescuentoMoneda,f.SubTotalMoneda,        f.IEPSMoneda, f.IVAMoneda,f.RetISRMoneda,f.RetIVAMoneda, f.TotalMoneda   FROM facturas f  INNER JOIN clientes cli ON cli.IdCliente = f.IdCliente  ORDER BY f.IdFactura DESC ");
					
					// The dialog is shown again each time it closes with TipoMov 1, and any other
					// value ends the loop. For example, a close with 1 followed by a close with 2
					// shows it twice, loads once and then exits.
					do
					{
						f.ShowDialog();
						
						if(f.TipoMov == 2)
						{
							// The header is loaded before the lines, and both use the same id
							// converted with Convert.ToInt32.
							CargaFactura(Convert.ToInt32(f.Seleccion[0]));      //Seleccion[0] : el primer campo de la consulta, en este caso el ID
							CargaPartidaFactura(Convert.ToInt32(f.Seleccion[0]));
						}
					}
					while(f.TipoMov == 1);
					f.Dispose();
				}
				catch(Exception ex)
				{
					// Any exception raised by the dialog or either load ends the copy and is
					// reported here with its message.
					MessageBox.Show(@"Se presentó el siguiente problema al leer los datos de la factura seleccionada: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}				
			}
			
			/// <summary>
			/// Works like the invoice copy, but over delivery notes.
			/// </summary>
			private void rbtnCopiarRemision_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
			{
				try
				{
					JALRATO.BrowserMySQLDevex f = new JALRATO.BrowserMySQLDevex();
					
					f.BtnAltasVisible = false;
					f.BtnEditarText   = "Copiar";
					f.Text =
					f.Caption         = "Copiar remisión activa";
					f.SkinName        = csGlobal.skin;
					f.Icon            = xBasic.setIcon();
					
					f.DB = DB;
					// IdRemision is the first column, for Seleccion[0]. The query has no ORDER BY,
					// so row order is left to the database.
					f.Sql.Append("SELECT r.IdRemision,r.FolioInterno,r.Estado,r.Fecha,        cli.Nombre as Cliente,        r.DiasCredito,r.FechaVencimiento,r.Moneda,        r.TipoCambio,r.ImporteMoneda,r.DescuentoMoneda,r.SubTotalMoneda,        r.IEPSMoneda, r.IVAMoneda,r.RetISRMoneda,r.RetIVAMoneda, r.TotalMoneda   FROM remisiones r  INNER JOIN clientes cli ON cli.IdCliente = r.IdCliente ");
					
					do
					{
						f.ShowDialog();
						
						if(f.TipoMov == 2)
						{
							// Unlike the invoice copy, _cargando is set to true only while the
							// header and lines are being filled in.
							_cargando = true;
							CargaRemision(Convert.ToInt32(f.Seleccion[0]));      //Seleccion[0] : el primer campo de la consulta, en este caso el ID
							CargaPartidaRemision(Convert.ToInt32(f.Seleccion[0]));
							_cargando = false;
						}
					}
					while(f.TipoMov == 1);
					f.Dispose();
				}
				catch(Exception ex)
				{
					MessageBox.Show(@"Se presentó el siguiente problema al leer los datos de la remisión seleccionada: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}					
			}
			
			#region Validaciones para guardar
			/// <summary>
			/// The mark is cleared before the early return, so an automatic folio or a clearing
			/// pass never leaves a stale error on the field.
			/// </summary>
			private void txtFolio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				errorProv.SetError(txtFolio,String.Empty);
				
				if(Folio.Automatico || _limpiando)		//Si es automatico regresa
					return;
				
				// When EsCampoVacio reports the field empty, this method only switches to the
				// general page; errorProv, e and the message are handed to that helper.
				if(!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio de la factura"))
				{
					// The duplicate lookup runs only when TipoMovimiento is 1. With any other
					// value, a folio that already exists is accepted.
					if(TipoMovimiento == 1)
					{
						csqlFacturas qlFacturas = new csqlFacturas();
						// Any row returned for the typed folio counts as a duplicate.
						using(DataTable dtDatos = qlFacturas.LeeFacturaXFolio(txtFolio.Text))
						{
							if(dtDatos.Rows.Count > 0)
							{
								navFrame.SelectedPage = navPageGeneral;
								errorProv.SetError(txtFolio,"El folio de la factura ya existe, favor de verificar");
								e.Cancel = true;								
							}
						}
					}
				}
				else
					navFrame.SelectedPage = navPageGeneral;
			}

			private void dtFecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				// Unlike the other handlers, this one returns before clearing the mark, so a
				// clearing pass leaves any previous date error in place.
				if(_limpiando)		//Si estoy limpiando, regresa
					return;
				
				errorProv.SetError(dtFecha,String.Empty);
				
				// The date is formatted as dd/MM/yyyy before mismoPeriodo compares it with
				// Folio.Fecha, which is also shown in the message.
				if(!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
				{
					navFrame.SelectedPage = navPageGeneral;
					errorProv.SetError(dtFecha,"La fecha debe ser del periodo " + Folio.Fecha);
					e.Cancel = true;					
				}
			}

			private void luCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				errorProv.SetError(luCliente,String.Empty);
				
				if(_limpiando)		//Si estoy limpiando, regresa
					return;
				
				// A null EditValue and one whose text is empty both count as no client chosen.
				if(luCliente.EditValue == null || luCliente.EditValue.ToString() == string.Empty)
				{
					navFrame.SelectedPage = navPageGeneral;
					errorProv.SetError(luCliente,"Favor de indicar un cliente para la factura");
					e.Cancel = true;

				}else{
					
					csqlClientes qlClientes = new csqlClientes();
					// If the lookup returns no row, the RFC is not checked and no error is set.
					using(DataTable dtDatCte = qlClientes.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
					{
						if(dtDatCte.Rows.Count > 0)
						{
							// AsignaCampo reads the RFC column from the first row, with null as
							// its fallback, before rfcValido tests it.
							if(!xBasic.rfcValido(xBasic.AsignaCampo(dtDatCte.Rows[0], "RFC", null)))
							{
								navFrame.SelectedPage = navPageGeneral;
								errorProv.SetError(luCliente,"el RFC del cliente es inválido, favor de verificar");
								e.Cancel = true;
							}
						}
					}
				}
			}

			private void luMoneda_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				errorProv.SetError(luMoneda,String.Empty);
				
				if(_limpiando)		//Si estoy limpiando, regresa
					return;
				
				if(luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
				{
					navFrame.SelectedPage = navPageGeneral;
					errorProv.SetError(luMoneda,"Favor de indicar la moneda para la factura");
					e.Cancel = true;
				}
			}

			private void txtTipoCambio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				errorProv.SetError(txtTipoCambio,String.Empty);
				
				// Moneda 1 needs no exchange rate. A null moneda converts to 0, so the rate is
				// still required in that case.
				if(Convert.ToInt16(luMoneda.EditValue) == 1 || _limpiando)
					return;

				if(txtTipoCambio.EditValue == null || txtTipoCambio.EditValue.ToString() == string.Empty)
				{
					navFrame.SelectedPage = navPageGeneral;
					errorProv.SetError(txtTipoCambio,"Favor de indicar el tipo de cambio para la Factura");
					e.Cancel = true;
				}
			}

			private void luArticulos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				errorProv.SetError(luArticulos,String.Empty);
				
				if(_limpiando)		//Si estoy limpiando, regresa
					return;
				
				if(luArticulos.EditValue == null || luArticulos.EditValue.ToString() == string.Empty)
				{
					navFrame.SelectedPage = navPageGeneral;
					errorProv.SetError(luArticulos,"Favor de indicar el código del concepto para la factura");
					e.Cancel = true;
				}
			}

			private void txtDescripcion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				errorProv.SetError(txtDescripcion,String.Empty);
				
				if(_limpiando)		//Si estoy limpiando, regresa
					return;
				
				// Only the page switch happens here; the empty-field check itself is done inside
				// EsCampoVacio.
				if(xBasic.EsCampoVacio(errorProv, txtDescripcion, e, "Favor de indicar la descripción del concepto para la factura"))
				{
					navFrame.SelectedPage = navPageGeneral;
				}
			}

			private void luPredios_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				errorProv.SetError(luPredios,String.Empty);
				
				if(_limpiando)		//Si estoy limpiando, regresa
					return;
				
				if(luPredios.EditValue == null || luPredios.EditValue.ToString() == string.Empty)
				{
					navFrame.SelectedPage = navPageGeneral;
					errorProv.SetError(luPredios,"Favor de indicar el código del predio para la factura");
					e.Cancel = true;
				}
			}

			private void txtInmueble_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				errorProv.SetError(txtInmueble,String.Empty);
				
				if(_limpiando)		//Si estoy limpiando, regresa
					return;
				
				if(xBasic.EsCampoVacio(errorProv, txtInmueble, e, "Favor de indicar la información del predio para la factura"))
				{
					navFrame.SelectedPage = navPageGeneral;
				}
			}
			
			private void txtImporte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				errorProv.SetError(txtImporte,String.Empty);
				
				if(_limpiando)		//Si estoy limpiando, regresa
					return;

				if(!xBasic.EsCampoVacio(errorProv, txtImporte, e, "Favor de indicar el importe para la factura"))
				{
					// Rejects zero and negative amounts alike. Only a value that is not empty gets
					// converted to decimal.
					if(Convert.ToDecimal(txtImporte.EditValue) <= 0)
					{
						navFrame.SelectedPage = navPageGeneral;
						errorProv.SetError(txtImporte,"El importe de la factura no puede ser cero, favor de verificar");
						e.Cancel = true;
					}
				}
			}

			private void cmbMetodoPago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				errorProv.SetError(cmbMetodoPago,String.Empty);
				
				if(_limpiando)		//Si estoy limpiando, regresa
					return;
				
				// SelectedIndex is -1 when no payment method is selected.
				if(cmbMetodoPago.SelectedIndex < 0 )
				{
					// CFDI fields switch to navPageCFDI instead of the general page.
					navFrame.SelectedPage = navPageCFDI;
					errorProv.SetError(cmbMetodoPago,"Favor de indicar el método de pago");
					e.Cancel = true;
				}
			}

			private void luFormaPago_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				errorProv.SetError(luFormaPago,String.Empty);
				
				if(_limpiando)		//Si estoy limpiando, regresa
					return;
				
				if(luFormaPago.EditValue == null || luFormaPago.EditValue.ToString() == string.Empty)
				{
					navFrame.SelectedPage = navPageCFDI;
					errorProv.SetError(luFormaPago,"Favor de indicar la forma de pago");
					e.Cancel = true;
				}
			}

			private void luUsoCFDI_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				errorProv.SetError(luUsoCFDI,String.Empty);
				
				if(_limpiando)		//Si estoy limpiando, regresa
					return;
				
				if(luUsoCFDI.EditValue == null || luUsoCFDI.EditValue.ToString() == string.Empty)
				{
					navFrame.SelectedPage = navPageCFDI;
					errorProv.SetError(luUsoCFDI,"Favor de indicar el uso de CFDI");
					e.Cancel = true;
				}
			}

			private void cmbTipoRelacion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				errorProv.SetError(cmbTipoRelacion,String.Empty);
				
				// The relation type is required only when chkRelacionado is checked.
				if(chkRelacionado.Checked == false || _limpiando)		//Si estoy limpiando, regresa
					return;

				if(cmbTipoRelacion.SelectedIndex < 0 )
				{
					navFrame.SelectedPage = navPageCFDI;
					errorProv.SetError(cmbTipoRelacion,"Favor de indicar el tipo de relación del CFDI");
					e.Cancel = true;
				}
			}
			#endregion

			/// <summary>
			/// Limpiar los recursos que se estén usando.
			/// </summary>
			/// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
			protected override void Dispose(bool disposing)
			{
				// Designer-created components are released only on an explicit dispose, and only
				// when the container exists. The base form is disposed on every path.
				if (disposing && (components != null))
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}
		}
	}
