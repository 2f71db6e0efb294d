/*
 * Shared static helpers for the desktop forms. They read DataRow fields with typed fallbacks, turn
 * plain values or WinForms and DevExpress controls into SqlParameter or report-parameter lists,
 * and validate and clear form controls. They also look up folios and periods, check RFC, CURP and
 * pedimento formats, convert between currencies and spell amounts in words. Many helpers depend on
 * AsignaCampo returning "" for a missing text column, so callers test emptiness by comparing to
 * string.Empty. Database helpers build parameters through AsignaParams, whose direction argument
 * applies to the parameter that same call just added. Bus messages and stored objects are written
 * with BinaryFormatter and read back through BinderMensajes, which limits the types the reader may
 * create. The class keeps no instance state; shared settings come from csGlobal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public class xBasic
{
    // Dirección de un parámetro de AsignaParams
    public static class InOut
    {
        /// <summary>
        /// AsignaParams compares its direction argument only with the literal "Input", so any other
        /// string, Output included, makes the new parameter an output one.
        /// </summary>
        public const string Input = "Input";
        public const string Output = "Output";
    }

    // Tipo de movimiento de un documento: 1 agrega uno nuevo
    public enum TiposMovimiento
    {
        /// <summary>
        /// creaFolio passes the plain number 1 as p_TipoMov, the same value as this member.
        /// </summary>
        Nuevo = 1
    }

    // Movimiento de un registro: 1 alta, 2 cambio
    public enum iRegistro
    {
        Altas = 1,
        Cambios = 2
    }


    /// <summary>
    /// Returns false for null, for DBNull, or for a value whose text is empty after trimming, so "
    /// " counts as missing; any other value gives true. AsignaCampo uses it to choose between the
    /// real value and a typed default.
    /// </summary>
    public static bool ComprobarCampo(object Campo)
    {
        bool result = true;
        if (Campo != null)
        {
            if (Convert.IsDBNull(Campo))
            {
                result = false;
            }
            else if (Campo.ToString().Trim().Length == 0)
            {
                result = false;
            }
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Reads a column as text. A filled value comes back through ToString. A missing one (per
    /// ComprobarCampo) is turned into an ArgumentException, and the catch replaces it with a
    /// default chosen by the column's type. A column name not in the table also lands in the catch
    /// and is rethrown as an Exception naming the field. With a DateTimePicker as sender, the
    /// picker is set too and the text is reformatted.
    /// </summary>
    public static string AsignaCampo(DataRow Reg, string NomCampo, object sender = null)
    {
        // Marker value: the catch substitutes a default only while result still holds this text,
        // that is, when no value was read.
        string result = "**-Error-**";
        try
        {
            if (ComprobarCampo(Reg[NomCampo]))
            {
                result = Reg[NomCampo].ToString();
            }
            else
            {
                throw (new System.ArgumentException("valor no válido", NomCampo));
            }
        }
        catch
        {
            if(result == "**-Error-**")
            {
                // Reg[NomCampo] throws for an unknown column before any value is read, so this
                // check tells a missing column apart from an empty one.
                if (Reg.Table.Columns[NomCampo] == null)
                    throw (new System.Exception("El campo " + NomCampo + " no existe en la colección de datos"));

                System.Type TipoCampo = Reg.Table.Columns[NomCampo].DataType;
                // Defaults by type: string or char give "", so callers can compare with
                // string.Empty. DateTime gives DateTime.MinValue in the current culture's text,
                // bool gives "False", and every other type, numerics included, gives "0".
                if (TipoCampo == System.Type.GetType("System.Char") || TipoCampo == System.Type.GetType("System.String"))
                {
                    result = "";
                }
                else if (TipoCampo == System.Type.GetType("System.DateTime"))
                {
                    DateTime Fecha = DateTime.MinValue;
                    result = Fecha.ToString();
                }
                else if (TipoCampo == System.Type.GetType("System.Boolean"))
                {
                    result = "False";
                }
                else
                {
                    result = "0"; // Cualquier otro tipo
                }
            }
        }

        if (sender is DateTimePicker)
        {
            // The text must parse as a date. An empty text column gives "" here, which makes
            // Convert.ToDateTime throw. DateTime.MinValue from an empty date column is raised to
            // DateTimePicker.MinimumDateTime, because the picker cannot hold anything lower.
            DateTime Fecha = Convert.ToDateTime(result);
            ((DateTimePicker)sender).Value = Fecha < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : Fecha;
            // The returned text is day/month/year without zero padding, built from the parsed date
            // even when the picker received the raised minimum.
            result = String.Format("{0}/{1}/{2}", Fecha.Day,Fecha.Month, Fecha.Year) ;
        }

        return result;
    }

    /// <summary>
    /// Appends one SqlParameter named nomParametro, taking its value from sender by runtime type.
    /// It then sets the direction on the last parameter of the list and returns that same list.
    /// Plain values pass through as they are. Text controls send trimmed text, or "" when empty.
    /// Check boxes send their state, and date pickers send formatted text. The type tests are
    /// separate ifs, not an else chain.
    /// </summary>
    public static List<SqlParameter> AsignaParams(string nomParametro, object sender, string direccion, List<SqlParameter> listaParams)
    {
        if(sender == null)
        {
            // A null sender becomes a parameter whose value is null. None of the type tests below
            // match null, so this is the only parameter added.
            listaParams.Add(new SqlParameter(nomParametro, null)); //NULL
        }
        if (sender is Byte)
        {
            byte value;
            // The value already has the tested type, so formatting and parsing it back in the same
            // culture returns it. The else branch adds a parameter that carries only an
            // SqlDbType.BigInt type and no value; the int and decimal blocks below do the same.
            if (byte.TryParse(sender.ToString(), out value))
            {
                listaParams.Add(new SqlParameter(nomParametro, value));
            }
            else
            {
                listaParams.Add(new SqlParameter(nomParametro, System.Data.SqlDbType.BigInt));
            }

        }
        if (sender is Int32)
        {
            int value;
            if (int.TryParse(sender.ToString(), out value))
            {
                listaParams.Add(new SqlParameter(nomParametro, value));
            }
            else
            {
                listaParams.Add(new SqlParameter(nomParametro, System.Data.SqlDbType.BigInt));
            }


        }
        if (sender is Decimal)
        {
            decimal value;
            if (decimal.TryParse(sender.ToString(), out value))
            {
                listaParams.Add(new SqlParameter(nomParametro, value));
            }
            else
            {
                listaParams.Add(new SqlParameter(nomParametro, System.Data.SqlDbType.BigInt));
            }


        }
        if(sender is String)
        {
            if(sender != null)
                listaParams.Add(new SqlParameter(nomParametro,(string)sender)); // string
            else
                listaParams.Add(new SqlParameter(nomParametro, string.Empty)); // string
        }
        if (sender is StringBuilder)
        {
            if(sender != null)
                listaParams.Add(new SqlParameter(nomParametro, ((StringBuilder)sender).ToString())); // string
            else
                listaParams.Add(new SqlParameter(nomParametro, string.Empty)); // string
        }
        if (sender is Boolean)
        {
            listaParams.Add(new SqlParameter(nomParametro, (Boolean)sender)); // bool
        }
        if (sender is DateTime)
        {
            if(sender != null)
                listaParams.Add(new SqlParameter(nomParametro, (DateTime)sender)); // DateTime
            else
                listaParams.Add(new SqlParameter(nomParametro, null)); // Null Date
        }
        // TextBox, MaskedTextBox, RichTextBox and ComboBox send their text trimmed, or "" when the
        // text is empty. RichTextBox text is also upper-cased.
        if (sender is TextBox)
        {
            if (((TextBox)sender).Text.Length <= 0)
            {
                listaParams.Add(new SqlParameter(nomParametro, string.Empty)); // string
            }
            else
            {
                listaParams.Add(new SqlParameter(nomParametro, ((TextBox)sender).Text.Trim())); // string
            }
        }
        if (sender is TextEdit)
        {
            // A DevExpress TextEdit with no EditValue, or with empty EditValue text, sends "".
            // Otherwise its EditValue goes as it is, untrimmed and with its own type.
            if (((TextEdit)sender).EditValue == null || ((TextEdit)sender).EditValue.ToString().Length <= 0)
            {
                listaParams.Add(new SqlParameter(nomParametro, string.Empty)); // string
            }
            else
            {
                listaParams.Add(new SqlParameter(nomParametro, ((TextEdit)sender).EditValue)); // string
            }
        }
        if (sender is MaskedTextBox)
        {
            if (((MaskedTextBox)sender).Text.Length <= 0)
            {
                listaParams.Add(new SqlParameter(nomParametro, string.Empty)); // string
            }
            else
            {
                listaParams.Add(new SqlParameter(nomParametro, ((MaskedTextBox)sender).Text.Trim())); // string
            }
        }
        if (sender is RichTextBox)
        {
            if (((RichTextBox)sender).Text.Length <= 0)
            {
                listaParams.Add(new SqlParameter(nomParametro, string.Empty)); // string
            }
            else
            {
                listaParams.Add(new SqlParameter(nomParametro, ((RichTextBox)sender).Text.Trim().ToUpper())); // rich text
            }
        }
        if (sender is CheckBox)
        {
            listaParams.Add(new SqlParameter(nomParametro, ((CheckBox)sender).Checked)); // boolean
        }
        if (sender is ComboBox)
        {
            if(((ComboBox)sender).Text.Length <= 0)
            {
                listaParams.Add(new SqlParameter(nomParametro, string.Empty)); // string
            }
            else
            {
                listaParams.Add(new SqlParameter(nomParametro, ((ComboBox)sender).Text.Trim())); // string
            }
        }
        if (sender is DateTimePicker)
        {
            if(((DateTimePicker)sender).Value.ToString().Length <= 0)
            {
                listaParams.Add(new SqlParameter(nomParametro, string.Empty)); // string
            }
            else
            {
                // Time-format pickers send the culture's long time pattern ("T"). All other
                // pickers send the date as eight-digit yyyyMMdd text, so the procedure receives a
                // string, not a DateTime.
                if (((DateTimePicker)sender).Format == DateTimePickerFormat.Time)
                {
                    listaParams.Add(new SqlParameter(nomParametro, ((DateTimePicker)sender).Value.ToString("T"))); // time
                }
                else
                {
                    listaParams.Add(new SqlParameter(nomParametro, ((DateTimePicker)sender).Value.ToString("yyyyMMdd"))); // date
                }
                
            }
        }
        if (sender is DataGridViewCell)
        {
            if (((DataGridViewCell)sender).Value == null)
            {
                listaParams.Add(new SqlParameter(nomParametro, string.Empty)); // string
            }
            else
            {
                // Grid cells send their value's text in upper case, or "" when the value is null.
                listaParams.Add(new SqlParameter(nomParametro, ((DataGridViewCell)sender).Value.ToString().ToUpper())); // string
            }
        }

        // The direction lands on whatever parameter is now last, so each call must add exactly one
        // parameter, and the list must not be empty at this point.
        if (direccion == "Input")
            listaParams[listaParams.Count - 1].Direction = ParameterDirection.Input;
        else
            listaParams[listaParams.Count - 1].Direction = ParameterDirection.Output;

        return listaParams;
    }

    /// <summary>
    /// Report-side counterpart of AsignaParams. It appends a ParamReportes holding the name, the
    /// CLR type and the value for byte, int, decimal, string, StringBuilder, bool and DateTime
    /// senders. Any other sender, null included, adds nothing. A numeric parse failure falls back
    /// to 0.
    /// </summary>
    public static List<JALRATO.ParamReportes> AsignaParamsReportes(string nomParametro, object sender, List<JALRATO.ParamReportes> listaParams)
    {
        
        if (sender is Byte)
        {
            byte value;
            if (byte.TryParse(sender.ToString(), out value))
            {
                listaParams.Add(new JALRATO.ParamReportes() { Nombre = nomParametro, Tipo = typeof(byte), Valor = value });
            }
            else
            {
                listaParams.Add(new JALRATO.ParamReportes() { Nombre = nomParametro, Tipo = typeof(byte), Valor = 0 });
            }

        }
        if (sender is Int32)
        {
            int value;
            if (int.TryParse(sender.ToString(), out value))
            {
                listaParams.Add(new JALRATO.ParamReportes() { Nombre = nomParametro, Tipo = typeof(int), Valor = value });
            }
            else
            {
                listaParams.Add(new JALRATO.ParamReportes() { Nombre = nomParametro, Tipo = typeof(int), Valor = 0 });
            }


        }
        if (sender is Decimal)
        {
            decimal value;
            if (decimal.TryParse(sender.ToString(), out value))
            {
                listaParams.Add(new JALRATO.ParamReportes() { Nombre = nomParametro, Tipo = typeof(decimal), Valor = value });
            }
            else
            {
                listaParams.Add(new JALRATO.ParamReportes() { Nombre = nomParametro, Tipo = typeof(decimal), Valor = 0 });
            }


        }
        if (sender is String)
        {
            if (sender != null)
                listaParams.Add(new JALRATO.ParamReportes() { Nombre = nomParametro, Tipo = typeof(string), Valor = (string)sender });
            else
                listaParams.Add(new JALRATO.ParamReportes() { Nombre = nomParametro, Tipo = typeof(string), Valor = string.Empty }); // string
        }
        if (sender is StringBuilder)
        {
            if (sender != null)
                listaParams.Add(new JALRATO.ParamReportes() { Nombre = nomParametro, Tipo = typeof(string), Valor = ((StringBuilder)sender).ToString() });
            else
                listaParams.Add(new JALRATO.ParamReportes() { Nombre = nomParametro, Tipo = typeof(string), Valor = string.Empty }); // string
        }
        if (sender is Boolean)
        {
            listaParams.Add(new JALRATO.ParamReportes() { Nombre = nomParametro, Tipo = typeof(bool), Valor = (bool)sender });
        }
        if (sender is DateTime)
        {
            DateTime value;
            value = new DateTime();
            // The DateTime is turned into text and parsed back in the current culture; the general
            // format drops fractions of a second. When parsing fails, value holds
            // DateTime.MinValue from the out parameter and is still added.
            if (DateTime.TryParse(sender.ToString(), out value))
            {
                listaParams.Add(new JALRATO.ParamReportes() { Nombre = nomParametro, Tipo = typeof(DateTime), Valor = value });
            }
            else
            {
                listaParams.Add(new JALRATO.ParamReportes() { Nombre = nomParametro, Tipo = typeof(DateTime), Valor = value });
            }
        }

        return listaParams;
    }

    /// <summary>
    /// DES-encrypts the UTF-8 bytes of strText with the UTF-8 bytes of strEncrKey and a fixed IV,
    /// and returns Base64. The key must encode to the 8 bytes DES takes; otherwise the provider
    /// throws and the error is rethrown with the Spanish prefix. Decrypt needs the same key to
    /// reverse it.
    /// </summary>
    public static string Encrypt(string strText, string strEncrKey = "XXXXXXXX")
    {
        byte[] byKey = { };
        // Decrypt uses the same IV bytes; changing one without the other leaves existing
        // ciphertext unreadable.
        byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };

        try
        {
            byKey = System.Text.Encoding.UTF8.GetBytes(strEncrKey);
            byte[] inputByteArray = Encoding.UTF8.GetBytes(strText);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(byKey, IV), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock writes the padded last block. Reading ms before this call would lose
            // the tail of the data.
            cs.FlushFinalBlock();
            return Convert.ToBase64String(ms.ToArray());
        }
        catch (Exception ex)
        {
            throw new Exception("Error al encriptar, Error: " + ex.Message);
        }
    }

    /// <summary>
    /// Reverses Encrypt: Base64-decodes strText, DES-decrypts it with the UTF-8 key bytes and the
    /// shared IV, and decodes the plaintext as UTF-8. Bad Base64 or a padding failure from a wrong
    /// key ends in an Exception carrying the Spanish prefix.
    /// </summary>
    public static string Decrypt(string strText, string sDecrKey = "XXXXXXXX")
    {
        byte[] byKey = { };
        byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
        byte[] inputByteArray = new byte[strText.Length + 1];
        try
        {
            byKey = System.Text.Encoding.UTF8.GetBytes(sDecrKey);
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            inputByteArray = Convert.FromBase64String(strText);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(byKey, IV), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            System.Text.Encoding encoding = System.Text.Encoding.UTF8;
            return encoding.GetString(ms.ToArray());
        }
        catch (Exception ex)
        {
            throw new Exception("Error al desencriptar, Error: " + ex.Message);
        }
    }

    /// <summary>
    /// Loads the icon from the resources compiled for DrariNex.Principal, under that form's
    /// IconOptions.Icon key.
    /// </summary>
    public static System.Drawing.Icon setIcon()
    {
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DrariNex.Principal));
        return (System.Drawing.Icon)resources.GetObject("Principal.IconOptions.Icon");
    }

    /// <summary>
    /// Resize handler that holds a form at a fixed size while it is in the Normal state. The form's
    /// Tag must hold "height|width"; for example, "600|800" snaps it back to Height 600 and Width
    /// 800. Maximized and minimized forms are left alone. A Tag without '|' makes Substring throw.
    /// </summary>
    static void xcForm_Resize(object sender, EventArgs e)
    {
        String sTag = String.Empty;
        int icoma = 0;

        int largo = 0, ancho = 0;

        if (sender is Form)
        {
            if (((Form)sender).WindowState == FormWindowState.Normal)
            {
                sTag = ((Form)sender).Tag.ToString();
                icoma = sTag.IndexOf('|');
                largo = Convert.ToInt32(sTag.Substring(0, icoma));
                ancho = Convert.ToInt32(sTag.Substring(icoma + 1));

                if (((Form)sender).Height != largo)
                    ((Form)sender).Height = largo;

                if (((Form)sender).Width != ancho)
                    ((Form)sender).Width = ancho;
            }
        }
    }

    /// <summary>
    /// Each call creates a new Font, which the caller owns and may dispose.
    /// </summary>
    public static System.Drawing.Font setFont()
    {
        return new System.Drawing.Font("Myriad Web Pro", 9);
    }

    /// <summary>
    /// Helper for Validating events. When sender's text is empty, it sets the error text, cancels
    /// the event so focus stays, and returns true. When the text is filled, it clears the error and
    /// returns false. A sender of any other type leaves e untouched and still returns true.
    /// RichTextBox and ComboBox also take focus when empty.
    /// </summary>
    public static bool EsCampoVacio(ErrorProvider errorProv, object sender, CancelEventArgs e, string MensajeError = "")
    {
        bool bResult = true;
        if (sender is MaskedTextBox)
        {
            if (((MaskedTextBox)sender).Text == string.Empty || ((MaskedTextBox)sender).Text == null)
            {
                errorProv.SetError((MaskedTextBox)sender, MensajeError);
                e.Cancel = true;
            }
            else
            {
                errorProv.SetError((MaskedTextBox)sender, string.Empty);
                e.Cancel = false;
                bResult = false;
            }
        }

        if (sender is TextBox)
        {
            if (((TextBox)sender).Text == string.Empty || ((TextBox)sender).Text == null)
            {
                errorProv.SetError((TextBox)sender, MensajeError);
                e.Cancel = true;
            }
            else
            {
                errorProv.SetError((TextBox)sender, string.Empty);
                e.Cancel = false;
                bResult = false;
            }
        }

        if (sender is JALRATO.txtBox)
        {
            if (((JALRATO.txtBox)sender).Text == string.Empty || ((JALRATO.txtBox)sender).Text == null)
            {
                errorProv.SetError((JALRATO.txtBox)sender, MensajeError);
                e.Cancel = true;
            }
            else
            {
                errorProv.SetError((JALRATO.txtBox)sender, string.Empty);
                e.Cancel = false;
                bResult = false;
            }
        }

        if (sender is RichTextBox)
        {
            if (((RichTextBox)sender).Text == string.Empty || ((RichTextBox)sender).Text == null)
            {
                ((RichTextBox)sender).Focus();
                errorProv.SetError((RichTextBox)sender, MensajeError);
                e.Cancel = true;
            }
            else
            {
                errorProv.SetError((RichTextBox)sender, string.Empty);
                e.Cancel = false;
                bResult = false;
            }
        }

        if (sender is ComboBox)
        {
            if (((ComboBox)sender).Text == string.Empty || ((ComboBox)sender).Text == null)
            {
                ((ComboBox)sender).Focus();
                errorProv.SetError((ComboBox)sender, MensajeError);
                e.Cancel = true;
            }
            else
            {
                errorProv.SetError((ComboBox)sender, string.Empty);
                e.Cancel = false;
                bResult = false;
            }
        }

        if (sender is DevExpress.XtraEditors.TextEdit)
        {
            if (((DevExpress.XtraEditors.TextEdit)sender).Text == string.Empty || ((DevExpress.XtraEditors.TextEdit)sender).Text == null)
            {
                errorProv.SetError((DevExpress.XtraEditors.TextEdit)sender, MensajeError);
                e.Cancel = true;
            }
            else
            {
                errorProv.SetError((DevExpress.XtraEditors.TextEdit)sender, string.Empty);
                e.Cancel = false;
                bResult = false;
            }
        }

        if (sender is DevExpress.XtraEditors.SpinEdit)
        {
            if (((DevExpress.XtraEditors.SpinEdit)sender).Text == string.Empty || ((DevExpress.XtraEditors.SpinEdit)sender).Text == null)
            {
                errorProv.SetError((DevExpress.XtraEditors.SpinEdit)sender, MensajeError);
                e.Cancel = true;
            }
            else
            {
                errorProv.SetError((DevExpress.XtraEditors.SpinEdit)sender, string.Empty);
                e.Cancel = false;
                bResult = false;
            }
        }

        if (sender is DevExpress.XtraEditors.LookUpEdit)
        {
            if (((DevExpress.XtraEditors.LookUpEdit)sender).Text == string.Empty || ((DevExpress.XtraEditors.LookUpEdit)sender).Text == null)
            {
                errorProv.SetError((DevExpress.XtraEditors.LookUpEdit)sender, MensajeError);
                e.Cancel = true;
            }
            else
            {
                errorProv.SetError((DevExpress.XtraEditors.LookUpEdit)sender, string.Empty);
                e.Cancel = false;
                bResult = false;
            }
        }

        if (sender is DevExpress.XtraEditors.MemoEdit)
        {
            if (((DevExpress.XtraEditors.MemoEdit)sender).Text == string.Empty || ((DevExpress.XtraEditors.MemoEdit)sender).Text == null)
            {
                errorProv.SetError((DevExpress.XtraEditors.MemoEdit)sender, MensajeError);
                e.Cancel = true;
            }
            else
            {
                errorProv.SetError((DevExpress.XtraEditors.MemoEdit)sender, string.Empty);
                e.Cancel = false;
                bResult = false;
            }
        }


        return bResult;
    }

    public static void LimpiaErrores(System.Windows.Forms.Control Page, ErrorProvider errorProv)
    {
        // Bajo Mono el ErrorProvider agrega al contenedor una ventana (ErrorWindow) por control: se
        // recorre una copia de la lista y se omiten esas ventanas, que no son controles de la forma;
        // a una página de pestañas no se le marca error (Mono no puede poner la ventana en el TabControl)
        foreach (Control ctrl in new List<Control>(Page.Controls.Cast<Control>()))
        {
            if (ctrl.GetType().Name == "ErrorWindow") continue;
            if (!(ctrl is TabPage)) errorProv.SetError(ctrl, string.Empty);
            // Recursion reaches nested containers such as panels and tab pages at any depth.
            if (ctrl.HasChildren)
            {
                LimpiaErrores(ctrl, errorProv);
            }
        }
    }

    /// <summary>
    /// Resets every data-entry control under Page to an empty state by type, clearing each
    /// container's children before the container itself. The branches form one else-if chain, so
    /// the first matching type wins. SpinEdit is tested before the general TextEdit branch, so it
    /// gets 0m instead of null.
    /// </summary>
    public static void LimpiaControles(System.Windows.Forms.Control Page)
    {
        foreach (Control ctrl in Page.Controls)
        {
            if (ctrl.HasChildren)
            {
                LimpiaControles(ctrl);
            }

            // This test comes before the TextBox branch, so both Valor and Text are cleared for
            // this box.
            if (ctrl is JALRATO.txtBox)
            {
                ((JALRATO.txtBox)ctrl).Valor = string.Empty;
                ((JALRATO.txtBox)ctrl).Text = string.Empty;
            }
            else if (ctrl is TextBox)
            {
                ((TextBox)ctrl).Text = string.Empty;
            }
            else if (ctrl is MaskedTextBox)
            {
                ((MaskedTextBox)ctrl).Text = string.Empty;
            }
            else if (ctrl is RichTextBox)
            {
                ((RichTextBox)ctrl).Text = string.Empty;
            }
            else if (ctrl is ComboBox)
            {
                ((ComboBox)ctrl).SelectedIndex = -1;
            }
            else if (ctrl is CheckBox)
            {
                ((CheckBox)ctrl).Checked = false;
            }
            else if (ctrl is NumericUpDown)
            {
                ((NumericUpDown)ctrl).Value = ((NumericUpDown)ctrl).Minimum;
            }
            else if (ctrl is ListBox)
            {
                ((ListBox)ctrl).Items.Clear();
            }
            else if (ctrl is ListView)
            {
                ((ListView)ctrl).Items.Clear();
            }
            else if (ctrl is TreeView)
            {
                ((TreeView)ctrl).Nodes.Clear();
            }
            else if (ctrl is DevExpress.XtraEditors.CheckEdit)
            {
                ((DevExpress.XtraEditors.CheckEdit)ctrl).Checked = false;
            }
            else if (ctrl is DevExpress.XtraEditors.SpinEdit)
            {
                ((DevExpress.XtraEditors.SpinEdit)ctrl).EditValue = 0m;
            }
            else if (ctrl is DevExpress.XtraEditors.TextEdit)
            {
                ((DevExpress.XtraEditors.TextEdit)ctrl).EditValue = null;
            }
        }
    }

    /// <summary>
    /// Registers a new folio definition through the ActualizaFolios stored procedure on the company
    /// connection. The parameters carry p_TipoMov 1 (as in TiposMovimiento.Nuevo), the all-'?'
    /// period pattern, zeros for the numeric fields and the current user. p_LastIdFolio is declared
    /// Output. The connection is closed in finally even when the call fails, and any error is
    /// rethrown with only its message.
    /// </summary>
    public static void creaFolio(string codigo,bool automatico,string descripcion,string serie)
    {
        Dbase.DefineBase DBF = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
        try
        {
            DBF.ComandosDB.AbreConexion();
            List<SqlParameter> lParams = new List<SqlParameter>();
            AsignaParams("p_TipoMov", 1, "Input", lParams);
            AsignaParams("p_Codigo",codigo, "Input", lParams);
            AsignaParams("p_Descripcion", descripcion, "Input", lParams);
            AsignaParams("p_Automatico", automatico, "Input", lParams);
            AsignaParams("p_Serie", serie, "Input", lParams);
            AsignaParams("p_Consecutivo", 0, "Input", lParams);
            AsignaParams("p_Ancho", 0, "Input", lParams);
            // Every position is '?', which mismoPeriodo accepts for any date, so a new folio
            // starts with no period restriction.
            AsignaParams("p_Fecha", "????????", "Input", lParams);
            AsignaParams("p_IdFormato", 0, "Input", lParams);
            AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lParams);
            AsignaParams("p_IdFolio", 0, "Input", lParams);
            AsignaParams("p_LastIdFolio", 0, "Output", lParams);
            DBF.ComandosDB.Ejecuta("SP", "ActualizaFolios", lParams.ToArray(), false);
        }
        catch (Exception ex)
        {
            throw (new System.Exception(ex.Message));
        }
        finally
        {
            DBF.ComandosDB.CierraConexion();
        }
    }

    /// <summary>
    /// Returns the period pattern stored in the Fecha column of the first folio row for the code.
    /// When no row exists, it creates the folio with creaFolio and returns the same all-'?' pattern
    /// creaFolio sends. Any failure, creation included, is rethrown with a Spanish prefix.
    /// </summary>
    public static string buscaPeriodo(string folio, bool automatico, string descripcion, string prefijo)
    {
        string result;
        try
        {
            csqlFolios qFolios = new csqlFolios();
            using (DataTable dtFolios = qFolios.LeeFoliosxCodigo(folio))
            {
                if (dtFolios.Rows.Count <= 0)
                {
                    creaFolio(folio, automatico, descripcion, prefijo);
                    result = "????????";
                    return result;
                }
                result = dtFolios.Rows[0]["Fecha"].ToString();
            }
        }
        catch (Exception ex)
        {
            throw new System.Exception("Error al buscar el periodo de trabajo, Error: " + ex.Message);
        }
        
        return result;
    }

    /// <summary>
    /// Checks fecha against a period pattern after removing slashes from both. Each '?' in the
    /// pattern takes the character at the same position in fecha, and every other character must
    /// match exactly. For example, pattern "??AB" with fecha "12AB" builds "12AB" and returns true,
    /// while fecha "12AC" returns false. An empty value or the eight-character all-'?' pattern
    /// returns true. A fecha longer than the pattern never matches; a shorter one runs off its end.
    /// </summary>
    public static bool mismoPeriodo(string fecha, string periodo)
    {
        byte idx;
        string strPeriodo;


        fecha = fecha.Replace("/", string.Empty);
        periodo = periodo.Replace("/", string.Empty);

        if (fecha.Length <= 0 || periodo.Length <= 0 || periodo == "????????")
        {
            return true;
        }

        strPeriodo = string.Empty;

        for (idx = 0; idx <= periodo.Length - 1; idx++)
        {
            if (periodo[idx].ToString() == "?")
            {
                strPeriodo += fecha[idx].ToString();
            }
            else
            {
                strPeriodo += periodo[idx].ToString();
            }
        }
        if (fecha == strPeriodo)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Returns the IdFolio of the first folio row for the code, or 0 when there is none; unlike
    /// buscaPeriodo, it never creates a folio. Errors, including a non-numeric id, are rethrown
    /// with a Spanish prefix.
    /// </summary>
    public static int buscaIdFolio(string folio)
    {
        int result = 0;
        try
        {
            csqlFolios qFolios = new csqlFolios();
            using (DataTable dtFolios = qFolios.LeeFoliosxCodigo(folio))
            {
                if (dtFolios.Rows.Count <= 0)
                {
                    return result;
                }
                result = Convert.ToInt32(dtFolios.Rows[0]["IdFolio"].ToString());
            }
        }
        catch (Exception ex)
        {
            throw new System.Exception("Error al buscar el ID de folios, Error: " + ex.Message);
        }

        return result;
    }

    /// <summary>
    /// True only when the first row's Automatico value reads "S". No row, an empty value or any
    /// other text gives false.
    /// </summary>
    public static bool UsaFolio(string folio)
    {
        bool result = false;
        try
        {
            csqlFolios qFolios = new csqlFolios();
            using (DataTable dtFolios = qFolios.LeeUsaFolioxCodigo(folio))
            {
                if (dtFolios.Rows.Count > 0)
                {
                    if (AsignaCampo(dtFolios.Rows[0], "Automatico", null) == "S")
                    {
                        result = true;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            throw new System.Exception("Error al buscar la bandera de folios automáticos del proceso, Error: " + ex.Message);
        }

        return result;
    }

    /// <summary>
    /// Validating helper that casts sender to MaskedTextBox without checking its type. It accepts
    /// three letters or '&amp;', six digits and an optional three-character tail, such as
    /// "ABC123456" or "ABC123456XY9". A match clears the error and lets the event proceed; a miss
    /// sets the error and cancels the event.
    /// </summary>
    public static bool esRFCMoral(ErrorProvider errorProv, object sender, CancelEventArgs e, string MensajeError = "")
    {
        bool result = false;
        string strRegex = ("^[a-zA-Z&]{3}(\\d{6})((\\D|\\d){3})?$");
        System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(strRegex);
        if (re.IsMatch(((MaskedTextBox)sender).Text))
        {
            errorProv.SetError((MaskedTextBox)sender, string.Empty);
            e.Cancel = false;
            result = true;
        }

        else
        {
            errorProv.SetError((MaskedTextBox)sender, MensajeError);
            e.Cancel = true;
        }
        return result;
    }

    /// <summary>
    /// Same as esRFCMoral, but it requires four leading letters or '&amp;', such as "ABCD123456".
    /// </summary>
    public static bool esRFCFisica(ErrorProvider errorProv, object sender, CancelEventArgs e, string MensajeError = "")
    {
        bool result = false;
        string strRegex = ("^[a-zA-Z&]{4}(\\d{6})((\\D|\\d){3})?$");
        System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(strRegex);
        if (re.IsMatch(((MaskedTextBox)sender).Text))
        {
            errorProv.SetError((MaskedTextBox)sender, string.Empty);
            e.Cancel = false;
            result = true;
        }
        else
        {
            errorProv.SetError((MaskedTextBox)sender, MensajeError);
            e.Cancel = true;
        }
        return result;
    }

    /// <summary>
    /// Stricter check with no ErrorProvider, accepting upper case only. The pattern is three or
    /// four letters from the class (Ñ included), then six digits read as a two-digit year, a month
    /// from 01 to 12 and a day from 01 to 31, then a required three-character tail from the class
    /// shown. "ABC991231XY9" passes. Days are not checked against the month.
    /// </summary>
    public static bool rfcValido(string rfc)
    {
        bool result = false;
        string strRegex = ("^([A-ZÑ\\x26]{3,4}([0-9]{2})(0[1-9]|1[0-2])(0[1-9]|1[0-9]|2[0-9]|3[0-1])[A-Z|\\d]{3})$");
        System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(strRegex);
        if (re.IsMatch(rfc))
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// A string sender is valid when System.Net.Mail.MailAddress can parse it, and no error state
    /// is touched. A TextBox is checked the same way, except that an empty box counts as valid; its
    /// result also sets or clears the error and cancels the event on failure. Any other sender
    /// returns false.
    /// </summary>
    public static bool mailValido(ErrorProvider errorProv, object sender, CancelEventArgs e, string MensajeError = "")
    {
        bool valido = false;

        if (sender is string && sender != null)
        {
            try
            {
                var addr = new System.Net.Mail.MailAddress((string)sender);
                valido = true;
            }
            catch (FormatException)
            {
                valido = false;
            }
        }

        if (sender is TextBox)
        {
            if (((TextBox)sender).Text.Length > 0)
            {
                try
                {
                    var addr = new System.Net.Mail.MailAddress(((TextBox)sender).Text);
                    errorProv.SetError((TextBox)sender, string.Empty);
                    e.Cancel = false;
                    valido = true;
                }
                catch (FormatException)
                {
                    errorProv.SetError((TextBox)sender, MensajeError);
                    e.Cancel = true;
                    valido = false;
                }
            }
            else
            {
                errorProv.SetError((TextBox)sender, string.Empty);
                e.Cancel = false;
                valido = true;
            }
        }

        return valido;
    }

    /// <summary>
    /// Requires groups of exactly two, two, four and seven digits separated by single spaces, 18
    /// characters in all, such as "12 34 5678 1234567".
    /// </summary>
    public static bool EsPedimentoValido(string pedimento)
    {
        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[0-9]{2} [0-9]{2} [0-9]{4} [0-9]{7}$");
        if (!regex.IsMatch(pedimento))
            return false;

        return true;
    }

    /// <summary>
    /// Returns a drop-down width wide enough for the longest item. That is the measured text width,
    /// plus the vertical scrollbar width when there are more items than MaxDropDownItems, plus a
    /// 15-pixel margin, and never less than the current DropDownWidth. The combo itself is not
    /// changed. Items must be strings, because the loop casts each one.
    /// </summary>
    public static int ajustaCombo(ComboBox combo)
    {
        int ancho = combo.DropDownWidth;

        Graphics grafico = combo.CreateGraphics();
        Font fuente = combo.Font;
        int posVScroll = combo.Items.Count > combo.MaxDropDownItems ? SystemInformation.VerticalScrollBarWidth : 0;

        int nuevoAncho;

        foreach (string s in combo.Items)
        {
            nuevoAncho = (int)grafico.MeasureString(s, fuente).Width + posVScroll + 15;
            if (ancho < nuevoAncho)
                ancho = nuevoAncho;
        }

        return ancho;
    }

    /// <summary>
    /// Applies cascading discounts, each to the amount left after the previous one, and returns the
    /// total discount amount, not the net. Null or empty percentages count as 0. For example, 200
    /// with 10 and 5 leaves 0.90 × 0.95 = 0.855, so the result is 200 − 171 = 29. The formula runs
    /// only when the first percentage is non-zero; otherwise the result is 0 whatever the others
    /// hold.
    /// </summary>
    public static decimal descuentoCascada(decimal importe, object desc1, object desc2, object desc3, object desc4)
    {
        decimal result;
        decimal descuentos;

        result = 0;
        descuentos = 0;

        if (desc1 == null || desc1.ToString() == string.Empty)
            desc1 = 0;
        if (desc2 == null || desc2.ToString() == string.Empty)
            desc2 = 0;
        if (desc3 == null || desc3.ToString() == string.Empty)
            desc3 = 0;
        if (desc4 == null || desc4.ToString() == string.Empty)
            desc4 = 0;

        if (Convert.ToDecimal(desc1) != 0)
        {
            // Each factor (100 − d)/100 is evaluated left to right, so the product is the fraction
            // left after all four discounts.
            descuentos = (100 - Convert.ToDecimal(desc1)) / 100 * (100 - Convert.ToDecimal(desc2)) / 100 * (100 - Convert.ToDecimal(desc3)) / 100 * (100 - Convert.ToDecimal(desc4)) / 100;
            result = importe - (importe * descuentos); 
        }

        return result;
    }

    /// <summary>
    /// Turns the text into bytes with the system default encoding and reads those bytes back as
    /// UTF-8.
    /// </summary>
    public static string StrToUtf8(string cadena)
    {
        string resultado = string.Empty;

        var bytes = System.Text.Encoding.Default.GetBytes(cadena);
        return System.Text.Encoding.UTF8.GetString(bytes);
    }

    /// <summary>
    /// Produces Base64url without padding: "+" becomes "-", "/" becomes "_" and "=" is dropped. For
    /// example, "a" (Base64 "YQ==") gives "YQ".
    /// </summary>
    static public string Base64UrlEncode(string input)
    {
        return Convert.ToBase64String(Encoding.UTF8.GetBytes(input))
            .Replace("+", "-").Replace("/", "_").Replace("=", "");
    }

    /// <summary>
    /// Writes s with the StreamWriter's default UTF-8 encoding and rewinds to position 0 so the
    /// caller reads from the start. The writer is flushed but not disposed, because disposing it
    /// would close the returned stream.
    /// </summary>
    public static Stream StreamFromString(string s)
    {
        MemoryStream stream = new MemoryStream();
        StreamWriter writer = new StreamWriter(stream);
        writer.Write(s);
        writer.Flush();
        stream.Position = 0;
        return stream;
    }

    /// <summary>
    /// Replaces only lowercase and uppercase á, é, í, ó, ú and ñ with their named HTML entities;
    /// other accented letters such as ü pass through unchanged.
    /// </summary>
    public static string acentosHTML(string input)
    {
        input = input.Replace("á", "&aacute;");
        input = input.Replace("é", "&eacute;");
        input = input.Replace("í", "&iacute;");
        input = input.Replace("ó", "&oacute;");
        input = input.Replace("ú", "&uacute;");
        input = input.Replace("ñ", "&ntilde;");

        input = input.Replace("Á", "&Aacute;");
        input = input.Replace("É", "&Eacute;");
        input = input.Replace("Í", "&Iacute;");
        input = input.Replace("Ó", "&Oacute;");
        input = input.Replace("Ú", "&Uacute;");
        input = input.Replace("Ñ", "&Ntilde;");

        return input;
    }

    /// <summary>
    /// Returns the first visible cell of the first row, or null when the grid has no rows or every
    /// cell in that row is hidden. Together with SiguienteTabla, AnteriorTabla and FinalTabla it
    /// finds the target cell for first, next, previous and last navigation. None of them moves
    /// CurrentCell.
    /// </summary>
    public static DataGridViewCell InicioTabla(DataGridView tabla)
    {
        DataGridViewCell result = null;

        if (tabla.RowCount > 0)
        {
            for (int iCols = 0; iCols < tabla.Rows[0].Cells.Count; iCols++)
            {
                if (tabla.Rows[0].Cells[iCols].Visible)
                {
                    result = tabla.Rows[0].Cells[iCols];
                    break;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Returns the first visible cell of the row after CurrentCell, or null on the last row.
    /// CurrentCell must be set whenever the grid has rows.
    /// </summary>
    public static DataGridViewCell SiguienteTabla(DataGridView tabla)
    {
        DataGridViewCell result = null;

        if (tabla.RowCount > 0 && tabla.RowCount > tabla.CurrentCell.RowIndex + 1)
        {
            for (int iCols = 0; iCols < tabla.Rows[tabla.CurrentCell.RowIndex + 1].Cells.Count; iCols++)
            {
                if (tabla.Rows[tabla.CurrentCell.RowIndex + 1].Cells[iCols].Visible)
                {
                    result = tabla.Rows[tabla.CurrentCell.RowIndex + 1].Cells[iCols];
                    break;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Returns the first visible cell of the row before CurrentCell, or null on the first row.
    /// </summary>
    public static DataGridViewCell AnteriorTabla(DataGridView tabla)
    {
        DataGridViewCell result = null;

        if (tabla.RowCount > 0 && tabla.CurrentCell.RowIndex - 1 >= 0)
        {
            for (int iCols = 0; iCols < tabla.Rows[tabla.CurrentCell.RowIndex - 1].Cells.Count; iCols++)
            {
                if (tabla.Rows[tabla.CurrentCell.RowIndex - 1].Cells[iCols].Visible)
                {
                    result = tabla.Rows[tabla.CurrentCell.RowIndex - 1].Cells[iCols];
                    break;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Rows.Count includes the new-row entry when the grid allows adding rows, and in that case
    /// that entry is the row searched here.
    /// </summary>
    public static DataGridViewCell FinalTabla(DataGridView tabla)
    {
        DataGridViewCell result = null;

        if (tabla.RowCount > 0)
        {
            for (int iCols = 0; iCols < tabla.Rows[tabla.Rows.Count - 1].Cells.Count; iCols++)
            {
                if (tabla.Rows[tabla.Rows.Count - 1].Cells[iCols].Visible)
                {
                    result = tabla.Rows[tabla.Rows.Count - 1].Cells[iCols];
                    break;
                }
            }

        }

        return result;
    }

    /// <summary>
    /// Builds a string of longitud copies of caracter by padding an empty string; for example,
    /// ('-', 3) gives "---". A length of zero gives "", and a negative length throws.
    /// </summary>
    public static string ConstStr(char caracter, int longitud)
    {
        string resultado = string.Empty;
        return resultado.PadLeft(longitud, caracter);
    }

    /// <summary>
    /// Same as ConstStr with a space: 4 gives four spaces.
    /// </summary>
    public static string JALRATO(int longitud)
    {
        string resultado = string.Empty;
        return resultado.PadLeft(longitud, ' ');
    }

    /// <summary>
    /// Clears both the shown Text and the separate Valor of the box, as LimpiaControles does.
    /// </summary>
    public static void LimpiaTextBox(JALRATO.txtBox textBox)
    {
        textBox.Text = string.Empty;
        textBox.Valor = string.Empty;
    }

    /// <summary>
    /// Scales original so its longer side becomes ancho and the other side keeps the ratio,
    /// truncated to whole pixels. For example, 1000×500 with 480 gives 480×240, and 300 wide by 600
    /// high gives 240×480. A square goes through the else branch and becomes ancho×ancho.
    /// </summary>
    static private Size calculaDimensiones(Size original, int ancho)
    {
        Size resultado;

        resultado = new Size();

        if (original.Height > original.Width)
        {
            resultado.Width = (int)(original.Width * ((float)(ancho) / (float)original.Height));
            resultado.Height = ancho;

        }
        else
        {
            resultado.Width = ancho;
            resultado.Height = (int)(original.Height * ((float)(ancho) / (float)original.Width));
        }
        return resultado;
    }
    /// <summary>
    /// Resizes img so its longer side is 480 pixels, enlarging smaller images too, and returns it
    /// JPEG-encoded.
    /// </summary>
    static public byte[] ImageToByte(Image img)
    {
        Size dimensiones = calculaDimensiones(img.Size, 480);

        //Creamos un rectángulo de origen
        Rectangle rect = new Rectangle(0, 0, dimensiones.Width, dimensiones.Height);

        //Creamos un nuevo bitmap a partir de las nuevas dimensiones
        Bitmap resizedImage = new Bitmap(dimensiones.Width, dimensiones.Height);
        resizedImage.SetResolution(img.HorizontalResolution, img.VerticalResolution);
        using (Graphics gfx = Graphics.FromImage(resizedImage))
        {
            //Especificamos parámetros para que la calidad de la imagen no se degrade
            gfx.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
            gfx.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            gfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            gfx.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            gfx.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            using (ImageAttributes wrapMode = new ImageAttributes())
            {
                // TileFlipXY makes interpolation sample mirrored pixels beyond the edges instead
                // of empty ones, which stops a faint border appearing around the scaled image.
                wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                gfx.DrawImage(img, rect, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, wrapMode);
            }
        }
        using (MemoryStream ms = new MemoryStream())
        {
            // The JPEG is written with the encoder's default quality, since no encoder parameters
            // are passed.
            resizedImage.Save(ms, ImageFormat.Jpeg);
            return ms.ToArray();
        }
    }

    /// <summary>
    /// Builds a Bitmap from the bytes. useEmbeddedColorManagement is false, so any embedded color
    /// profile is ignored.
    /// </summary>
    public static System.Drawing.Bitmap ByteToImage(Byte[] arreglo)
    {
        MemoryStream memoryStream = new MemoryStream();
        Byte[] Blob = arreglo;
        memoryStream.Write(Blob, 0, Convert.ToInt32(Blob.Length));
        Bitmap Imagen = new Bitmap(memoryStream, false);
        memoryStream.Dispose();
        return Imagen;
    }

    /// <summary>
    /// Cuts valor to 1 to 4 decimals toward zero by scaling. For example, 3.14159 with 2 becomes
    /// 314.159, is truncated to 314, and returns 3.14; -2.567 with 1 gives -2.5.
    /// </summary>
    public static decimal Truncar(decimal valor, int decimales)
    {
        int Entero = 0;
        switch (decimales)
        {
            case 1:
                Entero = 10;
                break;
            case 2:
                Entero = 100;
                break;
            case 3:
                Entero = 1000;
                break;
            case 4:
                Entero = 10000;
                break;
        }
        return Math.Truncate(valor * Entero) / Entero;
    }

    /// <summary>
    /// Checks the 18-character layout: a letter, a vowel or X, two letters, six digits read as a
    /// date (month 01 to 12, day 01 to 31), H or M, a two-letter code from the listed set, three
    /// consonants, a letter or digit, and a final digit. Only upper case is accepted, and the final
    /// digit is not verified as a checksum.
    /// </summary>
    static public bool CURPValido(string CURP)
    {
        string strRegex = "^([A-Z][AEIOUX][A-Z]{2}\\d{2}"+ "(?:0[1-9]|1[0-2])(?:0[1-9]|[12]\\d|3[01])"+ "[HM](?:AS|B[CS]|C[CLMSH]|D[FG]|G[TR]|HG|JC|M[CNS]"+ "|N[ETL]|OC|PL|Q[TR]|S[PLR]|T[CSL]|VZ|YN|ZS)"+ "[B-DF-HJ-NP-TV-Z]{3}[A-Z\\d])(\\d)$";
        Regex re = new Regex(strRegex);
        return re.IsMatch(CURP);
    }

    /// <summary>
    /// Spells an amount in words for a currency looked up by code. The Moneda and TipoMoneda
    /// columns become the words after the integer part and after the cents. The amount is rounded
    /// to two decimals first, and an unknown code returns "".
    /// </summary>
    public static string totalesALetra(decimal valor,string Moneda)
    {
        string result = string.Empty;
        string strMoneda = string.Empty;
        string strMonedaDec = string.Empty;

        csqlSAT qSAT = new csqlSAT();
        using(DataTable dtSATMoneda = qSAT.LeeSATMonedasXCodigo(Moneda))
        {
            if(dtSATMoneda.Rows.Count > 0)
            {
                DataRow reg = dtSATMoneda.Rows[0];

                strMoneda = xBasic.AsignaCampo(reg, "Moneda",null);
                strMonedaDec =xBasic.AsignaCampo(reg, "TipoMoneda",null);

                result = numeroALetra(strMoneda, strMonedaDec, Math.Round(valor, 2).ToString(),false);
            }
        }
        return result;
    }

    /// <summary>
    /// Builds Spanish words for the whole part of entero recursively: each range writes its leading
    /// word and recurses on the remainder. For example, 16 gives "DIECI"+"SEIS", 21 gives
    /// "VEINTIUNO", 45 gives "CUARENTA Y CINCO", 1500 gives "MIL QUINIENTOS", and 21000 gives
    /// "VEINTIUN MIL". Units are always written "UNO"; apocopaUno shortens them where a larger word
    /// follows.
    /// </summary>
    static private string asignaLetras(double entero)
    {
        string resultado = string.Empty;
        entero = Math.Truncate(entero);
        if (entero == 0)
        {
            resultado = "CERO";
        }
        else if (entero == 1)
        {
            resultado = "UNO";
        }
        else if (entero == 2)
        {
            resultado = "DOS";
        }
        else if (entero == 3)
        {
            resultado = "TRES";
        }
        else if (entero == 4)
        {
            resultado = "CUATRO";
        }
        else if (entero == 5)
        {
            resultado = "CINCO";
        }
        else if (entero == 6)
        {
            resultado = "SEIS";
        }
        else if (entero == 7)
        {
            resultado = "SIETE";
        }
        else if (entero == 8)
        {
            resultado = "OCHO";
        }
        else if (entero == 9)
        {
            resultado = "NUEVE";
        }
        else if (entero == 10)
        {
            resultado = "DIEZ";
        }
        else if (entero == 11)
        {
            resultado = "ONCE";
        }
        else if (entero == 12)
        {
            resultado = "DOCE";
        }
        else if (entero == 13)
        {
            resultado = "TRECE";
        }
        else if (entero == 14)
        {
            resultado = "CATORCE";
        }
        else if (entero == 15)
        {
            resultado = "QUINCE";
        }
        else if (entero < 20)
        {
            // 16 to 19 are written as "DIECI" joined to the unit word, as in DIECISIETE.
            resultado = "DIECI" + asignaLetras(entero - 10);
        }
        else if (entero == 20)
        {
            resultado = "VEINTE";
        }
        else if (entero < 30)
        {
            // 21 to 29 are written as "VEINTI" joined to the unit word, as in VEINTITRES.
            resultado = "VEINTI" + asignaLetras(entero - 20);
        }
        else if (entero == 30)
        {
            resultado = "TREINTA";
        }
        else if (entero == 40)
        {
            resultado = "CUARENTA";
        }
        else if (entero == 50)
        {
            resultado = "CINCUENTA";
        }
        else if (entero == 60)
        {
            resultado = "SESENTA";
        }
        else if (entero == 70)
        {
            resultado = "SETENTA";
        }
        else if (entero == 80)
        {
            resultado = "OCHENTA";
        }
        else if (entero == 90)
        {
            resultado = "NOVENTA";
        }
        else if (entero < 100)
        {
            // Non-round values from 31 to 99 join the tens word and the unit word with " Y ", as
            // in 72, which gives "SETENTA Y DOS".
            resultado = asignaLetras((Math.Truncate(entero / 10)) * 10) + " Y " + asignaLetras(entero % 10);
        }
        else if (entero == 100)
        {
            resultado = "CIEN";
        }
        else if (entero < 200)
        {
            resultado = "CIENTO " + asignaLetras(entero - 100);
        }
        else if ((entero == 200) || (entero == 300) || (entero == 400) || (entero == 600) || (entero == 800))
        {
            // 200, 300, 400, 600 and 800 join the unit word with "CIENTOS", as in DOSCIENTOS. 500,
            // 700 and 900 are irregular and handled below.
            resultado = asignaLetras(Math.Truncate(entero / 100)) + "CIENTOS";
        }
        else if (entero == 500)
        {
            resultado = "QUINIENTOS";
        }
        else if (entero == 700)
        {
            resultado = "SETECIENTOS";
        }
        else if (entero == 900)
        {
            resultado = "NOVECIENTOS";
        }
        else if (entero < 1000)
        {
            // Non-round values from 201 to 999 are the hundreds word plus the remainder; for
            // example, 345 gives "TRESCIENTOS CUARENTA Y CINCO" and 210 gives "DOSCIENTOS DIEZ".
            resultado = asignaLetras(Math.Truncate(entero / 100) * 100) + " " + asignaLetras(entero % 100);
        }
        else if (entero == 1000)
        {
            resultado = "MIL";
        }
        else if (entero < 2000)
        {
            // From 1001 to 1999 no "UN" is written before MIL; for example, 1010 gives "MIL DIEZ".
            resultado = "MIL " + asignaLetras(entero % 1000);
        }
        else if (entero < 1000000)
        {
            // From 2000 to 999999 the thousands count is spelled and shortened, and the remainder
            // follows only when it is not zero. For example, 2000 gives "DOS MIL" and 31005 gives
            // "TREINTA Y UN MIL CINCO".
            resultado = apocopaUno(asignaLetras(Math.Truncate(entero / 1000))) + " MIL";

            if (entero % 1000 > 0)
                resultado = resultado + " " + asignaLetras(entero % 1000);
        }
        else if (entero == 1000000)
        {
            resultado = "UN MILLON";
        }
        else if (entero < 2000000)
        {
            resultado = "UN MILLON " + asignaLetras(entero % 1000000);
        }
        else if (entero < 1000000000000)
        {
            // From 2,000,000 to 999,999,999,999 the millions count is spelled and shortened,
            // followed by the remainder when it is not zero; for example, 3,000,005 gives "TRES
            // MILLONES CINCO".
            resultado = apocopaUno(asignaLetras(Math.Truncate(entero / 1000000))) + " MILLONES";
            if ((entero - (Math.Truncate(entero / 1000000) * 1000000)) > 0)
                resultado = resultado + " " + asignaLetras(entero - (Math.Truncate(entero / 1000000) * 1000000));
        }
        else if (entero == 1000000000000)
        {
            resultado = "UN BILLON";
        }
        else if (entero < 2000000000000)
        {
            // BILLON here stands for 1,000,000,000,000, so values between one and two of those
            // read "UN BILLON" plus the remainder.
            resultado = "UN BILLON " + asignaLetras(entero - (Math.Truncate(entero / 1000000000000) * 1000000000000));
        }
        else
        {
            resultado = apocopaUno(asignaLetras(Math.Truncate(entero / 1000000000000))) + " BILLONES";
            if ((entero - (Math.Truncate(entero / 1000000000000) * 1000000000000)) > 0)
                resultado = resultado + " " + asignaLetras(entero - (Math.Truncate(entero / 1000000000000) * 1000000000000));
        }
        return resultado;
    }

    // Delante de MIL, MILLONES, BILLONES o de la moneda, UNO se dice UN (VEINTIUN MIL, CIENTO UN PESOS)
    static private string apocopaUno(string letras)
    {
        // Only the final O is removed, so any text ending in UNO loses its last letter: "CIENTO
        // UNO" becomes "CIENTO UN".
        return letras.EndsWith("UNO") ? letras.Substring(0, letras.Length - 1) : letras;
    }

    /// <summary>
    /// Formats valor as "&lt;words&gt; &lt;Moneda&gt; &lt;cc&gt;/100 &lt;TipoMoneda&gt;", inside
    /// parentheses when parentesis is true. valor is text with '.' as the decimal point, and a
    /// missing point means zero cents. For example, "1234.5" gives "MIL DOSCIENTOS TREINTA Y
    /// CUATRO", then Moneda, "50/100" and TipoMoneda. apocopaUno runs on the whole word string, so
    /// 21 reads "VEINTIUN".
    /// </summary>
    static public string numeroALetra(string Moneda, string TipoMoneda,string valor,bool parentesis = false)
    {
        if (!valor.Contains("."))
            valor += ".00";

        string[] s = valor.Split('.');

        // The integer part must parse as Int64. Fraction digits are padded to two and any beyond
        // two are cut, not rounded, so "7.1" gives 10/100 and "7.129" gives 12/100.
        double DBL_ParteEntera = Convert.ToInt64(s[0]);
        string Entero = s[1].PadRight(2, '0');

        if (parentesis)
        {
            return string.Format("( {0} {1} {2}/100 {3} )", apocopaUno(asignaLetras(DBL_ParteEntera)), Moneda, Entero.Substring(0, 2), TipoMoneda);
        }

        return string.Format("{0} {1} {2}/100 {3}", apocopaUno(asignaLetras(DBL_ParteEntera)), Moneda, Entero.Substring(0,2), TipoMoneda);
    }

    /// <summary>
    /// Start-up check before opening forms. It returns false with a message in aviso when no SAT
    /// certificate is loaded, when the certificate has expired, or when
    /// csValidaSistema.ChecaTimbres reports a problem; the first failing check decides the message.
    /// An exception from the stamp-balance check is shown in a message box and also returns false.
    /// True means all three checks passed.
    /// </summary>
    static public bool validaArranqueFormas(out string aviso)
    {
        aviso = string.Empty;

        //Validamos que este grabado el certificado
        if (csGlobal.sinCertificadoSAT)
        {
            aviso = "No se localizó el certificado de sellos del SAT, las funcionalidades del sistema asociadas a los procesos de timbrado no se podrán utilizar hasta que se cargue un certificado válido";
            return false;
        }

        if (csGlobal.certificadoExpirado)
        {
            aviso = "El certificado de sellos del SAT ha expirado, favor de tramitar un nuevo certificado y cargarlo al sistema para poder utilizar las funcionalidades asociadas a los procesos de timbrado";
            return false;
        }

        //Validamos los timbres disponibles
        try
        {
            csValidaSistema CV = new csValidaSistema();
            if (!CV.ChecaTimbres(out aviso))
            {
                return false;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Se presentó el siguiente problema al validar el saldo de timbres en zalneren: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        

        return true;
    }

    /// <summary>
    /// Converts a captured amount from moneda1 to moneda2 and returns both the moneda2 value and
    /// the MXN value, rounded to four decimals where computed. With a rate of 20, USD to MXN on 10
    /// gives 200 and 200, while MXN to USD on 200 gives 10 and 200, or 0 when the rate is zero.
    /// Between two foreign currencies, tipoCambio converts to moneda2 (1:1 when they are equal) and
    /// TipoCambioMXN gives the MXN value.
    /// </summary>
    static public void MultiMoneda(decimal valorCaptura, string moneda1, string moneda2, decimal tipoCambio, decimal TipoCambioMXN,
        out decimal valorMoneda, out decimal valorMXN)
    {
        valorMoneda = 0;
        valorMXN = 0;

        //MXN - MXN
        if (moneda1 == "MXN" &&
            moneda2 == "MXN")
        {
            valorMoneda = valorCaptura;
            valorMXN = valorCaptura;
            return;
        }

        if (moneda1 != "MXN" &&
            moneda2 == "MXN")
        {
            valorMoneda = Math.Round((valorCaptura * tipoCambio), 4);
            valorMXN = valorMoneda;
            return;
        }

        if (moneda1 == "MXN" &&
            moneda2 != "MXN")
        {
            if (tipoCambio > 0)
            {
                valorMoneda = Math.Round((valorCaptura / tipoCambio), 4);
            }
            else
            {
                valorMoneda = 0;
            }

            valorMXN = valorCaptura;
            return;
        }

        if (moneda1 != "MXN" &&
            moneda2 != "MXN")
        {
            if (moneda1 == moneda2)
            {
                valorMoneda = valorCaptura;
            }
            else
            {
                valorMoneda = Math.Round((valorCaptura * tipoCambio), 4);
            }

            valorMXN = Math.Round((valorCaptura * TipoCambioMXN), 4);
        }
    }

    /// <summary>
    /// Lists the exchange-rate pairs a conversion between two currencies needs. Only MXN to MXN
    /// gets a rate (1) here; every other pair is created without assigning TipoCambio. Two
    /// different foreign currencies need two pairs, AMoneda to DeMoneda and AMoneda to MXN, while
    /// the same foreign currency twice needs only AMoneda to MXN.
    /// </summary>
    static public List<csTipoCambio> CargaMonedas(string DeMoneda, string AMoneda)
    {
        List<csTipoCambio> listMonedas = new List<csTipoCambio>();

        if (DeMoneda == "MXN" && AMoneda == "MXN")
        {
            csTipoCambio TC = new csTipoCambio();
            TC.DeMoneda = DeMoneda;
            TC.AMoneda = AMoneda;
            TC.TipoCambio = 1.0000M;

            listMonedas.Add(TC);
        }

        if (DeMoneda != "MXN" && AMoneda == "MXN")
        {
            csTipoCambio TC = new csTipoCambio();
            TC.DeMoneda = DeMoneda;
            TC.AMoneda = AMoneda;

            listMonedas.Add(TC);
        }

        if (DeMoneda == "MXN" && AMoneda != "MXN")
        {
            csTipoCambio TC = new csTipoCambio();
            TC.DeMoneda = DeMoneda;
            TC.AMoneda = AMoneda;

            listMonedas.Add(TC);
        }

        if (DeMoneda != "MXN" && AMoneda != "MXN")
        {
            if (DeMoneda == AMoneda)
            {
                csTipoCambio TC = new csTipoCambio();
                TC.DeMoneda = AMoneda;
                TC.AMoneda = "MXN";

                listMonedas.Add(TC);
            }
            else
            {
                csTipoCambio TC = new csTipoCambio();
                TC.DeMoneda = AMoneda;
                TC.AMoneda = DeMoneda;

                listMonedas.Add(TC);

                csTipoCambio TC2 = new csTipoCambio();
                TC2.DeMoneda = AMoneda;
                TC2.AMoneda = "MXN";

                listMonedas.Add(TC2);
            }
        }

        return listMonedas;
    }

    /// <summary>
    /// Builds the same pairs as the two-currency overload, once per payment document against its
    /// MonedaFactura. The result can therefore hold repeated entries for the same pair when
    /// documents share a currency.
    /// </summary>
    static public List<csTipoCambio> CargaMonedas(string DeMoneda, BindingList<csPagoFactura> aMonedas)
    {
        List<csTipoCambio> listMonedas = new List<csTipoCambio>();

        csTipoCambio TC;

        for (int i = 0; i < aMonedas.Count; i++)
        {
            if (DeMoneda == "MXN" && aMonedas[i].MonedaFactura == "MXN")
            {
                TC = new csTipoCambio();
                TC.DeMoneda = DeMoneda;
                TC.AMoneda = aMonedas[i].MonedaFactura;
                TC.TipoCambio = 1.0000M; 

                listMonedas.Add(TC);
            }

            if (DeMoneda == "MXN" && aMonedas[i].MonedaFactura != "MXN")
            {
                TC = new csTipoCambio();
                TC.DeMoneda = DeMoneda;
                TC.AMoneda = aMonedas[i].MonedaFactura;

                listMonedas.Add(TC);
            }

            if (DeMoneda != "MXN" && aMonedas[i].MonedaFactura == "MXN")
            {
                TC = new csTipoCambio();
                TC.DeMoneda = DeMoneda;
                TC.AMoneda = aMonedas[i].MonedaFactura;

                listMonedas.Add(TC);
            }

            if (DeMoneda != "MXN" && aMonedas[i].MonedaFactura != "MXN")
            {
                if (aMonedas[i].MonedaFactura == DeMoneda)
                {
                    TC = new csTipoCambio();
                    TC.DeMoneda = aMonedas[i].MonedaFactura;
                    TC.AMoneda = "MXN";

                    listMonedas.Add(TC);
                }
                else
                {
                    TC = new csTipoCambio();
                    TC.DeMoneda = aMonedas[i].MonedaFactura;
                    TC.AMoneda = DeMoneda;

                    listMonedas.Add(TC);

                    csTipoCambio TC2 = new csTipoCambio();
                    TC2.DeMoneda = aMonedas[i].MonedaFactura;
                    TC2.AMoneda = "MXN";

                    listMonedas.Add(TC2);
                }
            }
        }

        return listMonedas;
    }

    /// <summary>
    /// Applies the same per-document logic as the payment overload, using each document's
    /// MonedaDocumento.
    /// </summary>
    static public List<csTipoCambio> CargaMonedas(string DeMoneda, BindingList<csCobroFactura> aMonedas)
    {
        List<csTipoCambio> listMonedas = new List<csTipoCambio>();

        csTipoCambio TC;

        for (int i = 0; i < aMonedas.Count; i++)
        {
            if (DeMoneda == "MXN" && aMonedas[i].MonedaDocumento == "MXN")
            {
                TC = new csTipoCambio();
                TC.DeMoneda = DeMoneda;
                TC.AMoneda = aMonedas[i].MonedaDocumento;
                TC.TipoCambio = 1.0000M;

                listMonedas.Add(TC);
            }

            if (DeMoneda == "MXN" && aMonedas[i].MonedaDocumento != "MXN")
            {
                TC = new csTipoCambio();
                TC.DeMoneda = DeMoneda;
                TC.AMoneda = aMonedas[i].MonedaDocumento;

                listMonedas.Add(TC);
            }

            if (DeMoneda != "MXN" && aMonedas[i].MonedaDocumento == "MXN")
            {
                TC = new csTipoCambio();
                TC.DeMoneda = DeMoneda;
                TC.AMoneda = aMonedas[i].MonedaDocumento;

                listMonedas.Add(TC);
            }

            if (DeMoneda != "MXN" && aMonedas[i].MonedaDocumento != "MXN")
            {
                if (aMonedas[i].MonedaDocumento == DeMoneda)
                {
                    TC = new csTipoCambio();
                    TC.DeMoneda = aMonedas[i].MonedaDocumento;
                    TC.AMoneda = "MXN";

                    listMonedas.Add(TC);
                }
                else
                {
                    TC = new csTipoCambio();
                    TC.DeMoneda = aMonedas[i].MonedaDocumento;
                    TC.AMoneda = DeMoneda;

                    listMonedas.Add(TC);

                    csTipoCambio TC2 = new csTipoCambio();
                    TC2.DeMoneda = aMonedas[i].MonedaDocumento;
                    TC2.AMoneda = "MXN";

                    listMonedas.Add(TC2);
                }
            }
        }

        return listMonedas;
    }

    /// <summary>
    /// Mirror form with the target fixed: each document's MonedaDocumento is the source and AMoneda
    /// the target. For equal foreign currencies the pair is MXN to the document currency. For
    /// different ones, both AMoneda to the document currency and MXN to the document currency are
    /// added, the reverse of the other overloads.
    /// </summary>
    static public List<csTipoCambio> CargaMonedas(BindingList<csCobroFactura> DeMonedas, string AMoneda)
    {
        List<csTipoCambio> listMonedas = new List<csTipoCambio>();

        csTipoCambio TC;

        for (int i = 0; i < DeMonedas.Count; i++)
        {
            if (AMoneda == "MXN" && DeMonedas[i].MonedaDocumento == "MXN")
            {
                TC = new csTipoCambio();
                TC.AMoneda = AMoneda;
                TC.DeMoneda = DeMonedas[i].MonedaDocumento;
                TC.TipoCambio = 1.0000M;

                listMonedas.Add(TC);
            }

            if (AMoneda == "MXN" && DeMonedas[i].MonedaDocumento != "MXN")
            {
                TC = new csTipoCambio();
                TC.AMoneda = AMoneda;
                TC.DeMoneda = DeMonedas[i].MonedaDocumento;

                listMonedas.Add(TC);
            }

            if (AMoneda != "MXN" && DeMonedas[i].MonedaDocumento == "MXN")
            {
                TC = new csTipoCambio();
                TC.AMoneda = AMoneda;
                TC.DeMoneda = DeMonedas[i].MonedaDocumento;

                listMonedas.Add(TC);
            }

            if (AMoneda != "MXN" && DeMonedas[i].MonedaDocumento != "MXN")
            {
                if (DeMonedas[i].MonedaDocumento == AMoneda)
                {
                    TC = new csTipoCambio();
                    TC.AMoneda = DeMonedas[i].MonedaDocumento;
                    TC.DeMoneda = "MXN";

                    listMonedas.Add(TC);
                }
                else
                {
                    TC = new csTipoCambio();
                    TC.AMoneda = DeMonedas[i].MonedaDocumento;
                    TC.DeMoneda = AMoneda;

                    listMonedas.Add(TC);

                    csTipoCambio TC2 = new csTipoCambio();
                    TC2.AMoneda = DeMonedas[i].MonedaDocumento;
                    TC2.DeMoneda = "MXN";

                    listMonedas.Add(TC2);
                }
            }
        }

        return listMonedas;
    }

    #region Manejador de bus de Mensajes
    // Tipos que se leen de un mensaje del bus o de un objeto guardado: las clases de ObjetosZalneren,
    // las de este programa que viajan serializadas y List<> de ellas; cualquier otro tipo se rechaza
    private sealed class BinderMensajes : System.Runtime.Serialization.SerializationBinder
    {
        /// <summary>
        /// Program types the binder accepts in addition to the whole ObjetosZalneren assembly. A
        /// class from this program that travels serialized must be listed here, or reading it
        /// fails.
        /// </summary>
        static readonly Type[] TiposPrograma = { typeof(csEncabezadoMQ), typeof(csFGSyvinex), typeof(csUbicaciones), typeof(csCartaPorteUbicaciones) };

        /// <summary>
        /// True for a listed program type, for any type in the assembly that holds
        /// csEncabezadoZalnerenMQ, or for a List&lt;&gt; of such a type. The check recurses, so a
        /// List of those Lists also passes. null is refused.
        /// </summary>
        static bool Permitido(Type tipo)
        {
            if (tipo == null)
                return false;
            if (tipo.IsGenericType && tipo.GetGenericTypeDefinition() == typeof(List<>))
                return Permitido(tipo.GetGenericArguments()[0]);
            return tipo.Assembly == typeof(csEncabezadoZalnerenMQ).Assembly || Array.IndexOf(TiposPrograma, tipo) >= 0;
        }

        /// <summary>
        /// Resolves the type name only inside ObjetosZalneren, this program's assembly, or mscorlib
        /// for List&lt;&gt; names, where Type.GetType resolves the bracketed element type. Every
        /// other assembly leaves tipo null, which Permitido refuses. Only the simple assembly name
        /// is compared, so other versions of those assemblies still bind. A refusal throws
        /// SerializationException, which stops Deserialize.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type tipo = null;
            string ensamblado = new AssemblyName(assemblyName).Name;
            if (ensamblado == "ObjetosZalneren")
                tipo = typeof(csEncabezadoZalnerenMQ).Assembly.GetType(typeName);
            else if (ensamblado == "DrariNex")
                tipo = typeof(xBasic).Assembly.GetType(typeName);
            else if (ensamblado == "mscorlib" && typeName.StartsWith("System.Collections.Generic.List`1[["))
                tipo = Type.GetType(typeName);
            if (!Permitido(tipo))
                throw new System.Runtime.Serialization.SerializationException("Tipo no permitido en el mensaje: " + typeName + ", " + assemblyName);
            return tipo;
        }
    }

    /// <summary>
    /// Serializes the header with BinaryFormatter and returns the memory stream's internal buffer;
    /// DecodificaEncabezadoMQ reads it back.
    /// </summary>
    public static byte[] SerializaEncabezadoMQ(csEncabezadoZalnerenMQ trans)
    {
        MemoryStream memoryStream = new MemoryStream();
        BinaryFormatter formatter = new BinaryFormatter();

        formatter.Serialize(memoryStream, trans);
        memoryStream.Flush();
        memoryStream.Seek(0, SeekOrigin.Begin);

        return memoryStream.GetBuffer();
    }

    /// <summary>
    /// Rebuilds a header from bytes while BinderMensajes limits which types may be created. The
    /// result is null when the root object is an allowed type other than csEncabezadoZalnerenMQ; a
    /// type the binder refuses throws.
    /// </summary>
    public static csEncabezadoZalnerenMQ DecodificaEncabezadoMQ(byte[] mensaje)
    {
        MemoryStream memoryStream = new MemoryStream();
        memoryStream.Write(mensaje, 0, mensaje.Length);
        memoryStream.Seek(0, SeekOrigin.Begin);

        BinaryFormatter formatter = new BinaryFormatter();
        // The binder has to be assigned before Deserialize, because it is consulted for each type
        // named in the stream.
        formatter.Binder = new BinderMensajes();
        return formatter.Deserialize(memoryStream) as csEncabezadoZalnerenMQ;
    }

    /// <summary>
    /// Same decoding as DecodificaEncabezadoMQ, for the csEncabezadoMQ header type.
    /// </summary>
    public static csEncabezadoMQ DecodificaEncabezadoMQOld(byte[] mensaje)
    {
        MemoryStream memoryStream = new MemoryStream();
        memoryStream.Write(mensaje, 0, mensaje.Length);
        memoryStream.Seek(0, SeekOrigin.Begin);

        BinaryFormatter formatter = new BinaryFormatter();
        formatter.Binder = new BinderMensajes();
        return formatter.Deserialize(memoryStream) as csEncabezadoMQ;
    }
    /// <summary>
    /// Counterpart of deserializaFGSyvinex; the bytes are meant to be read back through
    /// BinderMensajes.
    /// </summary>
    public static byte[] serializaFGSyvinex(csFGSyvinex FGSyvinex)
    {
        MemoryStream memoryStream = new MemoryStream();
        BinaryFormatter formatter = new BinaryFormatter();

        formatter.Serialize(memoryStream, FGSyvinex);
        memoryStream.Flush();
        memoryStream.Seek(0, SeekOrigin.Begin);

        return memoryStream.GetBuffer();
    }

    public static csFGSyvinex deserializaFGSyvinex(byte[] mensaje)
    {
        MemoryStream memoryStream = new MemoryStream();
        memoryStream.Write(mensaje, 0, mensaje.Length);
        memoryStream.Seek(0, SeekOrigin.Begin);

        BinaryFormatter formatter = new BinaryFormatter();
        formatter.Binder = new BinderMensajes();
        return formatter.Deserialize(memoryStream) as csFGSyvinex;
    }
    #endregion

    /// <summary>
    /// When csGlobal.ventasMQ is on, reads the "MQ" parameter group. It refuses start-up with a
    /// message if HOST, USUARIO or PASSWORD is empty, or if PUERTO is empty or not above zero. Only
    /// rows present are checked, other CAMPO values are ignored, and a non-numeric port throws
    /// FormatException from Convert.ToInt32. With the flag off it returns true without reading
    /// anything.
    /// </summary>
    static public bool validaArranqueMQ(out string aviso)
    {
        aviso = string.Empty;
        if (csGlobal.ventasMQ)
        {
            csqlParametros qParams = new csqlParametros();
            using (DataTable dt = qParams.LeeParametrosxGrupo("MQ"))
            {
                foreach (DataRow reg in dt.Rows)
                {
                    // The empty tests rely on AsignaCampo giving "" for a missing text column; a
                    // missing numeric column would give "0".
                    switch(AsignaCampo(reg,"CAMPO",null))
                    {
                        case "HOST":
                            if(AsignaCampo(reg,"Dato",null) == string.Empty)
                            {
                                aviso = "El host del servicio MQ no puede ser nulo o vacío, no se puede iniciar el sistema";
                                return false;
                            }
                            break;
                        case "USUARIO":
                            if (AsignaCampo(reg, "Dato", null) == string.Empty)
                            {
                                aviso = "El usuario del servicio MQ no puede ser nulo o vacío, no se puede iniciar el sistema";
                                return false;
                            }
                            break;
                        case "PASSWORD":
                            if (AsignaCampo(reg, "Dato", null) == string.Empty)
                            {
                                aviso = "El password del servicio MQ no puede ser nulo o vacío, no se puede iniciar el sistema";
                                return false;
                            }
                            break;
                        case "PUERTO":
                            if (AsignaCampo(reg, "Dato", null) == string.Empty || Convert.ToInt32(AsignaCampo(reg, "Dato", null)) <= 0)
                            {
                                aviso = "El puerto del servicio MQ no puede ser cero, nulo o vacío, no se puede iniciar el sistema";
                                return false;
                            }
                            break;
                    }
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Fills the three names from the first row for the colonia id. All three stay null when no row
    /// is found or when Localidad or Municipio is empty, so callers can test colonia for null.
    /// </summary>
    public static void GetColoniaSAT(string IdColonia,out string colonia,out string localidad, out string municipio)
    {
        colonia = null;
        localidad = null;
        municipio = null;

        csqlSAT qSAT = new csqlSAT();
        using(DataTable dtColonias = qSAT.GetColoniaXIdColonia(IdColonia))
        {
            if(dtColonias.Rows.Count > 0)
            {
                DataRow reg = dtColonias.Rows[0];

                if(AsignaCampo(reg,"Localidad",null) != string.Empty && AsignaCampo(reg,"Municipio",null) != string.Empty)
                {
                    colonia = AsignaCampo(reg, "Colonia", null);
                    localidad = AsignaCampo(reg, "Localidad", null);
                    municipio = AsignaCampo(reg, "Municipio", null);
                }
            }
        }
    }

    /// <summary>
    /// Returns the first matching IdColonia as text, or "" when there is none. The municipio and
    /// localidad lookups below follow the same pattern.
    /// </summary>
    public static string GetIdColoniaSAT(string CodigoPostal,string Colonia)
    {
        csqlSAT qSAT = new csqlSAT();
        using (DataTable dtColonias = qSAT.LeeSATColoniasXCodigoPostalColonia(CodigoPostal, Colonia))
        {
            if (dtColonias.Rows.Count > 0)
            {
                return AsignaCampo(dtColonias.Rows[0], "IdColonia", null);
            }
        }
        return string.Empty;
    }

    public static string GetIdMunicipioSAT(string Estado, string Municipio)
    {
        csqlSAT qSAT = new csqlSAT();
        using (DataTable dtMunicipios = qSAT.LeeSATMunicipiosXEstadoMun(Estado,Municipio))
        {
            if (dtMunicipios.Rows.Count > 0)
            {
                return AsignaCampo(dtMunicipios.Rows[0], "IdMunicipio", null);                
            }
        }
        return string.Empty;
    }

    public static string GetIdLocalidadSAT(string Estado,string Localidad)
    {
        csqlSAT qSAT = new csqlSAT();
        using (DataTable dtLocalidad = qSAT.LeeSATLocalidadesXEstadoLoc(Estado,Localidad))
        {
            if (dtLocalidad.Rows.Count > 0)
            {
                return AsignaCampo(dtLocalidad.Rows[0], "IdLocalidad", null);
            }
        }

        return string.Empty;
    }

    /// <summary>
    /// Accepts 5 to 7 characters, none of which is whitespace, a hyphen or one of ( ? ! . * ). The
    /// brackets make the pattern a single negated character class.
    /// </summary>
    public static bool PlacaValidas(string Placa)
    {
        bool result = false;

        Regex re = new Regex(@"^[^(?!.*\s)-]{5,7}$");

        if (re.IsMatch(Placa))
        {
            result = true;
        }

        return result;
     }
    /// <summary>
    /// Returns the Dato of the FACTURACION/VERSION parameter as AsignaCampo reads it, even if it is
    /// empty, and "4.0" only when that row is missing.
    /// </summary>
    public static string GetVersionCFDI()
    {
        csqlParametros qParams = new csqlParametros();
        using(DataTable dtVersion = qParams.LeeParametrosxGrupoCampo("FACTURACION", "VERSION"))
        {
            if (dtVersion.Rows.Count > 0)
            {   
                return AsignaCampo(dtVersion.Rows[0], "Dato", null);                
            }
        }
        return "4.0"; 
    }

    /// <summary>
    /// Stores csUbicaciones with BinaryFormatter. deserializaUbicacion reads it back through
    /// BinderMensajes and returns null when the root object is a different allowed type.
    /// </summary>
    public static byte[] serializaUbicacion(csUbicaciones Ubicacion)
    {
        MemoryStream memoryStream = new MemoryStream();
        BinaryFormatter formatter = new BinaryFormatter();

        formatter.Serialize(memoryStream, Ubicacion);
        memoryStream.Flush();
        memoryStream.Seek(0, SeekOrigin.Begin);

        return memoryStream.GetBuffer();
    }

    public static csUbicaciones deserializaUbicacion(byte[] mensaje)
    {
        MemoryStream memoryStream = new MemoryStream();
        memoryStream.Write(mensaje, 0, mensaje.Length);
        memoryStream.Seek(0, SeekOrigin.Begin);

        BinaryFormatter formatter = new BinaryFormatter();
        formatter.Binder = new BinderMensajes();
        return formatter.Deserialize(memoryStream) as csUbicaciones;
    }

    #region Assembly Attribute Accessors

    public static string AssemblyTitle
    {
        get
        {
            // Get all Title attributes on this assembly
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
            // If there is at least one Title attribute
            if (attributes.Length > 0)
            {
                // Select the first one
                AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                // If it is not an empty string, return it
                if (titleAttribute.Title != "")
                    return titleAttribute.Title;
            }
            // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
            return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
        }
    }

    /// <summary>
    /// Returns the executing assembly's version as major.minor.build.revision text.
    /// </summary>
    public static string AssemblyVersion
    {
        get
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }

    public static string AssemblyDescription
    {
        get
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
            if (attributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyDescriptionAttribute)attributes[0]).Description;
        }
    }

    public static string AssemblyProduct
    {
        get
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (attributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyProductAttribute)attributes[0]).Product;
        }
    }

    public static string AssemblyCopyright
    {
        get
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (attributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
        }
    }

    public static string AssemblyCompany
    {
        get
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            if (attributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyCompanyAttribute)attributes[0]).Company;
        }
    }
    #endregion
}
