namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    /// <summary>
    /// Clase que implementa un VO para el bloqueo de las expediciones
    /// </summary>
    public class BlockExpeditionVO
    {
        #region Atributos

        #endregion
        #region Constructores
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public BlockExpeditionVO()
        {
            // A new instance reports an unsuccessful block with an empty special service number,
            // so Resultado stays false until the caller sets it.
            Resultado = false;
            ServicioEspecialNumero = string.Empty; 

            //valora los datos por defecto
        }
        #endregion

        #region Métodos Accesores
        /// <summary>
        /// Propiedad Resultado
        /// </summary>
        public bool Resultado { get; set; }

        /// <summary>
        /// String que almacena servicio especial numero
        /// </summary>
        public string ServicioEspecialNumero { get; set; }
        #endregion
    }
}
