/*
 * Holds the values that describe a tariff offer: a title, filter strings for articles, charges and
 * zones, eight article-group lists with eight group names, page margins, a set of decimal amounts
 * and percentages, logo and background switches with a SkiaSharp background image, four colours
 * stored as ARGB integers, and a space-separated list of tramos. Each public property writes its
 * backing field and calls the inherited OnPropertyChanged with its own name, but only when the new
 * value differs, so assigning the same value again triggers no call. TarifaTramos turns the Tramos
 * text into integers each time it is asked. Clone gives a shallow copy.
 */
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// BaseVO supplies the OnPropertyChanged method that every setter here calls after storing a
    /// changed value.
    /// </summary>
    public class TarifaOfertaConfigVO : BaseVO, ICloneable
    {
        /// <summary>
        /// The parameterless constructor starts string fields as string.Empty; the full constructor
        /// copies whatever it is given, null included, without checks.
        /// </summary>
        private string _titulo;
        private string _articulosIncluir;
        private string _cargosIncluir;
        private string _zonasIncluir;
        /// <summary>
        /// Eight article lists kept as separate fields rather than a collection, so the number of
        /// groups is fixed at eight by the class shape; nothing here links a list to a name field
        /// except the shared number.
        /// </summary>
        private string _grupo1Articulos;
        private string _grupo2Articulos;
        private string _grupo3Articulos;
        private string _grupo4Articulos;
        private string _grupo5Articulos;
        private string _grupo6Articulos;
        private string _grupo7Articulos;
        private string _grupo8Articulos;
        private string _grupo1Nombre;
        private string _grupo2Nombre;
        private string _grupo3Nombre;
        private string _grupo4Nombre;
        private string _grupo5Nombre;
        private string _grupo6Nombre;
        private string _grupo7Nombre;
        private string _grupo8Nombre;
        /// <summary>
        /// Margins are plain ints with no unit or range check; both default to zero.
        /// </summary>
        private int _margenSuperior;
        private int _margenInferior;
        /// <summary>
        /// Decimal amounts are stored exactly as given; no property clamps them, so negative
        /// values, or a _reembolsoMinimo above _reembolsoMaximo, are kept as they are.
        /// </summary>
        private decimal _seguroPorcentaje;
        private decimal _seguroMaximoValorExpedicion;
        private decimal _valorDeclaradoPorcentaje;
        private decimal _valorMercanciaHastaMaximo;
        private decimal _coberturaRDkg;
        private decimal _reembolsoPorcentaje;
        private decimal _reembolsoMinimo;
        private decimal _reembolsoMaximo;
        private decimal _sabadoCargo;
        private decimal _recogidasFueraPlaza;
        private decimal _kilometrosCargo;
        private decimal _confirmacionEntregaPOD;
        private decimal _segundaEntregaCargo;
        private decimal _tercerasEntregasEnRutaCargo;
        /// <summary>
        /// Both switches default to false.
        /// </summary>
        private bool _logotipoIncluir;
        private bool _fondoIncluir;
        /// <summary>
        /// Held by reference and left null by the parameterless constructor; nothing in this class
        /// keeps _fondoIncluir and _ofertaFondo consistent, so a reader must allow for a null image
        /// even when _fondoIncluir is true.
        /// </summary>
        private SKImage _ofertaFondo;
        /// <summary>
        /// Colours hold the 32-bit value from System.Drawing.Color.ToArgb, with alpha in the top
        /// byte; for example Color.FromArgb(214, 214, 214) has alpha 255 and packs to 0xFFD6D6D6,
        /// which is negative as an int.
        /// </summary>
        private int _tarifaTituloColor;
        private int _articuloColor;
        private int _tablaEncabezadoColor;
        private int _tablaFilaColor;
        /// <summary>
        /// Raw space-separated text; TarifaTramos parses it on every call instead of caching the
        /// numbers, so the text stays the only stored form.
        /// </summary>
        private string _tramos;

        /// <summary>
        /// Defaults: empty strings, zero numbers, false switches, no background image, and four
        /// fixed colours.
        /// </summary>
        public TarifaOfertaConfigVO()
        {
            // Starting Tramos as string.Empty below matters: on a fresh object TarifaTramos
            // returns an empty array instead of failing on a null string.
            this._titulo = string.Empty;
            this._articulosIncluir = string.Empty;
            this._cargosIncluir = string.Empty;
            this._zonasIncluir = string.Empty;
            this._grupo1Articulos = string.Empty;
            this._grupo2Articulos = string.Empty;
            this._grupo3Articulos = string.Empty;
            this._grupo4Articulos = string.Empty;
            this._grupo5Articulos = string.Empty;
            this._grupo6Articulos = string.Empty;
            this._grupo7Articulos = string.Empty;
            this._grupo8Articulos = string.Empty;
            this._grupo1Nombre = string.Empty;
            this._grupo2Nombre = string.Empty;
            this._grupo3Nombre = string.Empty;
            this._grupo4Nombre = string.Empty;
            this._grupo5Nombre = string.Empty;
            this._grupo6Nombre = string.Empty;
            this._grupo7Nombre = string.Empty;
            this._grupo8Nombre = string.Empty;
            // Numeric and boolean fields are written directly, so none of these assignments calls
            // OnPropertyChanged.
            this._margenSuperior = 0;
            this._margenInferior = 0;
            this._seguroPorcentaje = 0;
            this._seguroMaximoValorExpedicion = 0;
            this._valorDeclaradoPorcentaje = 0;
            this._valorMercanciaHastaMaximo = 0;
            this._coberturaRDkg = 0;
            this._reembolsoPorcentaje = 0;
            this._reembolsoMinimo = 0;
            this._reembolsoMaximo = 0;
            this._sabadoCargo = 0;
            this._recogidasFueraPlaza = 0;
            this._kilometrosCargo = 0;
            this._confirmacionEntregaPOD = 0;
            this._segundaEntregaCargo = 0;
            this._tercerasEntregasEnRutaCargo = 0;
            this._logotipoIncluir = false;
            this._fondoIncluir = false;
            // The colours go through their properties, unlike the other fields, so each of these
            // four calls OnPropertyChanged: the backing fields still hold 0, and none of these
            // values is 0 because each carries alpha 255 (Color.Black packs to 0xFF000000).
            this.TarifaTituloColor = Color.Black.ToArgb();
            // Red 192, green 64, blue 0 with implied alpha 255 packs to 0xFFC04000.
            this.ArticuloColor = Color.FromArgb(192, 64, 0).ToArgb();
            this.TablaEncabezadoColor = Color.FromArgb(214, 214, 214).ToArgb();
            // Header and row colours differ only in grey level, 214 giving 0xFFD6D6D6 and 234
            // giving 0xFFEAEAEA.
            this.TablaFilaColor = Color.FromArgb(234, 234, 234).ToArgb();
            this._tramos = string.Empty;
        }

        /// <summary>
        /// Copies every argument with no validation; parameters are positional and most share a
        /// type (twenty-one strings, fourteen decimals, six ints), so swapping two arguments of the
        /// same type at a call site still compiles.
        /// </summary>
        public TarifaOfertaConfigVO(string _Titulo, string _ArticulosIncluir, string _CargosIncluir, string _ZonasIncluir, string _Grupo1Articulos, string _Grupo2Articulos, string _Grupo3Articulos, string _Grupo4Articulos, string _Grupo5Articulos, string _Grupo6Articulos, string _Grupo7Articulos, string _Grupo8Articulos, string _Grupo1Nombre, string _Grupo2Nombre, string _Grupo3Nombre, string _Grupo4Nombre, string _Grupo5Nombre, string _Grupo6Nombre, string _Grupo7Nombre, string _Grupo8Nombre, int _MargenSuperior, int _MargenInferior, decimal _SeguroPorcentaje, decimal _SeguroMaximoValorExpedicion, decimal _ValorDeclaradoPorcentaje, decimal _ValorMercanciaHastaMaximo, decimal _CoberturaRDkg, decimal _ReembolsoPorcentaje, decimal _ReembolsoMinimo, decimal _ReembolsoMaximo, decimal _SabadoCargo, decimal _RecogidasFueraPlaza, decimal _KilometrosCargo, decimal _ConfirmacionEntregaPOD, decimal _SegundaEntregaCargo, decimal _TercerasEntregasEnRutaCargo, bool _LogotipoIncluir, bool _FondoIncluir, SKImage _OfertaFondo, int _TarifaTituloColor, int _ArticuloColor, int _TablaEncabezadoColor, int _TablaFilaColor, string _Tramos)
        {
            // Direct field writes here raise no OnPropertyChanged for these values.
            this._titulo = _Titulo;
            this._articulosIncluir = _ArticulosIncluir;
            this._cargosIncluir = _CargosIncluir;
            this._zonasIncluir = _ZonasIncluir;
            this._grupo1Articulos = _Grupo1Articulos;
            this._grupo2Articulos = _Grupo2Articulos;
            this._grupo3Articulos = _Grupo3Articulos;
            this._grupo4Articulos = _Grupo4Articulos;
            this._grupo5Articulos = _Grupo5Articulos;
            this._grupo6Articulos = _Grupo6Articulos;
            this._grupo7Articulos = _Grupo7Articulos;
            this._grupo8Articulos = _Grupo8Articulos;
            this._grupo1Nombre = _Grupo1Nombre;
            this._grupo2Nombre = _Grupo2Nombre;
            this._grupo3Nombre = _Grupo3Nombre;
            this._grupo4Nombre = _Grupo4Nombre;
            this._grupo5Nombre = _Grupo5Nombre;
            this._grupo6Nombre = _Grupo6Nombre;
            this._grupo7Nombre = _Grupo7Nombre;
            this._grupo8Nombre = _Grupo8Nombre;
            this._margenSuperior = _MargenSuperior;
            this._margenInferior = _MargenInferior;
            this._seguroPorcentaje = _SeguroPorcentaje;
            this._seguroMaximoValorExpedicion = _SeguroMaximoValorExpedicion;
            this._valorDeclaradoPorcentaje = _ValorDeclaradoPorcentaje;
            this._valorMercanciaHastaMaximo = _ValorMercanciaHastaMaximo;
            this._coberturaRDkg = _CoberturaRDkg;
            this._reembolsoPorcentaje = _ReembolsoPorcentaje;
            this._reembolsoMinimo = _ReembolsoMinimo;
            this._reembolsoMaximo = _ReembolsoMaximo;
            this._sabadoCargo = _SabadoCargo;
            this._recogidasFueraPlaza = _RecogidasFueraPlaza;
            this._kilometrosCargo = _KilometrosCargo;
            this._confirmacionEntregaPOD = _ConfirmacionEntregaPOD;
            this._segundaEntregaCargo = _SegundaEntregaCargo;
            this._tercerasEntregasEnRutaCargo = _TercerasEntregasEnRutaCargo;
            this._logotipoIncluir = _LogotipoIncluir;
            this._fondoIncluir = _FondoIncluir;
            // OfertaFondo and the four colours go through their setters, so OnPropertyChanged runs
            // for each one whose argument differs from the field's starting value (null for the
            // image, 0 for a colour); passing null or 0 raises nothing.
            this.OfertaFondo = _OfertaFondo;
            this.TarifaTituloColor = _TarifaTituloColor;
            this.ArticuloColor = _ArticuloColor;
            this.TablaEncabezadoColor = _TablaEncabezadoColor;
            this.TablaFilaColor = _TablaFilaColor;
            // Stored as given; Tramos must not be null when TarifaTramos runs, since that method
            // calls Split on it directly.
            this._tramos = _Tramos;
        }

        /// <summary>
        /// Parses Tramos into integers in their written order, keeping duplicates and without
        /// sorting. Example: "5 10  25" splits on each single space into "5", "10", "", "25"; the
        /// empty piece from the double space is skipped, giving [5, 10, 25]. An empty Tramos splits
        /// into one empty piece and yields an empty array.
        /// </summary>
        public int[] TarifaTramos()
        {
            // Only the space character separates values; a tab or comma stays inside a piece and
            // is then passed to Convert.ToInt32 as part of it.
            var _tramos = Tramos.Split(' ');
            List<int> _guardar = new List<int>();

            for (int i = 0; i < _tramos.Length; i++)
            {
                // Skips the empty and whitespace-only pieces that leading, trailing or repeated
                // spaces produce.
                if (!string.IsNullOrWhiteSpace(_tramos[i]))
                {
                    // Convert.ToInt32 throws FormatException on a piece that is not an integer and
                    // OverflowException beyond the int range; either exception ends the call with
                    // no partial result returned.
                    _guardar.Add(Convert.ToInt32(_tramos[i]));
                }
            }

            return _guardar.ToArray();
        }

        /// <summary>
        /// Every property below follows this pattern: the equality check returns early so
        /// OnPropertyChanged is called only on a real change, and string == compares by value, so
        /// assigning an equal but distinct string instance raises nothing.
        /// </summary>
        public string Titulo
        {
            get { return this._titulo; }
            set
            {
                if (value == this._titulo)
                {
                    return;
                }

                // The field is written before the notification, so anything reacting to
                // OnPropertyChanged already reads the new value through the getter.
                this._titulo = value;

                OnPropertyChanged(nameof(Titulo));
            }
        }
        public string ArticulosIncluir
        {
            get { return this._articulosIncluir; }
            set
            {
                if (value == this._articulosIncluir)
                {
                    return;
                }

                this._articulosIncluir = value;

                OnPropertyChanged(nameof(ArticulosIncluir));
            }
        }
        public string CargosIncluir
        {
            get { return this._cargosIncluir; }
            set
            {
                if (value == this._cargosIncluir)
                {
                    return;
                }

                this._cargosIncluir = value;

                OnPropertyChanged(nameof(CargosIncluir));
            }
        }
        public string ZonasIncluir
        {
            get { return this._zonasIncluir; }
            set
            {
                if (value == this._zonasIncluir)
                {
                    return;
                }

                this._zonasIncluir = value;

                OnPropertyChanged(nameof(ZonasIncluir));
            }
        }
        /// <summary>
        /// Grupo1Articulos to Grupo8Articulos and Grupo1Nombre to Grupo8Nombre are sixteen
        /// independent properties; a change to one notifies only its own name.
        /// </summary>
        public string Grupo1Articulos
        {
            get { return this._grupo1Articulos; }
            set
            {
                if (value == this._grupo1Articulos)
                {
                    return;
                }

                this._grupo1Articulos = value;

                OnPropertyChanged(nameof(Grupo1Articulos));
            }
        }
        public string Grupo2Articulos
        {
            get { return this._grupo2Articulos; }
            set
            {
                if (value == this._grupo2Articulos)
                {
                    return;
                }

                this._grupo2Articulos = value;

                OnPropertyChanged(nameof(Grupo2Articulos));
            }
        }
        public string Grupo3Articulos
        {
            get { return this._grupo3Articulos; }
            set
            {
                if (value == this._grupo3Articulos)
                {
                    return;
                }

                this._grupo3Articulos = value;

                OnPropertyChanged(nameof(Grupo3Articulos));
            }
        }
        public string Grupo4Articulos
        {
            get { return this._grupo4Articulos; }
            set
            {
                if (value == this._grupo4Articulos)
                {
                    return;
                }

                this._grupo4Articulos = value;

                OnPropertyChanged(nameof(Grupo4Articulos));
            }
        }
        public string Grupo5Articulos
        {
            get { return this._grupo5Articulos; }
            set
            {
                if (value == this._grupo5Articulos)
                {
                    return;
                }

                this._grupo5Articulos = value;

                OnPropertyChanged(nameof(Grupo5Articulos));
            }
        }
        public string Grupo6Articulos
        {
            get { return this._grupo6Articulos; }
            set
            {
                if (value == this._grupo6Articulos)
                {
                    return;
                }

                this._grupo6Articulos = value;

                OnPropertyChanged(nameof(Grupo6Articulos));
            }
        }
        public string Grupo7Articulos
        {
            get { return this._grupo7Articulos; }
            set
            {
                if (value == this._grupo7Articulos)
                {
                    return;
                }

                this._grupo7Articulos = value;

                OnPropertyChanged(nameof(Grupo7Articulos));
            }
        }
        public string Grupo8Articulos
        {
            get { return this._grupo8Articulos; }
            set
            {
                if (value == this._grupo8Articulos)
                {
                    return;
                }

                this._grupo8Articulos = value;

                OnPropertyChanged(nameof(Grupo8Articulos));
            }
        }
        public string Grupo1Nombre
        {
            get { return this._grupo1Nombre; }
            set
            {
                if (value == this._grupo1Nombre)
                {
                    return;
                }

                this._grupo1Nombre = value;

                OnPropertyChanged(nameof(Grupo1Nombre));
            }
        }
        public string Grupo2Nombre
        {
            get { return this._grupo2Nombre; }
            set
            {
                if (value == this._grupo2Nombre)
                {
                    return;
                }

                this._grupo2Nombre = value;

                OnPropertyChanged(nameof(Grupo2Nombre));
            }
        }
        public string Grupo3Nombre
        {
            get { return this._grupo3Nombre; }
            set
            {
                if (value == this._grupo3Nombre)
                {
                    return;
                }

                this._grupo3Nombre = value;

                OnPropertyChanged(nameof(Grupo3Nombre));
            }
        }
        public string Grupo4Nombre
        {
            get { return this._grupo4Nombre; }
            set
            {
                if (value == this._grupo4Nombre)
                {
                    return;
                }

                this._grupo4Nombre = value;

                OnPropertyChanged(nameof(Grupo4Nombre));
            }
        }
        public string Grupo5Nombre
        {
            get { return this._grupo5Nombre; }
            set
            {
                if (value == this._grupo5Nombre)
                {
                    return;
                }

                this._grupo5Nombre = value;

                OnPropertyChanged(nameof(Grupo5Nombre));
            }
        }
        public string Grupo6Nombre
        {
            get { return this._grupo6Nombre; }
            set
            {
                if (value == this._grupo6Nombre)
                {
                    return;
                }

                this._grupo6Nombre = value;

                OnPropertyChanged(nameof(Grupo6Nombre));
            }
        }
        public string Grupo7Nombre
        {
            get { return this._grupo7Nombre; }
            set
            {
                if (value == this._grupo7Nombre)
                {
                    return;
                }

                this._grupo7Nombre = value;

                OnPropertyChanged(nameof(Grupo7Nombre));
            }
        }
        public string Grupo8Nombre
        {
            get { return this._grupo8Nombre; }
            set
            {
                if (value == this._grupo8Nombre)
                {
                    return;
                }

                this._grupo8Nombre = value;

                OnPropertyChanged(nameof(Grupo8Nombre));
            }
        }
        /// <summary>
        /// No range check: a negative margin is stored and notified like any other value.
        /// </summary>
        public int MargenSuperior
        {
            get { return this._margenSuperior; }
            set
            {
                if (value == this._margenSuperior)
                {
                    return;
                }

                this._margenSuperior = value;

                OnPropertyChanged(nameof(MargenSuperior));
            }
        }
        public int MargenInferior
        {
            get { return this._margenInferior; }
            set
            {
                if (value == this._margenInferior)
                {
                    return;
                }

                this._margenInferior = value;

                OnPropertyChanged(nameof(MargenInferior));
            }
        }
        /// <summary>
        /// Decimal equality ignores trailing zeros, so setting 1.50 while 1.5 is stored counts as
        /// no change; no notification is raised and the stored value keeps the scale of 1.5.
        /// </summary>
        public decimal SeguroPorcentaje
        {
            get { return this._seguroPorcentaje; }
            set
            {
                if (value == this._seguroPorcentaje)
                {
                    return;
                }

                this._seguroPorcentaje = value;

                OnPropertyChanged(nameof(SeguroPorcentaje));
            }
        }
        public decimal SeguroMaximoValorExpedicion
        {
            get { return this._seguroMaximoValorExpedicion; }
            set
            {
                if (value == this._seguroMaximoValorExpedicion)
                {
                    return;
                }

                this._seguroMaximoValorExpedicion = value;

                OnPropertyChanged(nameof(SeguroMaximoValorExpedicion));
            }
        }
        public decimal ValorDeclaradoPorcentaje
        {
            get { return this._valorDeclaradoPorcentaje; }
            set
            {
                if (value == this._valorDeclaradoPorcentaje)
                {
                    return;
                }

                this._valorDeclaradoPorcentaje = value;

                OnPropertyChanged(nameof(ValorDeclaradoPorcentaje));
            }
        }
        public decimal ValorMercanciaHastaMaximo
        {
            get { return this._valorMercanciaHastaMaximo; }
            set
            {
                if (value == this._valorMercanciaHastaMaximo)
                {
                    return;
                }

                this._valorMercanciaHastaMaximo = value;

                OnPropertyChanged(nameof(ValorMercanciaHastaMaximo));
            }
        }
        public decimal CoberturaRDkg
        {
            get { return this._coberturaRDkg; }
            set
            {
                if (value == this._coberturaRDkg)
                {
                    return;
                }

                this._coberturaRDkg = value;

                OnPropertyChanged(nameof(CoberturaRDkg));
            }
        }
        public decimal ReembolsoPorcentaje
        {
            get { return this._reembolsoPorcentaje; }
            set
            {
                if (value == this._reembolsoPorcentaje)
                {
                    return;
                }

                this._reembolsoPorcentaje = value;

                OnPropertyChanged(nameof(ReembolsoPorcentaje));
            }
        }
        /// <summary>
        /// ReembolsoMinimo and ReembolsoMaximo are set independently; neither setter looks at the
        /// other value.
        /// </summary>
        public decimal ReembolsoMinimo
        {
            get { return this._reembolsoMinimo; }
            set
            {
                if (value == this._reembolsoMinimo)
                {
                    return;
                }

                this._reembolsoMinimo = value;

                OnPropertyChanged(nameof(ReembolsoMinimo));
            }
        }
        public decimal ReembolsoMaximo
        {
            get { return this._reembolsoMaximo; }
            set
            {
                if (value == this._reembolsoMaximo)
                {
                    return;
                }

                this._reembolsoMaximo = value;

                OnPropertyChanged(nameof(ReembolsoMaximo));
            }
        }
        /// <summary>
        /// SabadoCargo through TercerasEntregasEnRutaCargo follow the same unchecked pattern; any
        /// decimal, zero or negative, is stored.
        /// </summary>
        public decimal SabadoCargo
        {
            get { return this._sabadoCargo; }
            set
            {
                if (value == this._sabadoCargo)
                {
                    return;
                }

                this._sabadoCargo = value;

                OnPropertyChanged(nameof(SabadoCargo));
            }
        }
        public decimal RecogidasFueraPlaza
        {
            get { return this._recogidasFueraPlaza; }
            set
            {
                if (value == this._recogidasFueraPlaza)
                {
                    return;
                }

                this._recogidasFueraPlaza = value;

                OnPropertyChanged(nameof(RecogidasFueraPlaza));
            }
        }
        public decimal KilometrosCargo
        {
            get { return this._kilometrosCargo; }
            set
            {
                if (value == this._kilometrosCargo)
                {
                    return;
                }

                this._kilometrosCargo = value;

                OnPropertyChanged(nameof(KilometrosCargo));
            }
        }
        public decimal ConfirmacionEntregaPOD
        {
            get { return this._confirmacionEntregaPOD; }
            set
            {
                if (value == this._confirmacionEntregaPOD)
                {
                    return;
                }

                this._confirmacionEntregaPOD = value;

                OnPropertyChanged(nameof(ConfirmacionEntregaPOD));
            }
        }
        public decimal SegundaEntregaCargo
        {
            get { return this._segundaEntregaCargo; }
            set
            {
                if (value == this._segundaEntregaCargo)
                {
                    return;
                }

                this._segundaEntregaCargo = value;

                OnPropertyChanged(nameof(SegundaEntregaCargo));
            }
        }
        public decimal TercerasEntregasEnRutaCargo
        {
            get { return this._tercerasEntregasEnRutaCargo; }
            set
            {
                if (value == this._tercerasEntregasEnRutaCargo)
                {
                    return;
                }

                this._tercerasEntregasEnRutaCargo = value;

                OnPropertyChanged(nameof(TercerasEntregasEnRutaCargo));
            }
        }
        /// <summary>
        /// Both switches only hold a flag; setting one does not change or require any other field
        /// here.
        /// </summary>
        public bool LogotipoIncluir
        {
            get { return this._logotipoIncluir; }
            set
            {
                if (value == this._logotipoIncluir)
                {
                    return;
                }

                this._logotipoIncluir = value;

                OnPropertyChanged(nameof(LogotipoIncluir));
            }
        }
        public bool FondoIncluir
        {
            get { return this._fondoIncluir; }
            set
            {
                if (value == this._fondoIncluir)
                {
                    return;
                }

                this._fondoIncluir = value;

                OnPropertyChanged(nameof(FondoIncluir));
            }
        }
        /// <summary>
        /// The class never disposes an image, including the one being replaced here, so whoever
        /// creates an SKImage keeps responsibility for it.
        /// </summary>
        public SKImage OfertaFondo
        {
            get { return this._ofertaFondo; }
            set
            {
                if (value == this._ofertaFondo)
                {
                    return;
                }

                this._ofertaFondo = value;

                OnPropertyChanged(nameof(OfertaFondo));
            }
        }
        /// <summary>
        /// Colour setters take the raw ARGB int; every 32-bit value is a valid ARGB combination, so
        /// none is rejected.
        /// </summary>
        public int TarifaTituloColor
        {
            get { return this._tarifaTituloColor; }
            set
            {
                if (value == this._tarifaTituloColor)
                {
                    return;
                }

                this._tarifaTituloColor = value;

                OnPropertyChanged(nameof(TarifaTituloColor));
            }
        }
        public int ArticuloColor
        {
            get { return this._articuloColor; }
            set
            {
                if (value == this._articuloColor)
                {
                    return;
                }

                this._articuloColor = value;

                OnPropertyChanged(nameof(ArticuloColor));
            }
        }
        /// <summary>
        /// Header and row colours are independent; nothing keeps them distinct from each other.
        /// </summary>
        public int TablaEncabezadoColor
        {
            get { return this._tablaEncabezadoColor; }
            set
            {
                if (value == this._tablaEncabezadoColor)
                {
                    return;
                }

                this._tablaEncabezadoColor = value;

                OnPropertyChanged(nameof(TablaEncabezadoColor));
            }
        }
        public int TablaFilaColor
        {
            get { return this._tablaFilaColor; }
            set
            {
                if (value == this._tablaFilaColor)
                {
                    return;
                }

                this._tablaFilaColor = value;

                OnPropertyChanged(nameof(TablaFilaColor));
            }
        }
        /// <summary>
        /// Changing Tramos notifies only Tramos; the numbers from TarifaTramos change with it
        /// because they are recomputed on each call.
        /// </summary>
        public string Tramos
        {
            get { return this._tramos; }
            set
            {
                if (value == this._tramos)
                {
                    return;
                }

                this._tramos = value;

                OnPropertyChanged(nameof(Tramos));
            }
        }

        /// <summary>
        /// MemberwiseClone copies each field without running constructors or setters, so no
        /// OnPropertyChanged fires. Strings, numbers and flags can then be reassigned on either
        /// object independently, but OfertaFondo points to the same SKImage in both, so disposing
        /// it through one affects the other.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
