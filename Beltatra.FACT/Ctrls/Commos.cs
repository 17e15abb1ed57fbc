/*
 * Chart options: how points are grouped by year, month, argument or combinations, and which parts
 * each point label shows.
 */
namespace Beltatra.FACT.Ctrls
{
    public enum ChartAgruparEn
    {
        AnoMes,        //Año-Mes
        Argumento,
        Ano,          //Año
        Mes,
        AnoMes_Argumento    //Año-Mes-Argumento
    }

    public enum ChartEtiquetaEn
    {
        Valor, Nombre_y_Valor, Argumento_y_Valor,
        Argumento_Nombre_y_Valor, Nombre_Argumento_y_Valor
    }
}
