namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    /// <summary>
    /// Clase de Valor ArticuloVO
    /// </summary>
    public class ArticuloVO
    {
        #region Atributos
        /// <summary>
        /// String que almacena codigo
        /// </summary>
        private string _codigo; 

        #endregion
        #region Constructores
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public ArticuloVO()
        {
            // Starting from an empty string means Codigo never reads as null on a new instance;
            // only an explicit null assignment makes it null.
            this._codigo = string.Empty; 

            //valora los datos por defecto
        }
        #endregion

        #region Métodos Accesores

        /// <summary>
        /// Get o Set codigo
        /// </summary>
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                _codigo = value;
            }
        }
        #endregion
    }
}
