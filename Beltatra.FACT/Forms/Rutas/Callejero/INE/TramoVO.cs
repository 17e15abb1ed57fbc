namespace Beltatra.FACT.Forms.Rutas.Callejero.INE
{
    /// <summary>
    /// One number section (NUM_TRAMO* line) of a street: its street, postal code, entity and the
    /// range of numbers of one side (NumeroTipo "A" even, "B" odd).
    /// </summary>
    internal class TramoVO
    {
        /// <summary>
        /// Every text starts empty, not null, like ViaVO.
        /// </summary>
        public TramoVO()
        {
            this.ProvinciaCodigo    = string.Empty;
            this.MunicipioCodigo    = string.Empty;
            this.ViaCodigo          = string.Empty;
            this.ViaNombreRecortada = string.Empty;
            this.CodigoPostal       = string.Empty;
            this.Entidad            = string.Empty;
            this.NumeroTipo         = string.Empty;
        }

        public string ProvinciaCodigo    { get; set; }
        public string MunicipioCodigo    { get; set; }
        public string ViaCodigo          { get; set; }
        public string ViaNombreRecortada { get; set; }
        public string CodigoPostal       { get; set; }
        public string Entidad            { get; set; }
        public string NumeroTipo         { get; set; }
        public int    NumeroInferior     { get; set; }
        public int    NumeroSuperior     { get; set; }
    }
}
