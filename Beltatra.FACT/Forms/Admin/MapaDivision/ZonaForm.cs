/*
 * Edits a single zone record. The caller passes the zone id to Ini(long), and Load then creates
 * the business object and error provider, fetches the zone, shows it in the controls and stores a
 * cloned snapshot. Saving copies the controls back into the same object, checks for pending errors
 * and code uniqueness, and saves it, replacing the object and the snapshot with the result. On
 * closing, if the setting is on, the controls are compared with the snapshot and the user is
 * offered a save; the form stays open if that save does not succeed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    using p = FACT.VO.ZonaVO;

    public partial class ZonaForm : BaseForm
    {
        private ZonasBLL Bl;
        private UbConvert Uc;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider EP;

        /// <summary>
        /// The zone being edited. Leer writes the control values into this instance in place.
        /// </summary>
        private p p;
        /// <summary>
        /// Snapshot taken after each load and each successful save. OnClosing compares against it
        /// to detect unsaved edits.
        /// </summary>
        private p Clon;
        private long IdActual = 0;

        public ZonaForm()

            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = Personal.PesonaVentanaEn.Zonas;
        }

        /// <summary>
        /// Must be called before the form is shown, because Load reads IdActual to fetch the
        /// record.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
        }

        #region Ini, Cntrls, Datos
        private void ZonaForm_Load(object sender, EventArgs e)
        {
            Ini();
            textEditCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;
        }

        private void Ini()
        {
            Uc = new UbConvert();
            Bl = new ZonasBLL();
            EP = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            Datos();
        }
        
        private void Datos()
        {
            // If the fetch fails, p and Clon stay unset and the controls keep their designer
            // values.
            var R = Bl.BuscarPorId(IdActual);

            if(R.Ok) 
            {
                p = R.Value;
                Clonar(p);
                Poner();
            }
            else
            {
                R.MsgE("Error al cargar los datos de la Zona");
            }
        }
        #endregion

        #region Guardar
        public override void Grabar()
        {
            // Checked before Validar so that pending errors stop the save without calling
            // Bl.Existe.
            if(Ct.ErroresListado.Count > 0)
            {
                XtraMessageBox.Show(Ct.CMsg, Mensajes.Informe, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if(!Validar())
                return;

            var R = Bl.Grabar(Leer());

            if(R.Ok)
            {
                p = R.Value;
                Clonar(p);

                // Setting DialogResult to OK lets a caller using ShowDialog tell that the zone was
                // saved.
                DialogResult = DialogResult.OK;
                u.c.Registro(RegistroEn.Alta, R.Value.GUID, "Alta de Zona");
            }
            else
            {
                R.MsgE("Error al dar de alta la Zona");
            }
        }
        #endregion

        #region Poner, Leer, Validar
        private void Poner()
        {
            labelControlCodigo.Text = p.Nombre;
            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString(Ut.FormatoFechaCreacionDefecto);
            barStaticItemModificado.Caption = p.Modificado.ToString(Ut.FormatoFechaCreacionDefecto);

            // The colour is stored as one ARGB integer and rebuilt here with its alpha channel.
            // Leer reverses this with ToArgb.
            colorPickEditZona.Color = System.Drawing.Color.FromArgb(p.Color);
            textEditCodigo.Text = p.Codigo;
            textEditNombre.Text = p.Nombre;
            checkEditAduana.Checked = p.Aduana;
        }

        private p Leer()
        {
            p.Codigo = textEditCodigo.Text;
            p.Nombre = textEditNombre.Text;
            p.Aduana = checkEditAduana.Checked;
            p.Activo = barCheckItemActivo.Checked;
            var c = colorPickEditZona.Color;
            p.Color =  c.ToArgb();

            return p;
        }

        private bool Validar()
        {
            bool ok = true;
            // Refreshes p from the controls so that the uniqueness check uses the code as typed.
            Leer();

            if(ok)
            {
                // Sends the zone's own Id along with the code. A non-zero Id in the reply counts
                // as another zone already holding that code.
                var R = Bl.Existe(p.Codigo, p.Id);
                if(!R.Ok)
                {
                    XtraMessageBox.Show(R.Message, Mensajes.Informe, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                if(R.Value.Id != 0)
                {
                    var msg = string.Format("El Código {0} está asignada a otra Zona", p.Codigo);
                    EP.SetError(textEditCodigo, msg);
                    ok = false;
                }
                else
                {
                    // Clears any earlier duplicate-code error once the code is free.
                    EP.SetError(textEditCodigo, "");
                }
            }
            return ok;
        }
        #endregion

        private void barButtonItemGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Grabar();
        }

        private void colorPickEditZona_ColorPickDialogClosed(object sender, DevExpress.XtraEditors.ColorPickDialogClosedEventArgs e)
        {
            var c = colorPickEditZona.Color;

            // Sets the alpha to at least 100 and keeps R, G and B unchanged. For example, a colour
            // with alpha 40 becomes alpha 100, while alpha 180 is left as it is.
            if(c.A<100)
            {
                var cc = System.Drawing.Color.FromArgb(100, c.R, c.G, c.B);
                colorPickEditZona.Color = cc;
            }
        }

        public override void Cntrls()
        {
            base.Cntrls();

            Ct.Mayuscula = true;

            // The second argument sets each control's position in the order 0 to 3: code, name,
            // customs flag, colour.
            Ct.Add(textEditCodigo, 0, nameof(p.Codigo), true, "¿Código? ", 1, TipoEn.Texto, true);

            Ct.Add(textEditNombre, 1, nameof(p.Nombre), true, "¿Nombre? ", 1, TipoEn.Texto, true);
            Ct.Add(checkEditAduana, 2, nameof(p.Aduana), true);
            Ct.Add(colorPickEditZona, 3, nameof(p.Color), true);

            Ct.AlDescribirCampo += (_Descripcion) => 
            { 
                barStaticItemCampo.Caption= _Descripcion;
            };

            Ct.AlSerUltimo += (_c) => 
            { 
                // Bars[0] is bar1 and its first link is the Grabar button, so focus moves to Save
                // after the last field.
                barManager1.Bars[0].ItemLinks[0].Focus();
            };

            Ct.AlErroresEncontrar += (_d) => 
            {
            };

            Ct.Foco();
        }

        private void barButtonItemNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FACT.Forms.Admin.Notas.NotaForm F = new Notas.NotaForm();
            // Notes are linked to the zone's GUID, not its numeric Id.
            F.Ini(p.GUID);
            F.Owner = this;
            F.StartPosition = FormStartPosition.CenterParent;
            F.ShowDialog();
        }

        #region Serializar
        protected override void OnClosing(CancelEventArgs e)
        {
            if(!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios)
                return;

            Leer();
            // Leer has just copied the controls into p, so a failed comparison means the user
            // changed something since the last load or save.
            var R = Util.ComparacionBaseVO(p, Clon);
            if(!R.Ok)
            {
                if(XtraMessageBox.Show(Mensajes.CerrarSinGrabar, Mensajes.Informe, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // If validation fails, closing is cancelled so the duplicate-code error stays
                    // visible.
                    if(!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }

                    Grabar();
                    // A successful Grabar replaces Clon with the saved result, so a mismatch here
                    // means the save did not go through.
                    if(!Util.ComparacionBaseVO(p, Clon).Ok)
                        e.Cancel = true;
                }
            }
        }

        private void Clonar(p _p)
        {
            // Clones the object so that later changes to p through Leer do not change the
            // snapshot.
            Clon = (p)_p.Clone();
        }
        #endregion
    }
}
