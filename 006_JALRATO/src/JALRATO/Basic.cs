using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using System.Text;
using System.Data;

namespace JALRATO
{
    /// <summary>
    /// These are date, number-to-words, mask and parameter helpers. Moneda, Pais and k must be set
    /// before numeroALetra is called.
    /// </summary>
    public class Basic
    {
        private string _moneda = string.Empty;
        public int k
        {
            get
            {
                return _k;
            }
            set
            {
                _k=value;
            }
        }
        private int _k = 0;
        private int _k2 = 0;
        private string _pais = string.Empty;
        public int k2 
        {
            get
            {
               return _k2;
            }
            set
            {
                _k2 = value;
            }
        }
        public string Moneda
        {
            get
            {
                return _moneda;
            }
            set
            {
                _moneda = value;
            }
        }
        public string Pais
        {
            get
            {
                return _pais;
            }
            set
            {
                _pais = value;
            }
        }
        private int _NumEmpresa = 0;
        public int NumEmpresa 
        {
            get
            {
                return _NumEmpresa;
            }
            set 
            {
                _NumEmpresa = value;
            }
        }
        private int _UsuarioProg = 0;
        public int UsuarioProg
        {
            get
            {
                return _UsuarioProg;
            }
            set
            {
                _UsuarioProg = value;
            }
        }

        public string fechaActualConD()
        {
            string fecha = System.DateTime.Now.ToString("dd/MM/yyyy");
            return fecha;
        }

        public string fechaActualSinD()
        {
            string sFecha = System.DateTime.Now.ToString("ddMMyyyy");
            return sFecha;
        }

        /// <summary>
        /// Accepts only dd/MM/yyyy, with two-digit day and month. Any other input gives an empty
        /// string, not an exception.
        /// </summary>
        public string fechaSinD(string fecha)
        {
            DateTime dtfecha;
            string sfecha;
            if (DateTime.TryParseExact(fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtfecha))
            {
                sfecha = dtfecha.ToString("ddMMyyyy");
                return sfecha;
            }

            return string.Empty;
        }

        /// <summary>
        /// Transforma la fecha de la forma JALRATO a la forma calendario, ambas como string
        /// </summary>
        /// <param name="fecha">Ingrese una fecha en formato string (ddMMyyyy)</param>
        /// <returns>La fecha en formato string (dd/MM/yyyy)</returns>
        public string fechaConD(string fecha)
        {
            DateTime dtfecha;
            string sfecha;
            // Parsing is exact and culture-invariant, so "1032024" with a one-digit day fails and
            // returns empty.
            if (DateTime.TryParseExact(fecha, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtfecha))
            {
                sfecha = dtfecha.ToString("dd/MM/yyyy");
                return sfecha;
            }

            return string.Empty;
        }

        /// <summary>
        /// Transforma la fecha en las formas de JALRATO o calendario a la forma SQL :: Ingrese una fecha en formato ddMMyyyy o dd/MM/yyyy
        /// </summary>
        /// <param name="fecha">La fecha en ddMMyyyyo dd/MM/yyyy</param>
        /// <returns>La fecha en yyyyMMdd</returns>
        public string fechaSQL(string fecha)
        {
            // Ten or more characters is taken as the dd/MM/yyyy form and reduced to ddMMyyyy
            // first. Anything else must already be ddMMyyyy. Unparseable input returns empty.
            if (fecha.Length>=10)
            {
                fecha = fechaSinD(fecha);
            }
            DateTime dtfecha;
            string sfecha;
            if (DateTime.TryParseExact(fecha, "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtfecha))
            {
                sfecha = dtfecha.ToString("yyyyMMdd");
                return sfecha;
            }

            return string.Empty;
        }

        /// <summary>
        /// Revisa si la fecha está en el periodo. Ejemplo (ddMM???? o ddMMyyyy es válido y ddM?yyyy)
        /// </summary>
        /// <param name="fecha">ddMMyyyy</param>
        /// <param name="periodo">ddMM???? o ddMMyyyy</param>
        /// <returns>Bool</returns>
        public bool mismoPeriodo(string fecha, string periodo)
        {
            string sretVal=string.Empty;
            // Empty or different-length inputs never match. A null argument throws on Length.
            if (fecha==string.Empty || periodo==string.Empty || fecha.Length != periodo.Length)
            {
                return false;
            }
            else
            {
                // Each '?' in the period takes the date's own character, so only the fixed
                // positions are compared. With period "????2023", any date in 2023 matches.
                for (int i = 0; i < periodo.Length; i++)
                {
                    if (periodo[i] == '?')
                    {
                        sretVal+=fecha[i].ToString();
                    }
                    else
                    {
                        sretVal+=periodo[i].ToString();
                    }
                }
                return fecha==sretVal;
            }
        }

        /// <summary>
        /// Obtiene el último día del mes. Ingrese una fecha en formato string (ddMMyyyy o dd/MM/yyyy).
        /// </summary>
        /// <returns>Devuelve un dato que la fecha donde ddMMyyyy es el último día del mes correspondiente a la fecha</returns>
        public string ultimoDiaMes(string fecha)
        {
            int iAño = 0;
            int iMes = 0;
            int iUltimoDia = 0;
            if (fecha.Length>=10)
            {
                fecha = fechaSinD(fecha);
            }
            // This expects ddMMyyyy. A dd/MM/yyyy value that fails to parse becomes empty here,
            // and Substring then throws.
            iMes = Convert.ToInt32(fecha.Substring(2, 2));
            iAño = Convert.ToInt32(fecha.Substring(4, 4));
            // A month outside 1..12 falls to default, and the day stays 0, e.g. "0" + "13" + year.
            switch (iMes)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    iUltimoDia = 31;
                    break;
                case 4:
                case 6:
                case 9:
                case 11:
                    iUltimoDia = 30;
                    break;
                case 2:
                    // This is the Gregorian rule: 2000 has 29 days, 1900 has 28.
                    if ((iAño % 4 == 0) && ((iAño % 100 != 0) || (iAño % 400 == 0)))
                    {
                        iUltimoDia = 29;
                    }
                    else
                    {
                        iUltimoDia = 28;
                    }
                    break;
                default:
                    break;
            }
            // The day has no zero pad, but every reachable non-zero day is already two digits.
            return iUltimoDia.ToString() + iMes.ToString("00") + iAño.ToString();
        }

        /// <summary>
        ///Realiza el llenado de la cadena con espacios en blanco
        /// </summary>
        /// <param name="longitud">longitud de la cadena</param>
        /// <returns>Devuelve la cadena llena con espacios</returns>
        public string ConstJALRATO(int longitud)
        {
            if (longitud>0)
            {
                return new string(' ',longitud);
            }
            
            return string.Empty;
        }
        /// <summary>
        /// Llena la cadena con el caracter que se le indique
        /// </summary>
        /// <param name="caracter">Caracter con el que se llena la cadena</param>
        /// <param name="longitud">longitud de la cadena</param>
        /// <returns>Devuelve una cadena llena con el caracter caracter</returns>
        public string ConsStr (char caracter, int longitud)
        {
            // A length of zero or less still returns one copy of the character, unlike ConstJALRATO,
            // which returns empty.
            if (longitud>0)
            {
                return new string (caracter, longitud);
            }
            return caracter.ToString();
        }

        /// <summary>
        /// Asigna el ancho a un objeto, recorta los datos que sobrepasan ese límite y completa los que no con espacios
        /// </summary>
        /// <param name="dato">La información que se le asignará al objeto</param>
        /// <param name="ancho">Longitud del objeto</param>
        /// <param name="posicion">D Da preferencia a los datos de la derecha, I Da preferencia a los datos de la izquierda</param>
        /// <returns>El texto con la longitud especificada</returns>
        public string Fija(string dato, int ancho, char posicion='D')
        {
            if (dato.Length==ancho)
            {
                return dato;
            }

            // If the text is too long, 'D' keeps the rightmost ancho characters and anything else
            // keeps the leftmost. If it is too short, 'D' pads on the left, which right-aligns it.
            if (dato.Length>ancho)
            {
                if (posicion=='D')
                {
                    dato = dato.Remove(0, dato.Length - ancho);
                }
                else
                {
                    dato = dato.Remove(ancho, dato.Length - ancho);
                }
            }
            else
            {
                if (posicion=='D')
                {
                    dato = dato.PadLeft(ancho);
                }
                else
                {
                    dato = dato.PadRight(ancho);
                }
            }
            return dato;
        }

        /// <summary>
        /// Convierte una cifra numérica entera a letras. Ej. 5 = CINCO
        /// </summary>
        /// <param name="entero">Cifra</param>
        /// <returns>Devuelve la cifra en palabras.</returns>
        private string asignaLetras(double entero)
        {
            string sRetVal = string.Empty;
            // Only the integer part is written. At 1,000,000 and above the result runs through
            // double arithmetic, which is exact only up to 2^53.
            entero = Math.Truncate(entero);
            if (entero == 0)
            {
                sRetVal = "CERO";
            }
            else if (entero == 1)
            {
                sRetVal = "UNO";
            }
            else if (entero == 2)
            {
                sRetVal = "DOS";
            }
            else if (entero == 3)
            {
                sRetVal = "TRES";
            }
            else if (entero == 4)
            {
                sRetVal = "CUATRO";
            }
            else if (entero == 5)
            {
                sRetVal = "CINCO";
            }
            else if (entero == 6)
            {
                sRetVal = "SEIS";
            }
            else if (entero == 7)
            {
                sRetVal = "SIETE";
            }
            else if (entero == 8)
            {
                sRetVal = "OCHO";
            }
            else if (entero == 9)
            {
                sRetVal = "NUEVE";
            }
            else if (entero == 10)
            {
                sRetVal = "DIEZ";
            }
            else if (entero == 11)
            {
                sRetVal = "ONCE";
            }
            else if (entero == 12)
            {
                sRetVal = "DOCE";
            }
            else if (entero == 13)
            {
                sRetVal = "TRECE";
            }
            else if (entero == 14)
            {
                sRetVal = "CATORCE";
            }
            else if (entero == 15)
            {
                sRetVal = "QUINCE";
            }
            else if (entero < 20)
            {
                sRetVal = "DIECI" + asignaLetras(entero - 10);
            }
            else if (entero == 20)
            {
                sRetVal = "VEINTE";
            }
            else if (entero < 30)
            {
                sRetVal = "VEINTI" + asignaLetras(entero - 20);
            }
            else if (entero == 30)
            {
                sRetVal = "TREINTA";
            }
            else if (entero == 40)
            {
                sRetVal = "CUARENTA";
            }
            else if (entero == 50)
            {
                sRetVal = "CINCUENTA";
            }
            else if (entero == 60)
            {
                sRetVal = "SESENTA";
            }
            else if (entero == 70)
            {
                sRetVal = "SETENTA";
            }
            else if (entero == 80)
            {
                sRetVal = "OCHENTA";
            }
            else if (entero == 90)
            {
                sRetVal = "NOVENTA";
            }
            else if (entero < 100)
            {
                // For 21..99 not on a ten, this builds "<tens> Y <units>", e.g. 45 -> "CUARENTA Y
                // CINCO". 16..19 and 21..29 use the joined DIECI/VEINTI forms instead.
                sRetVal = asignaLetras(Math.Truncate(entero / 10) * 10) + " Y " + asignaLetras(entero % 10);
            }
            else if (entero == 100)
            {
                sRetVal = "CIEN";
            }
            else if (entero < 200)
            {
                sRetVal = "CIENTO " + asignaLetras(entero - 100);
            }
            else if ((entero == 200) || (entero == 300) || (entero == 400) || (entero == 600) || (entero == 800))
            {
                // Written as the digit's word plus "CIENTOS", e.g. 300 -> "TRESCIENTOS". The
                // irregular 500, 700 and 900 come next and must stay outside this list.
                sRetVal = asignaLetras(Math.Truncate(entero / 100)) + "CIENTOS";
            }
            else if (entero == 500)
            {
                sRetVal = "QUINIENTOS";
            }
            else if (entero == 700)
            {
                sRetVal = "SETECIENTOS";
            }
            else if (entero == 900)
            {
                sRetVal = "NOVECIENTOS";
            }
            else if (entero < 1000)
            {
                // 101..199 are handled above, so this covers 201..999, e.g. 245 -> "DOSCIENTOS
                // CUARENTA Y CINCO".
                sRetVal = asignaLetras(Math.Truncate(entero / 100) * 100) + " " + asignaLetras((entero % 100));
            }
            else if (entero == 1000)
            {
                sRetVal = "MIL";
            }
            else if (entero < 2000)
            {
                sRetVal = "MIL " + asignaLetras(entero % 1000);
            }
            else if (entero < 1000000)
            {
                // 1000..1999 were handled above, so the thousands count here is at least 2, e.g.
                // 2500 -> "DOS MIL QUINIENTOS".
                sRetVal = asignaLetras(Math.Truncate(entero / 1000)) + " MIL";
                if ((entero % 1000) > 0)
                {
                    sRetVal = sRetVal + " " + asignaLetras(entero % 1000);
                }
            }
            else if (entero == 1000000)
            {
                sRetVal = "UN MILLON";
            }
            else if (entero < 2000000)
            {
                sRetVal = "UN MILLON " + asignaLetras((entero % 1000000));
            }
            else if (entero < 1000000000000)
            {
                // This text ends with a space and another is added before the remainder, so e.g.
                // 2,000,001 has two spaces before "UNO".
                sRetVal = asignaLetras(Math.Truncate(entero / 1000000)) + " MILLONES ";
                if ((entero - (Math.Truncate(entero / 1000000) * 1000000)) > 0)
                {
                    sRetVal = sRetVal + " " + asignaLetras(entero - Math.Truncate(entero / 1000000) * 1000000);
                }
            }
            else if (entero == 1000000000000)
            {
                sRetVal = "UN BILLON";
            }
            else if (entero < 2000000000000)
            {
                sRetVal = "UN BILLON " + asignaLetras(entero - Math.Truncate(entero / 1000000000000)*1000000000000);
            }
            else
            {
                sRetVal = asignaLetras(Math.Truncate(entero / 1000000000000)) + " BILLONES";
                if ((entero - (Math.Truncate(entero / 1000000000000) * 1000000000000)) > 0)
                {
                    sRetVal = sRetVal + " " + asignaLetras((entero - Math.Truncate(entero / 1000000000000) * 1000000000000));
                }
            }
            return sRetVal;

        }

        /// <summary>
        /// Convierte una cifra numérica a letras. Ej. 5.8 = CINCO DOLARES 8/100 USD
        /// </summary>
        /// <param name="valor">Cifra</param>
        /// <param name="parentesis">Si los resultados se desea entre paréntesis</param>
        /// <returns>Devuelve la cifra en palabras.</returns>
        public string numeroALetra(string valor, bool parentesis=false )
        {
            // Text with no '.' returns empty, so "5" gives nothing and "5.00" is required. The
            // integer part must fit an Int32, and it is converted without a culture, so "-" or
            // separators throw.
            if (valor.Contains("."))
            {
                string[] valores = valor.Split('.');
                double dliteral = Convert.ToInt32(valores[0]);
                string sdecimal = valores[1];
                // k is the number of decimal digits shown over 100. For "5.8" with k=1 the result
                // is "CINCO <Moneda> 8/100 <Pais>". A decimal part with fewer than k digits is
                // padded on the right with zeros.
                if (k>0)
                {
                    sdecimal = sdecimal.PadRight(k, '0');
                    if (parentesis)
                    {
                        return ("( " + asignaLetras(dliteral) + " " + Moneda + " " + sdecimal.Substring(0, k) + "/100 " + Pais + " )");
                    }
                    else
                    {
                        return (asignaLetras(dliteral) + " " + Moneda + " " + sdecimal.Substring(0, k) + "/100 " + Pais);
                    }
                }
                else
                {
                    if (parentesis)
                    {
                        return ("( " + asignaLetras(dliteral) + " " + Moneda + " 00/100 " + Pais + " )");
                    }
                    else
                    {
                        return (asignaLetras(dliteral) + " " + Moneda + " 00/100 " + Pais);
                    }
                }
            }
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Asigna un formato a un dato.
        /// </summary>
        /// <param name="dato">Información a formatear</param>
        /// <param name="tipoDato">D-Decimal, M-Moneda y P-Porcentaje</param>
        /// <param name="decimales">Número de decimales a formatear</param>
        /// <returns>Regresa el dato formateado</returns>
        public string setMascara(string dato, string tipoDato, int decimales)
        {
          switch (tipoDato)
          {
              case "D":   //Tipo decimal "N"
                decimal ddato;
                if (decimal.TryParse(dato, out ddato))
                {
                // A failed parse replaces the value with the text "Error" rather than throwing.
                dato = ddato.ToString("N" + decimales.ToString());
                }
                else
                {
                dato = "Error";
                }
                  break;
              case "M": //Tipo moneda "C"
                // "$" is stripped before parsing. Parsing uses the current culture, but the output
                // is always es-MX currency. An unknown tipoDato returns the input unchanged.
                dato = dato.Replace("$", "");
                decimal cdato;
                if (decimal.TryParse(dato, out cdato))
                {
                dato = cdato.ToString("C" + decimales.ToString(), CultureInfo.CreateSpecificCulture("es-MX"));
                }
                else
                {
                dato = "Error";
                }

                  break;
              case "P": //Tipo Porcentaje "P"
                dato = dato.Replace("%", "");
                  decimal pdato;
                if (decimal.TryParse(dato, out pdato))
                {
                    // The input is a whole percentage: "15" becomes 0.15, which the "P" format
                    // shows as 15%.
                    pdato = pdato / 100;
                    dato = pdato.ToString("P" + decimales.ToString(), CultureInfo.CreateSpecificCulture("es-MX"));
                }
                else
                {
                dato = "Error";
                }
                  break;
          }
            
          return dato;
        }

        /// <summary>
        /// Regresa el dato con la máscara quitada
        /// </summary>
        /// <param name="dato">Dato con máscara</param>
        /// <returns>Dato sin máscara</returns>
        public string quitaMascara(string dato)
        {
            dato = dato.Replace("$", "");
            dato = dato.Replace("%", "");
            return dato;
        }

        /// <summary>
        /// Children are cleared before the control itself. For a txtBox, Valor is cleared as well
        /// as Text. A control that matches more than one type check is reset by each check that
        /// matches.
        /// </summary>
        private static void LimpiaControl(Control ctrl)
        {
            if (ctrl.HasChildren)
            {
                foreach (var item in ctrl.Controls)
                {
                    LimpiaControl((Control)item);
                }
            }
            //Campos JALRATO             
            if (ctrl is txtBox)
            {
                (ctrl as txtBox).Valor = string.Empty;
                (ctrl as txtBox).Text = string.Empty;
            }
            //Campos
            if (ctrl is TextBox)
            {
                (ctrl as TextBox).Text = string.Empty;
            }
            //Listas Desplegables
            if (ctrl is ComboBox)
            {
                (ctrl as ComboBox).SelectedIndex = -1;
            }
            //Listas 
            if (ctrl is ListBox)
            {
                (ctrl as ListBox).Items.Clear();
            }
            //Listas Multidimencionales
            if (ctrl is ListView)
            {
                (ctrl as ListView).Items.Clear();
            }
            //Arbol
            if (ctrl is TreeView)
            {
                (ctrl as TreeView).Nodes.Clear();
            }
            //Numericos
            if (ctrl is NumericUpDown)
            {
                (ctrl as NumericUpDown).Value = (ctrl as NumericUpDown).Minimum;
            }
        }

        /// <summary>
        /// Limpia las variables dentro de un objeto
        /// </summary>
        /// <param name="Forma">Forma a Limpiar</param>
        public static void LimpiaVars(Form Forma)
        {
            // Only the form's own children are walked here. LimpiaControl recurses into any nested
            // containers.
            if (Forma.HasChildren)
            {
                foreach (var item in Forma.Controls)
                {
                    LimpiaControl((Control)item);
                }
            }
        }

        /// <summary>
        /// Asigna un parámetro a una lista de parámetros
        /// </summary>
        /// <param name="nomParametro">Nombre del Parámetro</param>
        /// <param name="sender">Variable que contiene el dato</param>
        /// <param name="direccion">Input o Output dependiendo de si envía o recibe</param>
        /// <param name="listaParams">Lista de SQLParameter a agregar su parámetro</param>
        /// <returns>Regresa una lista de parámetros</returns>
        public static List<SqlParameter> AsignaParams(
        String nomParametro, Object sender, String direccion,
        List<SqlParameter> listaParams)
        {
            int parametrosPrevios = listaParams.Count;
            if (sender is Byte)
            {
                if (Byte.TryParse(sender.ToString(), out byte prueba))
                {
                    listaParams.Add(new SqlParameter(nomParametro, prueba));
                }
                else
                {
                    // The TryParse of a value's own ToString succeeds for Byte, Int32 and Decimal,
                    // so this branch is not reached in practice. In it the parameter carries only
                    // a type and no value.
                    listaParams.Add(new SqlParameter(nomParametro, SqlDbType.BigInt));
                }
            }

            if (sender is Int32)
            {
                if (Int32.TryParse(sender.ToString(), out int prueba))
                {
                    listaParams.Add(new SqlParameter(nomParametro, prueba));
                }
                else
                {
                    listaParams.Add(new SqlParameter(nomParametro, SqlDbType.BigInt));
                }
            }

            if (sender is Decimal)
            {
                if (Decimal.TryParse(sender.ToString(), out decimal prueba))
                {
                    listaParams.Add(new SqlParameter(nomParametro, prueba));
                }
                else
                {
                    listaParams.Add(new SqlParameter(nomParametro, SqlDbType.BigInt));
                }
            }

            // The null branches below never run, because "is" is false for null. A null sender
            // is added as a database null after the type checks.
            if (sender is String)
            {
                if (sender != null)
                {
                    listaParams.Add(new SqlParameter(nomParametro, (String)sender));
                }
                else
                {
                    listaParams.Add(
                    new SqlParameter(nomParametro, String.Empty));
                }
            }

            if (sender is System.Text.StringBuilder)
            {
                if (sender != null)
                {
                    listaParams.Add(new SqlParameter(nomParametro,
                    ((System.Text.StringBuilder)sender).ToString()));
                }
                else
                {
                    listaParams.Add(
                    new SqlParameter(nomParametro, String.Empty));
                }
            }

            // Booleans and check boxes are stored as "S" or "N", not as bit values.
            if (sender is Boolean)
            {
                if ((Boolean)sender == true)
                {
                    listaParams.Add(new SqlParameter(nomParametro, "S"));
                }
                else
                {
                    listaParams.Add(new SqlParameter(nomParametro, "N"));
                }
            }

            // RichTextBox is not a TextBox, so only one of these two blocks matches a given
            // control. Text length is tested before trimming, so all-blank text passes the test
            // and is sent as an empty string.
            if (sender is TextBox)
            {
                if (((TextBox)sender).Text.Length > 0)
                {
                    listaParams.Add(new SqlParameter(nomParametro, ((TextBox)sender).Text.Trim()));
                }
                else
                {
                    listaParams.Add(new SqlParameter(nomParametro, string.Empty));
                }
            }
            if (sender is RichTextBox)
            {
                if (((RichTextBox)sender).Text.Length > 0)
                {
                    // Rich text and grid cell values are sent upper-cased, while TextBox and
                    // ComboBox text keep their case.
                    listaParams.Add(new SqlParameter(nomParametro, ((RichTextBox)sender).Text.Trim().ToUpper()));
                }
                else
                {
                    listaParams.Add(new SqlParameter(nomParametro, string.Empty));
                }
            }

            if (sender is CheckBox)
            {
                if (((CheckBox)sender).Checked)
                {
                    listaParams.Add(new SqlParameter(nomParametro, "S"));
                }
                else
                {
                    listaParams.Add(new SqlParameter(nomParametro, "N"));
                }
            }

            if (sender is ComboBox)
            {
                if (((ComboBox)sender).Text.Length > 0)
                {
                    listaParams.Add(new SqlParameter(nomParametro, ((ComboBox)sender).Text.Trim()));
                }
                else
                {
                    listaParams.Add(new SqlParameter(nomParametro, string.Empty));
                }
            }
            if (sender is DateTimePicker)
            {
                // A DateTime's ToString is never empty, so the else branch never runs. Time-only
                // pickers send the culture's long time string, and all other formats send yyyyMMdd
                // with the time dropped.
                if (((DateTimePicker)sender).Value.ToString().Length > 0)
                {
                    if (((DateTimePicker)sender).Format == DateTimePickerFormat.Time)
                    {
                        listaParams.Add(new SqlParameter(nomParametro, ((DateTimePicker)sender).Value.ToString("T")));
                    }
                    else
                    {

                        listaParams.Add(new SqlParameter(nomParametro,
                        ((DateTimePicker)sender).Value.ToString("yyyyMMdd")));
                    }
                }
                else
                {
                    listaParams.Add(new SqlParameter(nomParametro, string.Empty));
                }
            }
            if (sender is DataGridViewCell)
            {
                if (((DataGridViewCell)sender).Value == null)
                {
                    listaParams.Add(new SqlParameter(nomParametro, string.Empty));
                }
                else
                {
                    listaParams.Add(new SqlParameter(nomParametro, ((DataGridViewCell)sender).Value.ToString().ToUpper()));
                }
            }
            // A null sender, or one of a type not handled above (long, DateTime...), is added with
            // its own value.
            if (listaParams.Count == parametrosPrevios)
            {
                listaParams.Add(new SqlParameter(nomParametro, sender ?? DBNull.Value));
            }
            // Sets the direction of the parameter just added. Any direction text other than
            // exactly "Input" gives Output.
            if (direccion == "Input")
            {
                listaParams[listaParams.Count - 1].Direction =
                    System.Data.ParameterDirection.Input;
            }
            else
            {
                listaParams[listaParams.Count - 1].Direction =
                    System.Data.ParameterDirection.Output;
            }
            return listaParams;
        }


    }
}
