/*
 * Holds one record as 71 string properties and has no behaviour of its own. Callers fill it either
 * field by field after the parameterless constructor, or all at once through the positional
 * constructor, and then read the properties back. Every value is kept as a string, including ones
 * that read as quantities or flags, so any parsing, padding or formatting belongs to the code that
 * reads or writes these objects. Both constructors set the same 71 properties: the first sets them
 * to empty strings and the second to the supplied arguments.
 */
using System;

namespace Beltatra.FACT.VO.Exportacion
{
    /// <summary>
    /// A plain mutable holder: each property has a public getter and setter with no validation, so
    /// any string is stored exactly as given, including null or an over-long value.
    /// </summary>
    public class HalcourierEnviosTxtVO
    {
        /// <summary>
        /// Starts every property at String.Empty, so a freshly created instance never returns null
        /// from a getter and can be concatenated or measured before all fields are set. A field
        /// that should stay blank needs no further assignment.
        /// </summary>
        public HalcourierEnviosTxtVO()
        {
            AGECARGO = String.Empty;
            AGEORIG = String.Empty;
            ALBARAN = String.Empty;
            FECHA = String.Empty;
            V_TIP_SER_DEL = String.Empty;
            NOMORI = String.Empty;
            VIAORI = String.Empty;
            DIRORI = String.Empty;
            NUMORI = String.Empty;
            PISORI = String.Empty;
            POBORI = String.Empty;
            CPORI = String.Empty;
            TLFORI = String.Empty;
            NOMDES = String.Empty;
            VIADES = String.Empty;
            DIRDES = String.Empty;
            NUMDES = String.Empty;
            PISDES = String.Empty;
            POBDES = String.Empty;
            CPDES = String.Empty;
            TLFDES = String.Empty;
            DOC = String.Empty;
            PAQ = String.Empty;
            PESO = String.Empty;
            REEMBOLSO = String.Empty;
            VALOR = String.Empty;
            ANTICIPO = String.Empty;
            OBSERV = String.Empty;
            HORAMINENT = String.Empty;
            HORAMAXENT = String.Empty;
            SABADO = String.Empty;
            TECLEDES = String.Empty;
            RETORNO = String.Empty;
            GESTORI = String.Empty;
            GESTDES = String.Empty;
            ANCHO = String.Empty;
            ALTO = String.Empty;
            LARGO = String.Empty;
            PDEBIDO = String.Empty;
            REFEREN = String.Empty;
            SALIDARUT = String.Empty;
            CLIORI = String.Empty;
            BIMPO = String.Empty;
            IMPUESTO = String.Empty;
            ACUSE = String.Empty;
            ENVRETORNO = String.Empty;
            EMAILDES = String.Empty;
            EMAILREM = String.Empty;
            TLFMVDES = String.Empty;
            TLFMVREM = String.Empty;
            NIVELMVDES = String.Empty;
            NIVELMVREM = String.Empty;
            NIVELEMAILREM = String.Empty;
            NIVELEMAILDES = String.Empty;
            DEP = String.Empty;
            V_TIP_REEMB = String.Empty;
            F_PORC_REEMB = String.Empty;
            F_KMS = String.Empty;
            V_CONT_VAL = String.Empty;
            V_SERIE_PROD_ELEC = String.Empty;
            V_NUM_IMEI = String.Empty;
            V_NIF_ORI = String.Empty;
            V_NIF_DES = String.Empty;
            V_TIP_MER = String.Empty;
            V_NUM_FAC_ADU = String.Empty;
            F_IMP_FAC_ADU = String.Empty;
            V_TIPO_RUTA = String.Empty;
            V_REF_CLI_REC = String.Empty;
            I_PREPAGO = String.Empty;
            C_SERIE = String.Empty;
            // Last of the 71 default assignments. A property added to the class without a matching
            // line here starts as null instead of empty, unlike all the others.
            F_PORC_SEG_ARRASTRE = String.Empty;
        }
        /// <summary>
        /// Assigns each argument to the property of the same name without checks, so a null
        /// argument leaves that property null and nothing is defaulted. All 71 parameters are
        /// positional strings, so swapping two arguments at a call site compiles without warning
        /// and silently moves values between fields. Named arguments at the call site make such a
        /// swap visible.
        /// </summary>
        public HalcourierEnviosTxtVO(String _AGECARGO, String _AGEORIG, String _ALBARAN, String _FECHA, String _V_TIP_SER_DEL, String _NOMORI, String _VIAORI, String _DIRORI, String _NUMORI, String _PISORI, String _POBORI, String _CPORI, String _TLFORI, String _NOMDES, String _VIADES, String _DIRDES, String _NUMDES, String _PISDES, String _POBDES, String _CPDES, String _TLFDES, String _DOC, String _PAQ, String _PESO, String _REEMBOLSO, String _VALOR, String _ANTICIPO, String _OBSERV, String _HORAMINENT, String _HORAMAXENT, String _SABADO, String _TECLEDES, String _RETORNO, String _GESTORI, String _GESTDES, String _ANCHO, String _ALTO, String _LARGO, String _PDEBIDO, String _REFEREN, String _SALIDARUT, String _CLIORI, String _BIMPO, String _IMPUESTO, String _ACUSE, String _ENVRETORNO, String _EMAILDES, String _EMAILREM, String _TLFMVDES, String _TLFMVREM, String _NIVELMVDES, String _NIVELMVREM, String _NIVELEMAILREM, String _NIVELEMAILDES, String _DEP, String _V_TIP_REEMB, String _F_PORC_REEMB, String _F_KMS, String _V_CONT_VAL, String _V_SERIE_PROD_ELEC, String _V_NUM_IMEI, String _V_NIF_ORI, String _V_NIF_DES, String _V_TIP_MER, String _V_NUM_FAC_ADU, String _F_IMP_FAC_ADU, String _V_TIPO_RUTA, String _V_REF_CLI_REC, String _I_PREPAGO, String _C_SERIE, String _F_PORC_SEG_ARRASTRE)
        {
            // Parameter and property names differ only by the leading underscore, and the
            // assignments run in declaration order, so the n-th parameter fills the n-th property.
            AGECARGO = _AGECARGO;
            AGEORIG = _AGEORIG;
            ALBARAN = _ALBARAN;
            FECHA = _FECHA;
            V_TIP_SER_DEL = _V_TIP_SER_DEL;
            NOMORI = _NOMORI;
            VIAORI = _VIAORI;
            DIRORI = _DIRORI;
            NUMORI = _NUMORI;
            PISORI = _PISORI;
            POBORI = _POBORI;
            CPORI = _CPORI;
            TLFORI = _TLFORI;
            NOMDES = _NOMDES;
            VIADES = _VIADES;
            DIRDES = _DIRDES;
            NUMDES = _NUMDES;
            PISDES = _PISDES;
            POBDES = _POBDES;
            CPDES = _CPDES;
            TLFDES = _TLFDES;
            DOC = _DOC;
            PAQ = _PAQ;
            PESO = _PESO;
            REEMBOLSO = _REEMBOLSO;
            VALOR = _VALOR;
            ANTICIPO = _ANTICIPO;
            OBSERV = _OBSERV;
            HORAMINENT = _HORAMINENT;
            HORAMAXENT = _HORAMAXENT;
            SABADO = _SABADO;
            TECLEDES = _TECLEDES;
            RETORNO = _RETORNO;
            GESTORI = _GESTORI;
            GESTDES = _GESTDES;
            ANCHO = _ANCHO;
            ALTO = _ALTO;
            LARGO = _LARGO;
            PDEBIDO = _PDEBIDO;
            REFEREN = _REFEREN;
            SALIDARUT = _SALIDARUT;
            CLIORI = _CLIORI;
            BIMPO = _BIMPO;
            IMPUESTO = _IMPUESTO;
            ACUSE = _ACUSE;
            ENVRETORNO = _ENVRETORNO;
            EMAILDES = _EMAILDES;
            EMAILREM = _EMAILREM;
            TLFMVDES = _TLFMVDES;
            TLFMVREM = _TLFMVREM;
            NIVELMVDES = _NIVELMVDES;
            NIVELMVREM = _NIVELMVREM;
            NIVELEMAILREM = _NIVELEMAILREM;
            NIVELEMAILDES = _NIVELEMAILDES;
            DEP = _DEP;
            V_TIP_REEMB = _V_TIP_REEMB;
            F_PORC_REEMB = _F_PORC_REEMB;
            F_KMS = _F_KMS;
            V_CONT_VAL = _V_CONT_VAL;
            V_SERIE_PROD_ELEC = _V_SERIE_PROD_ELEC;
            V_NUM_IMEI = _V_NUM_IMEI;
            V_NIF_ORI = _V_NIF_ORI;
            V_NIF_DES = _V_NIF_DES;
            V_TIP_MER = _V_TIP_MER;
            V_NUM_FAC_ADU = _V_NUM_FAC_ADU;
            F_IMP_FAC_ADU = _F_IMP_FAC_ADU;
            V_TIPO_RUTA = _V_TIPO_RUTA;
            V_REF_CLI_REC = _V_REF_CLI_REC;
            I_PREPAGO = _I_PREPAGO;
            C_SERIE = _C_SERIE;
            F_PORC_SEG_ARRASTRE = _F_PORC_SEG_ARRASTRE;
        }
        /// <summary>
        /// Properties are declared in the same order as the constructor parameters and the default
        /// assignments. Keeping the three lists aligned lets a reader check each one against the
        /// others line by line.
        /// </summary>
        public String AGECARGO { get; set; }
        public String AGEORIG { get; set; }
        public String ALBARAN { get; set; }
        public String FECHA { get; set; }
        public String V_TIP_SER_DEL { get; set; }
        /// <summary>
        /// The eight properties from NOMORI to TLFORI and the eight from NOMDES to TLFDES use the
        /// same stems in the same order and differ only in their suffix. Code that copies one group
        /// into the other can match them by position.
        /// </summary>
        public String NOMORI { get; set; }
        public String VIAORI { get; set; }
        public String DIRORI { get; set; }
        public String NUMORI { get; set; }
        public String PISORI { get; set; }
        public String POBORI { get; set; }
        public String CPORI { get; set; }
        public String TLFORI { get; set; }
        public String NOMDES { get; set; }
        public String VIADES { get; set; }
        public String DIRDES { get; set; }
        public String NUMDES { get; set; }
        public String PISDES { get; set; }
        public String POBDES { get; set; }
        public String CPDES { get; set; }
        public String TLFDES { get; set; }
        public String DOC { get; set; }
        public String PAQ { get; set; }
        /// <summary>
        /// PESO holds text, as do VALOR, ANCHO, ALTO, LARGO and the other fields that look numeric.
        /// A value such as "12,5" is stored exactly as written, and no decimal separator or unit is
        /// enforced here.
        /// </summary>
        public String PESO { get; set; }
        public String REEMBOLSO { get; set; }
        public String VALOR { get; set; }
        public String ANTICIPO { get; set; }
        public String OBSERV { get; set; }
        public String HORAMINENT { get; set; }
        public String HORAMAXENT { get; set; }
        public String SABADO { get; set; }
        public String TECLEDES { get; set; }
        public String RETORNO { get; set; }
        public String GESTORI { get; set; }
        public String GESTDES { get; set; }
        public String ANCHO { get; set; }
        public String ALTO { get; set; }
        public String LARGO { get; set; }
        public String PDEBIDO { get; set; }
        public String REFEREN { get; set; }
        public String SALIDARUT { get; set; }
        public String CLIORI { get; set; }
        public String BIMPO { get; set; }
        public String IMPUESTO { get; set; }
        public String ACUSE { get; set; }
        public String ENVRETORNO { get; set; }
        public String EMAILDES { get; set; }
        public String EMAILREM { get; set; }
        /// <summary>
        /// TLFMVDES and TLFMVREM, and the four NIVEL properties below them, come in pairs ending in
        /// DES and REM, like EMAILDES and EMAILREM just above.
        /// </summary>
        public String TLFMVDES { get; set; }
        public String TLFMVREM { get; set; }
        public String NIVELMVDES { get; set; }
        public String NIVELMVREM { get; set; }
        public String NIVELEMAILREM { get; set; }
        public String NIVELEMAILDES { get; set; }
        public String DEP { get; set; }
        /// <summary>
        /// From here on the names use V_, F_, I_ and C_ prefixes. Like every other property these
        /// are plain strings, and the prefix changes nothing in how the value is stored.
        /// </summary>
        public String V_TIP_REEMB { get; set; }
        public String F_PORC_REEMB { get; set; }
        public String F_KMS { get; set; }
        public String V_CONT_VAL { get; set; }
        public String V_SERIE_PROD_ELEC { get; set; }
        public String V_NUM_IMEI { get; set; }
        public String V_NIF_ORI { get; set; }
        public String V_NIF_DES { get; set; }
        public String V_TIP_MER { get; set; }
        public String V_NUM_FAC_ADU { get; set; }
        public String F_IMP_FAC_ADU { get; set; }
        public String V_TIPO_RUTA { get; set; }
        public String V_REF_CLI_REC { get; set; }
        public String I_PREPAGO { get; set; }
        public String C_SERIE { get; set; }
        /// <summary>
        /// Last of the 71 properties and the last constructor parameter. A property added after it
        /// must also be appended to both constructors at the same position to keep the three lists
        /// aligned.
        /// </summary>
        public String F_PORC_SEG_ARRASTRE { get; set; }
    }
    

}
