/// <summary>
/// Invoice actions and Excel layouts; Ninguno is -1, making Factura_Excel_T1 value 0.
/// </summary>
public enum FacturaAccionEn
{
    Ver,
    Imprimir,
    Correo,
    Grabar
}

public enum FacturaDetalleXlsFormatoEn
{
    Ninguno = -1,
    Factura_Excel_T1,
    Factura_Excel_T2,
    Factura_Excel_01,
    Factura_Excel_02,
    Factura_Excel_03,
    Factura_Excel_T3
}
