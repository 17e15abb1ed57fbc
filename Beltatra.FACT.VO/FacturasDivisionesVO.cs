/*
 * Groups one invoice with a customer code, a department code and the delivery notes that belong to
 * that division. Only the department code can be changed after construction; the customer, invoice
 * and list are fixed by the constructors through private setters. Objects are plain fields with no
 * change notification.
 */
using System.ComponentModel;

namespace Beltatra.FACT.VO
{
    public class FacturasDivisionesVO
    {
        #region Variables

        private string _cliente;
        private string _dpto;
        private FacturaVO _factura;
        private BindingList<AlbaranVO> _albaranes;
        
        #endregion

        #region Construtores        
      

        /// <summary>
        /// Private, so every instance must be built from an invoice.
        /// </summary>
        private FacturasDivisionesVO() {}

        public FacturasDivisionesVO(FacturaVO _fac)
        {
            // Takes the list reference from the invoice itself, so adding or removing notes here
            // changes the invoice's list as well.
            this.ClienteCodigo = _fac.ClienteCodigo;
            this.Albaranes = _fac.Albaranes;
            this.Factura = _fac;
            this.DptoCodigo = _fac.DptoCodigo;
        }

         /// <summary>
         /// Keeps the invoice's customer code but uses the given department and notes, letting one
         /// invoice be split into several division objects.
         /// </summary>
         public FacturasDivisionesVO(FacturaVO _fac, string _DptoCodigo, BindingList<AlbaranVO> _albs)
          {
              this.ClienteCodigo = _fac.ClienteCodigo;
              this.DptoCodigo = _DptoCodigo;
              this.Albaranes = _albs;
              this.Factura = _fac;
          }

        #endregion

        #region Propiedades
        public string ClienteCodigo
        {
            get { return _cliente; }           
            private set{_cliente = value;}
        }

        public string DptoCodigo
        {
            get {return _dpto; }     
            set {_dpto = value; }
        }       

         public FacturaVO Factura
        {
            get { return _factura; }
            private set {_factura = value; }

        }

        public BindingList<AlbaranVO> Albaranes
        {
            get{return _albaranes;}
            private set{_albaranes = value;}
        }

        #endregion

    }
}
