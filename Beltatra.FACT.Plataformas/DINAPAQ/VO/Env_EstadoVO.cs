/*
 * A plain data object with six string codes, a DateTime and an int identifier.
 */
namespace Beltatra.FACT.Plataformas.DINAPAQ.VO;

public class Env_EstadoVO
{
    public string V_COD_CLI_DEP_ALTA { get; set; }

    public string V_COD_CLI_ALTA { get; set; }

    public string V_COD_REP_ALTA { get; set; }

    public string V_COD_AGE_ALTA { get; set; }

    public string V_COD_USU_ALTA { get; set; }

    /// <summary>
    /// This is a non-nullable DateTime, so it holds DateTime.MinValue until it is set.
    /// </summary>
    public System.DateTime D_FEC_HORA_ALTA { get; set; }

    public string V_COD_TIPO_EST { get; set; }

    public int I_ID { get; set; }
}
