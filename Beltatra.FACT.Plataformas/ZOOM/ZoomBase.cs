namespace Beltatra.FACT.Plataformas.ZOOM
{
    /// <summary>
    /// One status of a shipment in the JSON answer of Zoom's tracking query (ZoomWS.cs). The
    /// status code and the guide number come as the answer writes them, number or text.
    /// </summary>
    public class ZoomBase
    {
        public object codigo_estatus { get; set; }
        public string descripcion_estatus { get; set; }
        public string fecha { get; set; }
        public string hora { get; set; }
        public object guia { get; set; }
        public string receptor { get; set; }
    }
}
