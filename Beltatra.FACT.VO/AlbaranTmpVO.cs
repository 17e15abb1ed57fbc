using System.ComponentModel;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Working copy of a note that exposes the sender and recipient as editable lists of addresses.
    /// </summary>
    public class AlbaranTmpVO : AlbaranVO
    {
        private BindingList<DireccionVO> _remitente;
        private BindingList<DireccionVO> _destinatario;

        #region Nombres de columnas
        /// <summary>
        /// Columnas de la cuadrícula de importación de albaranes de plataforma que se colorean:
        /// cliente, tránsito, zonas de origen y de destino (reparto) y código postal del destinatario.
        /// La cuadrícula no tiene columna de color de zona.
        /// </summary>
        public const string CNP_CodigoCliente = nameof(ClienteCodigo);
        public const string CNP2_CodTransito = nameof(Transito);
        public const string CNP2_Origen = "ZonaOrigen";
        public const string CNP2_xCodigoZonaReparto = "ZonaDestino";
        public const string CNP2_xCodigoColorZonaReparto = "ZonaDestinoColor";
        public const string CNP_CNP_DomiCodPostal = "DCodigoPostal";
        #endregion

        /// <summary>
        /// The base constructor has already run, so Remitente and Destinatario hold whatever
        /// AlbaranVO set. Each list starts with exactly one entry, that value as it stands now.
        /// </summary>
        public AlbaranTmpVO()
        {
            // Assigning through the properties raises PropertyChanged during construction.
            Origen = new BindingList<DireccionVO>();
            Destino = new BindingList<DireccionVO>();
            Origen.Add(Remitente);
            Destino.Add(Destinatario);
        }

        public BindingList<DireccionVO> Origen
        {
            get { return this._remitente; }
            set
            {
                // Compares list references: a different list with the same contents still
                // notifies. Adding or removing items is reported only by the list's own
                // ListChanged, not here.
                if (value == this._remitente) return;
                this._remitente = value;
                this.OnPropertyChanged(nameof(this.Origen));
            }
        }

        public BindingList<DireccionVO> Destino
        {
            get { return this._destinatario; }
            set
            {
                if (value == this._destinatario) return;
                this._destinatario = value;
                this.OnPropertyChanged(nameof(this.Destino));
            }
        }

    }
}
