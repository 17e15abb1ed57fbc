/*
 * Runs the start-up sequence of the main ribbon window and opens its child windows. Login first
 * checks the build's version label and gates the run on it. It then shows the modal login dialog,
 * reloads the logged user, shows an optional remote notice and a once-per-version change log,
 * adjusts the ribbon to the user's profile, and finally opens the main child window. Most
 * *_FormOpen methods keep one instance per window in a field of the class: if that field still
 * holds a window it is brought to the front, otherwise a new one is created, and its FormClosed
 * handler sets the field back to null so the next call builds a fresh one. The delivery-note
 * openers are different: each call creates a new owned window, and their accept handlers store two
 * continue options in the shared settings.
 */
using DevExpress.Data;
using DevExpress.Office.Utils;
using DevExpress.Utils.CodedUISupport;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.DotNet.PlatformAbstractions;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.Forms;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.Articulos.Puentes;
using Beltatra.FACT.Forms.Trafico;
using Beltatra.FACT.VO;
using Util = Beltatra.Commons.Tools.Util;


namespace Beltatra.FACT.Forms
{
    public partial class MDIRibbonParent : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Login
        /// <summary>
        /// Returns any failing result from the version check or the user lookup unchanged. When the
        /// login is cancelled it requests Application.Exit and returns a result whose Procesados is
        /// set to 666. Otherwise it returns an Ok result after the main window is open.
        /// </summary>
        private ResultVO Login()
        {
            // Any open PersonalFrm is closed and its field cleared, so the next opener of that
            // window builds a new one for the user who is about to log in.
            if (PersonalFrm != null)
            {
                PersonalFrm.Close();
                PersonalFrm = null;
            }

            ResultVO result = new ResultVO();

            TelmedorLog.Info($"PUNTO L 2");

            Boolean ok = false;

            // The version label is read from the executable path; if it cannot be identified, the
            // failing result is returned before any dialog or login is shown.
            ResultVO<String> rsp_version = Util.IdentificarVersion(Application.ExecutablePath, false, "alfa");
            if (!rsp_version.Ok) return rsp_version;

            String version = rsp_version.Value;

            // For labels starting with ALFA, BETA or OMEGA, the user must answer Yes in the
            // matching warning dialog. Any other answer requests application exit, closes this
            // form and returns a new ResultVO instead of continuing to the login.
            if (version.StartsWith("ALFA"))
            {
                VersionAlfaForm f =  new VersionAlfaForm();
                DialogResult r = f.ShowDialog();
                if (r != DialogResult.Yes) { Application.Exit();Close(); return new ResultVO();}
            }
            if (version.StartsWith("BETA"))
            {
                VersionBetaForm f = new VersionBetaForm();
                DialogResult r = f.ShowDialog();
                if (r != DialogResult.Yes) { Application.Exit();Close(); return new ResultVO(); }
            }
            if (version.StartsWith("OMEGA"))
            {
                VersionOmegaForm f = new VersionOmegaForm();
                DialogResult r = f.ShowDialog();
                if (r != DialogResult.Yes) { Application.Exit();Close(); return new ResultVO(); }
            }
            if (version.StartsWith("GIGGA"))
            {
            }
            // For PUBLIC the dialog's answer is not checked, so the login always continues after
            // it.
            if (version.StartsWith("PUBLIC"))
            {
                VersionOfflineForm f = new VersionOfflineForm();
                DialogResult r = f.ShowDialog();
            }
            if (version.StartsWith("OFFLINE"))
            {

            }
            // The label is stored in three places: Program.Ver, the status-bar caption and the
            // metrics text. The caption is appended to, so each call to Login adds the label once
            // more.
            Program.Ver = version;
            this.barStaticItemVersionInfo.Caption += " " + version;
            Beltatra.FACT.BLL.Metricas.versionTxt = version;


            //PARAMETROS
            PersonaVO personaVO = Beltatra.FACT.DAL.usrLogged.Usuario;


            // The dialog reports its outcome through the Ok event, which copies the flag into the
            // local ok and closes the dialog; closing the dialog any other way leaves ok false.
            LoginForm f2 = new LoginForm();
            f2.Owner = this; 
            f2.StartPosition = FormStartPosition.CenterParent;
            f2.Ok += (p) => { ok = p; f2.Close(); };
            f2.ShowDialog();

            // A missing logged user or a false flag ends the run: the stack trace is logged, exit
            // is requested, and the method returns without touching the ribbon.
            if (Beltatra.FACT.DAL.usrLogged.Usuario == null || !ok)
            {
                TelmedorLog.Info($"PUNTO M System.Windows.Forms.Application.Exit(); {System.Environment.StackTrace.ToString()}");
                System.Windows.Forms.Application.Exit();
                result.Procesados = 666;
                return result;
            }
            else
            {
                // The logged user is reloaded by its code, so usrLogged.Usuario holds the record
                // returned by BuscarPorCodigo; if the lookup fails, that result is returned before
                // HayConexion is set or the tray icon is shown.
                PersonalBLL b = new PersonalBLL();
                ResultVO<PersonaVO> rsp = b.BuscarPorCodigo(usrLogged.Usuario.Codigo, null);
                if (!rsp.Ok)
                {
                    return rsp;
                }
                usrLogged.Usuario = rsp.Value;
                usrLogged.HayConexion = true;

                notifyIconApp.Visible = true;

                // The notice step is best-effort. The address is built from the client code in the
                // configuration and Program.v.Publicacion. The reply is downloaded to a temporary
                // file, read with the system default encoding, and the file is then deleted. Any
                // exception is swallowed and the login continues.
                try
                {
                    String dir = "http://app.telmedor.com/Telmedor/default.aspx?act=getproperties_archivo&_user=" + usrLogged.Configuracion.TelmedorClienteCodigo 
                    + "&_project=" + Program.v.Publicacion;
                    WebClient wc2 = new WebClient();
                    String tmpFichero = Util.GetTempFileName();
                    wc2.DownloadFile(dir, tmpFichero);
                    String txt = System.IO.File.ReadAllText(tmpFichero, System.Text.Encoding.Default);
                    Util.BorrarTemporal(tmpFichero);

                    // A reply containing the ERROR_NO_HAY_EMAIL marker shows nothing; any other
                    // reply opens AvisoInicialForm modally over this form, passing it the same
                    // address.
                    if (!txt.Contains("ERROR_NO_HAY_EMAIL"))
                    {
                        AvisoInicialForm f = new AvisoInicialForm(dir);
                        f.ShowDialog(this);
                    }
                }
                catch (Exception) { }

                // The change log appears once per product version: it shows when the version
                // stored in the settings differs from the running one. The new version is then
                // saved at once, so that, for example, stored X and running Y shows the form and
                // stores Y, and the next start with Y skips it.
                if (u.s.Version != EnsambladoInfo.ProductVersion)
                {
                    ProgramaCambios();
                    u.s.Version = EnsambladoInfo.ProductVersion;
                    Beltatra.Commons.Aplicacion.BeltatraApp.SettingsGrabar();

                }


                // The access record carries the user's GUID and a detail string of user code and
                // version label joined by a pipe; for example, user code 15 gives "15|" followed
                // by the label.
                usrLogged.Registro((RegistroEn)Comunicaciones.RegistroEn.Access, usrLogged.Usuario.GUID, usrLogged.Usuario.Codigo + "|" + version);
                // Users with ControlMercancia first have everything hidden and then only the
                // goods-control items shown; all other users have everything shown and then a
                // further set hidden by OcultarMierda.
                if (usrLogged.Usuario.ControlMercancia)
                {
                    Metricas.Log("LOGIN CON CONTROL VISUAL DE MERCANCIA", "");
                    OcultarMostrarTodo(false);
                    OcultarMostrarControlMercancia();
                }
                else
                {
                    OcultarMostrarTodo(true);
                    OcultarMierda();

                }

                // The test page is visible only when usrLogged.TelmedorOficinaEstamos is true.
                ribbonPageTest.Visible = usrLogged.TelmedorOficinaEstamos;

                // Metrics are gathered and the main child window is opened only after the ribbon
                // has been set up for this user.
                Beltatra.FACT.BLL.SistemaBLL.MetricasVarias();

                IniFrm_FormOpen();


                return new ResultVO(true);
            }
        }
        #endregion
        /// <summary>
        /// Shows the change-log window modally, owned by and centred on this form; Login waits here
        /// until it is closed before saving the new version.
        /// </summary>
        private void ProgramaCambios()
        {
            AyudaSoporte.ProgramaCambiosForm f = new Forms.AyudaSoporte.ProgramaCambiosForm();
            f.Owner = this; ;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }





        /// <summary>
        /// Opens the main child window or brings the existing one forward. Ini(this) hands the form
        /// a reference to this parent before it becomes an MDI child. Its FormClosed handler clears
        /// IniFrm, so a later call (Login calls this as its last step) creates a new one.
        /// </summary>
        internal void IniFrm_FormOpen()
        {
            if (IniFrm != null)
            {
                IniFrm.BringToFront();
                return;
            }

            IniFrm = new PrincipalForm();
            IniFrm.Ini(this);
            IniFrm.MdiParent = this;
            // Both branches of this handler are empty, so closing proceeds the same way whatever
            // the close reason.
            IniFrm.FormClosing += (System.Object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {

                }
                else

                {

                }
            };
            IniFrm.FormClosed += (System.Object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                IniFrm = null;
            };
            IniFrm.Disposed += (System.Object sender, System.EventArgs e) =>
            {
            };
            // TopMost is set off explicitly before showing the form inside the MDI client.
            IniFrm.TopMost = false;
            IniFrm.Show();
        }
        #region cosas
        /// <summary>
        /// Ribbon button that opens the maps-directions window through the single-instance opener
        /// below.
        /// </summary>
        private void barButtonItemGooleDirecciones_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GooMpDirecFrm_FormOpen();
        }
        /// <summary>
        /// Single-instance opener: a second click brings the open window forward, and FormClosed
        /// clears the field so the next click recreates it.
        /// </summary>
        internal void GooMpDirecFrm_FormOpen()
        {
            if (GooMpDirecFrm != null)
            {
                GooMpDirecFrm.BringToFront();
                return;
            }

            GooMpDirecFrm = new Beltatra.FACT.Forms.Google.GoogleMapsDireccionesForm();
            GooMpDirecFrm.MdiParent = this;
            GooMpDirecFrm.FormClosing += (System.Object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
                if (e.CloseReason == CloseReason.MdiFormClosing)
                {

                }
            };
            GooMpDirecFrm.FormClosed += (System.Object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                GooMpDirecFrm = null;
            };
            GooMpDirecFrm.Disposed += (System.Object sender, System.EventArgs e) =>
            {
            };
            GooMpDirecFrm.Show();
        }
        #endregion
        //=================================Urbanos===========================
        private void barButtonItemUrbanosServFijos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UrbanosServFijosFrm_FormOpen();
        }
        /// <summary>
        /// Same single-instance pattern as the other MDI children: the existing window is reused
        /// while UrbanosServFijosFrm is non-null.
        /// </summary>
        internal void UrbanosServFijosFrm_FormOpen()
        {
            if (UrbanosServFijosFrm != null)
            {
                UrbanosServFijosFrm.BringToFront();
                return;
            }

            UrbanosServFijosFrm = new UrbanoServicioFijosForm();
            UrbanosServFijosFrm.MdiParent = this;
            UrbanosServFijosFrm.FormClosing += (System.Object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
                if (e.CloseReason == CloseReason.MdiFormClosing)
                {

                }
            };
            UrbanosServFijosFrm.FormClosed += (System.Object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                UrbanosServFijosFrm = null;
            };
            UrbanosServFijosFrm.Disposed += (System.Object sender, System.EventArgs e) =>
            {
            };
            UrbanosServFijosFrm.Show();
        }








        /// <summary>
        /// Ribbon button for the delivery-note query window.
        /// </summary>
        private void barButtonItemAlbaranes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AlbConsulFrm_FormOpen();
        }
        /// <summary>
        /// Keeps one delivery-note query window inside the MDI client; FormClosed resets
        /// AlbConsulFrm so it can be opened again.
        /// </summary>
        internal void AlbConsulFrm_FormOpen()
        {
            if (AlbConsulFrm != null)
            {
                AlbConsulFrm.BringToFront();
                return;
            }

            AlbConsulFrm = new AlbaranesConsultaForm();
            AlbConsulFrm.MdiParent = this;
            AlbConsulFrm.FormClosing += (System.Object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
                if (e.CloseReason == CloseReason.MdiFormClosing)
                {

                }
            };
            AlbConsulFrm.FormClosed += (System.Object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                AlbConsulFrm = null;
            };
            AlbConsulFrm.Disposed += (System.Object sender, System.EventArgs e) =>
            {
            };
            AlbConsulFrm.Show();
        }









        /// <summary>
        /// Modal variant of the pattern: ShowDialog blocks until the window closes and the field is
        /// then cleared. The field is therefore non-null only while the dialog is showing, which is
        /// the only time the BringToFront branch can run.
        /// </summary>
        internal void EnsayoFrm_FormOpen()
        {
            if (EnsayoFrm != null)
            {
                EnsayoFrm.BringToFront();
                return;
            }

            EnsayoFrm = new Beltatra.FACT.Ensayo.EnsayoForm();
            EnsayoFrm.ShowDialog();
            EnsayoFrm = null;
        }

        /// <summary>
        /// Same modal pattern for the FTP route-processes window: RutaFTPFrm is set only while the
        /// dialog is open.
        /// </summary>
        internal void ProcesosFTPRutas()
        {
            if (RutaFTPFrm != null)
            {
                RutaFTPFrm.BringToFront();
                return;
            }

            RutaFTPFrm = new Beltatra.FACT.Forms.Rutas.RutaProcesosFTPForm();
            RutaFTPFrm.ShowDialog();
            RutaFTPFrm = null;
        }


        /// <summary>
        /// Same modal pattern for the test window; it is not an MDI child, so it shows as a
        /// separate dialog.
        /// </summary>
        internal void TestForm_FormOpen()
        {
            if (TestForm != null)
            {
                TestForm.BringToFront();
                return;
            }

            TestForm = new Beltatra.FACT.Ensayo.Test1Form();
            TestForm.ShowDialog();
            TestForm = null;
        }



        /// <summary>
        /// Same single-instance pattern, but the client window uses named handler methods instead
        /// of lambdas.
        /// </summary>
        internal void ClintsFrm_FormOpen()
        {
            if (ClintsFrm != null)
            {
                ClintsFrm.BringToFront();
                return;
            }

            ClintsFrm = new Beltatra.FACT.Forms.Admin.Clientes.ClientesForm();
            ClintsFrm.MdiParent = this;
            ClintsFrm.FormClosing += ClintsFrm_FormClosing;
            ClintsFrm.FormClosed += ClintsFrm_FormClosed;
            ClintsFrm.Disposed += ClintsFrm_Disposed;
            ClintsFrm.Show();
        }

        private void ClintsFrm_Disposed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clearing ClintsFrm lets the next ClintsFrm_FormOpen create a new client window instead
        /// of bringing a closed one forward.
        /// </summary>
        private void ClintsFrm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            ClintsFrm = null;
        }

        /// <summary>
        /// Handles closing of the client window; the MDI-closing branch is empty, so closing is
        /// never cancelled here.
        /// </summary>
        private void ClintsFrm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.MdiFormClosing)
            {

            }
        }



        /// <summary>
        /// Single-instance opener whose FormClosed handler also disposes the window. The field
        /// still refers to the closing form at that point, so Dispose runs on it before the
        /// reference is cleared.
        /// </summary>
        internal void RegListFrm_FormOpen()
        {
            if (RegListFrm != null)
            {
                RegListFrm.BringToFront();
                return;
            }

            RegListFrm = new Beltatra.FACT.Forms.Admin.RegistrosForm();
            RegListFrm.MdiParent = this;
            RegListFrm.FormClosing += (System.Object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
            };
            RegListFrm.FormClosed += (System.Object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                RegListFrm.Dispose();
                RegListFrm = null;
            };
            RegListFrm.Show();
        }




        /// <summary>
        /// Same as RegListFrm_FormOpen, except the window opens maximized within the MDI client.
        /// </summary>
        internal void ImpresiRegsFrm_FormOpen()
        {
            if (ImpresiRegsFrm != null)
            {
                ImpresiRegsFrm.BringToFront();
                return;
            }

            ImpresiRegsFrm = new Beltatra.FACT.Forms.Admin.ImpresionRegistrosForm();
            ImpresiRegsFrm.MdiParent = this;
            ImpresiRegsFrm.WindowState = FormWindowState.Maximized;

            ImpresiRegsFrm.FormClosing += (System.Object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
            };
            ImpresiRegsFrm.FormClosed += (System.Object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                ImpresiRegsFrm.Dispose();
                ImpresiRegsFrm = null;
            };
            ImpresiRegsFrm.Show();
        }



        /// <summary>
        /// Single-instance opener for the taxes window; both branches of its closing handler are
        /// empty.
        /// </summary>
        internal void ImpTipFrm_FormOpen()
        {
            if (ImpTipFrm != null)
            {
                ImpTipFrm.BringToFront();
                return;
            }

            ImpTipFrm = new Beltatra.FACT.Forms.Admin.Impuestos.ImpuestosForm();
            ImpTipFrm.MdiParent = this;
            ImpTipFrm.FormClosing += (System.Object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {


                }
                else
                {

                }
            };
            ImpTipFrm.FormClosed += (System.Object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                ImpTipFrm = null;
            };
            ImpTipFrm.Show();
        }





        /// <summary>
        /// Single-instance opener for the payment-methods window.
        /// </summary>
        internal void FormsPagoFrm_FormOpen()
        {
            if (FormsPagoFrm != null)
            {
                FormsPagoFrm.BringToFront();
                return;
            }

            FormsPagoFrm = new Beltatra.FACT.Forms.Admin.PagoForma.PagoFormasForm();
            FormsPagoFrm.MdiParent = this;
            FormsPagoFrm.FormClosing += (System.Object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
                if (e.CloseReason == CloseReason.MdiFormClosing)
                {

                }
            };
            FormsPagoFrm.FormClosed += (System.Object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                FormsPagoFrm = null;
            };
            FormsPagoFrm.Show();
        }




        /// <summary>
        /// Single-instance opener for the companies window; its FormClosed handler clears
        /// SociedFrm.
        /// </summary>
        internal void SociedFrm_FormOpen()
        {
            if (SociedFrm != null)
            {
                SociedFrm.BringToFront();
                return;
            }

            SociedFrm = new Beltatra.FACT.Forms.Admin.Sociedad.SociedadesForm();
            SociedFrm.MdiParent = this;
            SociedFrm.FormClosing += (System.Object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
                if (e.CloseReason == CloseReason.MdiFormClosing)
                {

                }
            };
            SociedFrm.FormClosed += (System.Object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                SociedFrm = null;
            };
            SociedFrm.Disposed += (System.Object sender, System.EventArgs e) =>
            {
            };
            SociedFrm.Show();


        }



        /// <summary>
        /// Single-instance opener for the zones window.
        /// </summary>
        internal void ZonsFrm_FormOpen()
        {
            if (ZonsFrm != null)
            {
                ZonsFrm.BringToFront();
                return;
            }

            ZonsFrm = new Beltatra.FACT.Forms.Admin.MapaDivision.ZonasForm();
            ZonsFrm.MdiParent = this;
            ZonsFrm.FormClosing += (System.Object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
                if (e.CloseReason == CloseReason.MdiFormClosing)
                {

                }
            };
            ZonsFrm.FormClosed += (System.Object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                ZonsFrm = null;
            };
            ZonsFrm.Disposed += (System.Object sender, System.EventArgs e) =>
            {
            };
            ZonsFrm.Show();
        }



        /// <summary>
        /// Single-instance opener for the articles window, which is an ArticulosPuentesForm2.
        /// </summary>
        internal void ArtsFrm_FormOpen()
        {
            if (ArtsFrm != null)
            {
                ArtsFrm.BringToFront();
                return;
            }

            ArtsFrm = new ArticulosPuentesForm2();
            ArtsFrm.MdiParent = this;
            ArtsFrm.FormClosing += (System.Object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
                if (e.CloseReason == CloseReason.MdiFormClosing)
                {

                }
            };
            ArtsFrm.FormClosed += (System.Object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                ArtsFrm = null;
            };
            ArtsFrm.Show();
        }


        /// <summary>
        /// Single-instance opener for the rates window.
        /// </summary>
        internal void TarifsFrm_FormOpen()
        {
            if (TarifsFrm != null)
            {
                TarifsFrm.BringToFront();
                return;
            }


            TarifsFrm = new Beltatra.FACT.Forms.Admin.Tarifas.TarifasForm();
            TarifsFrm.MdiParent = this;
            TarifsFrm.FormClosing += (System.Object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
                if (e.CloseReason == CloseReason.MdiFormClosing)
                {

                }
            };
            TarifsFrm.FormClosed += (System.Object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                TarifsFrm = null;
            };
            TarifsFrm.Show();
        }











        /// <summary>
        /// Opens a blank delivery-note window through AlbFrm_FormOpenV2, with id 0 and both
        /// continue options off.
        /// </summary>
        internal void AlbFrm_FormOpen(FormularioModoEn _Tran)
        {
            AlbFrm_FormOpenV2(0, false, false);

        }
        /// <summary>
        /// Opens a blank local delivery-note window through AlbLocFrm_FormOpenV2, with id 0 and
        /// both continue options off.
        /// </summary>
        internal void AlbLocFrm_FormOpen()
        {
            AlbLocFrm_FormOpenV2(0, false, false);

        }
        /// <summary>
        /// Unlike the single-instance openers, each call creates a new window and points AlbFrm at
        /// it, so several note windows can be open at once. An id below 1 opens in Nuevo mode and
        /// any other id in Modificar: 0 or -5 give Nuevo, 42 gives Modificar.
        /// </summary>
        internal void AlbFrm_FormOpenV2(long _Id, Boolean _GrabarYCont = false, Boolean _GrabarYContCliDep = false,
            String _CodCliCont = "", String _CodDepCont = "", String _CodCecoCont = "")
        {
            FormularioModoEn md = FormularioModoEn.Nuevo;
            if (_Id < 1) md = FormularioModoEn.Nuevo; else md = FormularioModoEn.Modificar;


            AlbFrm = new AlbaranFormV2();


            // Ini receives the mode, the id, the _CodCliCont, _CodDepCont and _CodCecoCont codes
            // and both continue flags; the remaining arguments are fixed here.
            AlbFrm.Ini(md, _Id, 0, _CodCliCont, _CodDepCont, _CodCecoCont, null, false, false, _GrabarYCont, _GrabarYContCliDep);


            // The window is owned by this form rather than being an MDI child, so it floats above
            // the main window instead of inside the MDI client.
            AlbFrm.Owner = this; ;
            // Accepting the note routes the continue options to AlbFrm_AlAceptarV2, and closing
            // goes to AlbFrm_FormClosedV2, which disposes the window.
            AlbFrm.AlAceptar += AlbFrm_AlAceptarV2;
            AlbFrm.FormClosed += AlbFrm_FormClosedV2;
            AlbFrm.Show();

            _GrabarYCont = false;
            _GrabarYContCliDep = false;
            _CodCliCont = "";
            _CodDepCont = "";
            _CodCecoCont = "";
        }

        /// <summary>
        /// Local-note counterpart of AlbFrm_FormOpenV2 with the same rules: no instance check, mode
        /// taken from the id, and an owned rather than MDI window.
        /// </summary>
        internal void AlbLocFrm_FormOpenV2(long _Id, Boolean _GrabarYCont = false, Boolean _GrabarYContCliDep = false,
            String _CodCliCont = "", String _CodDepCont = "", String _CodCecoCont = "")
        {


            FormularioModoEn md = FormularioModoEn.Nuevo;
            if (_Id < 1)
            {
                md = FormularioModoEn.Nuevo;
            }
            else
            {
                md = FormularioModoEn.Modificar;
            }


            AlbLocFrm = new AlbaranLocalFormV2();
            // AlbaranLocalFormV2.Ini takes its arguments in a different order from
            // AlbaranFormV2.Ini: the two fixed false values come right after the id, and the
            // continue flags come last.
            AlbLocFrm.Ini(md, _Id, false, false, _CodCliCont, _CodDepCont, _CodCecoCont, _GrabarYCont, _GrabarYContCliDep);


            AlbLocFrm.Owner = this; ;
            AlbLocFrm.AlAceptar += AlbLocFrm_AlAceptarV2;
            AlbLocFrm.FormClosed += AlbLocFrm_FormClosedV2;
            AlbLocFrm.Show();

            _GrabarYCont = false;
            _GrabarYContCliDep = false;
            _CodCliCont = "";
            _CodDepCont = "";
            _CodCecoCont = "";
        }




        /// <summary>
        /// A note accepted in the window opened from the ribbon: its two continue options stay in
        /// the settings, from which the other windows that open notes take them.
        /// </summary>
        private void AlbFrm_AlAceptarV2(AlbaranVO _Alb, bool _Continuar, bool _ContinuarCliDep)
        {
            u.s.AlbaranGrabarYContinuar = _Continuar;
            u.s.AlbaranGrabarYContinuarCliDep = _ContinuarCliDep;
            Beltatra.Commons.Aplicacion.BeltatraApp.SettingsGrabar();
        }

        /// <summary>
        /// Same as AlbFrm_AlAceptarV2, for local delivery notes.
        /// </summary>
        private void AlbLocFrm_AlAceptarV2(AlbaranVO _Alb, bool _Continuar, bool _ContinuarCliDep)
        {
            u.s.AlbaranGrabarYContinuar = _Continuar;
            u.s.AlbaranGrabarYContinuarCliDep = _ContinuarCliDep;
            Beltatra.Commons.Aplicacion.BeltatraApp.SettingsGrabar();
        }

        /// <summary>
        /// Several note windows can be open at once, so AlbFrm is cleared only when the window
        /// closing is the latest one opened. For example, after opening A then B, closing A leaves
        /// AlbFrm pointing at B. Every closed window is disposed either way.
        /// </summary>
        private void AlbFrm_FormClosedV2(object sender, FormClosedEventArgs e)
        {
            if (sender == AlbFrm) AlbFrm = null;
            ((Form)sender).Dispose();
        }

        /// <summary>
        /// Same rule for local notes: AlbLocFrm is cleared only if it still refers to the closing
        /// window, and the sender is always disposed.
        /// </summary>
        private void AlbLocFrm_FormClosedV2(object sender, FormClosedEventArgs e)
        {
            if (sender == AlbLocFrm) AlbLocFrm = null;
            ((Form)sender).Dispose();
        }

        /// <summary>
        /// Single-instance opener for the usual-addresses window.
        /// </summary>
        internal void DirHabsFrm_FormOpen()
        {
            if (DirHabsFrm != null)
            {
                DirHabsFrm.BringToFront();
                return;
            }

            DirHabsFrm = new Beltatra.FACT.Forms.Admin.Clientes.DireccionesHabitualesForm();
            DirHabsFrm.MdiParent = this;
            DirHabsFrm.FormClosing += (System.Object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
                if (e.CloseReason == CloseReason.MdiFormClosing)
                {

                }
            };
            DirHabsFrm.FormClosed += (System.Object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                DirHabsFrm = null;
            };
            DirHabsFrm.Show();

        }



        /// <summary>
        /// Single-instance opener for the departments window; its FormClosed handler clears DptsFrm
        /// so the next call recreates it.
        /// </summary>
        internal void DptsFrm_FormOpen()
        {
            if (DptsFrm != null)
            {
                DptsFrm.BringToFront();
                return;
            }

            DptsFrm = new Beltatra.FACT.Forms.Admin.Clientes.DptosForm();
            DptsFrm.MdiParent = this;
            DptsFrm.FormClosing += (System.Object sender, System.Windows.Forms.FormClosingEventArgs e) =>
            {
                if (e.CloseReason == CloseReason.MdiFormClosing)
                {

                }
            };
            DptsFrm.FormClosed += (System.Object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                DptsFrm = null;
            };
            DptsFrm.Show();

        }



    }
}
