using System;
using DevExpress.XtraEditors;

namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// Base of the program's windows. Each window registers its editors in Ct (a Controlar) from
    /// its Cntrls override, and puts its own work in Grabar, Nuevo, Borrar and Actualizar.
    /// </summary>
    public class DvxBaseForm : XtraForm
    {
        private bool _LecturaSolo;

        public DvxBaseForm() : this(DvxFormTipoEn.Nada)
        {
        }

        public DvxBaseForm(DvxFormTipoEn _Tipo)
        {
            FormTipo = _Tipo;
            Ct = new Controlar();
        }

        /// <summary>
        /// The kind of window given to the constructor.
        /// </summary>
        public DvxFormTipoEn FormTipo { get; private set; }

        /// <summary>
        /// Required fields, upper case, Enter to the next field and the field descriptions.
        /// </summary>
        public Controlar Ct { get; private set; }

        /// <summary>
        /// Read-only windows keep their registered editors disabled, also those registered later
        /// by Cntrls.
        /// </summary>
        public virtual bool LecturaSolo
        {
            get { return _LecturaSolo; }
            set
            {
                _LecturaSolo = value;
                if (_LecturaSolo) Ct.Activos(false);
            }
        }

        /// <summary>
        /// Starts the registration again; overrides call it first and then add their editors.
        /// </summary>
        public virtual void Cntrls()
        {
            Ct.Clear();
        }

        public virtual void Grabar()
        {
        }

        public virtual void Nuevo()
        {
        }

        public virtual void Borrar()
        {
        }

        public virtual void Actualizar()
        {
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (_LecturaSolo) Ct.Activos(false);
        }
    }
}
