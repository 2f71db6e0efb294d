/*
 * Checks that each Basic.AsignaParams call appends one SqlParameter to the given list, keeping the
 * call order, the value given and the direction named by the string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace JALRATO.Tests
{
    /// <summary>
    /// Basic.AsignaParams: cada llamada agrega el parámetro que pide, con su dirección.
    /// </summary>
    public class BasicTests
    {
        [Fact]
        public void AsignaParams_agrega_long_fecha_y_nulo_con_su_direccion()
        {
            DateTime fecha = new DateTime(2024, 5, 17);
            List<SqlParameter> lista = new List<SqlParameter>();

            Basic.AsignaParams("p_Id", 7L, "Input", lista);
            Basic.AsignaParams("p_Clave", "A1", "Input", lista);
            Basic.AsignaParams("p_Fecha", fecha, "Output", lista);
            // A null value is expected to be stored as DBNull.Value, which the last assertion
            // checks.
            Basic.AsignaParams("p_Nota", null, "Input", lista);

            // Names are compared as an array, so both the order and the count of appended
            // parameters matter.
            Assert.Equal(new[] { "p_Id", "p_Clave", "p_Fecha", "p_Nota" }, lista.ConvertAll(p => p.ParameterName).ToArray());
            Assert.Equal(7L, lista[0].Value);
            Assert.Equal(ParameterDirection.Input, lista[1].Direction);
            Assert.Equal(fecha, lista[2].Value);
            Assert.Equal(ParameterDirection.Output, lista[2].Direction);
            Assert.Equal(DBNull.Value, lista[3].Value);
        }
    }
}
