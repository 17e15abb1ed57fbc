/*
 * A data object for a tariff offer. It holds the codes that identify the offer, company and
 * contact text, a validity date and a set of decimal charge and percentage values. It also holds
 * print and layout options such as logos, a background image, include flags and a model choice.
 * The backed data properties raise change notification only when the new value differs from the
 * stored one, while the auto-properties never notify. Assigning a Sociedad object also copies its
 * Codigo into SociedadCodigo, so the code follows the chosen object.
 */
using System;
using SkiaSharp;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Change notification goes through OnPropertyChanged, which this class calls but does not
    /// declare, so it comes from its base type.
    /// </summary>
    public class TarifaOfertaVO : BaseVO
    {
        /// <summary>
        /// Neither constructor sets this field, so Sociedad returns null until it is assigned, even
        /// when SociedadCodigo already holds a code.
        /// </summary>
        SociedadVO _sociedad;

        /// <summary>
        /// The Sociedad setter keeps this field in step with the object, but it can also be written
        /// on its own through SociedadCodigo. Nothing checks that the two still match.
        /// </summary>
        string _sociedadCodigo;
        string _ofertaCodigo;

        string _empresa;
        string _personaContacto;

        string _tarifaOrigenCodigo;

        string _historia;

        string _usuario;

        /// <summary>
        /// Defaults to the local clock time at construction, not to a date chosen by the caller.
        /// </summary>
        DateTime _fechaValidez;

        /// <summary>
        /// None of these decimals is range-checked anywhere in this class: negative values and
        /// percentages above 100 are stored as given.
        /// </summary>
        decimal _seguroPorcentaje;
        decimal _seguroMaximoValorExpedicion;
        decimal _valorDeclaradoPorcentaje;
        decimal _valorMercanciaHastaMaximo;
        decimal _coberturaRDkg;
        decimal _reembolsoPorcentaje;
        decimal _reembolsoMinimo;
        decimal _reembolsoMaximo;
        decimal _sabadoCargo;
        decimal _recogidasFueraPlaza;
        decimal _kilometrosCargo;
        decimal _confirmacionEntregaPOD;
        decimal _segundaEntregaCargo;
        decimal _tercerasEntregasEnRutaCargo;

        /// <summary>
        /// Writes the fields directly rather than through the properties, so no change notification
        /// fires while the object is being built.
        /// </summary>
        public TarifaOfertaVO()
        {
            // The strings start empty rather than null, so code reading a new instance gets "" and
            // can compare it without a null check.
            _sociedadCodigo=String.Empty;
            _ofertaCodigo = String.Empty;
            _empresa = String.Empty;
            _personaContacto = String.Empty;
            _tarifaOrigenCodigo = String.Empty;
            _historia = String.Empty;
            _usuario = String.Empty;

            // Two instances created moments apart get different dates, and the FechaValidez
            // setter's equality check treats them as different.
            _fechaValidez=DateTime.Now;

            // These explicit zeros equal the default value decimal fields already have.
            _seguroPorcentaje=0;
            _seguroMaximoValorExpedicion = 0;
            _valorDeclaradoPorcentaje=0;
            _valorMercanciaHastaMaximo=0;
            _coberturaRDkg = 0;
            _reembolsoPorcentaje = 0;
            _reembolsoMinimo = 0;
            _reembolsoMaximo = 0;
            _sabadoCargo = 0;
            _recogidasFueraPlaza = 0;
            _kilometrosCargo = 0;
            _confirmacionEntregaPOD = 0;
            _segundaEntregaCargo = 0;
            _tercerasEntregasEnRutaCargo = 0;
        }

        /// <summary>
        /// The parameters are positional and fourteen of them are decimals in a row, so swapping
        /// two arguments still compiles and silently stores values in the wrong fields. Values are
        /// stored exactly as passed, including null strings, and without notifications.
        /// </summary>
        public TarifaOfertaVO(string _SociedadCodigo,string _OfertaCodigo,string _Empresa,string _PersonaContacto,string _TarifaOrigenCodigo,string _Historia, string _Usuario,DateTime _FechaValidez,
            decimal _SeguroPorcentaje, decimal _SeguroMaximoValorExpedicion, decimal _ValorDeclaradoPorcentaje, decimal _ValorMercanciaHastaMaximo, decimal _CoberturaRDkg, decimal _ReembolsoPorcentaje,
            decimal _ReembolsoMinimo, decimal _ReembolsoMaximo, decimal _SabadoCargo, decimal _RecogidasFueraPlaza, decimal _KilometrosCargo, decimal _ConfirmacionEntregaPOD,
            decimal _SegundaEntregaCargo,decimal _TercerasEntregasEnRutaCargo)
        {
            _sociedadCodigo = _SociedadCodigo;
            _ofertaCodigo = _OfertaCodigo;
            _empresa = _Empresa;
            _personaContacto = _PersonaContacto;

            _tarifaOrigenCodigo = _TarifaOrigenCodigo;

            _historia = _Historia;
            _usuario = _Usuario;


            // Stored as given, with no comparison against the current date.
            _fechaValidez = _FechaValidez;

            _seguroPorcentaje = _SeguroPorcentaje;
            _seguroMaximoValorExpedicion = _SeguroMaximoValorExpedicion;
            _valorDeclaradoPorcentaje= _ValorDeclaradoPorcentaje;
            _valorMercanciaHastaMaximo= _ValorMercanciaHastaMaximo;
            _coberturaRDkg = _CoberturaRDkg;
            _reembolsoPorcentaje = _ReembolsoPorcentaje;
            _reembolsoMinimo = _ReembolsoMinimo;
            _reembolsoMaximo = _ReembolsoMaximo;
            _sabadoCargo = _SabadoCargo;
            _recogidasFueraPlaza = _RecogidasFueraPlaza;
            _kilometrosCargo = _KilometrosCargo;
            _confirmacionEntregaPOD = _ConfirmacionEntregaPOD;
            _segundaEntregaCargo = _SegundaEntregaCargo;
            _tercerasEntregasEnRutaCargo = _TercerasEntregasEnRutaCargo;
        }


        /// <summary>
        /// The two logo values and the image below are plain auto-properties with no notification
        /// and no default, so they stay null until set.
        /// </summary>
        public string Logotipo1
        {
            get;
            set;
        }
        public string Logotipo2
        {
            get; set;
        }
        
        /// <summary>
        /// Holds a reference to a SkiaSharp image; nothing in this class creates or disposes it.
        /// </summary>
        public SKImage ImagenFondo
        {
            get; set;
        }

        public string RazonSocial
        {
            get; set;
        }

        public string Titulo
        {
            get; set;
        }

        public string TarifaOrigenNombre
        { get; set; }
        /// <summary>
        /// Like the flags below, changing this value raises no property change notification.
        /// </summary>
        public bool EsNuevaOferta { get; set; }

        public SociedadVO Sociedad
        { 
            get
            {
                return _sociedad;
            }
            set
            {
                // The object is stored before its code is read. Assigning null therefore leaves
                // _sociedad null and then throws NullReferenceException on the next line.
                _sociedad = value;
                // Going through the SociedadCodigo property rather than the field means listeners
                // are told when the code changes. If the new object's Codigo equals the current
                // code, for example "01" replacing "01", no event fires.
                SociedadCodigo = _sociedad.Codigo;
            }
        }

        /// <summary>
        /// Unlike the data properties, the tariff, print and include options carry no change
        /// notification, so bound views will not refresh when they change.
        /// </summary>
        public TarifaVO Tarifa { get; set; }

        public bool Imprimir { get; set; }

        public bool UrbanosIncluir { get; set; }
        public bool CondicionesIncluir { get; set; }
        public bool NotasServiciosIncluir { get; set; }
        public bool TodaLaTarifaIncluir { get; set; }
        public bool LogoIncluir { get; set; }
        public bool FondoIncluir { get; set; }
        /// <summary>
        /// The model value is stored and returned unchanged, with no validation here.
        /// </summary>
        public TarifaModelosEn Modelo { get; set; }

        public string SociedadCodigo
        {
            get
            {
                return _sociedadCodigo;
            }
            set
            {
                // String == compares content ordinally and with case, so "abc" replacing "ABC"
                // counts as a change and notifies, while the same text in a new string instance
                // does not.
                if (value == _sociedadCodigo)
                    return;

                _sociedadCodigo = value;

                // The name passed must match the property name exactly for listeners that look
                // properties up by name. Renaming a property requires updating this string as
                // well.
                OnPropertyChanged("SociedadCodigo");
            }
        }

        public String OfertaCodigo
        {
            get
            {
                return _ofertaCodigo;
            }
            set
            {
                // The early return on equal values, repeated in every setter below, keeps a
                // repeated assignment from raising a second notification.
                if (value == _ofertaCodigo)
                    return;

                _ofertaCodigo = value;

                OnPropertyChanged("OfertaCodigo");
            }
        }
        public String Empresa
        {
            get
            {
                return _empresa;
            }
            set
            {
                if (value == _empresa)
                    return;

                _empresa = value;

                OnPropertyChanged("Empresa");
            }
        }
        public String PersonaContacto
        {
            get
            {
                return _personaContacto;
            }
            set
            {
                if (value == _personaContacto)
                    return;

                _personaContacto = value;

                OnPropertyChanged("PersonaContacto");
            }
        }
        public String TarifaOrigenCodigo
        {
            get
            {
                return _tarifaOrigenCodigo;
            }
            set
            {
                // Only this code is stored here; TarifaOrigenNombre is a separate auto-property
                // and is not updated when the code changes.
                if (value == _tarifaOrigenCodigo)
                    return;

                _tarifaOrigenCodigo = value;

                OnPropertyChanged("TarifaOrigenCodigo");
            }
        }
        public String Historia
        {
            get
            {
                return _historia;
            }
            set
            {
                if (value == _historia)
                    return;

                _historia = value;

                OnPropertyChanged("Historia");
            }
        }
        public String Usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                if (value == _usuario)
                    return;

                _usuario = value;

                OnPropertyChanged("Usuario");
            }
        }
        public DateTime FechaValidez
        {
            get
            {
                return _fechaValidez;
            }
            set
            {
                // DateTime equality compares ticks only, so two values with the same ticks but a
                // different Kind count as equal and raise no notification.
                if (value == _fechaValidez)
                    return;

                _fechaValidez = value;

                OnPropertyChanged("FechaValidez");
            }
        }
        public decimal SeguroPorcentaje
        {
            get
            {
                return _seguroPorcentaje;
            }
            set
            {
                // Decimal equality ignores scale: assigning 1.00m when 1.0m is stored returns
                // early, and the stored value keeps its old scale.
                if (value == _seguroPorcentaje)
                    return;

                _seguroPorcentaje = value;

                OnPropertyChanged("SeguroPorcentaje");
            }
        }
        public decimal SeguroMaximoValorExpedicion
        {
            get
            {
                return _seguroMaximoValorExpedicion;
            }
            set
            {
                if (value == _seguroMaximoValorExpedicion)
                    return;

                _seguroMaximoValorExpedicion = value;

                OnPropertyChanged("SeguroMaximoValorExpedicion");
            }
        }
        public decimal ValorDeclaradoPorcentaje
        {
            get
            {
                return _valorDeclaradoPorcentaje;
            }
            set
            {
                if (value == _valorDeclaradoPorcentaje)
                    return;

                _valorDeclaradoPorcentaje = value;

                OnPropertyChanged("ValorDeclaradoPorcentaje");
            }
        }
        public decimal ValorMercanciaHastaMaximo
        {
            get
            {
                return _valorMercanciaHastaMaximo;
            }
            set
            {
                // The same early-return rule applies, so setting 0 on a new instance raises
                // nothing because the default constructor already stored 0.
                if (value == _valorMercanciaHastaMaximo)
                    return;

                _valorMercanciaHastaMaximo = value;

                OnPropertyChanged("ValorMercanciaHastaMaximo");
            }
        }
        public decimal CoberturaRDkg
        {
            get
            {
                return _coberturaRDkg;
            }
            set
            {
                if (value == _coberturaRDkg)
                    return;

                _coberturaRDkg = value;

                OnPropertyChanged("CoberturaRDkg");
            }
        }
        public decimal ReembolsoPorcentaje
        {
            get
            {
                return _reembolsoPorcentaje;
            }
            set
            {
                if (value == _reembolsoPorcentaje)
                    return;

                _reembolsoPorcentaje = value;

                OnPropertyChanged("ReembolsoPorcentaje");
            }
        }
        public decimal ReembolsoMinimo
        {
            get
            {
                return _reembolsoMinimo;
            }
            set
            {
                // The setter does not compare this value with ReembolsoMaximo, so a minimum
                // greater than the maximum is stored as given.
                if (value == _reembolsoMinimo)
                    return;

                _reembolsoMinimo = value;

                OnPropertyChanged("ReembolsoMinimo");
            }
        }
        public decimal ReembolsoMaximo
        {
            get
            {
                return _reembolsoMaximo;
            }
            set
            {
                // Setting this value does not re-check ReembolsoMinimo either; each of the two
                // values notifies only under its own name.
                if (value == _reembolsoMaximo)
                    return;

                _reembolsoMaximo = value;

                OnPropertyChanged("ReembolsoMaximo");
            }
        }
        public decimal SabadoCargo
        {
            get
            {
                return _sabadoCargo;
            }
            set
            {
                if (value == _sabadoCargo)
                    return;

                _sabadoCargo = value;

                OnPropertyChanged("SabadoCargo");
            }
        }
        public decimal RecogidasFueraPlaza
        {
            get
            {
                return _recogidasFueraPlaza;
            }
            set
            {
                if (value == _recogidasFueraPlaza)
                    return;

                _recogidasFueraPlaza = value;

                OnPropertyChanged("RecogidasFueraPlaza");
            }
        }
        public decimal KilometrosCargo
        {
            get
            {
                return _kilometrosCargo;
            }
            set
            {
                if (value == _kilometrosCargo)
                    return;

                _kilometrosCargo = value;

                OnPropertyChanged("KilometrosCargo");
            }
        }
        public decimal ConfirmacionEntregaPOD
        {
            get
            {
                return _confirmacionEntregaPOD;
            }
            set
            {
                if (value == _confirmacionEntregaPOD)
                    return;

                _confirmacionEntregaPOD = value;

                OnPropertyChanged("ConfirmacionEntregaPOD");
            }
        }
        public decimal SegundaEntregaCargo
        {
            get
            {
                return _segundaEntregaCargo;
            }
            set
            {
                if (value == _segundaEntregaCargo)
                    return;

                _segundaEntregaCargo = value;

                OnPropertyChanged("SegundaEntregaCargo");
            }
        }
        public decimal TercerasEntregasEnRutaCargo
        {
            get
            {
                return _tercerasEntregasEnRutaCargo;
            }
            set
            {
                // The last of the notifying decimals follows the same compare, store and notify
                // order: the field is updated before OnPropertyChanged runs, so a listener reading
                // the property sees the new value.
                if (value == _tercerasEntregasEnRutaCargo)
                    return;

                _tercerasEntregasEnRutaCargo = value;

                OnPropertyChanged("TercerasEntregasEnRutaCargo");
            }
        }
    }
}
