using System.Data;

// Lectura de campos directamente sobre el renglón: row.AsignaCampo("Campo")
public static class xBasicExtensiones
{
    public static string AsignaCampo(this DataRow Reg, string NomCampo, object sender = null)
    {
        return xBasic.AsignaCampo(Reg, NomCampo, sender);
    }
}
