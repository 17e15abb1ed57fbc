/*
 * Starts the Windows Forms application and holds its shared session state. Main copies an old
 * temporary folder when needed, rewrites matching desktop shortcuts, checks the OS and runs a
 * preload dialog. Only if that dialog returns OK does Main1 build fresh settings and variables,
 * pass them through BeltatraApp.RunVO, set up DevExpress skins and publish both objects into the
 * static fields of u. Main1 then hands control to TelmedorApp.Run. AdvertenciaVersion lets a
 * warning dialog block use of "PRO" builds.
 */
using System;
using System.Linq;
using System.Drawing.Printing;
using System.ServiceModel;
using System.Windows.Forms;
using System.IO;

using Telmedor.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Aplicacion;
using Beltatra.FACT.Tools.Memoria;
using Beltatra.FACT.Forms;

// The tests use the program's session (u, Program, BeltatraApp) as the program does.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Beltatra.FACT.Tests")]


namespace Beltatra.FACT
{
    #region --> Variables internas
    /// <summary>
    /// Process-wide static state shared by the whole program; Main1 replaces the default s and c
    /// objects with the ones it initializes.
    /// </summary>
    internal class u
    {
        #region --> Constructor
        public u() { }
        #endregion

        #region --> Atributos Internos
        internal static ProgresoVO r = new ProgresoVO();
        internal static SettingsVO s = new SettingsVO();
        /// <summary>
        /// Until Main1 runs, this holds a default VariablesVO; afterwards it is the same object as
        /// Program.v.
        /// </summary>
        internal static VariablesVO c = new VariablesVO();

        internal static string LLamadaString = "Llamada";
        internal static string AlbaranString = "Venta";
        internal static string FacturaString = "Factura";
        /// <summary>Título de los mensajes de facturación</summary>
        internal static string sMsgFac = "Facturación";
        internal static string CaracterInfinito = "ï¿½œ";

        /// <summary>
        /// Read once, when the class is first used, so it keeps the primary screen size from that
        /// moment.
        /// </summary>
        internal static System.Drawing.Rectangle Resolucion = Screen.PrimaryScreen.Bounds;
        #endregion
    }
    #endregion

    /// <summary>
    /// Main class of FACT.
    /// </summary>
    internal static class Program
    {
        #region --> Properties
        /// <summary>
        /// Version prog. Del tipo 'X.XX - Beta Y.YYYY'
        /// </summary>
        public static string Ver { get; internal set; }
        public static SettingsVO s;
        public static VariablesVO v;
        #endregion

        /// <summary>
        /// The main method
        /// </summary>
        /// <param name="_Args">Strings for the main process.</param>
        [STAThread]
        public static void Main(string[] _Args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Any exception in the folder copy or shortcut steps is swallowed, so these steps
            // never stop startup.
            try
            {
                #region --> Agregar carpeta temporales
                string Ruta = Application.StartupPath + "\\";
                // The copy runs only when "Temporales" is missing and "Temporales2" exists, so an
                // existing folder is never overwritten.
                if (!Directory.Exists(Ruta + "Temporales") && Directory.Exists(Ruta + "Temporales2"))
                {
                    Directory.CreateDirectory(Ruta + "Temporales");

                    string[] Archivos = Directory.GetFiles(Ruta + "Temporales2");
                    foreach (string Archivo in Archivos)
                        File.Copy(Archivo, Ruta + "Temporales\\" + Path.GetFileName(Archivo));
                }
                #endregion

                #region --> Ajustar Acceso directo
                string Escritorio = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                string[] Accesos = Directory.GetFiles(Escritorio, "Sendingbay EVO*.lnk");

                foreach (string Acceso in Accesos)
                {
                    var Wsh = new IWshRuntimeLibrary.WshShell();
                    IWshRuntimeLibrary.IWshShortcut Sh = Wsh.CreateShortcut(Acceso) as IWshRuntimeLibrary.IWshShortcut;
                    // Only shortcuts whose target ends with this executable name, in any case, are
                    // rewritten.
                    if (Sh.TargetPath.EndsWith("Sendingbay_Prod_QA.exe", StringComparison.OrdinalIgnoreCase))
                    {
                        //Preparar el nuevo titulo del acceso directo
                        string NewName = Sh.FullName.ToLowerInvariant();
                        NewName = NewName.Replace(@"c:\users\public\desktop\", "");
                        NewName = NewName.Replace(" (prod)", " (qa)");
                        NewName = NewName.Replace(".lnk", " (prod).lnk");
                        string FullName = NewName;

                        // Actualizar el target
                        string OldTarget = Sh.TargetPath;
                        Sh.TargetPath = Sh.TargetPath.Replace("Sendingbay_Prod_QA.exe", "Sendingbay_Prod.exe");
                        // If the renamed executable is absent, the shortcut is skipped; Save has
                        // not been called, so the file stays unchanged.
                        if (!File.Exists(Sh.TargetPath))
                            continue;

                        // The shortcut is saved before it is moved, and the old executable is
                        // deleted only after the move succeeds.
                        Sh.Save();
                        File.Move(Acceso, FullName);
                        File.Delete(OldTarget);
                    }
                }
                #endregion
            }
            catch (Exception) { }

            #region --> OS control
            // If the OS version string cannot be parsed, an empty Version with Major 0 is used, so
            // the warning dialog is shown.
            Version WinVer = Version.TryParse(Microsoft.DotNet.PlatformAbstractions.RuntimeEnvironment.OperatingSystemVersion, out Version Leida) ? Leida : new Version();
            // The warning dialog's result is not checked, so startup continues after it closes.
            if ((!Environment.Is64BitOperatingSystem) || (WinVer.Major < 10))
                new Version32BitsForm().ShowDialog();
            #endregion

            #region --> Complete Update
            // Any result other than OK ends Main without calling Main1.
            DialogResult r = new PreloadForm().ShowDialog();
            if (r != DialogResult.OK)
                return;
            #endregion

            Main1(_Args);
        }

        /// <summary>
        /// The main1, extracted from Main.
        /// </summary>
        /// <param name="_Args">Strings for the main process.</param>
        public static void Main1(string[] _Args)
        {
            #region --> Inicializador. Aunque Ya se habrá inicializado en el Preload
            s = new SettingsVO();
            v = new VariablesVO();
            Util.BorrarTemporales();

            // If RunVO fails, its message is shown and the process exits with code 1.
            ResultVO RVO = BeltatraApp.RunVO(_Args, s, v, false);
            if (!RVO.Ok)
            {
                MessageBox.Show(RVO.Message, Util.TextoMarca, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(1);
            }
            #endregion
            
            #region --> DevExpress Code
            //
            //   This must be called before framework initialization (usually it is suggested to write this line in your program entry point).
            DevExpress.ExpressApp.FrameworkSettings.DefaultSettingsCompatibilityMode = DevExpress.ExpressApp.FrameworkSettingsCompatibilityMode.v20_1;
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2013 Light Gray");
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += (a, b) =>
            {
                u.c.TemaColorExtraer();

            };
            DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;
            #endregion

            #region --> Atributos internos
            // u.c.Ini runs only after v is assigned to u.c, so it initializes the same object that
            // Program.v refers to.
            u.s = s;
            u.c = v;
            u.c.Ini();

            #region --> Form Icon
            System.Drawing.Image IconForm;
            #endregion

            #region --> Inicio Modo Bypass
            bool Bypass = false;
            // Arguments are compared after upper-casing, so "-bypass" and "/Bypass" both match;
            // the loop stops at the first match.
            foreach (string Arg in _Args)
            {
                if ((Arg.ToUpperInvariant() == "-BYPASS") || (Arg.ToUpperInvariant() == "/BYPASS"))
                {
                    Bypass = true;
                    break;
                }
            }
            #endregion

            #region --> Icon
            IconForm = Properties.Resources.LOGO_SENDINGBAY_GREEN_1_5_CUT2;
            // The logo is resized through BitMapResize with 492 and 284 and a white background
            // before it is passed to Run.
            IconForm = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(IconForm, 492, 284, System.Drawing.Color.White);
            #endregion
            #endregion

            Telmedor.TelmedorApp.ParseArgs(_Args);

            #region --> Version tools
            v.Publicacion = Telmedor.AutoUpdate.Actualizador.ObtenerPublicacion();
            #endregion

            #region --> Ejecución
            // Bypass mode uses the longer Run overload with the extra values true, 3 and false;
            // otherwise the three-argument overload is used.
            if (Bypass)
                Telmedor.TelmedorApp.Run(typeof(MDIRibbonParent), true, 3, _Args, false, IconForm);
            else
                Telmedor.TelmedorApp.Run(typeof(MDIRibbonParent), _Args, IconForm);
            #endregion
        }

        /// <summary>
        /// Comprueba si debe mostrar la advertencia o no.
        /// </summary>
        /// <param name="_start">if set to <c>true</c> [start].</param>
        /// <returns></returns>
        public static bool AdvertenciaVersion(bool _start = false)
        {
            // The dialog is shown only when Ver starts with "PRO" and the user code, upper-cased,
            // is not "PRO2021". In that case only a Yes answer returns true; every other case
            // returns true without a dialog.
            if ((Program.Ver.StartsWith("PRO")) && (v.Usuario.Codigo.ToUpperInvariant() != "PRO2021"))
            {
                DialogResult Resultado = new VersionAlfaForm().ShowDialog();
                if (Resultado != DialogResult.Yes)
                    return false;
            }

            return true;
        }
    }
}
