/*
 * Shows a list of couriers from `PersonalBLL.ListadoMensajerosReducido` and reports the user's
 * choice through `AlAceptar` (one item) or `AlAceptarVarios` (several). `Ini` must run before the
 * form loads, because the Load handler reads the mode flags and code filter that `Ini` sets. On
 * load, `Datos` fetches the list, `Filtro` narrows it, and `PonerCodigo` formats it before
 * binding. Each selection change rebuilds the shared selection state (`p` or `Listado`), which the
 * confirm button and double-click then pass to the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Trafico
{
	public partial class MesajerosForm : Beltatra.FACT.DvxBase.BaseForm
	{
        /// <summary>
        /// Items picked in multiple-selection mode; created on Load and rebuilt by `Seleccionar` on
        /// each selection change.
        /// </summary>
        private List<CodDescVO> Listado;
		private PersonalBLL bll;
        /// <summary>
        /// Item picked in single-selection mode; stays null until the list raises a selection
        /// change.
        /// </summary>
        private CodDescVO p = null;
        /// <summary>
        /// Distinct, non-blank courier codes used to narrow the list; null or empty means no
        /// narrowing.
        /// </summary>
        private List<string> MensajerosCodigos;

        public event Action<Beltatra.Commons.VO.CodDescVO> AlAceptar;
        public event Action<List<Beltatra.Commons.VO.CodDescVO>> AlAceptarVarios;

        bool SeleccionMultiple = false;
        bool AgregarVacio = false;

		public MesajerosForm()
            : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada)
		{
			this.InitializeComponent();
		}


        private void MesajerosForm_Load(object sender, EventArgs e)
        {
            Listado = new List<CodDescVO>();
            bll = new PersonalBLL();
            Datos();
        }

        /// <summary>
        /// Passing null for `_Lst` leaves any earlier code filter in place. Blank codes are skipped
        /// and duplicates are dropped, so a list with codes "3", "3" and " " gives the filter
        /// ["3"].
        /// </summary>
        internal void Ini(System.ComponentModel.BindingList<DistribucionVO> _Lst = null, bool _SeleccionMultiple = false, bool _AgregarVacio = false)
        {

            SeleccionMultiple = _SeleccionMultiple;
            AgregarVacio = _AgregarVacio;

            if (_Lst != null)
            {
                MensajerosCodigos = new List<string>();
                for (int i = 0; i < _Lst.Count; i++)
                {
                    if (!string.IsNullOrWhiteSpace(_Lst[i].MensajeroCodigo)) MensajerosCodigos.Add(_Lst[i].MensajeroCodigo);
                }
                MensajerosCodigos = MensajerosCodigos.Distinct().ToList();

            }

            if (SeleccionMultiple)
            {
                listBoxControl1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
                simpleButtonMensajerosSeleccion.Visible = true;
                simpleButtonMensajerosDeseleccion.Visible = true;
            }
            else
            {
                listBoxControl1.SelectionMode = System.Windows.Forms.SelectionMode.One;
                simpleButtonMensajerosSeleccion.Visible = false;
                simpleButtonMensajerosDeseleccion.Visible = false;
            }

        }

        /// <summary>
        /// Filtering runs before `PonerCodigo`, so codes are compared before descriptions are
        /// prefixed. On failure, the error message is shown and the list stays unbound.
        /// </summary>
        private void Datos()
        {
            ResultVO<System.ComponentModel.BindingList<CodDescVO>> resultado = new ResultVO<System.ComponentModel.BindingList<CodDescVO>>();
            using (new WaitCursor(this))
            {
                resultado = bll.ListadoMensajerosReducido(true);
            }
            if (resultado.Ok)
            {
                BindingSource1.DataSource = PonerCodigo(Filtro(resultado.Value));
            }
            else
            {
                resultado.MsgE("Error en la carga de datos. Contacte con soporte técnico");
            }
        }

        /// <summary>
        /// Changes the items in place: Codigo "07" with Descripcion "Norte" becomes "07 Norte". The
        /// empty entry is added after the loop, so it shows only "---".
        /// </summary>
        private System.ComponentModel.BindingList<CodDescVO> PonerCodigo(System.ComponentModel.BindingList<CodDescVO> v)
        {
            for (int i = 0; i < v.Count; i++)
            {
                v[i].Descripcion = v[i].Codigo + " " + v[i].Descripcion;
            }
            if(AgregarVacio) v.Add(new CodDescVO("", "---"));
            return v;
        }

        /// <summary>
        /// The result keeps the order of the service list, not the order of the codes. Since the
        /// codes are distinct, each item is added at most once.
        /// </summary>
        private System.ComponentModel.BindingList<CodDescVO> Filtro(System.ComponentModel.BindingList<CodDescVO> _Lst)
        {
            if (MensajerosCodigos == null || MensajerosCodigos.Count < 1) return _Lst;
            else
            {
                System.ComponentModel.BindingList<CodDescVO> Devolver = new System.ComponentModel.BindingList<CodDescVO>();
                for (int i = 0; i < _Lst.Count; i++)
                {
                    for (int j = 0; j < MensajerosCodigos.Count; j++)
                    {
                        if (_Lst[i].Codigo == MensajerosCodigos[j])
                        {
                            Devolver.Add(_Lst[i]);
                        }
                    }
                }
                return Devolver;

            }
        }

        /// <summary>
        /// Closes with OK even when nothing is selected; in that case no event is raised.
        /// </summary>
        private void simpleButtonAceptar_Click(object sender, EventArgs e)
        {
            if (SeleccionMultiple)
            {
                if (Listado != null && Listado.Count > 0) AlAceptarVarios?.Invoke(Listado);
            }
            else
            {
                if (p != null) AlAceptar?.Invoke(p);
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// In multiple mode, items whose exact type is not `CodDescVO` are left out. In single
        /// mode, `p` becomes null when nothing is selected.
        /// </summary>
        private void Seleccionar()
        {
            Listado.Clear();
            if (SeleccionMultiple)
            {
                for (int i = 0; i < listBoxControl1.SelectedItems.Count; i++)
                {
                    if (listBoxControl1.SelectedItems[i].GetType() == typeof(CodDescVO))
                    {
                        Listado.Add((CodDescVO)listBoxControl1.SelectedItems[i]);
                    }
                }
            }
            else
            {
                p = (CodDescVO)listBoxControl1.SelectedItem;
            }
        }

        private void listBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Seleccionar();
        }

        /// <summary>
        /// Reads the selection again before raising the event, so the clicked item is the one
        /// reported.
        /// </summary>
        private void listBoxControl1_DoubleClick(object sender, EventArgs e)
        {
            Seleccionar();
            if (SeleccionMultiple)
            {
                if (Listado != null && Listado.Count > 0) AlAceptarVarios?.Invoke(Listado);
            }
            else
            {
                if (p != null) AlAceptar?.Invoke(p);
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Works through `SetSelected` on each index; this takes effect only in `MultiSimple` mode,
        /// where these buttons are visible.
        /// </summary>
        private void simpleButtonMensajerosSeleccion_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBoxControl1.ItemCount; i++)
            {
                listBoxControl1.SetSelected(i, true);
            }
        }

        private void simpleButtonMensajerosDeseleccion_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBoxControl1.ItemCount; i++)
            {
                listBoxControl1.SetSelected(i, false);
            }
        }
    }
}
