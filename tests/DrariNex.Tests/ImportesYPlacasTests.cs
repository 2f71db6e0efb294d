/*
 * Checks that xBasic.numeroALetra writes amounts in Spanish words with the currency and the cents
 * as NN/100, and that xBasic.PlacaValidas accepts or rejects sample plates.
 */
using Xunit;

namespace DrariNex.Tests
{
    // Importe con letra (columnas *Letras de cada documento) y placas de la carta porte
    public class ImportesYPlacasTests
    {
        [Theory]
        [InlineData("2500000.00", "DOS MILLONES QUINIENTOS MIL PESOS 00/100 M.N.")]
        [InlineData("2000000.50", "DOS MILLONES PESOS 50/100 M.N.")]
        [InlineData("21000.00", "VEINTIUN MIL PESOS 00/100 M.N.")]
        [InlineData("121.00", "CIENTO VEINTIUN PESOS 00/100 M.N.")]
        [InlineData("3000000000.10", "TRES MIL MILLONES PESOS 10/100 M.N.")]
        public void ImporteConLetra(string importe, string letras)
        {
            // The cases cover "VEINTIUN" before MIL and before PESOS, round millions with no "DE",
            // and 3,000,000,000 written as "TRES MIL MILLONES".
            Assert.Equal(letras, xBasic.numeroALetra("PESOS", "M.N.", importe));
        }

        [Theory]
        [InlineData("ABC12", true)]
        [InlineData("ABC1234", true)]
        [InlineData("ABCDEFGHIJ", false)]
        [InlineData("ABC 1234567", false)]
        [InlineData("AB-123", false)]
        public void PlacaDeCartaPorte(string placa, bool valida)
        {
            // Five- and seven-character letter-and-digit plates pass; ten letters, an inner space
            // or a hyphen fail.
            Assert.Equal(valida, xBasic.PlacaValidas(placa));
        }
    }
}
