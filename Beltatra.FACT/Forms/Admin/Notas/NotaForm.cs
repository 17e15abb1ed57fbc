#region USING

using System;
using DevExpress.XtraBars;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.Commons.DvxExtensiones;
#endregion

namespace Beltatra.FACT.Forms.Admin.Notas
{
    /// <summary>
    /// Nota general de un registro: una sola nota por objeto, enlazada por el GUID del registro
    /// (Fact_Notas.ObjectoUID). La abren con Ini(GUID) los formularios que tienen botón Notas.
    /// </summary>
    public partial class NotaForm : BaseForm
    {
        #region VARIABLES (Privadas)

        private NotasBLL Bl;
        private NotaVO p;

        #endregion

        public NotaForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        #region INICIO

        /// <summary>
        /// Busca la nota del objeto; si no tiene ninguna, prepara una nueva para ese objeto.
        /// </summary>
        public void Ini(string _ObjectoUID)
        {
            Bl = new NotasBLL();
            ResultVO<NotaVO> r = Bl.BuscarPorOBJECTOUID(_ObjectoUID);
            if (!r.Ok)
            {
                r.MsgE("¡Error al buscar la nota!");
                p = new NotaVO();
            }
            else if (r.Value == null)
            {
                p = new NotaVO();
            }
            else
            {
                p = r.Value;
            }
            p.ObjectoUID = _ObjectoUID;
            Poner();
        }

        #endregion

        #region METODOS

        private void Poner()
        {
            this.barStaticItemId.Caption = p.Id.ToString();
            this.barStaticItemUsuario.Caption = p.UsuarioNombre;
            this.barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy HH:mm:ss");
            this.memoEditTexto.Text = p.Texto;
        }

        private NotaVO Leer()
        {
            p.Texto = this.memoEditTexto.Text;
            p.UsuarioId = u.c.Usuario.Id;
            p.UsuarioNombre = u.c.Usuario.Nombre;
            p.Version++;
            return p;
        }

        public override void Grabar()
        {
            ResultVO<NotaVO> r = Bl.Grabar(Leer());

            // Setting DialogResult closes the form when it was opened with ShowDialog.
            if (r.Ok)
                DialogResult = System.Windows.Forms.DialogResult.OK;
            else
                r.MsgE("¡Error al grabar!");
        }

        #endregion

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }
    }
}
