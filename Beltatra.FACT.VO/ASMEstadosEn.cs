/*
 * Gives each named state a fixed integer, so a stored number and a state name convert to each
 * other by cast. Casting a number that has no member, such as 4, gives an unnamed value without an
 * error.
 */
namespace Beltatra.FACT.VO
{ 
    public enum ASMEstadosEn
    {
        /// <summary>
        /// The only negative value, so it compares below every other member.
        /// </summary>
        GRABADO =  -10,
        MANIFESTADA = 0,
        RETENIDA_EN_DELEGACION = 1,
        EN_TRANSITO_A_DESTINO = 2,
        EN_DELEGACION_DESTINO = 3,
        ANULADA = 5,
        EN_REPARTO = 6,
        ENTREGADO = 7,
        ENTREGA_PARCIAL = 8,
        EN_DELEGACION = 9,
        DEVUELTA = 10,
        PENDIENTE_DATOS___EN_DELEGACION = 11,
        DEVUELTA_AL_CLIENTE = 12,
        POSIBLE_DEVOLUCION = 13,
        SOLICITUD_DE_DEVOLUCION = 14,
        EN_DEVOLUCION = 15,
        EN_DELEGACION_ORIGEN = 16,
        DESTRUIDO_POR_ORDEN_DEL_CLIENTE = 17,
        RETENIDO_POR_ORDEN_DE_PAGA = 18,
        EN_PLATAFORMA_DE_DESTINO = 19,
        ROBADA = 20,
        RECANALIZADA = 21,
        ENTREGADO_EN_ASM_PARCELSHOP = 22,
        DEVOLUCION_PREPARADA = 23,
        RECOGIDA_PREPARADA = 24,
        ASM_PARCELSHOP_CONFIRMA_RECEPCION = 25,
        PRECONFIRMADA_ENTREGA = 50,
        ENTREGA_ANULADA___DEVUELTA = 51,
        CERRADO_DEFINITIVO = 90,
        CON_INCIDENCIA = 91,
        /// <summary>
        /// Declared before MASIVO_72 even though its value is higher, so declaration order is not
        /// numeric order here.
        /// </summary>
        MASIVO_48 = 98,
        MASIVO_72 = 97,
    }
}
