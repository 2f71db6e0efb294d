/*
 * Builds, stamps and cancels the CFDI 4.0 document for a credit note, checks its grid lines and
 * the note as a whole, and drives the Amazon addenda panel and the form's control events. Stamping
 * reads the note and client rows from the database, the form controls and the lstFacturas list of
 * related invoices, fills a prFacV40 object and calls CreaCFDI on it. The addenda fields
 * _usaAddenda, _codigoAddenda, Addenda and _addendaAmazon are set by ConfiguraAddenda or
 * CargaAddenda and are read by TimbrarCFDI40, so they must be loaded before stamping. Edits made
 * in the Amazon panel reach _addendaAmazon only through ActualizaAddendas. The _limpiando flag
 * mutes the change handlers while the form is cleared, and _forzar lets a lookup's
 * EditValueChanged cancel the popup it opens itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Ionic.Zip;
using JALRATO;
using QuasaRo;

namespace DrariNex.Capturas;

public partial class NotasCredito : RibbonForm
{
	private void TimbrarCFDI40()
	{
		// num is the exchange rate and is used only for non-MXN notes; num3 sums line amounts,
		// num2 discounts, num4 transferred taxes (IVA, IEPS, exempt IVA) and num5 withholdings.
		decimal num = Convert.ToDecimal(txtTipoCambio.EditValue);
		decimal num2 = default(decimal);
		decimal num3 = default(decimal);
		decimal num4 = default(decimal);
		decimal num5 = default(decimal);
		try
		{
			prFacV40 prFacV = new prFacV40();
			prFacV.TipoMovimiento = TipoMovimiento;
			prFacV.TipoDocumento = "NOTA CREDITO";
			prFacV.IdNotaCredito = Id;
			csqlNotasCredito csqlNotasCredito = new csqlNotasCredito();
			using (DataTable dataTable = csqlNotasCredito.LeeNotaCreditoxId(Id))
			{
				// Rows[0] throws if no note has this Id, and the catch below rethrows it as a
				// plain Exception that carries only the message.
				DataRow dataRow = dataTable.Rows[0];
				prFacV.Folio = xBasic.AsignaCampo(dataRow, "Folio");
				prFacV.Serie = xBasic.AsignaCampo(dataRow, "Serie");
			}
			// The "s" format gives a sortable timestamp such as 2023-05-01T14:30:00, without a
			// zone offset.
			prFacV.Fecha = dtFecha.Value.ToString("s");
			// Takes the first two characters of the selected key as the payment form code, so the
			// key must be at least two characters long.
			prFacV.FormaPago = luFormasPagoSAT.EditValue.ToString().Substring(0, 2);
			prFacV.Moneda = luMoneda.Text;
			if (prFacV.Moneda != "MXN")
			{
				// TipoCambio is set only for foreign currency, with four decimals; for example
				// 17.5 becomes "17.5000".
				prFacV.TipoCambio = num.ToString("f4");
			}
			prFacV.TipoComprobante = "E";
			prFacV.MetodoPago = "PUE";
			csqlClientes csqlClientes = new csqlClientes();
			using (DataTable dataTable2 = csqlClientes.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
			{
				DataRow dataRow2 = dataTable2.Rows[0];
				prFacV.RfcReceptor = xBasic.AsignaCampo(dataRow2, "RFC");
				prFacV.NombreReceptor = xBasic.AsignaCampo(dataRow2, "Nombre");
				prFacV.NombreFiscalReceptor = xBasic.AsignaCampo(dataRow2, "NombreSAT");
				prFacV.CodigoPostalReceptor = xBasic.AsignaCampo(dataRow2, "CodigoPostal");
				// The Extranjero field is parsed as a boolean string ("True"/"False"); any other
				// text throws and aborts the stamping.
				if (Convert.ToBoolean(xBasic.AsignaCampo(dataRow2, "Extranjero")))
				{
					prFacV.IdFiscalReceptor = xBasic.AsignaCampo(dataRow2, "IdFiscal");
					prFacV.ResidenciaFiscalReceptor = xBasic.AsignaCampo(dataRow2, "Pais");
				}
				// For any RFC other than the two checked here, the regime comes from the client
				// row and the use is S01 for regimes 605 and 611, G02 otherwise; the two listed
				// RFCs get regime 616 with use S01.
				if (prFacV.RfcReceptor != "XAXX010101000" && prFacV.RfcReceptor != "XEXX010101000")
				{
					prFacV.RegimenFiscalReceptor = xBasic.AsignaCampo(dataRow2, "RegimenFiscal");
					switch (prFacV.RegimenFiscalReceptor)
					{
					case "605":
					case "611":
						prFacV.UsoCFDI = "S01";
						break;
					default:
						prFacV.UsoCFDI = "G02";
						break;
					}
				}
				else
				{
					prFacV.RegimenFiscalReceptor = "616";
					prFacV.UsoCFDI = "S01";
				}
			}
			csRelacionados csRelacionados = new csRelacionados();
			// The first two characters of the combo text are the relation type code, and the UUID
			// of every listed invoice goes into this one relation node.
			csRelacionados.TipoRelacion = cmbTipoRelacion.Text.Substring(0, 2);
			foreach (csFacturasNotaCredito item2 in lstFacturas)
			{
				csRelacionados.UUIDRelacionados.Add(item2.UUID);
			}
			prFacV.CFDIsRelacionados = csRelacionados;
			// Each related invoice becomes one concept with quantity 1, whose unit price and
			// amount are both the invoice line amount rounded to two decimals.
			foreach (csFacturasNotaCredito item3 in lstFacturas)
			{
				csConceptoSAT csConceptoSAT = new csConceptoSAT();
				csConceptoSAT.CodigoSAT = txtCodigoSAT.Text;
				csConceptoSAT.Codigo = "NOTA CREDITO";
				csConceptoSAT.Cantidad = 1m;
				csConceptoSAT.UnidadSAT = txtUnidadSAT.Text;
				csConceptoSAT.UnidadMedida = "NO APLICA";
				csConceptoSAT.Descripcion = item3.DescripcionPartida;
				csConceptoSAT.ObjetoImp = item3.ObjetoImpPartida;
				csConceptoSAT.PrecioUnitario = Math.Round(item3.ImportePartida, 2);
				csConceptoSAT.Importe = Math.Round(item3.ImportePartida, 2);
				csConceptoSAT.Descuento = Math.Round(item3.DescuentoPartida, 2);
				csConceptoSAT.Subtotal = Math.Round(item3.SubTotalPartida, 2);
				// Total is copied unrounded, while amount, discount and subtotal are rounded to
				// two decimals.
				csConceptoSAT.Total = item3.TotalPartida;
				num3 += csConceptoSAT.Importe;
				num2 += csConceptoSAT.Descuento;
				// Each tax is rounded to two decimals before it is added to its running total; a
				// tax name not matched by any case adds nothing to the concept or to the totals.
				foreach (csImpuestosFacturasNotaCredito lstImpuesto in item3.LstImpuestos)
				{
					string impuesto = lstImpuesto.Impuesto;
					switch (impuesto)
					{
					case "RET ISR":
					{
						csImpuestosConceptoSAT csImpuestosConceptoSAT5 = new csImpuestosConceptoSAT();
						csImpuestosConceptoSAT5.Impuesto = "RET ISR";
						csImpuestosConceptoSAT5.TipoFactor = "Tasa";
						csImpuestosConceptoSAT5.TasaRetISR = lstImpuesto.TasaImpuesto;
						csImpuestosConceptoSAT5.RetISR = Math.Round(lstImpuesto.TotalImpuesto, 2);
						csImpuestosConceptoSAT5.BaseImpuesto = Math.Round(lstImpuesto.BaseImpuesto, 2);
						csConceptoSAT.LstImpuestos.Add(csImpuestosConceptoSAT5);
						num5 += csImpuestosConceptoSAT5.RetISR;
						break;
					}
					case "RET IVA":
					{
						csImpuestosConceptoSAT csImpuestosConceptoSAT4 = new csImpuestosConceptoSAT();
						csImpuestosConceptoSAT4.Impuesto = "RET IVA";
						csImpuestosConceptoSAT4.TipoFactor = "Tasa";
						csImpuestosConceptoSAT4.TasaRetIVA = lstImpuesto.TasaImpuesto;
						csImpuestosConceptoSAT4.RetIVA = Math.Round(lstImpuesto.TotalImpuesto, 2);
						csImpuestosConceptoSAT4.BaseImpuesto = Math.Round(lstImpuesto.BaseImpuesto, 2);
						csConceptoSAT.LstImpuestos.Add(csImpuestosConceptoSAT4);
						num5 += csImpuestosConceptoSAT4.RetIVA;
						break;
					}
					case "IEPS":
					{
						csImpuestosConceptoSAT csImpuestosConceptoSAT = new csImpuestosConceptoSAT();
						csImpuestosConceptoSAT.Impuesto = "IEPS";
						csImpuestosConceptoSAT.TipoFactor = "Tasa";
						csImpuestosConceptoSAT.TasaIEPS = lstImpuesto.TasaImpuesto;
						csImpuestosConceptoSAT.IEPS = Math.Round(lstImpuesto.TotalImpuesto, 2);
						csImpuestosConceptoSAT.BaseImpuesto = Math.Round(lstImpuesto.BaseImpuesto, 2);
						csConceptoSAT.LstImpuestos.Add(csImpuestosConceptoSAT);
						num4 += csImpuestosConceptoSAT.IEPS;
						break;
					}
					// Exempt IVA uses the Exento factor but still adds its rounded amount to the
					// transferred-tax total num4.
					case "EXENTO IVA":
					{
						csImpuestosConceptoSAT csImpuestosConceptoSAT3 = new csImpuestosConceptoSAT();
						csImpuestosConceptoSAT3.Impuesto = "EXENTO IVA";
						csImpuestosConceptoSAT3.TipoFactor = "Exento";
						csImpuestosConceptoSAT3.TasaIVA = lstImpuesto.TasaImpuesto;
						csImpuestosConceptoSAT3.IVA = Math.Round(lstImpuesto.TotalImpuesto, 2);
						csImpuestosConceptoSAT3.BaseImpuesto = Math.Round(lstImpuesto.BaseImpuesto, 2);
						csConceptoSAT.LstImpuestos.Add(csImpuestosConceptoSAT3);
						num4 += csImpuestosConceptoSAT3.IVA;
						break;
					}
					// Both names share one branch and keep the line's own tax name as the Impuesto
					// value.
					case "IVA TASA CERO":
					case "IVA":
					{
						csImpuestosConceptoSAT csImpuestosConceptoSAT2 = new csImpuestosConceptoSAT();
						csImpuestosConceptoSAT2.Impuesto = lstImpuesto.Impuesto;
						csImpuestosConceptoSAT2.TipoFactor = "Tasa";
						csImpuestosConceptoSAT2.TasaIVA = lstImpuesto.TasaImpuesto;
						csImpuestosConceptoSAT2.IVA = Math.Round(lstImpuesto.TotalImpuesto, 2);
						csImpuestosConceptoSAT2.BaseImpuesto = Math.Round(lstImpuesto.BaseImpuesto, 2);
						csConceptoSAT.LstImpuestos.Add(csImpuestosConceptoSAT2);
						num4 += csImpuestosConceptoSAT2.IVA;
						break;
					}
					}
				}
				prFacV.LstConceptos.Add(csConceptoSAT);
			}
			prFacV.SubTotal = num3.ToString("f2");
			prFacV.Descuento = num2.ToString("f2");
			// Total is amount minus discount plus transferred taxes minus withholdings; for
			// example 1000 - 0 + 160 IVA - 100 RET ISR gives "1060.00".
			prFacV.Total = (num3 - num2 + num4 - num5).ToString("f2");
			// Addenda data is passed only when the client uses one, and the Amazon object is
			// handed over as loaded or as last updated by ActualizaAddendas.
			if (_usaAddenda)
			{
				prFacV.UsaAddenda = _usaAddenda;
				prFacV.CodigoAddenda = _codigoAddenda;
				if (_codigoAddenda == "AMAZON")
				{
					prFacV.AddendaAmazon = _addendaAmazon;
				}
			}
			prFacV.CreaCFDI();
			// The PDF name is built from the XML name that CreaCFDI sets, so it has to be read
			// after that call.
			_nombrePDF = prFacV.NombreXML + ".pdf";
		}
		catch (Exception ex)
		{
			throw new Exception(ex.Message);
		}
	}

	/// <summary>
	/// Sends the cancellation request with the user's motive, the SAT motive and the substitution
	/// value; ConfirmaCancelacion checks the result in a separate call.
	/// </summary>
	private void SolicitaCancelacion()
	{
		try
		{
			prCancelaCFDI prCancelaCFDI = new prCancelaCFDI();
			prCancelaCFDI.IdDocumento = Id;
			prCancelaCFDI.IdCliente = Convert.ToInt32(luCliente.EditValue);
			prCancelaCFDI.TipoDocumento = "NOTA CREDITO";
			prCancelaCFDI.MotivoCancelacion = _motivoCancelacion;
			prCancelaCFDI.MotivoCancelacionSAT = _motivoCancelacionSAT;
			prCancelaCFDI.Sustitucion = _sustitucion;
			prCancelaCFDI.SolicitaCancelacion();
		}
		catch (Exception ex)
		{
			throw new Exception(ex.Message);
		}
	}

	/// <summary>
	/// Registers the stamp for the note's current _UUID with movement type 2.
	/// </summary>
	private void RegistraZalnerenMQ()
	{
		prTimbresZalneren prTimbresZalneren = new prTimbresZalneren();
		prTimbresZalneren.TipoMov = 2;
		prTimbresZalneren.UUID = _UUID;
		prTimbresZalneren.RegistraTimbreZalnerenMQ();
	}

	private bool ConfirmaCancelacion()
	{
		try
		{
			prCancelaCFDI prCancelaCFDI = new prCancelaCFDI();
			prCancelaCFDI.IdDocumento = Id;
			prCancelaCFDI.IdCliente = Convert.ToInt32(luCliente.EditValue);
			prCancelaCFDI.TipoDocumento = "NOTA CREDITO";
			prCancelaCFDI.MotivoCancelacion = _motivoCancelacion;
			// The returned status stays in _estadoCancelacion whether or not it reads CANCELADO,
			// and the comparison ignores case through ToUpper.
			_estadoCancelacion = prCancelaCFDI.SolicitaEstado();
			if (_estadoCancelacion.ToUpper() != "CANCELADO")
			{
				return false;
			}
		}
		catch (Exception ex)
		{
			throw new Exception(ex.Message);
		}
		return true;
	}

	/// <summary>
	/// Returns false with the failing column and a message for the first check that fails; when all
	/// checks pass, col is a new, unbound column and error is empty.
	/// </summary>
	private bool ValidaGrid(GridView grid, int indice, out GridColumn col, out string error)
	{
		col = new GridColumn();
		error = string.Empty;
		foreach (GridColumn column2 in grid.Columns)
		{
			GridColumn column = column2;
			// The double negation reduces to "field is IdFactura or TotalPartida", so every other
			// column is skipped.
			if (!(column.FieldName != "IdFactura") || !(column.FieldName != "TotalPartida"))
			{
				// An empty cell in either checked column fails with a "required" message before
				// any type check runs.
				string text = grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString();
				if (text == string.Empty)
				{
					col = column;
					error = "Dato requerido, favor de verificar";
					return false;
				}
				switch (column.FieldName)
				{
				case "IdFactura":
				{
					int result = 0;
					if (!int.TryParse(text, out result))
					{
						col = column;
						error = "Favor de indicar una factura desde el campo correspondiente, presione ESC para cancelar la captura";
						return false;
					}
					if (result <= 0)
					{
						col = column;
						error = "Favor de indicar una factura desde el campo correspondiente, presione ESC para cancelar la captura";
						return false;
					}
					// The invoice id of row indice is compared as text with every other data row;
					// for example invoice 42 in rows 0 and 2 fails with the repeat message.
					for (int i = 0; i < grid.DataRowCount; i++)
					{
						if (i != indice)
						{
							object rowCellValue = grid.GetRowCellValue(indice, column);
							object rowCellValue2 = grid.GetRowCellValue(i, column);
							if (rowCellValue.ToString() == rowCellValue2.ToString())
							{
								col = column;
								error = "El folio de la factura no se puede repetir, favor de verificar";
								return false;
							}
						}
					}
					break;
				}
				case "TotalPartida":
				{
					decimal result3 = default(decimal);
					Convert.ToDecimal(grid.GetRowCellValue(indice, "SaldoFactura"));
					// The amount is parsed with the current culture, and zero or negative values
					// are rejected.
					if (decimal.TryParse(text, out result3))
					{
						if (result3 <= 0m)
						{
							col = column;
							error = "No se permiten importes en cero, favor de verificar";
							return false;
						}
						break;
					}
					col = column;
					error = "Favor de indicar el monto total de la nota a aplicar en la factura";
					return false;
				}
				}
			}
		}
		return true;
	}

	/// <summary>
	/// Whole-note checks run before saving and stop at the first error: at least one line, exactly
	/// one invoice for relation type 07, and per invoice the same currency, a positive amount and
	/// the condonation rule.
	/// </summary>
	private bool Revalida(out string error)
	{
		error = string.Empty;
		if (lstFacturas.Count <= 0)
		{
			error = "No se puede ingresar una nota de crédito sin partidas, favor de verficar";
			return false;
		}
		if (cmbTipoRelacion.Text.Substring(0, 2) == "07" && lstFacturas.Count != 1)
		{
			error = "En notas de crédito por anticipo, sólo se puede relacionar una factura, favor de verficar";
			return false;
		}
		foreach (csFacturasNotaCredito lstFactura in lstFacturas)
		{
			if (lstFactura.MonedaFactura != luMoneda.Text)
			{
				error = "Sólo se pueden ingresar facturas cuya moneda sea igual a la moneda de la nota de crédito, favor de verificar";
				return false;
			}
			if (lstFactura.TotalPartida <= 0m)
			{
				error = "Se localizó una partida sin importe, favor de verificar";
				return false;
			}
			// Payment form 15 is allowed only while each invoice's balance still equals its total.
			if (luFormasPagoSAT.EditValue.ToString() == "15" && lstFactura.SaldoFactura != lstFactura.TotalFactura)
			{
				error = "La forma de pago '15 Condonación' sólo puede ser utilizado en facturas cuyo saldo es igual al total de la misma, favor de verificar";
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Clears the addenda state and hides the addenda navigation group and its Amazon item, so
	/// ConfiguraAddenda starts from nothing.
	/// </summary>
	private void InitAddendas()
	{
		_usaAddenda = false;
		_codigoAddenda = string.Empty;
		Addenda = null;
		_addendaAmazon = null;
		nbgAddendas.Visible = false;
		nbiAmazon.Visible = false;
	}

	/// <summary>
	/// Loads the stored Amazon addenda of this note before the panel is set up, so ConfiguraAddenda
	/// fills it from saved data instead of deserializing client defaults.
	/// </summary>
	private void CargaAddenda()
	{
		try
		{
			if (_codigoAddenda == "AMAZON")
			{
				_addendaAmazon = csAddendasUtil.GetAddendaNotaCredito(Id, _codigoAddenda) as csAddendaAmazon;
			}
			ConfiguraAddenda();
		}
		catch (Exception ex)
		{
			throw new Exception(ex.Message);
		}
	}

	private void ConfiguraAddenda()
	{
		// Does nothing when addendas are turned off globally, which leaves all addenda fields as
		// they were.
		if (!csGlobal.usaAddendas)
		{
			return;
		}
		// Only a new note (movement 1) reads the client's addenda setup; other movements keep the
		// values already loaded.
		if (TipoMovimiento == 1)
		{
			InitAddendas();
			csqlAddendasClientes csqlAddendasClientes = new csqlAddendasClientes();
			using DataTable dataTable = csqlAddendasClientes.LeeAddendaXIdCliente(Convert.ToInt32(luCliente.EditValue.ToString()));
			if (dataTable.Rows.Count > 0)
			{
				DataRow dataRow = dataTable.Rows[0];
				_codigoAddenda = xBasic.AsignaCampo(dataRow, "CodigoAddenda");
				// Only the AMAZON code turns the addenda on; any other code read here keeps it
				// off.
				if (_codigoAddenda != "AMAZON")
				{
					_usaAddenda = false;
				}
				else
				{
					if (dataRow["Addenda"] != DBNull.Value)
					{
						Addenda = (byte[])dataRow["Addenda"];
					}
					_usaAddenda = true;
					nbgAddendas.Visible = true;
				}
			}
		}
		if (_codigoAddenda == "AMAZON")
		{
			nbiAmazon.Visible = true;
			// With no loaded object, the client's stored Addenda bytes are deserialized as the
			// default values for the panel.
			if (_addendaAmazon == null)
			{
				_addendaAmazon = csAddendasUtil.DeserializaAmazon(Addenda);
			}
			rgAmazon_TipoNota.EditValue = _addendaAmazon.TipoNota;
			txtAmazon_TipoRelacion.Text = _addendaAmazon.TipoRelacionCFDI;
			txtAmazon_Atributo1.Text = _addendaAmazon.Atributo1;
			txtAmazon_NombreAtributo1.Text = _addendaAmazon.NombreAtributo1;
			txtAmazon_ValorAtributo1.Text = _addendaAmazon.ValorAtributo1;
			txtAmazon_Atributo2.Text = _addendaAmazon.Atributo2;
			txtAmazon_NombreAtributo2.Text = _addendaAmazon.NombreAtributo2;
			txtAmazon_ValorAtributo2.Text = _addendaAmazon.ValorAtributo2;
		}
	}

	/// <summary>
	/// Copies the panel controls back into _addendaAmazon and marks it as not an invoice; it must
	/// run before stamping for edits to be sent.
	/// </summary>
	private void ActualizaAddendas()
	{
		if (_codigoAddenda == "AMAZON")
		{
			_addendaAmazon.EsFactura = false;
			_addendaAmazon.TipoNota = Convert.ToInt32(rgAmazon_TipoNota.EditValue);
			_addendaAmazon.TipoRelacionCFDI = txtAmazon_TipoRelacion.Text;
			_addendaAmazon.Atributo1 = txtAmazon_Atributo1.Text;
			_addendaAmazon.NombreAtributo1 = txtAmazon_NombreAtributo1.Text;
			_addendaAmazon.ValorAtributo1 = txtAmazon_ValorAtributo1.Text;
			_addendaAmazon.Atributo2 = txtAmazon_Atributo2.Text;
			_addendaAmazon.NombreAtributo2 = txtAmazon_NombreAtributo2.Text;
			_addendaAmazon.ValorAtributo2 = txtAmazon_ValorAtributo2.Text;
		}
	}

	/// <summary>
	/// The setup calls come first so buttons, decimals and lookups exist before data loads;
	/// movement 1 focuses the folio or date, while 2–4 load the note and lock the capture.
	/// </summary>
	private void NotasCredito_Load(object sender, EventArgs e)
	{
		AsignaBotones();
		AsignaDecimales();
		CargaAuxiliares();
		InitVars();
		switch (TipoMovimiento)
		{
		case 1:
			if (Folio.Automatico)
			{
				txtFolio.Bloquea();
				dtFecha.Focus();
			}
			else
			{
				txtFolio.Focus();
			}
			break;
		case 2:
		case 3:
		case 4:
			CargaDatos();
			BloqueaCaptura();
			if (TipoMovimiento == 3)
			{
				// Only movement 3 shows the SAT-cancelled check box.
				chkCanceladoSAT.Visible = true;
			}
			break;
		}
	}

	private void NotasCredito_Resize(object sender, EventArgs e)
	{
		Refresh();
	}

	private void nbiGeneral_LinkClicked(object sender, NavBarLinkEventArgs e)
	{
		navFrame.SelectedPage = navPageGeneral;
	}

	/// <summary>
	/// Refreshes the Amazon panel from the current addenda state each time it is opened.
	/// </summary>
	private void nbiAmazon_LinkClicked(object sender, NavBarLinkEventArgs e)
	{
		navFrame.SelectedPage = navPageAmazon;
		ConfiguraAddenda();
		rgAmazon_TipoNota.Focus();
	}

	private void luCliente_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
	{
		if ((sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) is DataRowView dataRowView)
		{
			e.DisplayText = dataRowView.Row["Codigo"]?.ToString() + " - " + dataRowView.Row["Nombre"]?.ToString();
		}
	}

	private void luClientes_EditValueChanged(object sender, EventArgs e)
	{
		if (_limpiando)
		{
			return;
		}
		// ShowPopup would open the list after a selection; setting _forzar makes QueryPopUp cancel
		// that popup once and clear the flag.
		_forzar = true;
		luCliente.ShowPopup();
		try
		{
			if (luCliente.EditValue != null)
			{
				_idCliente = Convert.ToInt32(luCliente.EditValue.ToString());
				if (TipoMovimiento == 1)
				{
					// Client details load only for a new note, but the invoice list reloads for
					// any movement; failures are shown in a message box, not thrown.
					CargaCliente();
				}
				CargaFacturas();
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show("Se presentó el siguiente problema al cargar los datos del cliente: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	private void luClientes_QueryPopUp(object sender, CancelEventArgs e)
	{
		if (_forzar)
		{
			e.Cancel = true;
			_forzar = false;
		}
	}

	private void luFormasPagoSAT_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
	{
		if ((sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) is DataRowView dataRowView)
		{
			e.DisplayText = dataRowView.Row["Codigo"]?.ToString() + " - " + dataRowView.Row["Descripcion"]?.ToString();
		}
	}

	private void luMoneda_EditValueChanged(object sender, EventArgs e)
	{
		if (!_limpiando)
		{
			_forzar = true;
			luMoneda.ShowPopup();
			ConfiguraMoneda();
		}
	}

	private void luMoneda_QueryPopUp(object sender, CancelEventArgs e)
	{
		if (_forzar)
		{
			e.Cancel = true;
			_forzar = false;
		}
	}

	private void cmbTipoRelacion_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Choosing relation type 07 sets the payment form to "30", unless the form is being
		// cleared.
		if (!_limpiando && cmbTipoRelacion.Text.Substring(0, 2) == "07")
		{
			luFormasPagoSAT.EditValue = "30";
		}
	}

	private void gPartidas_ValidateRow(object sender, ValidateRowEventArgs e)
	{
		string error = string.Empty;
		// A failed check marks the column with the message and keeps the row invalid; a valid row
		// refreshes the detail display.
		if (!ValidaGrid(gvPartidas, e.RowHandle, out var col, out error))
		{
			gvPartidas.SetColumnError(col, error);
			e.Valid = false;
		}
		else
		{
			DespliegaDetalle();
		}
	}

	private void gPartidas_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
	{
		// NoAction suppresses the grid's default error dialog, so only the column error marker is
		// shown.
		e.ExceptionMode = ExceptionMode.NoAction;
	}

	private void gPartidas_CellValueChanged(object sender, CellValueChangedEventArgs e)
	{
		if (_limpiando)
		{
			return;
		}
		GridView gridView = sender as GridView;
		csFacturasNotaCredito current = gridView.GetRow(e.RowHandle) as csFacturasNotaCredito;
		// Picking an invoice reinitializes that line from it, and changing the amount recalculates
		// the note.
		switch (e.Column.FieldName)
		{
		case "IdFactura":
			InitFactura(current);
			break;
		case "TotalPartida":
			CalculaNota();
			break;
		}
	}

	private void gvPartidas_RowDeleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
	{
		// Totals and detail are recalculated after a line is removed, so they match the remaining
		// lines.
		CalculaNota();
		DespliegaDetalle();
	}

	private void rgAmazon_TipoNota_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Changing the note type resets every attribute field, then sets the attribute names that
		// each type 1–3 needs; type 3 also adds a second attribute with value "Y".
		txtAmazon_Atributo1.Text = "1";
		txtAmazon_NombreAtributo1.Text = string.Empty;
		txtAmazon_ValorAtributo1.Text = string.Empty;
		txtAmazon_Atributo2.Text = string.Empty;
		txtAmazon_NombreAtributo2.Text = string.Empty;
		txtAmazon_ValorAtributo2.Text = string.Empty;
		switch (Convert.ToInt32(rgAmazon_TipoNota.EditValue))
		{
		case 1:
			txtAmazon_NombreAtributo1.Text = "COOPInvoiceNumber";
			break;
		case 2:
			txtAmazon_NombreAtributo1.Text = "AmazonPO";
			break;
		case 3:
			txtAmazon_NombreAtributo1.Text = "AmazonPO";
			txtAmazon_Atributo2.Text = "2";
			txtAmazon_NombreAtributo2.Text = "QPD";
			txtAmazon_ValorAtributo2.Text = "Y";
			break;
		}
	}

	private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
	{
		Close();
	}
}
