using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.FACT.Forms.Imprimir;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Tools
{
    // The printed tariffs and tariff offers (Herramientas and ImprimirTools build them): plain
    // listings (ListadoReport) of the tariff data their callers give them.

    /// <summary>
    /// Heading shared by the tariff offer reports: the offer (or the tariff) and its company.
    /// </summary>
    public class TarifaOfertaReport : ListadoReport
    {
        protected void Cabecera(TarifaVO _t, TarifaOfertaVO _to, bool _EsNuevaOferta, string _Titulo)
        {
            Limpiar();
            Linea(string.IsNullOrWhiteSpace(_to.Titulo) ? _Titulo : _to.Titulo, true);
            if (_EsNuevaOferta) Linea("Oferta " + _to.OfertaCodigo + " para " + _to.Empresa + " " + _to.PersonaContacto + ", válida hasta " + _to.FechaValidez.ToString("dd/MM/yyyy"));
            else if (_t != null) Linea("Tarifa " + _t.Codigo + " " + _t.Nombre);
            if (_to.Sociedad != null) Linea(_to.Sociedad.RazonSocial + " " + _to.Sociedad.CIF);
        }
    }

    /// <summary>
    /// The prices by weight of every line of the tariff.
    /// </summary>
    public class TarifaReport : TarifaOfertaReport
    {
        public ResultVO Ini(TarifaVO _t, TarifaOfertaVO _to, bool _EsNuevaOferta, TarifaOfertaConfigVO _Config)
        {
            Cabecera(_t, _to, _EsNuevaOferta, "Tarifa");
            Montar(new BindingList<PesoPrecioVO>(_t.Lineas.Where(l => l.Pesos != null).SelectMany(l => l.Pesos).ToList()), "ArticuloCodigo", "ZonaOrigenCodigo", "ZonaDestinoCodigo", "Transito", "Peso|{0:N2}", "Precio|{0:N2}");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// The lines of the tariff with their base fraction and excess prices (first part of model 2).
    /// </summary>
    public class Tarifa2AReport : TarifaOfertaReport
    {
        public ResultVO Ini(TarifaVO _t, TarifaOfertaVO _to, bool _EsNuevaOferta, TarifaOfertaConfigVO _Config)
        {
            Cabecera(_t, _to, _EsNuevaOferta, "Tarifa");
            Montar(_t.Lineas, "ArticuloCodigo", "ArticuloNombre", "ZonaOrigenCodigo", "ZonaDestinoCodigo", "Transito", "FraccionBase|{0:N2}", "ExcesoPeso|{0:N2}", "ExcesoPrecio|{0:N2}");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// The urban and local charges of the offer; the caller sets DataSource to the charges.
    /// </summary>
    public class TarifaUrbanosReport : TarifaOfertaReport
    {
        public ResultVO Ini(TarifaOfertaVO _to, bool _EsNuevaOferta, TarifaOfertaConfigVO _Config)
        {
            Cabecera(_to.Tarifa, _to, _EsNuevaOferta, "Servicios urbanos y cargos");
            Montar(null, "ArticuloCodigo", "ArticuloNombre", "Precio|{0:N2}", "Nota");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// The conditions of the offer.
    /// </summary>
    public class TarifaCondigicionesReport : TarifaOfertaReport
    {
        public ResultVO Ini(TarifaVO _t, TarifaOfertaVO _to, BindingList<TarifaOrfetaCondicionVO> _Condiciones, bool _EsNuevaOferta, TarifaOfertaConfigVO _Config)
        {
            Cabecera(_t, _to, _EsNuevaOferta, "Condiciones");
            Montar(_Condiciones, "CondicionNumero", "CondicionInformacion");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// The urban lines of a courier tariff.
    /// </summary>
    public class TarifaMensajeroUrbanosReport : ListadoReport
    {
        public ResultVO Ini(TarifaMensajeroVO _t, ReportesInfoGenenralVO _Inf)
        {
            Linea(_Inf.Titulo + ": " + _t.TarifaMensajeroCodigo + " " + _t.TarifaMensajeroNombre, true);
            if (_Inf.Sociedad != null) Linea(_Inf.Sociedad.RazonSocial + "  Usuario: " + _Inf.Usuario);
            Montar(_t.Urbanos, "ArticuloCodigo", "ArticuloNombre", "VehiculoCodigo", "VehiculoNombre", "ElementoCodigo", "ElementoNombre", "Valor|{0:N2}");
            return new ResultVO { Ok = true };
        }
    }

    /// <summary>
    /// The national lines of a courier tariff.
    /// </summary>
    public class TarifaMensajeroNacionalReport : ListadoReport
    {
        public ResultVO Ini(TarifaMensajeroVO _t, ReportesInfoGenenralVO _Inf)
        {
            Linea(_Inf.Titulo + ": " + _t.TarifaMensajeroCodigo + " " + _t.TarifaMensajeroNombre, true);
            if (_Inf.Sociedad != null) Linea(_Inf.Sociedad.RazonSocial + "  Usuario: " + _Inf.Usuario);
            Montar(_t.Nacionales, "ArticuloCodigo", "ArticuloNombre", "Transito", "Valor|{0:N2}");
            return new ResultVO { Ok = true };
        }
    }
}
