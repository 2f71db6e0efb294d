/*
 * A TextBox that filters keystrokes by the TipoDato code and keeps the entry in Valor, holding the
 * text with any mask removed. For "P" and "M", text taken through quitaMascara is stored in Valor,
 * and setMascara writes masked text back on leaving. Entering the box puts Valor back into Text.
 * F10 opens a Calculadora dialog whose result can fill the box.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace JALRATO
{
    [System.Drawing.ToolboxBitmap(typeof(TextBox))]
    public partial class txtBox : System.Windows.Forms.TextBox
    {
        #region #Propiedades

        [System.ComponentModel.Category("Tipo Dato"),
        System.ComponentModel.Description("Indica el tipo de dato a recibir por el textBox: (I)nteger, (B)yte, (D)ecimal, (S)tring, (M)oneda, (P)orcentaje")]
        public string TipoDato
        {
            get { return this._tipoDato; }
            set { this._tipoDato = value; }
        }

        private int _decimales;

        [System.ComponentModel.Category("Decimales"),
        System.ComponentModel.Description("Indica el número de decimales a utilizar en el textBox")]
        public int Decimales
        {
            get { return this._decimales; }
            set { this._decimales = value; }
        }

        [System.ComponentModel.Category("Valor"),
        System.ComponentModel.Description("Indica el valor del textBox sin mascaras")]
        public string Valor
        {
            get { return this._valor; }
            set { this._valor = value; }
        }

        #endregion

        #region #Atributos y Propiedades

        private Basic b = new Basic();
        /// <summary>
        /// "S", or any code not handled below, means no key filtering and no masking.
        /// </summary>
        private string _tipoDato = "S";
        private string _valor = string.Empty;
        #endregion
        
        #region #Constructor

        public txtBox()
        {
            InitializeComponent();
            Valor = string.Empty;
        }

        #endregion

        #region #OnEvent

        /// <summary>
        /// Setting Text here raises OnTextChanged, which recomputes Valor from the restored text.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            if (Valor.Length > 0)
            {
                this.Text = Valor;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Valor is updated before base.OnTextChanged, so TextChanged handlers already see the
            // new value; empty text clears it.
            if (this.Text.Length > 0)
            {
                switch (TipoDato)
                {
                    case "P":
                    case "M":
                        Valor = b.quitaMascara(this.Text);
                        break;

                    default:
                        Valor = this.Text;
                        break;
                }
            }
            else
            {
                Valor = string.Empty;
            }
            base.OnTextChanged(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Assigning the masked text raises OnTextChanged again, so for "P" and "M" Valor is
            // recomputed with quitaMascara from that masked text.
            if (this.Text.Length > 0)
            {
                switch (TipoDato)
                {
                    case "P":
                    case "M":
                        this.Text = b.setMascara(Valor, TipoDato, Decimales);
                        break;
                }
            }
        }

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            // Control characters such as backspace always pass for the filtered types. For
            // example, with TipoDato "D" and Text "12.5", a second '.' is rejected by the first
            // check.
            switch (TipoDato)
            {
                case "B":
                case "I":
                    if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)) { e.Handled = false; } else { e.Handled = true; };
                    break;

                case "D":
                case "P":
                case "M":
                    if (e.KeyChar == '.' && Text.Contains(".")) { e.Handled = true; break; }
                    if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '.') { e.Handled = false; } else { e.Handled = true; };
                    break;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F10)
            {
                Calculadora calc = new Calculadora();
                calc.ShowDialog();

                // A result of 0 counts as no result and is never written, and a read-only box is
                // left unchanged.
                if ((calc.Resultado != 0) && (ReadOnly == false))
                {
                    Valor = calc.Resultado.ToString();
                    // Setting Text also triggers OnTextChanged, which overwrites Valor with the
                    // value derived from this text.
                    this.Text = calc.Resultado.ToString();
                }

                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here.
                calc.Dispose();
            }
        }

        #endregion


        /// <summary>
        /// Besides blocking typing, ReadOnly also stops the F10 calculator from writing a value.
        /// </summary>
        public void Bloquea()
        {
            this.ReadOnly = true;
            this.TabStop = false;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ForeColor = System.Drawing.Color.Black;
        }

        public void Desbloquea()
        {
            this.ReadOnly = false;
            this.TabStop = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ForeColor = System.Drawing.Color.Black;
        }
    }
}
