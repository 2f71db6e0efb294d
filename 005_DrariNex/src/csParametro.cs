/*
 * Loads configuration rows from five parameter groups, GENERAL, COMPLEMENTOS, FACTURACION, CORREO
 * and MQ, and copies each recognized CAMPO value into static fields of csGlobal. CargaParametros
 * reads the groups one after another, and for each row switches on CAMPO and interprets Dato as a
 * number, a flag or raw text. Unknown CAMPO values are ignored, and a setting whose row is absent
 * keeps its previous value, so calling it again only overwrites what the tables contain. Code that
 * reads these csGlobal fields sees loaded values only after this runs, and RUTADOCS relies on
 * csGlobal.rutaProg being set before it.
 */
using System;
using System.Data;
using System.IO;
using QuasaRo;

public class csParametro
{
    /// <summary>
    /// Numeric Dato values go through Convert.ToInt32, which throws on non-numeric text; nothing
    /// here catches it, so loading stops and later rows and groups are left unread.
    /// </summary>
    public static void CargaParametros()
    {
        // One csqlParametros instance serves all five reads; each DataTable is disposed at the end
        // of its own using block.
        csqlParametros qParam = new csqlParametros();
        using (DataTable dtParam = qParam.LeeParametrosxGrupo("GENERAL"))
        {
            foreach (DataRow dr in dtParam.Rows)
            {
                // If a CAMPO appears in more than one row of a group, the last row read wins.
                switch (xBasic.AsignaCampo(dr, "CAMPO"))
                {
                    // The three decimal settings land in csGlobal.k1, k2 and k3; a Dato of "2"
                    // stores 2.
                    case "DECIMALESUNIDADES":
                        csGlobal.k1 = Convert.ToInt32(xBasic.AsignaCampo(dr, "Dato"));
                        break;
                    case "DECIMALESPRECIOUNI":
                        csGlobal.k2 = Convert.ToInt32(xBasic.AsignaCampo(dr, "Dato"));
                        break;
                    case "DECIMALESTOTALES":
                        csGlobal.k3 = Convert.ToInt32(xBasic.AsignaCampo(dr, "Dato"));
                        break;
                    // Flags follow one rule: exactly "0" gives false and any other text, even an
                    // empty one, gives true.
                    case "FACTURASVENCIDAS":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.avisarFacturasVencidas = false;
                            // This break leaves the switch, so the true assignment below is
                            // skipped for "0".
                            break;
                        }
                        csGlobal.avisarFacturasVencidas = true;
                        break;
                    // Stored whether or not FACTURASVENCIDAS is on; the two rows are read
                    // independently.
                    case "DIASFACTURASVENCIDAS":
                        csGlobal.diasFacturasVencidas = Convert.ToInt32(xBasic.AsignaCampo(dr, "Dato"));
                        break;
                    case "FACTURARENPRUEBAS":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.facturarEnPruebas = false;
                            break;
                        }
                        csGlobal.facturarEnPruebas = true;
                        break;
                    case "AFECTAINVENTARIOS":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.afectaInventarios = false;
                            break;
                        }
                        csGlobal.afectaInventarios = true;
                        break;
                    case "MULTIALMACENES":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.multiAlmacenes = false;
                            break;
                        }
                        csGlobal.multiAlmacenes = true;
                        break;
                    case "ARTICULOSINVENTARIABLES":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.articulosInventariables = false;
                            break;
                        }
                        csGlobal.articulosInventariables = true;
                        break;
                    case "USALOTES":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.usaLotes = false;
                            break;
                        }
                        csGlobal.usaLotes = true;
                        break;
                    case "USAPEDIMENTOS":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.usaPedimentos = false;
                            break;
                        }
                        csGlobal.usaPedimentos = true;
                        break;
                    case "COSTOPROMEDIO":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.usaCostoPromedio = false;
                            break;
                        }
                        csGlobal.usaCostoPromedio = true;
                        break;
                    // Numeric like the decimal settings, so it is converted rather than tested
                    // against "0".
                    case "TIPOLISTAPRECIOS":
                        csGlobal.tipoListaPrecios = Convert.ToInt32(xBasic.AsignaCampo(dr, "Dato"));
                        break;
                    // The field name differs from the CAMPO: a Dato of "1" sets
                    // bloqueaCancelacionTimbres to true, "0" to false.
                    case "CANCELARDOCSTIMBRADOS":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.bloqueaCancelacionTimbres = false;
                            break;
                        }
                        csGlobal.bloqueaCancelacionTimbres = true;
                        break;
                    case "USAADDENDAS":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.usaAddendas = false;
                            break;
                        }
                        csGlobal.usaAddendas = true;
                        break;
                    case "VENDERABAJOCOSTO":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.venderAbajoCosto = false;
                            break;
                        }
                        csGlobal.venderAbajoCosto = true;
                        break;
                    // Maps to capturaCuentaIngresoPUE; as with the other flags, only "0" turns it
                    // off.
                    case "CUENTAINGRESOENPUE":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.capturaCuentaIngresoPUE = false;
                            break;
                        }
                        csGlobal.capturaCuentaIngresoPUE = true;
                        break;
                    case "CAMBIOFORMAPAGONOTAS":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.cambiaFormaPagoNotas = false;
                            break;
                        }
                        csGlobal.cambiaFormaPagoNotas = true;
                        break;
                    case "VALIDALIMITECREDITO":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.validaLimiteCredito = false;
                            break;
                        }
                        csGlobal.validaLimiteCredito = true;
                        break;
                    // The folder is built under csGlobal.rutaProg with a backslash separator; for
                    // rutaProg C:\App and Dato Docs it becomes C:\App\Docs, created if missing.
                    case "RUTADOCS":
                        csGlobal.rutaDocs = csGlobal.rutaProg + "\\" + xBasic.AsignaCampo(dr, "Dato");
                        // Directory.CreateDirectory also creates missing parent folders; an
                        // invalid path or missing permission throws and ends loading.
                        if (!Directory.Exists(csGlobal.rutaDocs))
                        {
                            Directory.CreateDirectory(csGlobal.rutaDocs);
                        }
                        break;
                    case "COSTOCONIMPUESTO":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.costoConImpuestos = false;
                            break;
                        }
                        csGlobal.costoConImpuestos = true;
                        break;
                    // Uses if/else instead of an early break, with the same result: "0" gives
                    // false, anything else true.
                    case "VENTASMQ":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.ventasMQ = false;
                        }
                        else
                        {
                            csGlobal.ventasMQ = true;
                        }
                        break;
                }
            }
        }
        
        // COMPLEMENTOS holds one numeric setting, ACTIVIDAD, and otherwise flags read with the
        // same "0" rule.
        using (DataTable dtCompl = qParam.LeeParametrosxGrupo("COMPLEMENTOS"))
        {
            foreach (DataRow dr in dtCompl.Rows)
            {
                switch (xBasic.AsignaCampo(dr, "CAMPO"))
                {
                    // Converted to int, so a non-numeric Dato throws just as in the GENERAL group.
                    case "ACTIVIDAD":
                        csGlobal.actividadEmpresa = Convert.ToInt32(xBasic.AsignaCampo(dr, "Dato"));
                        break;
                    case "COMERCIOEXTERIOR":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.comercioExterior = false;
                            break;
                        }
                        csGlobal.comercioExterior = true;
                        break;
                    case "DALLAVO":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.dallavo = false;
                            break;
                        }
                        csGlobal.dallavo = true;
                        break;
                    case "CARTAPORTE":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.cartaPorte = false;
                            break;
                        }
                        csGlobal.cartaPorte = true;
                        break;
                }
            }
        }

        // FACTURACION keeps TIPOFACTURAGLOBAL as raw text with no conversion or check.
        using (DataTable dtFact = qParam.LeeParametrosxGrupo("FACTURACION"))
        {
            foreach (DataRow dr in dtFact.Rows)
            {
                switch (xBasic.AsignaCampo(dr, "CAMPO"))
                {
                    case "TIPOFACTURAGLOBAL":
                        csGlobal.tipoFacturaGlobal = xBasic.AsignaCampo(dr, "Dato");
                        break;
                }
            }
        }

        using (DataTable dtCorreos = qParam.LeeParametrosxGrupo("CORREO"))
        {
            foreach (DataRow dr in dtCorreos.Rows)
            {
                switch (xBasic.AsignaCampo(dr, "CAMPO"))
                {
                    case "ENVIANOTIFICACIONES":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.enviaNotificaciones = false;
                            break;
                        }
                        csGlobal.enviaNotificaciones = true;
                        break;
                    // Read as a flag: "0" clears usaGmail and any other value sets it.
                    case "TIPOCORREO":
                        if (xBasic.AsignaCampo(dr, "Dato") == "0")
                        {
                            csGlobal.usaGmail = false;
                            break;
                        }
                        csGlobal.usaGmail = true;
                        break;
                }
            }
        }

        // MQ settings are copied as text, except PASSWORD, which is decrypted first.
        using (DataTable dtMQ = qParam.LeeParametrosxGrupo("MQ"))
        {
            foreach (DataRow dr in dtMQ.Rows)
            {
                switch (xBasic.AsignaCampo(dr, "CAMPO"))
                {
                    // TIPOMQ, HOST and USUARIO are copied unchanged, including empty text.
                    case "TIPOMQ":
                        csGlobal.tipoServicioMQ = xBasic.AsignaCampo(dr, "Dato");
                        break;
                    case "HOST":
                        csGlobal.MQHost = xBasic.AsignaCampo(dr, "Dato");
                        break;
                    case "USUARIO":
                        csGlobal.MQUsuario = xBasic.AsignaCampo(dr, "Dato");
                        break;
                    case "PASSWORD":
                        // An empty PASSWORD leaves csGlobal.MQPass unchanged instead of decrypting
                        // an empty string.
                        if (xBasic.AsignaCampo(dr, "Dato") != string.Empty)
                        {
                            // Decrypt receives the stored text and a literal key string; its
                            // result becomes the password used for MQ.
                            csGlobal.MQPass = xBasic.Decrypt(xBasic.AsignaCampo(dr, "Dato"), "<MQ_KEY>");
                        }
                        break;
                    // MQTIMBRES, MQCATALOGOS and MQREMISIONES are stored as raw text.
                    case "MQTIMBRES":
                        csGlobal.MQTimbres = xBasic.AsignaCampo(dr, "Dato");
                        break;
                    case "MQCATALOGOS":
                        csGlobal.MQCatalogos = xBasic.AsignaCampo(dr, "Dato");
                        break;
                    case "MQREMISIONES":
                        csGlobal.MQRemisiones = xBasic.AsignaCampo(dr, "Dato");
                        break;
                }
            }
        }

    }
}
