/*
 * Connects the origin and destination address controls on a form to a channelling lookup by postal
 * code or by town. Each trigger raises AlLeerInformacion, queries matches for Alb, and can filter
 * them by route rules. A single match is applied straight away; otherwise a modal list lets the
 * user pick one. Applying a match fills the address control, records the route and its charge
 * agency, and raises AlCanalizarOrigen or AlCanalizarDestino. Ini must run before anything else,
 * because it creates the business objects and hooks the controls. RutaCodigo is shared: both sides
 * read it, and whichever match was applied last overwrites it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Tools
{
    partial class CanalizarControlesTools
    {

        /// <summary>
        /// Raised by every channelling trigger before Alb is read, so subscribers can bring Alb up
        /// to date from the form. The address-review buttons do not raise it.
        /// </summary>
        public event Action AlLeerInformacion;
        public event Action<CanalizacionVO, AgenciaRutaVO> AlCanalizarOrigen;
        public event Action<CanalizacionVO, AgenciaRutaVO> AlCanalizarDestino;
        /// <summary>
        /// Receives one of the message constants below when a lookup, or the route filtering after
        /// it, leaves no match. Failures reported by the business layer go to a message box
        /// instead.
        /// </summary>
        public event Action<string> AlNoHaberCanalizacion;
        /// <summary>
        /// Raised only by the destination triggers, before AlLeerInformacion, so the previous
        /// destination channelling is cleared before the new lookup.
        /// </summary>
        public event Action AlLimpiarCanalizacion;

        #region Textos

        const string msDatosCanalizar = "Canalizar";
        const string msSeguroValoresCanalizarCorrectos = "No hay canalización: compruebe que los datos del destino son correctos";
        const string msSeguroValoresCanalizarOrigenCorrectos = "No hay canalización: compruebe que los datos del origen son correctos";
        const string msNoCanalizacionPoblacionDestino = "No hay canalización para la población de destino";
        const string msNoCanalizacionPoblacionOrigen = "No hay canalización para la población de origen";
        const string msTieneQueTenerRutaRecogida = "Tiene que tener una ruta de recogida";
        const string msRutaTransitoEmisionObligatoria = "La ruta es obligatoria en el tránsito de emisión";
        /// <summary>
        /// Shows up to two decimals and drops trailing zeros: 12.0 is shown as "12" and 7.25 as
        /// "7.25".
        /// </summary>
        const string FormatoKilometros = "0.##";

        #endregion

        Ctrls.DireccionCtrl Ori;
        Ctrls.DireccionCtrl Des;
        Form Formulario;

        /// <summary>
        /// A value of -1, the default from Ini, means no route. Destino and Origen overwrite it
        /// with the route of the applied match, so a later lookup on either side is made with that
        /// route.
        /// </summary>
        internal int RutaCodigo { get; set; }
        internal string RutaNombre { get; private set; }
        /// <summary>
        /// Holds the Value of the last charge-agency lookup made by Destino or Origen, whichever
        /// ran last.
        /// </summary>
        internal AgenciaRutaVO AgeCargo;
        internal AlbaranVO Alb;
        internal bool AplicarRestriccionesRuta { get; set; }

        AgenciaRutasBLL AgeRutBll;
        ReglasRutaBLL ReglaFiltroBll;

        /// <summary>
        /// Every call adds the handlers again without removing the earlier ones, so calling Ini
        /// twice on the same controls makes each trigger run twice.
        /// </summary>
        internal void Ini(Ctrls.DireccionCtrl _Ori,
            Ctrls.DireccionCtrl _Des, Form _Form, int _RutaCodigo = -1,
            bool _AplicarRestriccionesRuta = true)
        {
            AgeRutBll = new AgenciaRutasBLL();
            ReglaFiltroBll = new ReglasRutaBLL();
            RutaCodigo = _RutaCodigo;
            RutaNombre = string.Empty;
            Ori = _Ori;
            Des = _Des;
            Formulario = _Form;
            AplicarRestriccionesRuta = _AplicarRestriccionesRuta;
            // On the destination side the order is clear, read, look up, then Des.Go(). The lookup
            // reads Alb, so reading comes before it.
            Des.simpleButtonCanalizarCodigoPostal.Click += (a, b) => {
                AlLimpiarCanalizacion?.Invoke();
                AlLeerInformacion?.Invoke();
                DestinoCanalizarCodigoPostal();
                Des.Go();
            };
            Des.simpleButtonCanalizarPoblacion.Click += (a, b) => {
                AlLimpiarCanalizacion?.Invoke();
                AlLeerInformacion?.Invoke();
                DestinoCanalizarPoblacion();
                Des.Go();
            };
            Des.TextBoxCodigoPostal.KeyDown += (object sender, KeyEventArgs e) => {
                // Only the Return key starts a lookup; other keys pass through untouched.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) {
                    AlLimpiarCanalizacion?.Invoke();
                    AlLeerInformacion?.Invoke();
                    DestinoCanalizarCodigoPostal();
                    Des.Go();
                }
            };
            Des.TextBoxPoblacion.KeyDown += (object sender, KeyEventArgs e) => {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) {
                    AlLimpiarCanalizacion?.Invoke();
                    AlLeerInformacion?.Invoke();
                    DestinoCanalizarPoblacion();
                    Des.Go();
                }
            };
            Des.simpleButtonRevisarDireccion.Click += (a, b) => {
                DestinoDireccionRevisarEnCodigoPostal();
                Des.Go();
            };
            // ORIGEN
            Ori.simpleButtonCanalizarCodigoPostal.Click += (a, b) => {
                // Origin triggers do not raise AlLimpiarCanalizacion, so an origin lookup leaves
                // the current destination channelling in place.
                AlLeerInformacion?.Invoke();
                OrigenCanalizarCodigoPostal();
                Ori.Go();
            };
            Ori.simpleButtonCanalizarPoblacion.Click += (a, b) => {
                AlLeerInformacion?.Invoke();
                OrigenCanalizarPoblacion();
                Ori.Go();
            };
            Ori.TextBoxCodigoPostal.KeyDown += (object sender, KeyEventArgs e) => {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) {
                    AlLeerInformacion?.Invoke();
                    OrigenCanalizarCodigoPostal();
                    Ori.Go();
                }
            };
            Ori.TextBoxPoblacion.KeyDown += (object sender, KeyEventArgs e) => {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) {
                    AlLeerInformacion?.Invoke();
                    OrigenCanalizarPoblacion();
                    Ori.Go();
                }
            };
            Ori.simpleButtonRevisarDireccion.Click += (a, b) => {
                OrigenDireccionRevisarEnCodigoPostal();
                Ori.Go();
            };
        }
        
        /// <summary>
        /// Looks up the destination by postal code, with the town as a second argument. It returns
        /// early with an error box, with AlNoHaberCanalizacion, or after applying a match.
        /// </summary>
        internal void DestinoCanalizarCodigoPostal()
        {
            // In emission transit RutaCodigo is set to 0 and kept. The else branch then passes 0,
            // and the route stays 0 for later lookups until a match is applied.
            if (Alb.Transito == TransitoTipoEn.Emision)
                RutaCodigo = 0;

            ResultVO<BindingList<CanalizacionVO>> Rs = new ResultVO<BindingList<CanalizacionVO>>();
            // The field keeps -1; only the argument becomes 0. For example, with RutaCodigo -1 the
            // call receives 0 and RutaCodigo is still -1 afterwards.
            if (RutaCodigo == -1)
            {
                Rs = u.c.CanBLL.CanalizarPorCP(
                Alb.Destinatario.CodigoPostal, 0,
                Alb.Destinatario.Poblacion);
            }
            else
            {
                Rs = u.c.CanBLL.CanalizarPorCP(
                Alb.Destinatario.CodigoPostal, RutaCodigo,
                Alb.Destinatario.Poblacion);
            }

            if (!Rs.Ok)
            {
                XtraMessageBox.Show(Rs.Message, msDatosCanalizar,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This check runs before filtering, so an empty raw result and an empty filtered
            // result give the same message.
            if (Rs.Value.Count == 0)
            {
                AlNoHaberCanalizacion?.Invoke(msSeguroValoresCanalizarCorrectos);
                return;
            }

            // Rs is replaced by the filter's result, and the count checks below apply to the
            // filtered list.
            if (AplicarRestriccionesRuta)
                Rs = ReglaFiltroBll.CanalizacionDestinoFiltrar(Rs.Value, Alb);
            if (Rs.Value.Count == 0)
            {
                AlNoHaberCanalizacion?.Invoke(msSeguroValoresCanalizarCorrectos);
                return;
            }

            if (DistribuidorMismo(Rs.Value) || Rs.Value.Count == 1)
            {
                Destino(Rs.Value[0]);
                return;
            }

            // Two or more matches remain, so the user picks one. The choice is applied as it is
            // here, with no re-filtering, unlike the town lookup.
            var F = new Forms.Rutas.CanalizarListaForm();
            F.Owner = Formulario;
            F.StartPosition = FormStartPosition.CenterParent;
            F.Ini(Rs.Value);
            F.AlAceptar += (_o) =>
            {
                Destino(_o);
            };
            F.FormClosed += (a, b) => { F = null; };
            // ShowDialog blocks until the list closes, so AlAceptar, if raised, runs before this
            // method returns.
            F.ShowDialog();
        }

        /// <summary>
        /// Same flow as the postal-code lookup, but searches by the destination town and passes the
        /// postal code second. It has no emission-transit override of RutaCodigo.
        /// </summary>
        internal void DestinoCanalizarPoblacion()
        {
            ResultVO<BindingList<CanalizacionVO>> RsCan =
                new ResultVO<BindingList<CanalizacionVO>>();
            if (RutaCodigo == -1)
            {
                RsCan = u.c.CanBLL.CanalizarPorPoblacion(
                Alb.Destinatario.Poblacion, 0,
                Alb.Destinatario.CodigoPostal);
            }
            else
            {
                RsCan = u.c.CanBLL.CanalizarPorPoblacion(
                Alb.Destinatario.Poblacion, RutaCodigo,
                Alb.Destinatario.CodigoPostal);
            }

            if (!RsCan.Ok)
            {
                XtraMessageBox.Show(RsCan.Message, msDatosCanalizar,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!RsCan.Ok)
            {
                XtraMessageBox.Show(RsCan.Message, msDatosCanalizar,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (RsCan.Value.Count == 0)
            {
                AlNoHaberCanalizacion?.Invoke(msNoCanalizacionPoblacionDestino);
                return;
            }
            // A single raw match is applied before route filtering, so here the filter only ever
            // runs on two or more matches.
            if (RsCan.Value.Count == 1)
            {
                Destino(RsCan.Value[0]);
                return;
            }

            // The filter may return fewer entries. The empty and single-match checks below are
            // repeated on its result.
            if (AplicarRestriccionesRuta)
                RsCan = ReglaFiltroBll.CanalizacionDestinoFiltrar(
                    RsCan.Value, Alb);

            if (RsCan.Value.Count == 0)
            {
                AlNoHaberCanalizacion?.Invoke(msNoCanalizacionPoblacionDestino);
                return;
            }

            if (DistribuidorMismo(RsCan.Value) || RsCan.Value.Count == 1)
            {
                Destino(RsCan.Value[0]);
                return;
            }

            var Frm = new Forms.Rutas.CanalizarListaForm();
            Frm.Owner = Formulario;
            Frm.StartPosition = FormStartPosition.CenterParent;
            Frm.Ini(RsCan.Value);
            Frm.AlAceptar += (_o) =>
            {
                // The user's pick is filtered again against Alb. It is applied only when that
                // succeeds and returns a value; otherwise the destination stays as it was.
                var Rs = ReglaFiltroBll.CanalizacionReFiltrar(_o, Alb);
                if (Rs.Ok && Rs.Value != null)
                    Destino(Rs.Value);
            };
            Frm.FormClosed += (a, b) => { Frm = null; };
            Frm.ShowDialog();
        }

        /// <summary>
        /// Looks up the origin by the sender's postal code. Ramo and Emision transits require a
        /// route (RutaCodigo 0 or more) before any query is made.
        /// </summary>
        internal void OrigenCanalizarCodigoPostal()
        {
            if (Alb.Transito == TransitoTipoEn.Ramo)
            {
                // For example, a Ramo transit with RutaCodigo -1 shows msTieneQueTenerRutaRecogida
                // and makes no query.
                if (RutaCodigo < 0)
                {
                    XtraMessageBox.Show(msTieneQueTenerRutaRecogida,
                        msDatosCanalizar,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (Alb.Transito == TransitoTipoEn.Emision)
                if (RutaCodigo < 0)
                {
                    XtraMessageBox.Show(msRutaTransitoEmisionObligatoria,
                        msDatosCanalizar, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            // RutaCodigo is passed unchanged, with no -1 to 0 mapping. For transit types other
            // than Ramo and Emision, a -1 reaches the call as it is.
            var Rs = u.c.CanBLL.CanalizarPorCP(
                Alb.Remitente.CodigoPostal, RutaCodigo,
                Alb.Remitente.Poblacion);
            if (!Rs.Ok)
            {
                XtraMessageBox.Show(Rs.Message, msDatosCanalizar,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Rs.Value.Count == 0)
            {
                AlNoHaberCanalizacion?.Invoke(msSeguroValoresCanalizarOrigenCorrectos);
                return;
            }
            // As on the destination side, one raw match is applied before route filtering.
            if (Rs.Value.Count == 1)
            {
                Origen(Rs.Value[0]);
                return;
            }
            // Origin matches go through CanalizacionOrigenFiltrar rather than the destination
            // filter.
            if (AplicarRestriccionesRuta)
                Rs = ReglaFiltroBll.CanalizacionOrigenFiltrar(Rs.Value, Alb);

            if (DistribuidorMismo(Rs.Value) || Rs.Value.Count == 1)
            {
                Origen(Rs.Value[0]);
                return;
            }

            var F = new Forms.Rutas.CanalizarListaForm();
            F.Owner = Formulario;
            F.StartPosition = FormStartPosition.CenterParent;
            F.Ini(Rs.Value);
            // The pick is filtered again and applied only when that succeeds and returns a value.
            F.AlAceptar += (_o) =>
            {
                var Rss = ReglaFiltroBll.CanalizacionReFiltrar(_o, Alb);
                if (Rss.Ok && Rss.Value != null)
                    Origen(Rss.Value);
            };
            F.FormClosed += (a, b) => { F = null; };
            F.ShowDialog();
        }

        /// <summary>
        /// Searches the origin by the sender's town, with the same route checks as the postal-code
        /// lookup. The pick from the list is applied without re-filtering.
        /// </summary>
        internal void OrigenCanalizarPoblacion()
        {
            if (Alb.Transito == TransitoTipoEn.Ramo)
            {
                if (RutaCodigo < 0)
                {
                    XtraMessageBox.Show(msTieneQueTenerRutaRecogida, msDatosCanalizar,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (Alb.Transito == TransitoTipoEn.Emision)
                if (RutaCodigo < 0)
                {
                    XtraMessageBox.Show(msRutaTransitoEmisionObligatoria,
                        msDatosCanalizar, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            var Rs = u.c.CanBLL.CanalizarPorPoblacion(Alb.Remitente.Poblacion,
                RutaCodigo, Alb.Remitente.CodigoPostal);
            if (!Rs.Ok)
            {
                XtraMessageBox.Show(Rs.Message, msDatosCanalizar,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Rs.Value.Count == 0)
            {
                AlNoHaberCanalizacion?.Invoke(msNoCanalizacionPoblacionOrigen);
                return;
            }
            if (Rs.Value.Count == 1)
            {
                Origen(Rs.Value[0]);
                return;
            }
            if (AplicarRestriccionesRuta)
                Rs = ReglaFiltroBll.CanalizacionOrigenFiltrar(Rs.Value, Alb);

            if (DistribuidorMismo(Rs.Value) || Rs.Value.Count == 1)
            {
                Origen(Rs.Value[0]);
                return;
            }

            var F = new Forms.Rutas.CanalizarListaForm();
            F.Owner = Formulario;
            F.StartPosition = FormStartPosition.CenterParent;
            F.Ini(Rs.Value);
            F.AlAceptar += (_o) =>
            {
                Origen(_o);
            };
            F.FormClosed += (a, b) => { F = null; };
            F.ShowDialog();
        }

        bool DistribuidorMismo(BindingList<CanalizacionVO> _Lst)
        {
            return false;
        }

        /// <summary>
        /// Writes the match into the destination control, then stores its route code and name. It
        /// looks up the charge agency for that route and raises AlCanalizarDestino with both. The
        /// route is stored before the event is raised, so subscribers see the new RutaCodigo.
        /// </summary>
        void Destino(CanalizacionVO _o)
        {
            Des.TextBoxCodigoPostal.Text = _o.CodigoPostal;
            Des.textEditPais.Text = _o.PaisCodigo;
            Des.TextBoxPoblacion.Text = _o.Poblacion;
            Des.textEditKm.Text = _o.Kilometros.ToString(FormatoKilometros);
            RutaCodigo = _o.RutaCodigo;
            RutaNombre = _o.RutaNombre;
            var Rs = AgeRutBll.AgenciaCargoPorRutaCodigoAgenciaCargo(_o.RutaCodigo);
            // Value is taken without checking Ok, so AgeCargo holds whatever Value the lookup
            // returned.
            AgeCargo = Rs.Value;
            AlCanalizarDestino?.Invoke(_o, AgeCargo);
        }

        /// <summary>
        /// Mirrors Destino for the origin control and AlCanalizarOrigen. It writes the same
        /// RutaCodigo, RutaNombre and AgeCargo fields, so the side applied last wins.
        /// </summary>
        void Origen(CanalizacionVO _o)
        {
            Ori.TextBoxCodigoPostal.Text = _o.CodigoPostal;
            Ori.textEditPais.Text = _o.PaisCodigo;
            Ori.TextBoxPoblacion.Text = _o.Poblacion;
            Ori.textEditKm.Text = _o.Kilometros.ToString(FormatoKilometros);
            RutaCodigo = _o.RutaCodigo;
            RutaNombre = _o.RutaNombre;
            var Rs = AgeRutBll.AgenciaCargoPorRutaCodigoAgenciaCargo(_o.RutaCodigo);
            AgeCargo = Rs.Value;
            AlCanalizarOrigen?.Invoke(_o, AgeCargo);
        }

        /// <summary>
        /// Opens the street-directory form with the origin address, postal code and RutaCodigo. On
        /// acceptance it tidies the street type, copies the chosen street into the origin control,
        /// and channels again by the returned postal code and the sender's town.
        /// </summary>
        void OrigenDireccionRevisarEnCodigoPostal()
        {
            var F = new Forms.Rutas.RutasCallejeroCanalizarForm();
            F.Owner = Formulario;
            F.StartPosition = FormStartPosition.CenterParent;
            F.Ini(Ori.TextBoxDireccion.Text, Ori.TextBoxCodigoPostal.Text, RutaCodigo);
            F.AlAceptar += (_o, _Numero) =>
            {
                // Only a street type longer than three characters is processed. sVia is the text
                // before the first space, or the first three characters if there is none. For
                // example, "CALLE MAYOR" gives "CALLE" and "AVENIDA" gives "AVE".
                if (!string.IsNullOrWhiteSpace(_o.Via) && _o.Via.Length > 3)
                {
                    int p1 = _o.Via.IndexOf(" ");
                    string sVia = _o.Via.Substring(0, p1 != -1 ? p1 : 3);

                    // Each word of the sender's address is checked against sVia. On the first hit,
                    // Via becomes sVia with that word and its adjoining space removed, and the
                    // loop stops. Without a hit, Via keeps its full value.
                    var PalVia = Alb.Remitente.Direccion.Split(' ');
                    for (int r = 0; r < PalVia.Length; r++)
                    {
                        if (sVia.IndexOf(' ' + PalVia[r]) != -1)
                        {
                            _o.Via = sVia.Replace(' ' + PalVia[r], string.Empty);
                            break;
                        }

                        if (sVia.IndexOf(PalVia[r] + ' ') != -1)
                        {
                            _o.Via = sVia.Replace(PalVia[r] + ' ', string.Empty);
                            break;
                        }
                    }
                }

                // The text boxes are updated before the query, so they keep the chosen street even
                // if the lookup below fails.
                Ori.TextBoxVia.Text = _o.Via;
                Ori.TextBoxDireccion.Text = _o.Domicilio;
                Ori.TextBoxCodigoPostal.Text = _o.CodigoPostal;
                Ori.TextBoxNumero.Text = _Numero.ToString();

                // A failed query returns silently. One match is applied at once. The loop then
                // applies the first match whose AgenciaCodigo equals the street entry's. With
                // several matches and none of the same agency, nothing is applied.
                var Rs = u.c.CanBLL.CanalizarPorCP(_o.CodigoPostal,
                    RutaCodigo, Alb.Remitente.Poblacion);
                if (!Rs.Ok) { return; }
                if (Rs.Value.Count == 1) Origen(Rs.Value[0]);
                for (int p = 0; p < Rs.Value.Count; p++)
                {
                    if (Rs.Value[p].AgenciaCodigo == _o.AgenciaCodigo)
                    {
                        Origen(Rs.Value[p]);
                        break;
                    }
                }
            };
            F.FormClosed += (a, b) => { F = null; };
            F.ShowDialog();
        }

        /// <summary>
        /// Destination version of the review. Address words come from Destinatario, and the lookup
        /// passes an empty town instead of the recipient's town, so only the postal code and
        /// RutaCodigo narrow the search.
        /// </summary>
        void DestinoDireccionRevisarEnCodigoPostal()
        {
            var F = new Forms.Rutas.RutasCallejeroCanalizarForm();
            F.Owner = Formulario;
            F.StartPosition = FormStartPosition.CenterParent;
            F.Ini(Des.TextBoxDireccion.Text, Des.TextBoxCodigoPostal.Text, RutaCodigo);
            F.AlAceptar += (_o, _Numero) =>
            {
                if (!string.IsNullOrWhiteSpace(_o.Via) && _o.Via.Length > 3)
                {
                    int p1 = _o.Via.IndexOf(" ");
                    string sVia = _o.Via.Substring(0, p1 != -1 ? p1 : 3);

                    var PalVia = Alb.Destinatario.Direccion.Split(' ');
                    for (int r = 0; r < PalVia.Length; r++)
                    {
                        if (sVia.IndexOf(' ' + PalVia[r]) != -1)
                        {
                            _o.Via = sVia.Replace(' ' + PalVia[r], string.Empty);
                            break;
                        }

                        if (sVia.IndexOf(PalVia[r] + ' ') != -1)
                        {
                            _o.Via = sVia.Replace(PalVia[r] + ' ', string.Empty);
                            break;
                        }
                    }
                }

                Des.TextBoxVia.Text = _o.Via;
                Des.TextBoxDireccion.Text = _o.Domicilio;
                Des.TextBoxCodigoPostal.Text = _o.CodigoPostal;
                Des.TextBoxNumero.Text = _Numero.ToString();
                var Rs = u.c.CanBLL.CanalizarPorCP(_o.CodigoPostal, RutaCodigo, string.Empty);
                if (!Rs.Ok) { return; }
                // As on the origin side, a single result is applied, and a result with the same
                // agency code as the chosen street is applied when one is found.
                if (Rs.Value.Count == 1) Destino(Rs.Value[0]);
                for (int p = 0; p < Rs.Value.Count; p++)
                {
                    if (Rs.Value[p].AgenciaCodigo == _o.AgenciaCodigo)
                    {
                        Destino(Rs.Value[p]);
                        break;
                    }
                }
            };
            F.FormClosed += (a, b) => { F = null; };
            F.ShowDialog();
        }
    }
}
