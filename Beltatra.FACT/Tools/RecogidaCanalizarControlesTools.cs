/*
 * Links an origin and a destination DireccionRecogidaCtrl to route lookups for the pickup held in
 * Rec. Ini subscribes to button clicks and key presses on each control. Each handler clears that
 * side, usually raises AlLeerInformacion, then looks up candidates by postal code, by population,
 * or through a street-lookup dialog. Candidates may be narrowed by CanalizacionFiltrar; one
 * remaining candidate is applied directly, while several open CanalizarListaForm so the user can
 * choose. Applying a candidate stores it, updates RutaCodigo, RutaNombre and AgeCargo, and raises
 * AlCanalizarOrigen or AlCanalizarDestino. CanalizacionPrincipal records which side was canalized
 * first, so the other side's lookups can use its route and clearing that first side clears both.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Tools
{
    /// <summary>
    /// Holds the state shared by both sides: the two controls, the owner form for dialogs, the
    /// pickup in Rec and the current route and canalizations, serving one pair of controls once Ini
    /// has run.
    /// </summary>
    class RecogidaCanalizarControlesTools
    {
        /// <summary>
        /// Origin-side control whose buttons and text boxes Ini subscribes to; Origen writes the
        /// chosen postal code back into it.
        /// </summary>
        DireccionRecogidaCtrl Ori;
        DireccionRecogidaCtrl Des;
        /// <summary>
        /// Owner of every dialog opened here, which is shown centred over it.
        /// </summary>
        Form Formulario;
        /// <summary>
        /// Agency for the route of whichever side was applied last; origin and destination share
        /// this one field, so the later application overwrites the earlier one.
        /// </summary>
        internal AgenciaRutaVO AgeCargo = null;
        /// <summary>
        /// Pickup whose Origen and Destino addresses feed the postal-code and population lookups;
        /// while it is null those lookups return without doing anything, whereas the street-dialog
        /// handlers read the text boxes and never touch it.
        /// </summary>
        internal RecogidaVO Rec;
        /// <summary>
        /// Created in Ini; Origen and Destino use it to fetch the agency of the applied route.
        /// </summary>
        private AgenciaRutasBLL AgeRutBll;
        private ReglasRutaBLL ReglaFiltroBll;
        /// <summary>
        /// Created in Ini; the lookups use it to fetch the preferred route before deciding whether
        /// to filter.
        /// </summary>
        private RutasBLL RutBll;

        public RecogidaCanalizarControlesTools()
        {
        }
        /// <summary>
        /// Raised immediately before a lookup reads Rec, and again between the population and
        /// postal-code lookups, so a handler can bring Rec up to date with the controls first.
        /// </summary>
        public event Action AlLeerInformacion;
        public event Action<CanalizacionVO, AgenciaRutaVO> AlCanalizarOrigen;
        public event Action<CanalizacionVO, AgenciaRutaVO> AlCanalizarDestino;
        /// <summary>
        /// These carry a message when no candidate remains or the filter reports failure; failures
        /// of the lookup itself or of the route search show a message box instead.
        /// </summary>
        public event Action<string> AlNoHaberCanalizacionOrigen;
        public event Action<string> AlNoHaberCanalizacionDestino;
        /// <summary>
        /// Raised whenever a side is cleared, including when it is cleared only because the
        /// first-canalized side was cleared.
        /// </summary>
        public event Action AlLimpiarCanalizacionOrigen;
        public event Action AlLimpiarCanalizacionDestino;

        /// <summary>
        /// Preferred route passed to lookups and to the street dialog; each postal-code and
        /// population lookup resets it to 0 or to the other side's route, and Origen or Destino
        /// then overwrite it with the applied route.
        /// </summary>
        internal int RutaCodigo { get; set; }
        internal string RutaNombre { get; private set; }
        public CanalizacionVO CanalizacionOrigen { get; set; }
        public CanalizacionVO CanalizacionDestino { get; set; }
        /// <summary>
        /// Holds "Origen", "Destino" or empty, naming the side canalized first since the last
        /// reset; Origen and Destino set it only when it is empty, and clearing that first side
        /// empties it.
        /// </summary>
        public string CanalizacionPrincipal { get; set; }


        /// <summary>
        /// Must run before any lookup, since it creates the RutBll and AgeRutBll instances they
        /// use. Each call adds another set of handlers to the controls, so calling it twice makes
        /// every click run its lookup twice. _RutaCodigo only seeds RutaCodigo, which every lookup
        /// resets.
        /// </summary>
        internal void Ini(DireccionRecogidaCtrl _Ori, DireccionRecogidaCtrl _Des, Form _Form, int _RutaCodigo = -1)
        {

            AgeRutBll = new AgenciaRutasBLL();
            ReglaFiltroBll = new ReglasRutaBLL();
            RutBll = new RutasBLL();

            RutaCodigo = _RutaCodigo;
            RutaNombre = string.Empty;
            Ori = _Ori;
            Des = _Des;
            Formulario = _Form;
            CanalizacionPrincipal = string.Empty;


            // Each handler keeps the same order: clear the side, raise AlLeerInformacion, then
            // look up; because clearing comes first, a failed lookup leaves the side empty rather
            // than showing the previous route.
            Des.simpleButtonCanalizarCodigoPostal.Click += (a, b) =>
            {
                LimpiarDestino();
                AlLeerInformacion?.Invoke();
                DestinoCanalizarCodigoPostal();
            };
            // The population lookup runs first, then the postal-code lookup runs after a second
            // AlLeerInformacion, whether or not the population step applied a candidate.
            Des.simpleButtonCanalizarPoblacion.Click += (a, b) =>
            {
                LimpiarDestino();
                AlLeerInformacion?.Invoke();
                DestinoCanalizarPoblacion();
                AlLeerInformacion?.Invoke();
                DestinoCanalizarCodigoPostal();
            };
            // Every key press clears the destination, not only Enter; Keys.Return and Keys.Enter
            // are the same value, and only that key starts a lookup.
            Des.textEditCodigoPostal.KeyDown += (sender, e) =>
            {
                LimpiarDestino();
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    AlLeerInformacion?.Invoke();
                    DestinoCanalizarCodigoPostal();
                }
            };
            Des.textEditPoblacion.KeyDown += (sender, e) =>
            {
                LimpiarDestino();
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    AlLeerInformacion?.Invoke();
                    DestinoCanalizarPoblacion();
                    AlLeerInformacion?.Invoke();
                    DestinoCanalizarCodigoPostal();
                }
            };
            // Clears the side and opens the street dialog without raising AlLeerInformacion, since
            // that dialog works from the text boxes rather than from Rec.
            Des.simpleButtonDireccionRevisar.Click += (sender, e) =>
            {
                LimpiarDestino();
                Console.WriteLine("CanalizarForm: " + sender);
                DestinoDireccionRevisarEnCodigoPostal();
            };


            // The origin handlers mirror the destination ones above, calling LimpiarOrigen and the
            // Origen lookup methods.
            Ori.simpleButtonCanalizarCodigoPostal.Click += (a, b) =>
            {
                LimpiarOrigen();
                AlLeerInformacion?.Invoke();
                OrigenCanalizarCodigoPostal();
            };
            Ori.simpleButtonCanalizarPoblacion.Click += (a, b) =>
            {
                LimpiarOrigen();
                AlLeerInformacion?.Invoke();
                OrigenCanalizarPoblacion();
                AlLeerInformacion?.Invoke();
                OrigenCanalizarCodigoPostal();
            };
            Ori.textEditCodigoPostal.KeyDown += (sender, e) =>
            {
                LimpiarOrigen();
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    AlLeerInformacion?.Invoke();
                    OrigenCanalizarCodigoPostal();
                }
            };
            Ori.textEditPoblacion.KeyDown += (sender, e) =>
            {
                LimpiarOrigen();
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    AlLeerInformacion?.Invoke();
                    OrigenCanalizarPoblacion();
                    AlLeerInformacion?.Invoke();
                    OrigenCanalizarCodigoPostal();
                }
            };
            Ori.simpleButtonDireccionRevisar.Click += (sender, e) =>
            {
                LimpiarOrigen();
                Console.WriteLine("CanalizarForm: " + sender);
                OrigenDireccionRevisarEnCodigoPostal();
            };
        }

        /// <summary>
        /// If the destination was canalized first, clearing the origin also clears the destination
        /// and empties CanalizacionPrincipal. Traced with principal "Destino": LimpiarDestino finds
        /// no "Origen", raises its clear event and nulls CanalizacionDestino; then the principal
        /// becomes empty and the origin clear follows. The pair cannot loop, because inside the
        /// nested call the principal never names the caller's side.
        /// </summary>
        private void LimpiarOrigen() {
            if (CanalizacionPrincipal == "Destino")
            {
                LimpiarDestino();
                CanalizacionPrincipal = string.Empty;
            }
            AlLimpiarCanalizacionOrigen?.Invoke();
            CanalizacionOrigen = null;
        }

        /// <summary>
        /// Mirror of LimpiarOrigen: clearing the destination while the origin is principal also
        /// clears the origin and empties the principal.
        /// </summary>
        private void LimpiarDestino() {
            if (CanalizacionPrincipal == "Origen")
            {
                LimpiarOrigen();
                CanalizacionPrincipal = string.Empty;
            }
            AlLimpiarCanalizacionDestino?.Invoke();
            CanalizacionDestino = null;
        }

        /// <summary>
        /// Returns without effect when Rec or its destination postal code is missing. Otherwise it
        /// fetches candidates by postal code, may filter them, and applies one directly or lets the
        /// user pick from CanalizarListaForm.
        /// </summary>
        internal void DestinoCanalizarCodigoPostal()
        {
            if (Rec == null) return;
            if (string.IsNullOrEmpty(Rec.Destino.CodigoPostal)) return;

            ResultVO<BindingList<CanalizacionVO>> _c1 = new ResultVO<BindingList<CanalizacionVO>>();
            // The origin's route becomes the preferred route only when the origin is this
            // instance's principal. Called from the handlers in Ini, the preceding LimpiarDestino
            // has already emptied an "Origen" principal, so the route stays 0; a direct caller
            // keeps the origin's route.
            RutaCodigo = 0;
            if (CanalizacionPrincipal == "Origen")
                RutaCodigo = CanalizacionOrigen.RutaCodigo;

            _c1 = u.c.CanBLL.CanalizarPorCP(Rec.Destino.CodigoPostal
                , RutaCodigo, Rec.Destino.Poblacion, true);
            if (!_c1.Ok)
            {
                XtraMessageBox.Show(_c1.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (_c1.Value.Count == 0)
            {
                AlNoHaberCanalizacionDestino?.Invoke("No se ha podido canalizar");
            }
            else {

                // For a re-expedition (a non-zero ReexpedicionAlbaranNumero), the first candidate
                // on the pickup's own route is applied at once, before any filtering or dialog; if
                // none matches, the normal path continues.
                if (Rec.ReexpedicionAlbaranNumero != 0)
                {
                    foreach (CanalizacionVO can in _c1.Value)
                        if (can.RutaCodigo == Rec.RutaCodigo)
                        {
                            Destino(can);
                            return;
                        }
                }

                var Ruta = (ResultVO<RutaVO>)null;
                var fFiltrar = false;
                // This branch tests Rec.CanalizacionPrincipal, not this class's
                // CanalizacionPrincipal property. Filtering here starts off and is switched on
                // only when the principal route has ResRutEnDestinoReco. The population and origin
                // lookups work the other way round: they filter unless the route's platform is
                // Telmedor.
                if (Rec.CanalizacionPrincipal == "Origen")
                    if (RutaCodigo != 0)
                    {
                        Ruta = RutBll.BuscarPorCodigo(RutaCodigo);
                        if (!Ruta.Ok) {
                            XtraMessageBox.Show(Ruta.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                            

                        if (Ruta.Value.ResRutEnDestinoReco)
                            fFiltrar = true;
                    }

                // The filter receives Rec.RutaCodigo, and an empty string where the population
                // lookup passes null; a failed filter reports through AlNoHaberCanalizacionDestino
                // rather than a message box.
                if (fFiltrar)
                {
                    _c1 = u.c.Can_ReglasBll.CanalizacionFiltrar(_c1.Value
                        , AlbaranTipoEn.Recogida
                        , Rec.ClienteCodigo, Rec.DptoCodigo, Rec.ArticuloCodigo
                        , Rec.Destino.Pais, ""
                        , Rec.RutaCodigo
                        , Rec.Destino.CodigoPostal
                        , Rec.Peso);
                    if (!_c1.Ok)
                    {
                        AlNoHaberCanalizacionDestino?.Invoke(_c1.Message);
                        return;
                    }
                }
                

                // Checked again because filtering can remove every candidate.
                if (_c1.Value.Count == 0)
                {
                    AlNoHaberCanalizacionDestino?.Invoke("No se ha podido canalizar");
                }
                else
                {
                    // Since DistribuidorMismo returns false, only a single candidate skips the
                    // dialog.
                    if (DistribuidorMismo( _c1.Value) || _c1.Value.Count == 1)
                    {
                        Destino(_c1.Value[0]);
                        return;
                    }

                    // With several candidates a modal list opens over Formulario; Destino runs
                    // only if the dialog raises AlAceptar, otherwise the destination stays
                    // cleared.
                    CanalizarListaForm f = new CanalizarListaForm();
                    f.Owner = Formulario;
                    f.StartPosition = FormStartPosition.CenterParent;
                    f.Ini(_c1.Value);
                    f.AlAceptar += (_o) =>
                    {
                        this.Destino(_o);
                    };
                    f.FormClosed += (a, b) => { f = null; };
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same flow as DestinoCanalizarCodigoPostal, but it searches by population and passes the
        /// postal code as the secondary argument; here a lookup failure returns after the message
        /// box.
        /// </summary>
        internal void DestinoCanalizarPoblacion()
        {
            if (Rec==null) return;
            if (string.IsNullOrEmpty(Rec.Destino.Poblacion)) return;

            ResultVO<BindingList<CanalizacionVO>> _c = new ResultVO<BindingList<CanalizacionVO>>();
            RutaCodigo = 0;
            if (CanalizacionPrincipal == "Origen")
                RutaCodigo = CanalizacionOrigen.RutaCodigo;

            _c = u.c.CanBLL.CanalizarPorPoblacion(Rec.Destino.Poblacion
                , RutaCodigo, Rec.Destino.CodigoPostal, true);
            if (!_c.Ok)
            {
                XtraMessageBox.Show(_c.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (_c.Value.Count==0)
            {
                AlNoHaberCanalizacionDestino?.Invoke("No se ha podido canalizar");
            }
            else
            {

                if (Rec.ReexpedicionAlbaranNumero != 0) { 
                    foreach (CanalizacionVO can in _c.Value)
                        if (can.RutaCodigo == Rec.RutaCodigo)
                        {
                            Destino(can);
                            return;
                        }
                }

                var Ruta = (ResultVO<RutaVO>)null;
                var fFiltrar = true;
                if (Rec.CanalizacionPrincipal == "Origen")
                    if (RutaCodigo != 0)
                    {
                        // A failed route search shows its message and stops the lookup, leaving
                        // the destination cleared.
                        Ruta = RutBll.BuscarPorCodigo(RutaCodigo);
                        if (!Ruta.Ok)
                        {
                            XtraMessageBox.Show(Ruta.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        if (Ruta.Value.PlataformaCodigo== PlataformaEn.Telmedor)
                            fFiltrar = false;
                    }

                if (fFiltrar)
                {
                    _c = u.c.Can_ReglasBll.CanalizacionFiltrar(_c.Value
                        , AlbaranTipoEn.Recogida
                        , Rec.ClienteCodigo, Rec.DptoCodigo, Rec.ArticuloCodigo
                        , Rec.Destino.Pais, null
                        , Rec.RutaCodigo
                        , Rec.Destino.CodigoPostal
                        , Rec.Peso);

                    if (!_c.Ok)
                    {
                        AlNoHaberCanalizacionDestino?.Invoke(_c.Message);
                        return;
                    }
                }

                // Unlike the postal-code version, the single-candidate branch runs to the end of
                // the method instead of returning, with the same effect.
                if (_c.Value.Count == 0)
                {
                    AlNoHaberCanalizacionDestino?.Invoke("No se ha podido canalizar");
                }
                else if(DistribuidorMismo(_c.Value) || _c.Value.Count == 1)
                {
                     Destino(_c.Value[0]); 
                }
                else
                {
                    
                    CanalizarListaForm f = new CanalizarListaForm();
                    f.Owner = Formulario;
                    f.StartPosition = FormStartPosition.CenterParent;
                    f.Ini(_c.Value);
                    f.AlAceptar += (_o) =>
                    {
                        this.Destino(_o);
                    };
                    f.FormClosed += (a, b) => { f = null; };
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Origin counterpart of DestinoCanalizarCodigoPostal. It has no re-expedition shortcut,
        /// and its preferred route comes from the destination when the destination is this
        /// instance's principal.
        /// </summary>
        internal void OrigenCanalizarCodigoPostal()
        {
            if (Rec == null) return;
            if (string.IsNullOrEmpty(Rec.Origen.CodigoPostal)) return;
            RutaCodigo = 0;
            if (CanalizacionPrincipal == "Destino")
                RutaCodigo =  CanalizacionDestino.RutaCodigo;
            ResultVO<BindingList<CanalizacionVO>> _c1 = u.c.CanBLL.CanalizarPorCP(Rec.Origen.CodigoPostal
                , RutaCodigo, Rec.Origen.Poblacion, true);
            if (!_c1.Ok)
            {
                XtraMessageBox.Show(_c1.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (_c1.Value.Count == 0)
            {
                AlNoHaberCanalizacionOrigen?.Invoke("No se han podido encontrar rutas para este CP.");
            }
            else
            {

                var Ruta = (ResultVO<RutaVO>)null;
                var fFiltrar = true;
                // When the pickup's principal is "Destino" and a preferred route is set, filtering
                // is skipped if that route's platform is Telmedor; a failed route search stops the
                // lookup.
                if (Rec.CanalizacionPrincipal == "Destino")
                    if (RutaCodigo != 0)
                    {
                        Ruta = RutBll.BuscarPorCodigo(RutaCodigo);
                        if (!Ruta.Ok)
                        {
                            XtraMessageBox.Show(Ruta.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        if (Ruta.Value.PlataformaCodigo == PlataformaEn.Telmedor)
                            fFiltrar = false;
                    }

                if (fFiltrar)
                {
                    // Origin filtering passes 0 in the route argument where destination filtering
                    // passes Rec.RutaCodigo.
                    _c1 = u.c.Can_ReglasBll.CanalizacionFiltrar(_c1.Value
                        , AlbaranTipoEn.Recogida
                        , Rec.ClienteCodigo, Rec.DptoCodigo, Rec.ArticuloCodigo
                        , Rec.Origen.Pais, null
                        , 0
                        , Rec.Origen.CodigoPostal
                        , Rec.Peso);
                    if (!_c1.Ok)
                    {
                        AlNoHaberCanalizacionOrigen?.Invoke(_c1.Message);
                        return;
                    }
                }

                // One remaining candidate is applied directly; more open the list dialog, whose
                // choice goes to Origen.
                if (DistribuidorMismo(_c1.Value) || _c1.Value.Count == 1)
                {
                    Origen(_c1.Value[0]);
                    return;
                }
                CanalizarListaForm f = new CanalizarListaForm();
                f.Owner = Formulario;
                f.StartPosition = FormStartPosition.CenterParent;
                f.Ini(_c1.Value);
                f.AlAceptar += (_o) =>
                {
                    this.Origen(_o);
                };
                f.FormClosed += (a, b) => { f = null; };
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Builds a new AlbaranVO carrying the pickup's route, with its origin postal code,
        /// population and street as the sender address; it writes into alb.Remitente, so that
        /// object must already exist on a new AlbaranVO.
        /// </summary>
        private AlbaranVO Rec2AlbOrigen(RecogidaVO rec)
        {
            AlbaranVO alb = new AlbaranVO();
            alb.RutaCodigo = rec.RutaCodigo;
            alb.Remitente.CodigoPostal = rec.Origen.CodigoPostal;
            alb.Remitente.Poblacion = rec.Origen.Poblacion;
            alb.Remitente.Direccion = rec.Origen.Direccion;
            return alb;
        }
        /// <summary>
        /// Destination counterpart, copying the same fields into alb.Destinatario.
        /// </summary>
        private AlbaranVO Rec2AlbDestino(RecogidaVO rec)
        {
            AlbaranVO alb = new AlbaranVO();
            alb.RutaCodigo = rec.RutaCodigo;
            alb.Destinatario.CodigoPostal = rec.Destino.CodigoPostal;
            alb.Destinatario.Poblacion = rec.Destino.Poblacion;
            alb.Destinatario.Direccion = rec.Destino.Direccion;
            return alb;
        }

        /// <summary>
        /// Searches origin candidates by population. Unlike the other lookups, it decides on
        /// filtering before checking for an empty result, and it calls the filter only when there
        /// is at least one candidate.
        /// </summary>
        internal void OrigenCanalizarPoblacion()
        {
            if (Rec == null) return;
            if (string.IsNullOrEmpty(Rec.Origen.Poblacion)) return;
            RutaCodigo= 0;
            if (CanalizacionPrincipal == "Destino")
                RutaCodigo = CanalizacionDestino.RutaCodigo;

            ResultVO<BindingList<CanalizacionVO>> _c  = u.c.CanBLL.CanalizarPorPoblacion(Rec.Origen.Poblacion
                , RutaCodigo, Rec.Origen.CodigoPostal, true);
            if (!_c.Ok)
            {
                XtraMessageBox.Show(_c.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            
            var Ruta = (ResultVO<RutaVO>)null;
            var fFiltrar = true;
            if (Rec.CanalizacionPrincipal == "Destino")
                if (RutaCodigo != 0)
                {
                    Ruta = RutBll.BuscarPorCodigo(RutaCodigo);
                    if (!Ruta.Ok)
                    {
                        XtraMessageBox.Show(Ruta.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (Ruta.Value.PlataformaCodigo == PlataformaEn.Telmedor)
                        fFiltrar = false;
                }

            if (fFiltrar)
            {
                if (_c.Value.Count > 0)
                {
                    var nuevoConFiltro = u.c.Can_ReglasBll.CanalizacionFiltrar(_c.Value
                        , AlbaranTipoEn.Recogida
                        , Rec.ClienteCodigo, Rec.DptoCodigo, Rec.ArticuloCodigo
                        , Rec.Origen.Pais, null
                        , 0
                        , Rec.Origen.CodigoPostal
                        , Rec.Peso);

                    if (!nuevoConFiltro.Ok)
                    {
                        AlNoHaberCanalizacionOrigen?.Invoke(nuevoConFiltro.Message);
                        return;
                    }
                        
                    // Only the filtered list is copied into _c, so _c keeps the Ok and Message of
                    // the population lookup.
                    _c.Value = nuevoConFiltro.Value;
                }

            }


            // Zero, one or several candidates lead respectively to the message event, to direct
            // application, or to the list dialog.
            if (_c.Value.Count == 0)
            {
                AlNoHaberCanalizacionOrigen?.Invoke("No se han podido encontrar rutas para esta Poblacion.");
            }
            else if (_c.Value.Count == 1)
            {
                Origen(_c.Value[0]);
            } else
            {
                // Inside the several-candidates branch Count == 1 cannot hold and
                // DistribuidorMismo returns false, so this branch always opens the dialog.
                if (DistribuidorMismo(_c.Value) || _c.Value.Count == 1)
                {
                    Origen(_c.Value[0]);
                    return;
                }
                CanalizarListaForm f = new CanalizarListaForm();
                f.Owner = Formulario;
                f.StartPosition = FormStartPosition.CenterParent;
                f.Ini(_c.Value);
                f.AlAceptar += (_o) =>
                {
                    this.Origen(_o);
                };
                f.FormClosed += (a, b) => { f = null; };
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Returns false for every list, so the callers' DistribuidorMismo(...) || Count == 1 tests
        /// depend on the count alone.
        /// </summary>
        private bool DistribuidorMismo(BindingList<CanalizacionVO> _Lst)
        {

            return false;
        }

        /// <summary>
        /// Applies a destination candidate: it shows its postal code, makes its route current,
        /// loads the route's agency into AgeCargo, stores it as CanalizacionDestino and raises
        /// AlCanalizarDestino with the candidate and the agency.
        /// </summary>
        private void Destino(CanalizacionVO _o)
        {
            Des.textEditCodigoPostal.Text = _o.CodigoPostal;
            RutaCodigo = _o.RutaCodigo;
            RutaNombre = _o.RutaNombre;
            var b = AgeRutBll.AgenciaCargoPorRutaCodigoAgenciaCargo(_o.RutaCodigo);
            this.AgeCargo = b.Value;
            CanalizacionDestino = _o;
            // Only the first side applied becomes principal; a destination applied after an origin
            // leaves "Origen" in place.
            if (string.IsNullOrEmpty(CanalizacionPrincipal))
                CanalizacionPrincipal = "Destino";
            AlCanalizarDestino?.Invoke(_o, this.AgeCargo);
        }

        /// <summary>
        /// Origin counterpart of Destino; it overwrites the same RutaCodigo, RutaNombre and
        /// AgeCargo, so these always describe the side applied last.
        /// </summary>
        private void Origen(CanalizacionVO _o)
        {
            Ori.textEditCodigoPostal.Text = _o.CodigoPostal;
            RutaCodigo = _o.RutaCodigo;
            RutaNombre = _o.RutaNombre;
            var b = AgeRutBll.AgenciaCargoPorRutaCodigoAgenciaCargo(_o.RutaCodigo);
            this.AgeCargo = b.Value;
            CanalizacionOrigen = _o;
            if (string.IsNullOrEmpty(CanalizacionPrincipal))
                CanalizacionPrincipal = "Origen";
            AlCanalizarOrigen?.Invoke(_o, this.AgeCargo);
        }

        /// <summary>
        /// Opens the street dialog seeded with the origin's address text, its postal code text and
        /// the current RutaCodigo. On acceptance it rewrites the address and postal code, then
        /// fetches candidates for that postal code with an empty population.
        /// </summary>
        private void OrigenDireccionRevisarEnCodigoPostal()
        {
            RutasCallejeroCanalizarForm f = new RutasCallejeroCanalizarForm();
            f.Owner = Formulario;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(Ori.textEditDireccion.Text, Ori.textEditCodigoPostal.Text, RutaCodigo);
            f.AlAceptar += (_o, _Numero) =>
            {

                // Via is cut to its first three characters; a blank value, or one of three
                // characters or fewer, is left as it is.
                if (!string.IsNullOrWhiteSpace(_o.Via)
                    && _o.Via.Length > 3)
                {
                    _o.Via = _o.Via.Substring(0, 3);
                }


                // Trim drops the gap left by an empty Via or Domicilio before the number is
                // appended; for example, an empty Via, Domicilio "Mayor" and number 5 give "Mayor
                // 5".
                Ori.textEditDireccion.Text = (_o.Via + " " + _o.Domicilio).Trim() + " " + _Numero;
                Ori.textEditCodigoPostal.Text = _o.CodigoPostal;

                ResultVO<BindingList<CanalizacionVO>> _c2 = u.c.CanBLL.CanalizarPorCP(_o.CodigoPostal
                    , RutaCodigo, "", true);
                // A failed lookup returns with no message or event, leaving the origin cleared.
                if (!_c2.Ok)
                {
                    return;
                }
                else {
                    // A sole candidate is applied, then the loop applies the first candidate whose
                    // agency matches the dialog's choice; with one candidate that matches, Origen
                    // therefore runs twice for it and raises AlCanalizarOrigen twice.
                    if (_c2.Value.Count == 1)
                        Origen(_c2.Value[0]);
                    for (int i = 0; i < _c2.Value.Count; i++) {
                        if (_c2.Value[i].AgenciaCodigo == _o.AgenciaCodigo) {
                            Origen(_c2.Value[i]);
                            break;
                        }
                    }
                    
                }
            };
            f.FormClosed += (a, b) => { f = null; };
            f.ShowDialog();
        }

        /// <summary>
        /// Destination counterpart of the origin street dialog, reading and writing Des and
        /// applying the result through Destino.
        /// </summary>
        private void DestinoDireccionRevisarEnCodigoPostal()
        {
            RutasCallejeroCanalizarForm f = new RutasCallejeroCanalizarForm();
            f.Owner = Formulario;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Ini(Des.textEditDireccion.Text, Des.textEditCodigoPostal.Text, RutaCodigo);
            f.AlAceptar += (_o,_Numero) =>
            {
                if (!string.IsNullOrWhiteSpace(_o.Via)
                    && _o.Via.Length > 3)
                {
                    _o.Via = _o.Via.Substring(0, 3);
                }


                Des.textEditDireccion.Text = (_o.Via + " " + _o.Domicilio).Trim() + " " + _Numero;
                Des.textEditCodigoPostal.Text = _o.CodigoPostal;

                ResultVO<BindingList<CanalizacionVO>> _c2 = u.c.CanBLL.CanalizarPorCP(_o.CodigoPostal
                    , RutaCodigo, "", true);
                if (!_c2.Ok)
                {
                    return;
                }
                else
                {
                    // The same double application as on the origin side happens when the only
                    // candidate matches the chosen agency.
                    if (_c2.Value.Count == 1)
                        Destino(_c2.Value[0]);
                    for (int i = 0; i < _c2.Value.Count; i++)
                    {
                        if (_c2.Value[i].AgenciaCodigo== _o.AgenciaCodigo)
                        {
                            Destino(_c2.Value[i]);
                            break;
                        }
                    }

                }
            };
            f.FormClosed += (a, b) => { f = null; };
            f.ShowDialog();
        }
    }
}
