/*
 * Edits one distance record between an origin and a destination, each given by country, postal
 * code and town, plus a kilometre figure. Ini loads the record by id through DistanciasBLL, and
 * Poner copies it into the editors. Leer writes the editors back into that same record object p,
 * which Grabar sends to the BLL once the field-control errors and Validar pass. On success it
 * raises AlGrabar with the saved record and closes with DialogResult.OK. Lookup dialogs for towns
 * and for the street directory fill the origin or destination postal code and town boxes.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System;
using System.Windows.Forms;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Callejeros;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Rutas.Urbanos
{
    public partial class DistanciaForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// Id of the record to load; stays 0 until Ini sets it.
        /// </summary>
        private long IdActual = 0;

        public DistanciaForm() : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
        }

        DistanciasBLL Bl;
        PoblacionRutasBLL PobBll;
        DXErrorProvider EP;
        DistanciaVO p;

        public event System.Action<Beltatra.FACT.VO.DistanciaVO> AlGrabar;

        /// <summary>
        /// Must run before the form is used: it creates Bl, PobBll and EP, which Datos, Grabar,
        /// Validar and Buscar all dereference.
        /// </summary>
        public void Ini(long _Id)
        {
            IdActual = _Id;
            Bl = new Beltatra.FACT.BLL.DistanciasBLL();
            PobBll = new Beltatra.FACT.BLL.PoblacionRutasBLL();

            EP = new DXErrorProvider();
            Datos();
        }
        /// <summary>
        /// If the lookup fails, an error is shown and p stays null, so Validar later returns false
        /// and nothing is saved.
        /// </summary>
        private void Datos()
        {
            ResultVO<DistanciaVO> r = Bl.BuscarPorId(IdActual);
            if (!r.Ok)
            {
                r.MsgE(n.s00114005);
            }
            else
            {
                p = r.Value;
                Poner();
            }
        }

        /// <summary>
        /// Checks run in a fixed order: errors collected by the field controller Ct, then the
        /// duplicate and kilometre checks in Validar, and only then the save.
        /// </summary>
        public override void Grabar()
        {
            if (Ct.ErroresListado.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ct.CMsg, n.s08749, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (!Validar()) return;

            // Leer returns the same p instance, so the object saved is the loaded record with the
            // editor values applied.
            ResultVO<DistanciaVO> r = Bl.Grabar(Leer());
            if (!r.Ok)
            {
                r.MsgE(n.s114022);
                return;
            }

            // Listeners receive the value returned by the BLL, not p.
            AlGrabar?.Invoke(r.Value);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Both date captions use the same format string from n.
        /// </summary>
        private void Poner()
        {
            barCheckItemActivo.Checked = p.Activo;
            barStaticItemId.Caption = p.Id.ToString();
            barStaticItemCreado.Caption = p.Creado.ToString(n.s114041);
            barStaticItemModificado.Caption = p.Modificado.ToString(n.s114041);

            spinEditKilometros.EditValue = p.Kms;
            textEditPob1.Text = p.Pob1;
            textEditPob2.Text = p.Pob2;
            textEditCp1.Text = p.Cp1;
            textEditCp2.Text = p.Cp2;
            textEditPais1.Text = p.Pais1;
            textEditPais2.Text = p.Pais2;
        }

        /// <summary>
        /// Mutates p in place, so p must already have been loaded by Datos.
        /// </summary>
        private DistanciaVO Leer()
        {
            p.Activo = barCheckItemActivo.Checked;
            p.Kms = spinEditKilometros.Value;
            p.Pob1 = textEditPob1.Text;
            p.Pob2 = textEditPob2.Text;
            p.Cp1 = textEditCp1.Text;
            p.Cp2 = textEditCp2.Text;
            p.Pais1 = textEditPais1.Text;
            p.Pais2 = textEditPais2.Text;

            return p;
        }


        /// <summary>
        /// Returns true only when no other record matches p and the kilometres are at least 0.01.
        /// Error icons are set or cleared on each run, so calling it repeatedly keeps them current.
        /// </summary>
        private bool Validar()
        {
            bool b = true;
            if (p == null) return false;
            Leer();

            ResultVO<DistanciaVO> r = Bl.Existe(p);
            if (!r.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(r.Message, n.s08749, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return b;
            }

            // A non-zero Id in the result means a matching record already exists, so both postal
            // code boxes are flagged.
            if (r.Value.Id != 0)
            {
                EP.SetError(textEditCp1, Bl.Msg(p) + n.s402063);
                EP.SetError(textEditCp2, Bl.Msg(p) + n.s402063);
                b = false;
            }
            else
            {
                EP.SetError(textEditCp1, "");
                EP.SetError(textEditCp2, "");
            }

            // For example, 0 or 0.005 km is rejected, while 0.01 or 0.25 km passes.
            if (p.Kms < 0.01M)
            {
                EP.SetError(spinEditKilometros, n.s402090);
                b = false;
            }
            else
            {
                EP.SetError(spinEditKilometros, "");
            }

            return b;
        }

        private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Registers the seven editors with Ct in tab order 0 to 6, with all input forced to upper
        /// case. Leaving any registered control runs Validar, so the error icons update while the
        /// user moves between fields.
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();
            Ct.Mayuscula = Beltatra.Commons.Tools.s.MayusculasTodo;

            Ct.Add(textEditPais1, 0, n.s401002, true, n.s114156, true);
            Ct.Add(textEditCp1, 1, n.s401029, true, n.s114156, true);
            Ct.Add(textEditPob1, 2, n.s401060, true);

            Ct.Add(textEditPais2, 3, n.s401083, true, n.s114156, true);
            Ct.Add(textEditCp2, 4, n.s401110, true, n.s114156, true);
            Ct.Add(textEditPob2, 5, n.s401141, true);
            Ct.Add(spinEditKilometros, 6, n.s82359, true);

           
            Ct.AlDescribirCampo += (string _Descripcion) => { barStaticItemCampo.Caption = _Descripcion; };
            // Bars[0] is bar1, and its first link is the save button, so leaving the last field
            // moves focus to that button.
            Ct.AlSerUltimo += (BaseControl a) => { barManager1.Bars[0].ItemLinks[0].Focus(); };
            Ct.AlSalir += (BaseControl _c, string _Descripcion) => { Validar(); };
            Ct.Foco();
        }

        /// <summary>
        /// Opens the town list with route code 1, seeded with the trimmed origin town and postal
        /// code. A row accepted in the list is copied into the origin boxes.
        /// </summary>
        private void simpleButtonPoblacionOrigen_Click(object sender, EventArgs e)
        {
            PoblacionCodigoPostalListaForm f = new PoblacionCodigoPostalListaForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.FormClosed += (object a, FormClosedEventArgs b) => { f = null; };
            f.AlAceptar += (PoblacionRutaVO _p) =>
            {
                textEditCp1.Text = _p.CodigoPostal;
                textEditPob1.Text = _p.PoblacionNombre;
            };
            f.Ini(1, textEditPob1.Text.Trim(), textEditCp1.Text.Trim());
            f.simpleButtonAceptar.Visible = false;
            f.ShowDialog();
        }

        /// <summary>
        /// Same as the origin lookup, but reads from and writes to the destination boxes.
        /// </summary>
        private void simpleButtonPoblacionDestino_Click(object sender, EventArgs e)
        {
            PoblacionCodigoPostalListaForm f = new PoblacionCodigoPostalListaForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.FormClosed += (object a, FormClosedEventArgs b) => { f = null; };
            f.AlAceptar += (PoblacionRutaVO _p) =>
            {
                textEditCp2.Text = _p.CodigoPostal;
                textEditPob2.Text = _p.PoblacionNombre;
            };
            f.Ini(1, textEditPob2.Text.Trim(), textEditCp2.Text.Trim());
            f.simpleButtonAceptar.Visible = false;
            f.ShowDialog();
        }

        /// <summary>
        /// Queries by route code 1 and the postal code of the chosen side. On success it overwrites
        /// that side's postal code and town with the values stored in the BLL's result.
        /// </summary>
        private void Buscar(bool _Origen)
        {
            string _cp = string.Empty;
            string _pob = string.Empty;
            ResultVO<PoblacionRutaVO> rt = new ResultVO<PoblacionRutaVO>();
            if(_Origen)
            {
                _cp = textEditCp1.Text.Trim();
                _pob = textEditPob1.Text.Trim();
            }
            else
            {
                _cp = textEditCp2.Text.Trim();
                _pob = textEditPob2.Text.Trim();
            }
            rt = PobBll.BuscarPorRutaCodigoyCodigoPostal(1, _cp);
            if (!rt.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(rt.Message, n.s08749, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            else
            {
                if(_Origen)
                {
                    textEditCp1.Text = rt.Value.CodigoPostal;
                    textEditPob1.Text = rt.Value.PoblacionNombre;
                }
                else
                {
                    textEditCp2.Text = rt.Value.CodigoPostal;
                    textEditPob2.Text = rt.Value.PoblacionNombre;
                }
            }
        }

        private void simpleButtonCallejeroOrigen_Click(object sender, EventArgs e)
        {
            Callejero(true);
        }

        private void simpleButtonCallejeroDestino_Click(object sender, EventArgs e)
        {
            Callejero(false);
        }

        /// <summary>
        /// Opens the street directory. An accepted entry writes its shortened postal code and its
        /// Entidad into the origin boxes when _orgen is true, and into the destination boxes
        /// otherwise.
        /// </summary>
        private void Callejero(bool _orgen)
        {
            Callejeros.CallejeroUrbanoForm f = new Callejeros.CallejeroUrbanoForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptar += (CallejeroUrbanoVO _o) =>
               {
                   if(_orgen)
                   {
                       textEditCp1.Text = Recortar(_o.CodigoPostal);
                       textEditPob1.Text = _o.Entidad;
                   }
                   else
                   {
                       textEditCp2.Text = Recortar(_o.CodigoPostal);
                       textEditPob2.Text = _o.Entidad;
                   }
               };
            f.FormClosed += (object a, FormClosedEventArgs b) => { f = null; };
            f.ShowDialog();
        }

        /// <summary>
        /// Keeps at most the first two characters. For example, "28013" becomes "28" and "7" stays
        /// "7", while null or blank input is returned unchanged.
        /// </summary>
        private string Recortar(string _cp)
        {
            if (string.IsNullOrWhiteSpace(_cp)) return _cp;
            if (_cp.Length == 2) return _cp;
            if (_cp.Length > 2) return _cp.Substring(0, 2);

            return _cp;
        }

    }
}
