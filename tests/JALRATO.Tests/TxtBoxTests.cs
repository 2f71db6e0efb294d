/*
 * Tests the txtBox input control on a bare form that also holds a plain TextBox. Moving focus to
 * that TextBox makes txtBox lose focus, and focusing txtBox again makes it re-enter, so Text and
 * Valor are read at each stage. The F10 tests answer the modal calculator from a timer, because
 * the key handler does not return until the calculator closes.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JALRATO.Tests
{
    /// <summary>
    /// txtBox de las capturas: Valor guarda el número sin máscara y Text muestra la máscara al
    /// salir; F10 abre la calculadora.
    /// </summary>
    public class TxtBoxTests
    {
        /// <summary>
        /// Closing the form in finally ends the dialog even if the step throws, so the test cannot
        /// hang on an open form.
        /// </summary>
        private static void Forma(Action<Form, txtBox, TextBox> paso)
        {
            Pantalla.EnSTA(() =>
            {
                using (Form frm = new Form())
                {
                    txtBox caja = new txtBox { Location = new System.Drawing.Point(10, 10) };
                    TextBox otro = new TextBox { Location = new System.Drawing.Point(10, 40) };
                    frm.Controls.Add(caja);
                    frm.Controls.Add(otro);
                    Pantalla.Dialogo(frm, () =>
                    {
                        try { paso(frm, caja, otro); }
                        finally { frm.Close(); }
                    });
                }
            });
        }

        [Fact]
        public void Moneda_muestra_mascara_al_salir_y_Valor_queda_sin_ella()
        {
            string valorEscrito = null, textoAlSalir = null, valorAlSalir = null, textoAlEntrar = null;
            Forma((frm, caja, otro) =>
            {
                // TipoDato "M" with two decimals is the currency mask checked below.
                caja.TipoDato = "M";
                caja.Decimales = 2;
                caja.Focus();
                caja.Text = "1234.5";
                // While the box has focus, Valor holds the text exactly as typed.
                valorEscrito = caja.Valor;
                otro.Focus();
                // After focus leaves, Text carries the es-MX C2 format: currency symbol, group
                // separator and two decimals, e.g. $1,234.50 for 1234.5.
                textoAlSalir = caja.Text;
                valorAlSalir = caja.Valor;
                caja.Focus();
                // On re-entry the box shows Valor again rather than the masked text.
                textoAlEntrar = caja.Text;
            });
            Assert.Equal("1234.5", valorEscrito);
            Assert.Equal(1234.5m.ToString("C2", CultureInfo.CreateSpecificCulture("es-MX")), textoAlSalir);
            Assert.DoesNotContain("$", valorAlSalir);
            // Valor has no currency symbol and parses back to 1234.50 under es-MX number rules.
            Assert.Equal(1234.50m, decimal.Parse(valorAlSalir, NumberStyles.Number, CultureInfo.CreateSpecificCulture("es-MX")));
            Assert.Equal(valorAlSalir, textoAlEntrar);
        }

        [Fact]
        public void Cadena_no_lleva_mascara()
        {
            string texto = null, valor = null;
            Forma((frm, caja, otro) =>
            {
                // TipoDato is left at its default, so no mask is applied and both Text and Valor
                // keep "1234.5".
                caja.Focus();
                caja.Text = "1234.5";
                otro.Focus();
                texto = caja.Text;
                valor = caja.Valor;
            });
            Assert.Equal("1234.5", texto);
            Assert.Equal("1234.5", valor);
        }

        /// <summary>
        /// F10 abre la calculadora; lo que el usuario calcula y acepta queda en Valor y Text.
        /// </summary>
        [Fact]
        public void F10_pone_en_la_caja_el_resultado_de_la_calculadora()
        {
            string valor = null;
            Forma((frm, caja, otro) =>
            {
                caja.TipoDato = "D";
                caja.Focus();
                // The timer ticks while the modal calculator's message loop runs, polling every
                // 200 ms until a Calculadora appears in Application.OpenForms.
                Timer t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    Calculadora calc = Application.OpenForms.OfType<Calculadora>().FirstOrDefault();
                    if (calc == null) return;
                    // Stopping the timer before clicking keeps a later tick from pressing the keys
                    // a second time.
                    t.Stop();
                    // The keys 12.5 * 2 = give 25, and Aceptar hands that result back to the box,
                    // which Valor then reports as "25".
                    foreach (string tecla in new[] { "1", "2", ".", "5", "*", "2", "=" })
                        Boton(calc, "btn" + tecla).PerformClick();
                    Boton(calc, "btnAceptar").PerformClick();
                };
                t.Start();
                // Invoking OnKeyDown by name with F10 opens the calculator. The call returns only
                // after the tick has closed it.
                Pantalla.Llama(caja, "OnKeyDown", new KeyEventArgs(Keys.F10));
                t.Dispose();
                valor = caja.Valor;
            });
            Assert.Equal("25", valor);
        }

        /// <summary>
        /// Cancelar la calculadora deja Resultado en 0, que es "sin respuesta": la caja no cambia.
        /// </summary>
        [Fact]
        public void F10_cancelado_no_cambia_la_caja()
        {
            string valor = null, texto = null;
            Forma((frm, caja, otro) =>
            {
                caja.TipoDato = "D";
                caja.Focus();
                caja.Text = "7.5";
                Timer t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    Calculadora calc = Application.OpenForms.OfType<Calculadora>().FirstOrDefault();
                    if (calc == null) return;
                    t.Stop();
                    foreach (string tecla in new[] { "4", "2" })
                        Boton(calc, "btn" + tecla).PerformClick();
                    // After typing 42 the calculator is cancelled, so the box must still hold the
                    // 7.5 set before F10.
                    Boton(calc, "btnCancelar").PerformClick();
                };
                t.Start();
                Pantalla.Llama(caja, "OnKeyDown", new KeyEventArgs(Keys.F10));
                t.Dispose();
                valor = caja.Valor;
                texto = caja.Text;
            });
            Assert.Equal("7.5", valor);
            Assert.Equal("7.5", texto);
        }

        /// <summary>
        /// Borrar el importe deja Valor vacío: las capturas guardan Valor (p. ej. el límite de
        /// crédito del cliente), no el número que había antes.
        /// </summary>
        [Fact]
        public void Borrar_el_texto_deja_Valor_vacio()
        {
            string valor = null, textoAlEntrar = null;
            Forma((frm, caja, otro) =>
            {
                caja.TipoDato = "M";
                caja.Decimales = 2;
                caja.Focus();
                caja.Text = "1234.5";
                // Clearing the text while focused, before leaving, is the case where Valor must
                // end up empty rather than keep 1234.5.
                caja.Text = string.Empty;
                otro.Focus();
                valor = caja.Valor;
                caja.Focus();
                textoAlEntrar = caja.Text;
            });
            Assert.Equal(string.Empty, valor);
            Assert.Equal(string.Empty, textoAlEntrar);
        }

        private static Button Boton(Control raiz, string nombre)
        {
            // Controls.Find searches the whole control tree, and Single throws if the name is
            // missing or matches more than one control.
            return (Button)raiz.Controls.Find(nombre, true).Single();
        }
    }
}
