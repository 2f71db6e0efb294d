/*
 * Normalizes loosely formatted text into trimmed strings, decimals, dates, enum values and
 * booleans, and merges the messages of an exception chain. Almost every converter first passes its
 * input through GetSafeString, so blank or whitespace-only text is handled in one place as null.
 * The converter then returns null, returns a default or throws, depending on its nulable flag.
 * Parse failures throw a plain Exception whose message quotes the original untrimmed input. All
 * members are static and keep no state, so they can be called in any order.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace QuasaRo
{
    /// <summary>
    /// Formatos de fecha aceptados por GetSafeDateTime
    /// </summary>
    public enum FormatoFecha
    {
        /// <summary>
        /// yyyy-MM-ddTHH:mm:ss
        /// </summary>
        YyyyMMddThHmmss
    }

    /// <summary>
    /// Funciones de apoyo comunes a las fachadas: conversión segura de textos, números, fechas y
    /// enumeraciones, y el armado de mensajes de excepción.
    /// </summary>
    public static class CGlobal
    {
        #region Excepciones

        /// <summary>
        /// Devuelve una excepción cuyo mensaje reúne el de la excepción y los de sus excepciones internas
        /// </summary>
        public static Exception EnvuelveException(this Exception ex)
        {
            // A null exception still produces an exception, with an empty message, so callers can
            // always throw the result.
            if (ex == null)
            {
                return new Exception(string.Empty);
            }

            var mensaje = new StringBuilder(ex.Message);
            var interna = ex.InnerException;
            // Walks the whole inner chain and skips any message already contained in the text
            // gathered so far. For example, outer "Fallo al guardar: disco lleno" with inner
            // "disco lleno" stays as it is, while an unrelated inner message is appended after a
            // space.
            while (interna != null)
            {
                if (!mensaje.ToString().Contains(interna.Message))
                {
                    mensaje.Append(" ").Append(interna.Message);
                }
                interna = interna.InnerException;
            }
            // The original is kept as the inner exception, so its type and stack trace remain
            // reachable.
            return new Exception(mensaje.ToString(), ex);
        }

        #endregion

        #region Textos

        /// <summary>
        /// Verdadero cuando el texto tiene contenido distinto de espacios
        /// </summary>
        public static bool ComprobarCampo(string campo)
        {
            // Whitespace-only text counts as empty, so "   " gives false.
            return campo != null && campo.Trim().Length > 0;
        }

        /// <summary>
        /// Devuelve null para textos nulos, vacíos o en blanco; en otro caso el texto sin espacios en los extremos
        /// </summary>
        public static string GetSafeString(string valor)
        {
            if (string.IsNullOrWhiteSpace(valor))
            {
                return null;
            }
            return valor.Trim();
        }

        /// <summary>
        /// Only two consecutive space characters count. Tabs and single spaces do not, and null
        /// gives false.
        /// </summary>
        public static bool TieneEspaciosDobles(string valor)
        {
            return valor != null && valor.Contains("  ");
        }

        /// <summary>
        /// Código postal de cinco dígitos: completa con ceros a la izquierda cuando es numérico
        /// </summary>
        public static string GetSafeCodigoPostal(string codigoPostal)
        {
            var cp = GetSafeString(codigoPostal);
            if (cp == null)
            {
                return null;
            }
            int numero;
            // NumberStyles.None accepts digits only, with no sign, blanks or separators. So "123"
            // becomes "00123", while "12-A", or text already five or more characters long, comes
            // back trimmed but otherwise unchanged.
            if (cp.Length < 5 && int.TryParse(cp, NumberStyles.None, CultureInfo.InvariantCulture, out numero))
            {
                return cp.PadLeft(5, '0');
            }
            return cp;
        }

        #endregion

        #region Números

        public static decimal GetSafeDecimal(string valor)
        {
            // Blank text becomes 0 instead of null; unparseable text still throws.
            var resultado = GetSafeDecimal(valor, true);
            return resultado ?? 0m;
        }

        /// <summary>
        /// Devuelve null cuando el texto está vacío
        /// </summary>
        public static decimal? GetSafeDecimal(string valor, bool nulable)
        {
            var texto = GetSafeString(valor);
            if (texto == null)
            {
                return nulable ? (decimal?)null : 0m;
            }
            decimal resultado;
            // The invariant culture is tried before the current culture, so "1234.56" parses the
            // same on any machine. The current culture only sees text the invariant parse
            // rejected.
            if (decimal.TryParse(texto, NumberStyles.Any, CultureInfo.InvariantCulture, out resultado))
            {
                return resultado;
            }
            if (decimal.TryParse(texto, NumberStyles.Any, CultureInfo.CurrentCulture, out resultado))
            {
                return resultado;
            }
            throw new Exception("El valor '" + valor + "' no es un número válido");
        }

        /// <summary>
        /// Redondea el valor al número de decimales indicado y lo deja con exactamente esos decimales
        /// </summary>
        public static decimal GetSafeDecimal(decimal valor, int decimales = 2)
        {
            // A negative precision is treated as zero decimals.
            if (decimales < 0)
            {
                decimales = 0;
            }
            // Midpoints round away from zero, so 2.345 with 2 decimals gives 2.35 and -2.345 gives
            // -2.35.
            var redondeado = Math.Round(valor, decimales, MidpointRounding.AwayFromZero);
            // Formatting with "F" and parsing back fixes the decimal's scale. So 2.5 with 2
            // decimals comes back as 2.50 and prints with both digits.
            return decimal.Parse(redondeado.ToString("F" + decimales, CultureInfo.InvariantCulture),
                CultureInfo.InvariantCulture);
        }

        public static decimal TruncarDecimales(decimal valor, int decimales)
        {
            // factor ends as 10 to the power decimales; zero or a negative count leaves it at 1,
            // which truncates to a whole number.
            decimal factor = 1m;
            for (int i = 0; i < decimales; i++)
            {
                factor *= 10m;
            }
            // Truncation goes toward zero without rounding. For example, 3.789 with 2 decimals
            // gives 378.9, then 378, then 3.78, and -3.789 gives -3.78.
            return Math.Truncate(valor * factor) / factor;
        }

        #endregion

        #region Fechas, enumeraciones y otros

        /// <summary>
        /// Blank text gives null when nulable and an error otherwise. Other text is tried with the
        /// current culture first and the invariant culture second, and it throws if neither reads
        /// it.
        /// </summary>
        public static DateTime? GetSafeDateTime(string valor, bool nulable)
        {
            var texto = GetSafeString(valor);
            if (texto == null)
            {
                if (nulable)
                {
                    return null;
                }
                throw new Exception("La fecha no puede ser nula o vacía");
            }
            DateTime fecha;
            if (DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.None, out fecha) ||
                DateTime.TryParse(texto, CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
            {
                return fecha;
            }
            throw new Exception("El valor '" + valor + "' no es una fecha válida");
        }

        public static DateTime GetSafeDateTime(string valor, FormatoFecha formato)
        {
            var texto = GetSafeString(valor);
            if (texto == null)
            {
                throw new Exception("La fecha no puede ser nula o vacía");
            }
            switch (formato)
            {
                case FormatoFecha.YyyyMMddThHmmss:
                    DateTime fecha;
                    // Both patterns are exact and use the invariant culture. A date without a time
                    // part is accepted and yields midnight; any other layout, or a formato without
                    // a case here, falls through to the exception.
                    if (DateTime.TryParseExact(texto, new[] { "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd" },
                        CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
                    {
                        return fecha;
                    }
                    break;
            }
            throw new Exception("El valor '" + valor + "' no tiene el formato de fecha esperado");
        }

        /// <summary>
        /// Convierte el texto al valor de la enumeración con ese nombre (o el nombre dado en XmlEnum)
        /// </summary>
        public static T GetSafeEnumParse<T>(string valor) where T : struct
        {
            // Delegates with nulable set, so blank text comes back as null and is reported here
            // with the same message as invalid text.
            var resultado = GetSafeEnumParse<T>(valor, true);
            if (resultado == null)
            {
                throw new Exception("El valor '" + valor + "' no es válido para " + typeof(T).Name);
            }
            return resultado.Value;
        }

        public static T? GetSafeEnumParse<T>(string valor, bool nulable) where T : struct
        {
            var texto = GetSafeString(valor);
            if (texto == null)
            {
                if (nulable)
                {
                    return null;
                }
                throw new Exception("El valor no puede ser nulo para " + typeof(T).Name);
            }
            T resultado;
            // Three lookups run in order: exact case-sensitive member name, then XmlEnum name,
            // then case-insensitive member name. IsDefined discards numeric text that
            // Enum.TryParse accepts but that matches no member, such as "99".
            if (Enum.TryParse(texto, false, out resultado) && Enum.IsDefined(typeof(T), resultado))
            {
                return resultado;
            }
            // Los catálogos del SAT se serializan con XmlEnum ("01", "G03", ...), que no siempre es
            // un identificador válido de C#.
            foreach (var campo in typeof(T).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            {
                var atributos = campo.GetCustomAttributes(typeof(System.Xml.Serialization.XmlEnumAttribute), false);
                foreach (System.Xml.Serialization.XmlEnumAttribute atributo in atributos)
                {
                    // XmlEnum names must match with exact case.
                    if (string.Equals(atributo.Name, texto, StringComparison.Ordinal))
                    {
                        return (T)campo.GetValue(null);
                    }
                }
            }
            if (Enum.TryParse(texto, true, out resultado) && Enum.IsDefined(typeof(T), resultado))
            {
                return resultado;
            }
            throw new Exception("El valor '" + valor + "' no es válido para " + typeof(T).Name);
        }

        public static bool? GetSafeBool(string valor, bool nulable)
        {
            // Blank text gives null when nulable and false otherwise, and never throws.
            var texto = GetSafeString(valor);
            if (texto == null)
            {
                if (nulable)
                {
                    return null;
                }
                return false;
            }
            // ToUpperInvariant makes matching case-insensitive, so "sí", "Si" and "yes" are all
            // true. Text outside both lists throws.
            switch (texto.ToUpperInvariant())
            {
                case "TRUE":
                case "1":
                case "SI":
                case "SÍ":
                case "S":
                case "YES":
                    return true;
                case "FALSE":
                case "0":
                case "NO":
                case "N":
                    return false;
            }
            throw new Exception("El valor '" + valor + "' no es un valor lógico válido");
        }

        /// <summary>
        /// Hash MD5 en 32 caracteres hexadecimales
        /// </summary>
        public static string GetHash_MD5(byte[] datos)
        {
            using (var md5 = MD5.Create())
            {
                // Null data is hashed as an empty array instead of failing.
                var hash = md5.ComputeHash(datos ?? new byte[0]);
                var sb = new StringBuilder(32);
                foreach (var b in hash)
                {
                    // "x2" writes each of the 16 hash bytes as two lowercase hex digits, which
                    // gives the 32-character result.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        #endregion
    }
}
