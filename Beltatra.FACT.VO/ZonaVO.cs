/*
 * Describes a delivery zone as a bindable value object whose setters store a value only when it
 * differs from the current one, then announce the property by name through OnPropertyChanged from
 * BaseVO. Instances are built either empty, with every field at its default, or from code, name,
 * customs flag and color, the second constructor first running the first. NDB exposes the Color
 * name for grids, and Clone returns a shallow copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Zona de reparto. Color guarda el color como un entero ARGB (alfa en el byte alto).
    /// </summary>
    [Serializable()]
    public class ZonaVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        private string _codigo;
        private string _descripcion;
        private int _servidor_Id;
        private DateTime _fH_Creacion;
        private DateTime _fH_Modif;
        private bool _gen_KOS;
        private string _usuario_Modif;
        private int _color;
        private string _nombre;
        private bool _aduana;
        #endregion

        #region Constructores
        /// <summary>
        /// Fields are written directly, so construction raises no notifications; the color default
        /// 0 has alpha zero, so it is fully transparent.
        /// </summary>
        public ZonaVO()
        {
            _codigo = string.Empty;
            _descripcion = string.Empty;
            _servidor_Id = 0;
            _fH_Creacion = DateTime.MinValue;
            _fH_Modif = DateTime.MinValue;
            _gen_KOS = false;
            _usuario_Modif = string.Empty;
            _color = 0;
            _nombre = string.Empty;
            _aduana = false;
        }
        /// <summary>
        /// Calling this() first gives Descripcion, Servidor_Id, both dates, Gen_KOS and
        /// Usuario_Modif their defaults; the four arguments then go straight into the fields, so
        /// null strings are stored as null and nothing is notified.
        /// </summary>
        public ZonaVO(string _Codigo, string _Nombre, bool _Aduana, int _Color) : this()
        {
            _codigo = _Codigo;
            _nombre = _Nombre;
            _aduana = _Aduana;
            _color = _Color;
        }
        #endregion

        #region Propiedades
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (value == _codigo)
                    return;

                _codigo = value;
                OnPropertyChanged("Codigo");
            }
        }
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (value == _descripcion)
                    return;

                _descripcion = value;
                OnPropertyChanged("Descripcion");
            }
        }
        public int Servidor_Id
        {
            get { return _servidor_Id; }
            set
            {
                if (value == _servidor_Id)
                    return;

                _servidor_Id = value;
                OnPropertyChanged("Servidor_Id");
            }
        }
        public DateTime FH_Creacion
        {
            get { return _fH_Creacion; }
            set
            {
                if (value == _fH_Creacion)
                    return;

                _fH_Creacion = value;
                OnPropertyChanged("FH_Creacion");
            }
        }
        public DateTime FH_Modif
        {
            get { return _fH_Modif; }
            set
            {
                if (value == _fH_Modif)
                    return;

                _fH_Modif = value;
                OnPropertyChanged("FH_Modif");
            }
        }
        public bool Gen_KOS
        {
            get { return _gen_KOS; }
            set
            {
                if (value == _gen_KOS)
                    return;

                _gen_KOS = value;
                OnPropertyChanged("Gen_KOS");
            }
        }
        public string Usuario_Modif
        {
            get { return _usuario_Modif; }
            set
            {
                if (value == _usuario_Modif)
                    return;

                _usuario_Modif = value;
                OnPropertyChanged("Usuario_Modif");
            }
        }
        /// <summary>
        /// Colors with alpha 0x80 or above are negative ints: opaque red, 0xFFFF0000, is stored as
        /// -65536. The setter treats two values as equal only when all four bytes match.
        /// </summary>
        public int Color
        {
            get { return _color; }
            set
            {
                if (value == _color)
                    return;

                _color = value;
                // The name here must stay equal to NDB._color, so grids and change listeners agree
                // on the same field.
                OnPropertyChanged("Color");
            }
        }
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (value == _nombre)
                    return;

                _nombre = value;
                OnPropertyChanged("Nombre");
            }
        }
        /// <summary>
        /// bool == lets only a real flip from false to true or back through to notify.
        /// </summary>
        public bool Aduana
        {
            get { return _aduana; }
            set
            {
                if (value == _aduana)
                    return;

                _aduana = value;
                OnPropertyChanged("Aduana");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Nombres de los campos que las rejillas usan como FieldName.
        /// </summary>
        public static class NDB
        {
            public const string _color = "Color";
        }
        public object Clone()
        {
            // Shallow copy including BaseVO fields, made without running setters; all fields here
            // are values or strings, so the copy and the original can be changed independently.
            return (ZonaVO)this.MemberwiseClone();
        }
        #endregion
    }
}
