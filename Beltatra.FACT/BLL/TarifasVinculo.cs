/*
 * Holds the data that maps an MSG tariff import onto FACT records. TarifasMSGPreConfiguracion
 * gathers the result: the tariffs as a TarifaVinculo tree, the raw sheet rows as
 * TarifaArticuloZona and two string lists of automatic charge codes, split into percentage and
 * fixed. Each TarifaVinculo owns its ArticuloVinculo list and its manual charges, and each
 * ArticuloVinculo owns its ZonaVinculo list. The data therefore nests as tariff, then article,
 * then zone. No constructor here fills any list, so every level starts out null.
 */
using System.Collections.Generic;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// One sheet row, with the column letter in each property name tying it to its cell, plus the
    /// FACT codes matched to that row.
    /// </summary>
    public class TarifaArticuloZona
    {
        public TarifaArticuloZona() { }

        public string Tarifa_ColB { get; set; }
        public string Articulo_ColC { get; set; }
        public string TipoTransito_ColD { get; set; }
        public string TipoArticulo_ColE { get; set; }
        public string TramoExcesoPesoOtros_ColF { get; set; }
        public string PreciosTramosOtros_ColG { get; set; }
        public string PreciosMinimos_ColH { get; set; }
        public string Clasificacion_ColI { get; set; }
        /// <summary>
        /// The same cells G, H and I under the names the MSG import reads them by (charge code,
        /// charge name, second charge code); J, K and L are beyond the fields the reader takes.
        /// </summary>
        public string CodigoCargoMSG_ColG => PreciosTramosOtros_ColG;
        public string NombreCargo_ColH => PreciosMinimos_ColH;
        public string CodigoCargoMSG_ColI => Clasificacion_ColI;
        public string NombreCargo_ColJ { get; set; }
        public string CodigoArticulo_ColK { get; set; }
        public string NombreArticulo_ColL { get; set; }
        /// <summary>
        /// Unlike the column fields, these four carry no column letter and hold FACT-side codes.
        /// </summary>
        public string CodigoCargoAutFACT { get; set; }
        public string CodigoCargoManualFACT { get; set; }
        public string CodigoZonaFACT { get; set; }
        public string CodigoArticuloFACT { get; set; }

        // Sheet row of each tariff line, read by TarifasExcelBLL.ReprocesarExcelMSG. Nothing
        // sets them, so they stay null and match no row.
        public uint? TarifasLineaCargoLibre1_Fila { get; set; }
        /// <summary>
        /// The row fields are nullable, so "no row" is null; Numeric.Uint would instead give 0 for
        /// a missing row.
        /// </summary>
        public uint? TarifasLineaCargoLibre2_Fila { get; set; }
        public uint? TarifasLineaCargoLibreExcesoTramos_Fila { get; set; }
        public uint? TarifasLineaExcesoTramos_Fila { get; set; }
        public uint? TarifasLineaInterciudad_Fila { get; set; }
        public uint? TarifasLineaInterciudadExcesoTramos_Fila { get; set; }
        public uint? TarifasLineaKms_Fila { get; set; }
        public uint? TarifasLineaRecargoCombustible_Fila { get; set; }
        public uint? TarifasLineaRecogidaFueraPlaza_Fila { get; set; }
        public uint? TarifasLineaRecogidaFueraPlazaExcesoTramos_Fila { get; set; }
    }

    public class TarifasMSGPreConfiguracion
    {
        public TarifasMSGPreConfiguracion() { }
        /// <summary>
        /// None of these lists is created by the constructor, so each is null until assigned, and
        /// Add on an unassigned list throws NullReferenceException.
        /// </summary>
        public List<TarifaVinculo> Tarifas { get; set; }
        public List<string> CargosAutPorcHuerfanos { get; set; }
        public List<string> CargosAutFijosHuerfanos { get; set; }
        public List<TarifaArticuloZona> DatosExcel { get; set; }
    }

    // 1ºEscalon
    public class TarifaVinculo
    {
        /// <summary>
        /// Existe and Reemplazar both start false, and Articulos and CargosManuales start null.
        /// </summary>
        public TarifaVinculo() { }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public bool Existe	 { get; set; }
        public bool Reemplazar { get; set; }
        public List<ArticuloVinculo> Articulos { get; set; }
        public List<CargoManualVinculo> CargosManuales { get; set; }
    }

    // 2ºEscalon
    public class ArticuloVinculo
    {
        /// <summary>
        /// Pairs an article's MSG code and name with its FACT code and name; Zonas is null until
        /// assigned.
        /// </summary>
        public ArticuloVinculo() { }
        public string ArticuloMSG { get; set; }
        public string ArticuloFACT { get; set; }
        public string ArticuloNombreFACT { get; set; }
        public string ArticuloNombreMSG { get; set; }
        public string TipoArticulo { get; set; }
        public List<ZonaVinculo> Zonas { get; set; }
    }

    // 3ºEscalon
    public class CargoManualAutFijoPorcentualVinculo
    {
        /// <summary>
        /// Pairs one charge's MSG code and name with its FACT code and name under the text in
        /// Concepto.
        /// </summary>
        public CargoManualAutFijoPorcentualVinculo() { }
        public string Concepto { get; set; }
        public string CargoFACT { get; set; }
        public string CargoMSG { get; set; }
        public string NombreCargoMSG { get; set; }
        public string NombreCargoFACT { get; set; }
        /// <summary>
        /// True for the percentage charges, false for the fixed ones.
        /// </summary>
        public bool Porcentual { get; set; }
    }
}
