/*
 * Plain data holder with a parameterless constructor and auto-properties: six string codes, one
 * DateTime and one int. None are initialised, so the strings start null, the date at
 * DateTime.MinValue and I_ID at 0.
 */
using System;

namespace Beltatra.FACT.Plataformas.TIPSA.VO
{
    public class Env_EstadoVO
    {
        public Env_EstadoVO(){}

        public string V_COD_CLI_DEP_ALTA { get; set; }

        public string V_COD_CLI_ALTA { get; set; }

        public string V_COD_REP_ALTA    { get; set; }

        public string V_COD_AGE_ALTA    { get; set; }

        public string V_COD_USU_ALTA    { get; set; }

        public DateTime  D_FEC_HORA_ALTA { get; set; }

        public string V_COD_TIPO_EST    { get; set; }
        
        public int I_ID    { get; set; }       
    }
}
