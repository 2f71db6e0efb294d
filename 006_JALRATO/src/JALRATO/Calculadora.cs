/*
 * Modal four-operation calculator on decimal values that returns the accepted value through
 * Resultado. Buttons and keys both go through Tecla, which sends digits to Digito and the other
 * keys to Operacion, Igual, Limpia or Borra. These share _acumulado, the pending _operacion and
 * the _nuevoNumero flag, while the screen text holds the operand being typed. Enter or Aceptar
 * finishes the pending operation and returns the screen value with DialogResult.OK, and Escape or
 * Cancelar returns 0 with Cancel.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace JALRATO
{
    /// <summary>
    /// Calculadora modal que abren txtBox (F10), los editores y los intérpretes. Resultado queda en
    /// 0 cuando el usuario cancela o cierra sin aceptar, y 0 significa "sin respuesta" para quien
    /// la llama.
    /// </summary>
    public partial class Calculadora : Form
    {
        #region Variables

        private decimal _resultado;
        /// <summary>
        /// Left operand and running total, which Calcula combines with the screen value using
        /// _operacion.
        /// </summary>
        private decimal _acumulado;
        /// <summary>
        /// Pending operator, empty when there is none. Operacion sets it, and Igual, Limpia or an
        /// error clear it.
        /// </summary>
        private string _operacion = string.Empty;
        /// <summary>
        /// True when the next digit must replace the screen instead of extending it, as after an
        /// operator, =, C or an error.
        /// </summary>
        private bool _nuevoNumero = true;
        private TextBox txtPantalla;
        private TableLayoutPanel tlpBotones;
        private Button btnAceptar;
        private Button btnCancelar;

        #endregion

        #region Propiedades

        /// <summary>
        /// Valor aceptado por el usuario; 0 cuando no hubo respuesta.
        /// </summary>
        public decimal Resultado
        {
            get { return _resultado; }
            set { _resultado = value; }
        }

        #endregion

        #region Constructor

        public Calculadora()
        {
            InitializeComponent();
            _resultado = 0;
            MuestraValor(0);
        }

        #endregion

        #region Metodos

        private static readonly CultureInfo _formato = CultureInfo.InvariantCulture;

        /// <summary>
        /// Valor que muestra la pantalla; el separador decimal siempre es el punto.
        /// </summary>
        private decimal ValorPantalla()
        {
            decimal valor;
            // Text that does not parse, such as "Error", counts as 0.
            if (decimal.TryParse(txtPantalla.Text, NumberStyles.Number, _formato, out valor))
                return valor;
            return 0;
        }

        private void MuestraValor(decimal valor)
        {
            // Shows at most ten decimals and no trailing zeros, so 1/3 shows 0.3333333333 and 2.50
            // shows 2.5. Later steps read this rounded text back, not _acumulado.
            txtPantalla.Text = valor.ToString("0.##########", _formato);
        }

        private void Digito(string digito)
        {
            // A new number or a lone 0 is replaced, not extended: 0 followed by 7 gives 7, and a
            // first point shows "0.". A second point in the same number is ignored.
            if (_nuevoNumero || txtPantalla.Text == "0")
            {
                txtPantalla.Text = digito == "." ? "0." : digito;
                _nuevoNumero = false;
                return;
            }
            if (digito == "." && txtPantalla.Text.Contains(".")) return;
            txtPantalla.Text += digito;
        }

        /// <summary>
        /// Aplica la operación pendiente al acumulado con el valor de pantalla. La división entre
        /// cero deja el acumulado en 0 y avisa en pantalla.
        /// </summary>
        private bool Calcula()
        {
            // Trace of 5 + 3 =. Operacion("+") finds no pending operator, so the default case
            // stores 5, and Igual then computes 5 + 3 and shows 8. A decimal division by 0 throws
            // DivideByZeroException, and a result beyond the decimal range throws
            // OverflowException; both reset the state.
            decimal valor = ValorPantalla();
            try
            {
                switch (_operacion)
                {
                    case "+": _acumulado = _acumulado + valor; break;
                    case "-": _acumulado = _acumulado - valor; break;
                    case "*": _acumulado = _acumulado * valor; break;
                    case "/": _acumulado = _acumulado / valor; break;
                    default: _acumulado = valor; break;
                }
            }
            catch (DivideByZeroException)
            {
                _acumulado = 0;
                _operacion = string.Empty;
                _nuevoNumero = true;
                txtPantalla.Text = "Error";
                return false;
            }
            catch (OverflowException)
            {
                _acumulado = 0;
                _operacion = string.Empty;
                _nuevoNumero = true;
                txtPantalla.Text = "Error";
                return false;
            }
            MuestraValor(_acumulado);
            return true;
        }

        private void Operacion(string operacion)
        {
            // A calculation runs only when a number was typed after the last operator, or when
            // nothing is pending, so a shown result becomes the left operand. Pressing + and then
            // - only replaces the operator, so 5 + - 3 = gives 2.
            if (!_nuevoNumero || _operacion == string.Empty)
            {
                if (!Calcula()) return;
            }
            _operacion = operacion;
            _nuevoNumero = true;
        }

        private void Igual()
        {
            if (_operacion != string.Empty)
            {
                if (!Calcula()) return;
            }
            _operacion = string.Empty;
            _nuevoNumero = true;
        }

        private void Limpia()
        {
            _acumulado = 0;
            _operacion = string.Empty;
            _nuevoNumero = true;
            MuestraValor(0);
        }

        private void Borra()
        {
            // A result, or a number not yet started, cannot be edited. A single character falls
            // back to "0", so 12 becomes 1 and then 0.
            if (_nuevoNumero) return;
            string texto = txtPantalla.Text;
            txtPantalla.Text = texto.Length > 1 ? texto.Substring(0, texto.Length - 1) : "0";
        }

        /// <summary>
        /// Termina la operación pendiente y entrega el valor de pantalla como Resultado.
        /// </summary>
        private void Acepta()
        {
            Igual();
            // Read from the screen after Igual, so it is the displayed value rounded to ten
            // decimals. An Error screen parses to 0, the value that means no answer.
            Resultado = ValorPantalla();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancela()
        {
            Resultado = 0;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Eventos

        private void btn_Click(object sender, EventArgs e)
        {
            // Tag holds the key string, and only "<" shows a different text (an arrow).
            string tecla = (string)((Button)sender).Tag;
            Tecla(tecla);
        }

        private void Tecla(string tecla)
        {
            switch (tecla)
            {
                case "+":
                case "-":
                case "*":
                case "/":
                    Operacion(tecla);
                    break;
                case "=":
                    Igual();
                    break;
                case "C":
                    Limpia();
                    break;
                case "<":
                    Borra();
                    break;
                default:
                    Digito(tecla);
                    break;
            }
        }

        private void Calculadora_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Handled keeps these characters from reaching any other control. Enter reaches Acepta
            // through KeyDown, not here.
            if (char.IsDigit(c) || c == '.' || c == '+' || c == '-' || c == '*' || c == '/' || c == '=')
            {
                Tecla(c.ToString());
                e.Handled = true;
            }
            else if (c == ',')
            {
                Tecla(".");
                e.Handled = true;
            }
            else if (c == (char)Keys.Back)
            {
                Tecla("<");
                e.Handled = true;
            }
        }

        private void Calculadora_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    Acepta();
                    e.Handled = true;
                    break;
                case Keys.Escape:
                    Cancela();
                    e.Handled = true;
                    break;
                case Keys.Delete:
                    Limpia();
                    e.Handled = true;
                    break;
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Acepta();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Cancela();
        }

        #endregion

        /// <summary>
        /// Builds the screen, an 18-key grid of 4 columns by 5 rows filled left to right, and the
        /// two dialog buttons. KeyPreview lets the form's key handlers see every key before a child
        /// control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPantalla = new TextBox();
            this.tlpBotones = new TableLayoutPanel();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            // 
            // txtPantalla
            // 
            this.txtPantalla.Font = new Font("Segoe UI", 14F);
            this.txtPantalla.Location = new Point(8, 8);
            this.txtPantalla.Name = "txtPantalla";
            this.txtPantalla.ReadOnly = true;
            this.txtPantalla.TabStop = false;
            this.txtPantalla.BackColor = SystemColors.Window;
            this.txtPantalla.TextAlign = HorizontalAlignment.Right;
            this.txtPantalla.Size = new Size(224, 32);
            // 
            // tlpBotones
            // 
            string[] teclas = { "7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-", "0", ".", "=", "+", "C", "<" };
            this.tlpBotones.ColumnCount = 4;
            this.tlpBotones.RowCount = 5;
            for (int i = 0; i < 4; i++) this.tlpBotones.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            for (int i = 0; i < 5; i++) this.tlpBotones.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tlpBotones.Location = new Point(8, 46);
            this.tlpBotones.Name = "tlpBotones";
            this.tlpBotones.Size = new Size(224, 200);
            foreach (string t in teclas)
            {
                Button b = new Button();
                b.Text = t == "<" ? "←" : t;
                b.Tag = t;
                b.Name = "btn" + t;
                b.Dock = DockStyle.Fill;
                b.TabStop = false;
                b.Font = new Font("Segoe UI", 11F);
                b.Click += new EventHandler(this.btn_Click);
                this.tlpBotones.Controls.Add(b);
            }
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new Point(76, 252);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(75, 27);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Image = global::JALRATO.Properties.Resources.accept;
            this.btnAceptar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new Point(157, 252);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(75, 27);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Image = global::JALRATO.Properties.Resources.cancel;
            this.btnCancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // Calculadora
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(240, 287);
            this.Controls.Add(this.txtPantalla);
            this.Controls.Add(this.tlpBotones);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Calculadora";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Calculadora";
            this.KeyDown += new KeyEventHandler(this.Calculadora_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.Calculadora_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
