/*
 * Converts a decimal amount into uppercase Spanish words for the integer part, followed by the two
 * currency texts and the cents written as a two-digit fraction over 100. NumeroALetras rounds the
 * amount and splits it into integer and cents. AsignaLetras then names the integer part range by
 * range, calling itself for each smaller group.
 */
using System;
using System.Globalization;

namespace QuasaRo.Utilerias
{
    /// <summary>
    /// Escribe importes con letra en español
    /// </summary>
    public static class NumeroLetras
    {
        /// <summary>
        /// Devuelve el importe con letra: la parte entera, la moneda, los centavos como NN/100 y el
        /// segundo texto de moneda, por ejemplo "MIL DOSCIENTOS MXN 50/100 MXN"
        /// </summary>
        public static string NumeroALetras(decimal valor, string moneda, string moneda2)
        {
            // The sign is dropped and the amount is rounded to cents with halves going away from
            // zero, so -1200.505 becomes 1200.51.
            var redondeado = Math.Round(Math.Abs(valor), 2, MidpointRounding.AwayFromZero);
            var entero = Math.Truncate(redondeado);
            // Always 0 to 99, because redondeado has at most two decimals: 1200.51 gives entero
            // 1200 and centavos 51.
            var centavos = (int)((redondeado - entero) * 100m);

            // Trim removes only leading and trailing spaces, as when moneda2 is empty.
            return string.Format("{0} {1} {2}/100 {3}", AsignaLetras(entero), moneda,
                centavos.ToString("00", CultureInfo.InvariantCulture), moneda2).Trim();
        }

        /// <summary>
        /// Precondition: entero must not be negative, or the unidades lookup throws; NumeroALetras
        /// guarantees this through Math.Abs.
        /// </summary>
        private static string AsignaLetras(decimal entero)
        {
            entero = Math.Truncate(entero);
            string[] unidades = { "CERO", "UNO", "DOS", "TRES", "CUATRO", "CINCO", "SEIS", "SIETE", "OCHO", "NUEVE",
                "DIEZ", "ONCE", "DOCE", "TRECE", "CATORCE", "QUINCE" };
            string[] decenas = { "", "", "VEINTE", "TREINTA", "CUARENTA", "CINCUENTA", "SESENTA", "SETENTA", "OCHENTA", "NOVENTA" };

            if (entero < 16) return unidades[(int)entero];
            // Values from 16 to 19 join a prefix to the unit, so 17 gives DIECISIETE; values from
            // 21 to 29 work the same way, so 21 gives VEINTIUNO.
            if (entero < 20) return "DIECI" + AsignaLetras(entero - 10);
            if (entero == 20) return "VEINTE";
            if (entero < 30) return "VEINTI" + AsignaLetras(entero - 20);
            if (entero < 100)
            {
                var d = (int)(entero / 10);
                var u = entero % 10;
                // 45 gives CUARENTA Y CINCO; a round ten such as 40 returns only the decenas
                // entry.
                return u == 0 ? decenas[d] : decenas[d] + " Y " + AsignaLetras(u);
            }
            if (entero == 100) return "CIEN";
            if (entero < 200) return "CIENTO " + AsignaLetras(entero - 100);
            if (entero < 1000)
            {
                var c = (int)(entero / 100);
                var resto = entero % 100;
                string centenas;
                // The irregular hundreds 5, 7 and 9 are spelled out; the rest join the digit to
                // CIENTOS, so 3 gives TRESCIENTOS.
                switch (c)
                {
                    case 5: centenas = "QUINIENTOS"; break;
                    case 7: centenas = "SETECIENTOS"; break;
                    case 9: centenas = "NOVECIENTOS"; break;
                    default: centenas = AsignaLetras(c) + "CIENTOS"; break;
                }
                return resto == 0 ? centenas : centenas + " " + AsignaLetras(resto);
            }
            if (entero < 2000)
            {
                return entero % 1000 == 0 ? "MIL" : "MIL " + AsignaLetras(entero % 1000);
            }
            if (entero < 1000000)
            {
                // Thousands name the quotient and then the remainder: 45300 gives CUARENTA Y CINCO
                // MIL TRESCIENTOS.
                var miles = AsignaLetras(Math.Truncate(entero / 1000)) + " MIL";
                return entero % 1000 == 0 ? miles : miles + " " + AsignaLetras(entero % 1000);
            }
            if (entero < 2000000)
            {
                return entero % 1000000 == 0 ? "UN MILLON" : "UN MILLON " + AsignaLetras(entero % 1000000);
            }
            if (entero < 1000000000000m)
            {
                // Millions follow the same scheme with 10^6: 2500000 gives DOS MILLONES QUINIENTOS
                // MIL. BILLON below stands for 10^12.
                var millones = AsignaLetras(Math.Truncate(entero / 1000000)) + " MILLONES";
                return entero % 1000000 == 0 ? millones : millones + " " + AsignaLetras(entero % 1000000);
            }
            if (entero < 2000000000000m)
            {
                return entero % 1000000000000m == 0 ? "UN BILLON" : "UN BILLON " + AsignaLetras(entero % 1000000000000m);
            }
            var billones = AsignaLetras(Math.Truncate(entero / 1000000000000m)) + " BILLONES";
            return entero % 1000000000000m == 0 ? billones : billones + " " + AsignaLetras(entero % 1000000000000m);
        }
    }
}
