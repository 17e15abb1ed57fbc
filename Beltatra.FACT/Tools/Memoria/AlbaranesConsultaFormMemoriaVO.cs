/*
 * Holds one set of values as plain settable properties, built in one of two ways: the
 * parameterless constructor gives every property a fixed default, and the second constructor
 * copies one argument into each property. Neither constructor validates or derives anything.
 * Whatever a caller passes is stored unchanged, including null strings, negative numbers or a
 * FechaO earlier than FechaI. Unlike ColmMemVO and ColumsMemVO in the same namespace, the class
 * has no [Serializable] attribute.
 */
using System;

namespace Beltatra.FACT.Tools.Memoria
{
    public class AlbaranesConsultaFormMemoriaVO
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public AlbaranesConsultaFormMemoriaVO()
        {
            // Strings start empty rather than null, so code reading a default instance can call
            // string members on Clientes, Articulos, Zonas and LineasTienenArticuloSiNo without a
            // null check.
            Clientes = string.Empty;
            // Both dates start at Commons.VO.UbConstantes.FechaBase rather than DateTime.MinValue,
            // so a default instance carries that shared base date in FechaI and FechaO.
            FechaI = Commons.VO.UbConstantes.FechaBase; ;
            FechaO = Commons.VO.UbConstantes.FechaBase; ;
            // Every decimal and int property starts at zero, and LineasTienenSiNo starts false.
            Total = 0;
            TotalLinea = 0;
            PesoI = 0;
            PesoO = 0;
            PesoOpcion = 0;
            Articulos = string.Empty;
            Zonas = string.Empty;
            SplitterInfo = 0;
            SplitterMenu = 0;
            ALbsConsultFacturados = 0;
            LineasTienenSiNo = false;
            // Although its name resembles LineasTienenSiNo, this property is a string that starts
            // empty, not a bool.
            LineasTienenArticuloSiNo = string.Empty;
            // Both operator strings default to "<". They are the only properties whose default is
            // not zero, false, empty or FechaBase.
            OperadorAlbaranTotal = "<";
            OperadorAlbaranLineaTotal = "<";
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public AlbaranesConsultaFormMemoriaVO(string _Clientes, DateTime _FechaI, DateTime _FechaO, decimal _Total, decimal _TotalLinea, decimal _PesoI, decimal _PesoO, int _PesoOpcion, string _Articulos, string _Zonas, int _SplitterInfo, int _SplitterMenu, int _ALbsConsultFacturados, bool _LineasTienenSiNo, string _LineasTienenArticuloSiNo, string _OperadorAlbaranTotal, string _OperadorAlbaranLineaTotal)
        {
            // Copies the seventeen arguments one to one into the properties of the same name, in
            // declaration order. A null string argument stays null here, unlike with the
            // parameterless constructor.
            Clientes = _Clientes;
            FechaI = _FechaI;
            FechaO = _FechaO;
            Total = _Total ;
            TotalLinea = _TotalLinea;
            PesoI = _PesoI;
            PesoO = _PesoO;
            PesoOpcion = _PesoOpcion;
            Articulos = _Articulos;
            Zonas = _Zonas;
            SplitterInfo = _SplitterInfo;
            SplitterMenu = _SplitterMenu;
            ALbsConsultFacturados = _ALbsConsultFacturados;
            LineasTienenSiNo = _LineasTienenSiNo;
            LineasTienenArticuloSiNo = _LineasTienenArticuloSiNo;
            OperadorAlbaranTotal = _OperadorAlbaranTotal;
            OperadorAlbaranLineaTotal = _OperadorAlbaranLineaTotal;
        }

        /// <summary>
        /// Clientes
        /// </summary>
        public string Clientes { get; set; }
        /// <summary>
        /// FechaI
        /// </summary>
        public DateTime FechaI { get; set; }
        /// <summary>
        /// FechaO
        /// </summary>
        public DateTime FechaO { get; set; }
        /// <summary>
        /// Total
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// TotalLinea
        /// </summary>
        public decimal TotalLinea { get; set; }
        /// <summary>
        /// PesoI
        /// </summary>
        public decimal PesoI { get; set; }
        /// <summary>
        /// PesoO
        /// </summary>
        public decimal PesoO { get; set; }
        /// <summary>
        /// PesoOpcion
        /// </summary>
        public int PesoOpcion { get; set; }
        /// <summary>
        /// Articulos
        /// </summary>
        public string Articulos { get; set; }
        /// <summary>
        /// Zonas
        /// </summary>
        public string Zonas { get; set; }
        /// <summary>
        /// SplitterInfo
        /// </summary>
        public int SplitterInfo { get; set; }
        /// <summary>
        /// SplitterMenu
        /// </summary>
        public int SplitterMenu { get; set; }
        /// <summary>
        /// ALbsConsultFacturados
        /// </summary>
        public int ALbsConsultFacturados { get; set; }
        /// <summary>
        /// LineasTienenSiNo
        /// </summary>
        public bool LineasTienenSiNo { get; set; }
        /// <summary>
        /// LineasTienenArticuloSiNo
        /// </summary>
        public string LineasTienenArticuloSiNo { get; set; }
        /// <summary>
        /// These two properties hold any string. Only the parameterless constructor gives them
        /// "&lt;", and no code shown restricts them to operator symbols.
        /// </summary>
        public string OperadorAlbaranTotal { get; set; }
        public string OperadorAlbaranLineaTotal { get; set; }
    }
}
