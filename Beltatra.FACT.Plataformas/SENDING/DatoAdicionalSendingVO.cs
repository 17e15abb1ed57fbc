using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.SENDING
{
    public class DatoAdicionalSendingVO : BaseVO
    {
        private string _clienteRemitente;
        private string _centroRemitente;
        private string _clienteDestinatario;
        private string _centroDestinatario;
        private string _paisDestinatario;
        private string _productoServicio;

        /// <summary>
        /// Every field starts as an empty string, never null.
        /// </summary>
        public DatoAdicionalSendingVO()
        {
            _clienteRemitente = String.Empty;
            _centroRemitente = String.Empty;
            _clienteDestinatario = String.Empty;
            _centroDestinatario = String.Empty;
            _paisDestinatario = String.Empty;
            _productoServicio = String.Empty;

        }

        /// <summary>
        /// Cliente is split on '-'. For example, "123-04" gives sender client "123" and centre
        /// "04". Parts after a second dash are ignored.
        /// </summary>
        public DatoAdicionalSendingVO(string Cliente, string _paisDestinatario, string _productoServicio)
            : this()
        {
            // With null or empty Cliente no client or centre is assigned. Those fields stay empty,
            // as in the parameterless constructor, and Activo is left untouched.
            if (!String.IsNullOrEmpty(Cliente))
            {
                try
                {
                    // Without a dash, index 1 throws and the object is marked inactive. The sender
                    // client then keeps the whole string and the centre stays empty.
                    var _codesCliente = Cliente.Split('-');
                    _clienteRemitente = _codesCliente[0];
                    _centroRemitente = _codesCliente[1];
                    this.Activo = true;
                }
                catch (Exception) { this.Activo = false; }

                // The copy runs even after a failed split, so destination mirrors whatever sender
                // got.
                _clienteDestinatario = _clienteRemitente;//si es cliente agencia, el cliente y cliente destino es el mismo.
                _centroDestinatario = _centroRemitente;//si es cliente agencia, el centro y centro destino es el mismo.
            }
            // The parameters shadow the fields, so "this." is required here.
            this._paisDestinatario = _paisDestinatario;
            this._productoServicio = _productoServicio;
        }

		#region Propiedades
		/// <summary>
		/// Setters only assign when the value differs and do nothing else.
		/// </summary>
		public string ClienteRemitente
        {
            get { return this._clienteRemitente; }
            set
            {
                if (value != this._clienteRemitente)
                {
                    this._clienteRemitente = value;
                }
            }
        }

        public string CentroRemitente
        {
            get { return this._centroRemitente; }
            set
            {
                if (value != this._centroRemitente)
                {
                    this._centroRemitente = value;
                }
            }
        }

        public string ClienteDestinatario
        {
            get { return this._clienteDestinatario; }
            set
            {
                if (value != this._clienteDestinatario)
                {
                    this._clienteDestinatario = value;
                }
            }
        }

        public string CentroDestinatario
        {
            get { return this._centroDestinatario; }
            set
            {
                if (value != this._centroDestinatario)
                {
                    this._centroDestinatario = value;
                }
            }
        }

        public string PaisDestinatario
        {
            get { return this._paisDestinatario; }
            set
            {
                if (value != this._paisDestinatario)
                {
                    this._paisDestinatario = value;
                }
            }
        }

        public string ProductoServicio
        {
            get { return this._productoServicio; }
            set
            {
                if (value != this._productoServicio)
                {
                    this._productoServicio = value;
                }
            }
        }

        #endregion
    }
}
