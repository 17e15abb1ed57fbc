/*
 * Holds the filter values sender client and centre, recipient client and centre, destination
 * country and product or service. Each setter skips the assignment when the new string equals the
 * current one.
 */
using System;

using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.ZOOM
{
    public class DatoAdicionalZoomVO : BaseVO
    {
        #region --- Clase Datos Adicionales filtrar ---

        private string _clienteRemitente;
        private string _centroRemitente;
        private string _clienteDestinatario;
        private string _centroDestinatario;
        private string _paisDestinatario;
        private string _productoServicio;
        

        /// <summary>
        /// Sets every field to an empty string, so a default instance returns no null values.
        /// </summary>
        public DatoAdicionalZoomVO()
        {
            _clienteRemitente = string.Empty;
            _centroRemitente = string.Empty;
            _clienteDestinatario = string.Empty;
            _centroDestinatario = string.Empty;
            _paisDestinatario = string.Empty;
            _productoServicio = string.Empty;
            
        }

        /// <summary>
        /// Parameters reuse two field names, so the fields are reached through this. When Cliente
        /// is null or empty, nothing is assigned and every field stays null.
        /// </summary>
        public DatoAdicionalZoomVO(string Cliente, string _paisDestinatario, string _productoServicio)
        {
            if (!string.IsNullOrEmpty(Cliente))
            {
                try
                {
                    // "123-4" gives sender "123" and centre "4", and Activo is set to true. Parts
                    // after the second dash are dropped, so "1-2-3" gives "1" and "2".
                    var splitCliente = Cliente.Split('-');
                    _clienteRemitente = splitCliente[0];
                    _centroRemitente = splitCliente[1];
                    Activo = true;
                }
                catch (Exception)
                {
                    // Text with no dash throws at splitCliente[1]. By then _clienteRemitente
                    // already holds the whole text, while _centroRemitente stays null.
                    Activo = false;
                }

                // The recipient values are copied from the sender values, even after a failed
                // split.
                _clienteDestinatario = _clienteRemitente;
                _centroDestinatario = _centroRemitente;
                this._paisDestinatario = _paisDestinatario;
                this._productoServicio = _productoServicio;
                
                
            }
        }

        public string ClienteRemitente
        {
            get { return _clienteRemitente; }
            set
            {
                // String == compares by value, so assigning an equal string changes nothing.
                if (value == _clienteRemitente) return;
                _clienteRemitente = value;
            }
        }

        public string CentroRemitente
        {
            get { return _centroRemitente; }
            set
            {
                if (value == _centroRemitente) return;
                _centroRemitente = value;
            }
        }

        public string ClienteDestinatario
        {
            get { return _clienteDestinatario; }
            set
            {
                if (value == _clienteDestinatario) return;
                _clienteDestinatario = value;
            }
        }

        public string CentroDestinatario
        {
            get { return _centroDestinatario; }
            set
            {
                if (value == _centroDestinatario) return;
                _centroDestinatario = value;
            }
        }

        public string PaisDestinatario
        {
            get { return _paisDestinatario; }
            set
            {
                if (value == _paisDestinatario) return;
                _paisDestinatario = value;
            }
        }

        public string ProductoServicio
        {
            get { return _productoServicio; }
            set
            {
                if (value == _productoServicio) return;
                _productoServicio = value;
            }
        }

        #endregion
    }
}
