/*
 * Registers the form's address, time and surcharge controls with the Ct helper in tab order, and
 * wires the buttons and toolbar items that fill the address fields. Those fields can come from
 * lookup dialogs, the client record, a client department or saved habitual addresses. Lookup
 * dialogs write their chosen values straight into the text boxes from their accept callbacks and,
 * when closed with OK, send a TAB so focus moves on. PonerDir and LeerDir map between the text
 * boxes and a DireccionVO. On closing, p is compared with the Clon snapshot taken by Clonar to
 * offer saving unsaved changes.
 */
using System;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Trafico
{
    public partial class LLamadaDireccionForm : Beltatra.FACT.DvxBase.BaseForm
    {
        /// <summary>
        /// Campos que controla Ct, en el orden de tabulación del formulario.
        /// </summary>
        private enum CampoEn
        {
            /// <summary>
            /// Cntrls casts each member to int and passes it to Ct.Add as the field index, so
            /// DirTipo is 0 and ExcesoVolumen is 22; reordering members changes the index each
            /// control receives.
            /// </summary>
            DirTipo,
            Hora,
            HoraLimite,
            Nombre,
            Contacto,
            Via,
            Direccion,
            Numero,
            Piso,
            Poblacion,
            CodigoPostal,
            CanalizarCodigoPostal,
            Provincia,
            Zona,
            Telefono,
            Movil,
            Observaciones,
            Kilometros,
            TiempoEspera,
            ExtraRadio,
            Lluvia,
            ExcesoPeso,
            ExcesoVolumen
        }

        /// <summary>
        /// Control a necesitar por la clase Comun
        /// </summary>
        public override void Cntrls()
        {
            base.Cntrls();

            // The uppercase setting comes from u.s.MayusculasTodo and is assigned before any
            // control is registered.
            Ct.Mayuscula = u.s.MayusculasTodo;
            // Only these four fields use the longer Ct.Add overload with "*", a number and
            // TipoEn.Texto; Nombre passes 3 where the other three pass 1.
            Ct.Add(comboBoxEditDirTipo, (int)CampoEn.DirTipo, "Tipo", true, "*", 1, TipoEn.Texto);
            Ct.Add(timeEditServicioHora, (int)CampoEn.Hora, "Hora Servicio", true, "*", 1, TipoEn.Texto);
            Ct.Add(timeEditServicioHoraLimite, (int)CampoEn.HoraLimite, "Hora Limite Servicio", true, "*", 1, TipoEn.Texto);
            Ct.Add(TextBoxEmpresa, (int)CampoEn.Nombre, "Nombre", true, "*", 3, TipoEn.Texto);

            Ct.Add(TextBoxPersonaContacto, (int)CampoEn.Contacto, "Contacto", true);
            Ct.Add(TextBoxVia, (int)CampoEn.Via, "Via", true);
            Ct.Add(TextBoxDireccion, (int)CampoEn.Direccion, "Direccion", true);
            Ct.Add(TextBoxNumero, (int)CampoEn.Numero, "Numero", true);
            Ct.Add(TextBoxPiso, (int)CampoEn.Piso, "Piso", true);
            Ct.Add(TextBoxPoblacion, (int)CampoEn.Poblacion, "Población", true);
            Ct.Add(TextBoxCodigoPostal, (int)CampoEn.CodigoPostal, "Cod.Postal", true);
            Ct.Add(simpleButtonCanalizarCodigoPostal, (int)CampoEn.CanalizarCodigoPostal, "Canalizar por C.P.", true);
            Ct.Add(textEditProvincia, (int)CampoEn.Provincia, "Provincia", true);
            Ct.Add(TextBoxZona, (int)CampoEn.Zona, "Zona", true);
            Ct.Add(TextBoxTelefono, (int)CampoEn.Telefono, "Teléfono", true);
            Ct.Add(textEditMovil, (int)CampoEn.Movil, "Móvil", true);
            Ct.Add(textEditObservaciones, (int)CampoEn.Observaciones, "Observaciones", true);
            Ct.Add(spinEditKilometros, (int)CampoEn.Kilometros, "Kilómetros", true);

            Ct.Add(timeEditTiempoEspera, (int)CampoEn.TiempoEspera, "Tiempo Espera", true);
            Ct.Add(checkEditExtraRadio, (int)CampoEn.ExtraRadio, "Extra Radio", true);
            Ct.Add(checkEditLLuvia, (int)CampoEn.Lluvia, "Lluvia", true);
            Ct.Add(spinEditExcesoPeso, (int)CampoEn.ExcesoPeso, "Exceso Peso", true);
            Ct.Add(spinEditExcesoVolumen, (int)CampoEn.ExcesoVolumen, "Exceso Volumen", true);

            Ct.AlDescribirCampo += (_d =>
            {
            });
            // When Ct raises AlSerUltimo, focus jumps to the first item link of the first toolbar
            // bar instead of staying in the field list.
            Ct.AlSerUltimo += (_c =>
            {
                barManager1.Bars[0].ItemLinks[0].Focus();
            });
            Ct.AlSalir += ((_c, _Descripcion) =>
            {
            }
            );
            // Called only after all 23 controls are registered.
            Ct.Foco();
        }

        /// <summary>
        /// Opens the street lookup modally, seeded with the current Direccion, CodigoPostal and
        /// Poblacion. Accepting overwrites only CodigoPostal, Poblacion, Zona and Provincia; Via,
        /// Direccion, Numero and Piso keep their values. The Revisar, Canalizar por C.P. and
        /// Canalizar por población buttons all call this.
        /// </summary>
        void DireccionEnCodigoPostal()
        {
            Beltatra.FACT.Forms.Rutas.CallejeroProvinciaPaisListaForm f = new Rutas.CallejeroProvinciaPaisListaForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(TextBoxDireccion.Text, TextBoxCodigoPostal.Text, TextBoxPoblacion.Text);
            f.AlAceptar += ((_c) =>
            {
                TextBoxCodigoPostal.Text = _c.CodigoPostal;
                TextBoxPoblacion.Text = _c.Poblacion;
                TextBoxZona.Text = _c.Zona;
                textEditProvincia.Text = _c.Provincia;
            });
            // ShowDialog blocks until the dialog closes, so the TAB is sent once control returns
            // to this form and moves focus on from the control that had it. Cancelling leaves
            // focus where it was.
            f.FormClosed += (_e, _h) =>
            {
                if (f.DialogResult == DialogResult.OK)
                {
                    SendKeys.Send("{TAB}");
                }
            };
            f.ShowDialog();
        }

        private void simpleButtonRevisarDireccion_Click(object sender, EventArgs e)
        {
            DireccionEnCodigoPostal();
        }

        /// <summary>
        /// Same modal pattern as DireccionEnCodigoPostal, but fills Via (shortened by
        /// Herramientas.Abreviar), Direccion, Poblacion from Entidad, CodigoPostal and Provincia.
        /// Zona, Numero and Piso are not touched.
        /// </summary>
        private void simpleButtonCallejero_Click(object sender, EventArgs e)
        {
            Beltatra.FACT.Forms.Callejeros.CallejeroUrbanoForm f = new Forms.Callejeros.CallejeroUrbanoForm();
            f.Owner = this;
            f.StartPosition = FormStartPosition.CenterParent;
            f.AlAceptar += (_c) =>
            {
                TextBoxVia.Text = Tools.Herramientas.Abreviar(_c.Via);
                TextBoxDireccion.Text = _c.Domicilio;
                TextBoxPoblacion.Text = _c.Entidad;
                TextBoxCodigoPostal.Text = _c.CodigoPostal;
                textEditProvincia.Text = _c.Provincia;
            };
            f.FormClosed += (_e, _h) =>
            {
                if (f.DialogResult == DialogResult.OK)
                {
                    SendKeys.Send("{TAB}");
                }
            };
            f.ShowDialog();
        }

        /// <summary>
        /// Lists the habitual addresses of p.ClienteCodigo. Selecting one overwrites every address
        /// field through PonerDir, including Contacto, Nombre and Telefono.
        /// </summary>
        void DireccionHabitualCargar()
        {
            Albaranes.ClienteDireccionesHabitualesForm f = new Albaranes.ClienteDireccionesHabitualesForm();
            f.Ini(p.ClienteCodigo);

            f.AlSeleccionar += (_c) =>
            {
                PonerDir(_c);
            };


            f.ShowDialog();
        }

        /// <summary>
        /// Snapshots the current fields with LeerDir and hands them, with the client code, to the
        /// save dialog. Its OK result triggers nothing further here.
        /// </summary>
        void DireccionHabitualGrabar()
        {
            VO.DireccionVO _p;
            _p = LeerDir();
            Albaranes.ClienteDireccionHabitualForm f = new Albaranes.ClienteDireccionHabitualForm();
            f.Ini(p.ClienteCodigo, _p);
            if (f.ShowDialog() == DialogResult.OK)
            {
            }
        }

        #region barButtonItemClienteDir_ItemClick
        /// <summary>
        /// Creates CliBll on first use and queries the client only when Cli is missing or has a
        /// blank Codigo. Once loaded, Cli is reused on later clicks without another lookup. On a
        /// failed lookup the message is shown and Cli keeps its previous value, which may be null.
        /// </summary>
        void CliDatos()
        {
            if (CliBll == null)
                CliBll = new Beltatra.FACT.BLL.ClientesBLL();

            if ((Cli == null) || string.IsNullOrWhiteSpace(Cli.Codigo))
            {
                ResultVO<VO.ClienteVO> Res = CliBll.BuscarPorCodigo(p.ClienteCodigo);
                if (!Res.Ok)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Res.Message, "FACT "
                        , System.Windows.Forms.MessageBoxButtons.OK
                        , System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                    Cli = Res.Value;
            }
        }

        /// <summary>
        /// Chooses the address source from Cli.DatosUtilizar. Any other value leaves the fields
        /// unchanged. Zona is blanked on the cached Cli object itself before copying, so Cli keeps
        /// the empty Zona afterwards.
        /// </summary>
        void RemitenteDatos()
        {
            if (Cli == null)
                return;

            if (Cli.DatosUtilizar == DatosUtilizarEn.Direccion)
            {
                Cli.Direccion.Zona = "";
                PonerDir(Cli.Direccion);
            }

            if (Cli.DatosUtilizar == DatosUtilizarEn.Fenlarexl)
            {
                Cli.DireccionFenlarexl.Zona = "";
                PonerDir(Cli.DireccionFenlarexl);
            }

            if (Cli.DatosUtilizar == DatosUtilizarEn.DepartamentoBase)
            {
                // The department path does not clear Zona, so the department's own Zona is copied.
                PonerDir(ClienteDepartamento());
            }
        }

        /// <summary>
        /// Needs Cli to be non-null for Cli.Codigo; RemitenteDatos checks this before calling. When
        /// DepCod is empty or the lookup fails, a new DireccionVO is returned, so PonerDir
        /// overwrites the fields with that object's default values.
        /// </summary>
        VO.DireccionVO ClienteDepartamento()
        {
            if (string.IsNullOrEmpty(DepCod))
                return new VO.DireccionVO();

            if (depBll == null)
                depBll = new DepartamentosBLL();

            ResultVO<VO.DepartamentoVO> res;
            res = depBll.BuscarPorClienteCodigoyDptoCodigo(Cli.Codigo, DepCod);
            if (!res.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(res.Message, "FACT "
                    , System.Windows.Forms.MessageBoxButtons.OK
                    , System.Windows.Forms.MessageBoxIcon.Error);
                return new VO.DireccionVO();
            }

            return res.Value.Direccion;
        }

        /// <summary>
        /// Provincia is written to both textEditProvinciaNombre and textEditProvincia.
        /// </summary>
        void PonerDir(VO.DireccionVO _p)
        {
            TextBoxPersonaContacto.Text = _p.Contacto;
            textEditProvinciaNombre.Text = _p.Provincia;
            textEditProvincia.Text = _p.Provincia;
            TextBoxEmpresa.Text = _p.Nombre;
            TextBoxTelefono.Text = _p.Telefono;
            TextBoxVia.Text = _p.Via;
            TextBoxDireccion.Text = _p.Direccion;
            TextBoxNumero.Text = _p.Numero;
            TextBoxPiso.Text = _p.Piso;
            TextBoxPoblacion.Text = _p.Poblacion;
            TextBoxCodigoPostal.Text = _p.CodigoPostal;
            TextBoxZona.Text = _p.Zona;
        }

        /// <summary>
        /// Returns a new DireccionVO built from the text boxes; it does not update any stored
        /// object.
        /// </summary>
        VO.DireccionVO LeerDir()
        {
            VO.DireccionVO _p = new VO.DireccionVO();
            _p.Contacto = TextBoxPersonaContacto.Text;
            _p.Provincia = textEditProvinciaNombre.Text; ;
            // This second assignment replaces the first, so Provincia ends up holding
            // textEditProvincia's text.
            _p.Provincia = textEditProvincia.Text; ;
            _p.Nombre = TextBoxEmpresa.Text;
            _p.Telefono = TextBoxTelefono.Text;
            _p.Via = TextBoxVia.Text;
            _p.Direccion = TextBoxDireccion.Text;
            _p.Numero = TextBoxNumero.Text;
            _p.Piso = TextBoxPiso.Text;
            _p.Poblacion = TextBoxPoblacion.Text;
            _p.CodigoPostal = TextBoxCodigoPostal.Text;
            _p.Zona = TextBoxZona.Text;
            return _p;
        }
        #endregion

        #region barButtonItemCanalizar_ItemClick

        private void simpleButtonCanalizarCodigoPostal_Click(object sender, EventArgs e)
        {
            DireccionEnCodigoPostal();
        }

        private void simpleButtonCanalizarPoblacion_Click(object sender, EventArgs e)
        {
            DireccionEnCodigoPostal();
        }
        #endregion

        /// <summary>
        /// CliDatos must run first because RemitenteDatos reads the Cli it loads and returns early
        /// if Cli is still null.
        /// </summary>
        private void barButtonItemClienteDir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CliDatos();
            RemitenteDatos();
        }

        #region barButtonItemDireccionHabitualCargar_ItemClick, barButtonItemDireccionHabitualGrabar_ItemClick
        private void barButtonItemDireccionHabitualCargar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DireccionHabitualCargar();
        }

        private void barButtonItemDireccionHabitualGrabar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DireccionHabitualGrabar();
        }
        #endregion

        /// <summary>
        /// Acts only when the selected row's runtime type is exactly CallejeroUrbanoVO; a null row
        /// or a derived type is ignored. Unlike the callejero dialog, Provincia is not set here.
        /// Kilometros runs after the address fields are filled.
        /// </summary>
        private void searchLookUpEditCallejero_EditValueChanged(object sender, EventArgs e)
        {
            System.Object _f = searchLookUpEditCallejero.GetSelectedDataRow();
            if (_f == null)
                return;

            if (_f.GetType() != typeof(VO.CallejeroUrbanoVO))
                return;

            VO.CallejeroUrbanoVO _c = (VO.CallejeroUrbanoVO)_f;
            TextBoxVia.Text = Tools.Herramientas.Abreviar(_c.Via);
            TextBoxDireccion.Text = _c.Domicilio;
            TextBoxPoblacion.Text = _c.Entidad;
            TextBoxCodigoPostal.Text = _c.CodigoPostal;
            Kilometros();
        }

        #region CierreForm
        /// <summary>
        /// The whole check is skipped when the unsaved-changes warning setting is off. Leer runs
        /// first, then p is compared with Clon ignoring IdObjeto. Answering No closes without
        /// saving. Answering Yes with invalid data cancels the close so the user can correct it.
        /// Answering Yes with valid data saves and then closes.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios)
                return;

            Leer();
            var c = Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, Clon, new[] { "IdObjeto" });
            if (!c.Ok)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Datos modificados.\n¿Desea guardar los cambios?"
                    , "Cerrar"
                    , MessageBoxButtons.YesNo
                    , MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!Validar())
                    {
                        e.Cancel = true;
                        return;
                    }
                    Grabar();
                }
            }
        }
        #endregion

        /// <summary>
        /// Stores a Clone of the given call address as the baseline that OnClosing compares p
        /// against.
        /// </summary>
        void Clonar(LLamadaDireccionVO _p)
        {
            Clon = (LLamadaDireccionVO)_p.Clone();
        }

        #region barButtonItemAdjuntarDocumento_ItemClick
        /// <summary>
        /// Uploads an attachment keyed by p.GUID, the client code, the call number and p.Orden,
        /// with 0 passed for the other three numeric arguments. Only a failed result returns early
        /// after showing the error.
        /// </summary>
        private void barButtonItemAdjuntarDocumento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var Res = Tools.GestorDocumentalTools.SubirAdjuntoConFormYClienteCodigo(
                    p.GUID,
                    p.ClienteCodigo,
                    0,
                    0,
                    p.LLamadaNumero,
                    p.Orden,
                    0);

            if (!Res.Ok)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show
                                (Res.Message, "FACT"
                                , System.Windows.Forms.MessageBoxButtons.OK
                                , System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show
                (
                "Ok. " + " Archivo subido correctamente.", "Geolocalización"
                , System.Windows.Forms.MessageBoxButtons.OK
                , System.Windows.Forms.MessageBoxIcon.Information
                );
            }
        }
        #endregion

        #region barButtonItemVerAdjuntos_ItemClick
        /// <summary>
        /// Lists attachments for p.LLamadaNumero and p.Id, then gives the list form p's albaran,
        /// call number, order and GUID as its base values.
        /// </summary>
        private void barButtonItemVerAdjuntos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var Res = Beltatra.FACT.GestorDocumental.GestorDocumentalBLL.ListadoPorDireccionServicioAsociado(p.LLamadaNumero, p.Id);
            if (Res.Ok)
            {
                var f = new FACT.GestorDocumental.Forms.ListaAdjuntosForm(Res.Value, u.c.ProIni());
                f.AlbaranBase = p.Albaran;
                f.ServicioBase = p.LLamadaNumero;
                f.DireccionServicioBase = p.Orden;
                f.DocumentoGuidBase = p.GUID;
                f.ShowDialog();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show
                                (Res.Message, "FACT"
                                , System.Windows.Forms.MessageBoxButtons.OK
                                , System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
        }
        #endregion

        #region barButtonItemGeolocalizacion_ItemClick
        /// <summary>
        /// The whole call address object p is passed to the geolocation tool.
        /// </summary>
        private void barButtonItemGeolocalizacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Tools.Herramientas.GeolocalizacionOpenURL(p);
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true and the
        /// container exists, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
