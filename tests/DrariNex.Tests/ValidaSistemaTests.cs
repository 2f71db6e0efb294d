using System;
using Xunit;
using ZalnerenStandIn;

namespace DrariNex.Tests
{
    // Saldo de timbres: el servicio (stand-in en 127.0.0.1:18182, ver App.config) contesta sin
    // saldo mientras la prueba no le asigna uno; sin saldo las capturas que timbran no arrancan.
    // El cliente SOAP corre en un dominio aparte (ver ConfiguracionPruebas).
    public class ValidaSistemaTests : IDisposable
    {
        readonly ServidorZalneren _servidor = new ServidorZalneren(18182);
        readonly string _rfc = BaseDatos.Unico("PRU") + "A1";
        readonly AppDomain _dominio;
        readonly Aislado _aislado;

        public ValidaSistemaTests()
        {
            _servidor.Inicia();
            _dominio = AppDomain.CreateDomain("ValidaSistema", null, AppDomain.CurrentDomain.SetupInformation);
            _aislado = (Aislado)_dominio.CreateInstanceAndUnwrap(typeof(Aislado).Assembly.FullName, typeof(Aislado).FullName);
        }

        public void Dispose()
        {
            AppDomain.Unload(_dominio);
            _servidor.Dispose();
        }

        public class Aislado : MarshalByRefObject
        {
            // { ChecaTimbres, mensaje, saldo, validaArranqueFormas }
            public object[] ChecaTimbres(string rfc, string conexion)
            {
                ConfiguracionPruebas.UsaSettingsDelConfig();
                // Con la conexión de la empresa dada, DefineBase ya no lee la configuración
                csGlobal.connEmpresa = conexion;
                csGlobal.rfcEmpresa = rfc;
                csGlobal.sinCertificadoSAT = false;
                csGlobal.certificadoExpirado = false;

                // Las clases se crean antes de la primera llamada SOAP (ver ConfiguracionPruebas)
                string mensaje, aviso;
                csValidaSistema valida = new csValidaSistema();
                bool arranque = xBasic.validaArranqueFormas(out aviso);
                bool timbres = valida.ChecaTimbres(out mensaje);
                return new object[] { timbres, mensaje, valida._saldoTimbres, arranque };
            }
        }

        [Fact]
        public void SinSaldoDeTimbresNoSePuedeTimbrar()
        {
            object[] r = _aislado.ChecaTimbres(_rfc, BaseDatos.Cadena);

            Assert.False((bool)r[0]);
            Assert.Equal("Timbres disponibles: 0, favor de verificar la compra de más timbres", r[1]);
            Assert.Equal(0, r[2]);
            Assert.False((bool)r[3]);
        }

        [Fact]
        public void ConSaldoDeTimbresSiSePuedeTimbrar()
        {
            _servidor.AsignaSaldoTimbres(_rfc, 25);

            object[] r = _aislado.ChecaTimbres(_rfc, BaseDatos.Cadena);

            Assert.True((bool)r[0]);
            Assert.Equal("Timbres disponibles: 25", r[1]);
            Assert.Equal(25, r[2]);
            Assert.True((bool)r[3]);
        }
    }
}
