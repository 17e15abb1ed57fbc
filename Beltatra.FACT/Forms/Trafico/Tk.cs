namespace Beltatra.FACT.Forms.Trafico
{
    /// <summary>
    /// Stand-in for the text resource that the call form reads its messages and captions from;
    /// its table is not part of the sources. It decodes nothing: each member gives a placeholder
    /// made from its key (its own name).
    /// </summary>
    internal static class Tk
    {
        internal const string s_Borrar_Registros = "s_Borrar_Registros";
        internal const string s_Confirme_que_quiere_borrar_LosRegistrosString_0 = "s_Confirme_que_quiere_borrar_LosRegistrosString_0";
        internal const string s_Departamento_oblgiatorio_Su_cliente_no_admite_ahora_incompletos = "s_Departamento_oblgiatorio_Su_cliente_no_admite_ahora_incompletos";
        internal const string s_Error_2 = "s_Error_2";
        internal const string s_Error_de_grabación_de_datos_0 = "s_Error_de_grabación_de_datos_0";
        internal const string s_Error_de_lectura_de_datos_0 = "s_Error_de_lectura_de_datos_0";
        internal const string s_Ha_de_indicar_un_articulo_correcto = "s_Ha_de_indicar_un_articulo_correcto";
        internal const string s_Ha_de_indicar_un_cliente_correcto = "s_Ha_de_indicar_un_cliente_correcto";
        internal const string s_Hora_Limite_ha_de_ser_poserior_o_igual_al_Hora = "s_Hora_Limite_ha_de_ser_poserior_o_igual_al_Hora";
        internal const string s_Info_Urbano = "s_Info_Urbano";
        internal const string s_Warn = "s_Warn";
        internal const string s_Warn_LLamada_0_Albaran_1_Total2_2_2 = "s_Warn_LLamada_0_Albaran_1_Total2_2_2";
        internal const string s_Warn_no_se_ha_encontrado_el_albaran_0 = "s_Warn_no_se_ha_encontrado_el_albaran_0";
        internal const string s_YmdHm = "s_YmdHm";
    }
}
