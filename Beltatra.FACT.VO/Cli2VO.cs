using System;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Value Object de la tabla de clientes cuando se necesite cargar
    /// el código, descripción y la sociedad del cliente.
    /// </summary>
    public class Cli2VO : CliVO
    {
        #region "-- CONSTRUCTORS --"
        /// <summary>
        /// The base constructor runs first, so CliVO's own defaults are in place before
        /// SociedadCodigo is set to an empty string.
        /// </summary>
        public Cli2VO() : base()
        {
            _sociedadCodigo = string.Empty;
        }
        #endregion
        #region "-- PROPERTIES --"
        private string _sociedadCodigo;
        /// <summary>
        /// Código de la sociedad.
        /// </summary>
        public string SociedadCodigo
        {
            get { return _sociedadCodigo; }
            set
            {
                if (value == _sociedadCodigo) return;
                _sociedadCodigo = value;
                OnPropertyChanged("SociedadCodigo");
            }
        }

        // Columnas que lee la rejilla del listado de clientes (ClientesListadoMini2GridTools); el DAL no las llena.
        public bool Email { get; set; }
        public decimal Importe { get; set; }
        public string Tprev { get; set; }
        #endregion
    }
}
