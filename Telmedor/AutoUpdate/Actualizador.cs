/*
 * Checks an update channel on a server for a newer build of the running application. It downloads
 * the changed files as gzip archives, checks them by MD5 and swaps them into the application
 * folder. ObtenerPublicacion picks the channel from the Parametros switches and stores it in
 * TelmedorApp.Publicacion, which BuscarActualizaciones reads to build the address of the
 * version.xml manifest. BuscarActualizaciones parses the manifest and decides whether to update.
 * It stages every download as an ".upd" file, verifies all hashes, and only then replaces the
 * installed files, copying their access rules. Results go out through the fin callback and also as
 * the returned ResultadoVo.
 */
using Microsoft.Win32.SafeHandles;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Telmedor.AutoUpdate
{
    public static partial class Actualizador
    {
        /// <summary>
        /// Cached newline, used to frame the channel label that the confirmation dialog shows.
        /// </summary>
        private static string nl = Environment.NewLine;

        #region Publicaciones (canal de actualización, también nombre de su carpeta en el servidor)
        /// <summary>
        /// Channel names. BuscarActualizaciones uses each one as a folder segment of the download
        /// URL, and as the prefix of the publicacion value written to the marker file.
        /// </summary>
        public const string ESTABLE = "estable";
        public const string BETA = "beta";
        public const string NIGHTLY = "nightly";
        public const string PRUEBAS = "pruebas";
        public const string SOLOPRUEBAS = "solopruebas";
        #endregion
        /// <summary>
        /// Set to true right after DownloadFileAsync starts and back to false by the
        /// DownloadFileCompleted handler; the wait loop spins on it. Being static, it is shared by
        /// every call to BuscarActualizaciones.
        /// </summary>
        private static bool descargando = false;
        /// <summary>
        /// Only the presence of keys is tested here (beta, nightly, pruebas, solopruebas, forzar
        /// and a dated nightly key); the values are never read.
        /// </summary>
        public static Dictionary<string, string> Parametros { get; set; }
        static Actualizador()
        {
            // Starts empty, so the first ObtenerPublicacion call replaces it with
            // TelmedorApp.Parametros.
            Parametros = new Dictionary<string, string>();
        }

        public static string ObtenerPublicacion()
        {
            // Falls back to the application's parameters when nothing has been set on this class.
            if (Parametros == null || Parametros.Count == 0)
            {
                Parametros = TelmedorApp.Parametros;
            }
            // The order of the checks sets the precedence: beta beats nightly, nightly beats
            // pruebas, pruebas beats solopruebas, and without any of these keys the channel is
            // estable. Nightly is also picked by a key made of "n" followed by today's date in
            // yyyyMMdd form, so such a key only works on that day.
            if (Parametros.ContainsKey("beta"))
            {
                TelmedorApp.Publicacion = BETA;
            }
            else if (Parametros.ContainsKey("nightly") || Parametros.ContainsKey("n" + DateTime.Now.ToString("yyyyMMdd")))
            {
                TelmedorApp.Publicacion = NIGHTLY;
            }
            else if (Parametros.ContainsKey("pruebas"))
            {
                TelmedorApp.Publicacion = PRUEBAS;
            }
            else if (Parametros.ContainsKey("solopruebas"))
            {
                TelmedorApp.Publicacion = SOLOPRUEBAS;
            }
            else
            {
                TelmedorApp.Publicacion = ESTABLE;
            }
            // The result is stored in TelmedorApp.Publicacion as well as returned;
            // BuscarActualizaciones reads it from there.
            return TelmedorApp.Publicacion;
        }

        /// <summary>
        /// BuscarActualizaciones
        /// </summary>
        /// <param name="msg">(string) =></param>
        /// <param name="progress">(int) =></param>
        /// <param name="fin">(ResultadoVo) => </param>
        /// <param name="form">Formulario padre, si no no mostrará el aviso de ánimo de confirmar</param>
        /// <param name="_urlBase">URL donde están las publicaciones del Auto-Update</param>
        /// <returns></returns>
        public static ResultadoVo BuscarActualizaciones(Action<string> msg, Action<int> progress, Action<ResultadoVo> fin, System.Windows.Forms.Form form = null,
            string _urlBase = "https://data.updates.example/apps/" )
        {
            Version VersionActual;
            Version VersionNueva;

            // The product attribute must match the manifest's nombre attribute, and it also builds
            // the channel folder name. The entry-assembly version is the local version compared
            // against the manifest.
            Assembly assem = Assembly.GetEntryAssembly();
            string name = (assem.GetCustomAttributes(typeof(AssemblyTitleAttribute), false)[0] as AssemblyTitleAttribute).Title;
            string product = (assem.GetCustomAttributes(typeof(AssemblyProductAttribute), false)[0] as AssemblyProductAttribute).Product;
            string v = assem.GetName().Version.ToString();
            if (msg != null)
                msg("Iniciando");

            // Leftover ".upd" files from earlier runs (displaced originals and staging copies) are
            // collected from the temp folder and from the whole application tree, then deleted. A
            // file that can't be deleted, for example because it is still in use, is left for a
            // later run.
            List<string> rc =new List<string>();

            rc.AddRange(Directory.GetFiles(Util.GetTempPath(), "*.*upd"));
            rc.AddRange(Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.*upd", SearchOption.AllDirectories));

            foreach(string s in rc)
            {
                try
                {
                    System.IO.File.Delete(s);
                }
                catch (Exception ex)
                {
                    //No se ha podido borrar, pues a ver si se puede la proxima vez
                }

            }

            // While true, no confirmation dialog is shown. The manifest's reinstalar attribute can
            // change it, and Boolean.TryParse sets it to false when that value is not a valid
            // boolean.
            bool _checklocalversion = true;
            VersionActual = new Version(v);
            VersionNueva = new Version("0.0.0.0");
            string modoBeta = "";
            string publicacion = "";
            string urlb = _urlBase;
            // The channel is resolved lazily, only if nothing has set it yet.
            if(string.IsNullOrEmpty(TelmedorApp.Publicacion))
                ObtenerPublicacion();
            string pub2 = TelmedorApp.Publicacion;
            // Except for the first branch, the URL is base + channel + "/" + product with spaces
            // turned into hyphens + "-" + channel + "/". For example, product "Mi App" on beta
            // gives base + "beta/Mi-App-beta/". The first branch leaves the base URL as it is,
            // using an empty string if it is null. publicacion is a prefix that the manifest's
            // carpeta extends and that is later compared with, and written to, the marker file.
            if (pub2 == PRUEBAS)
            {
                urlb = urlb ?? "";
                modoBeta = "";
                publicacion = pub2;
            }
            else if (pub2 == NIGHTLY)
            {
                urlb = urlb + NIGHTLY + "/" + product.Replace(" ", "-") + "-" + NIGHTLY + "/";
                modoBeta = nl + "Nightly [" + NIGHTLY + "] " + nl;
                publicacion = ESTABLE;
            }
            else if (pub2 == BETA)
            {
                urlb = urlb + BETA + "/" + product.Replace(" ", "-") + "-" + BETA + "/";
                modoBeta = nl + "Beta [" + BETA + "]" + nl;
                publicacion = PRUEBAS;
            }
            else if (pub2 == PRUEBAS)
            {
                urlb = urlb + PRUEBAS + "/" + product.Replace(" ", "-") + "-" + PRUEBAS + "/";
                modoBeta = nl + "Pruebas [" + PRUEBAS + "]" + nl;
                publicacion = PRUEBAS;
            }
            else if (pub2 == SOLOPRUEBAS)
            {
                urlb = urlb + SOLOPRUEBAS + "/" + product.Replace(" ", "-") + "-" + SOLOPRUEBAS + "/";
                modoBeta = nl + "SoloPruebas [" + SOLOPRUEBAS + "]" + nl;
                publicacion = SOLOPRUEBAS;
            }
            else
            {
                urlb = urlb + ESTABLE + "/" + product.Replace(" ", "-") + "-" + ESTABLE + "/";
                publicacion = NIGHTLY;
            }
            // The manifest sits at the root of the channel folder, beside the .gz files.
            string updateTagURI = urlb + "version.xml";

            // XmlTextReader opens the URL on the first Read, so network and parse errors are
            // raised inside the try below. DTDs in the manifest are skipped.
            XmlTextReader reader = new XmlTextReader(updateTagURI);
            reader.DtdProcessing = DtdProcessing.Ignore;
            // Maps each installed destination path to its decompressed staging file. Only files
            // that were actually downloaded are added, so this map drives both the hash check and
            // the replacement step.
            Dictionary<string, string> rutas = new Dictionary<string, string>();

            if (msg != null)
                msg("URL: " + updateTagURI);

            // Holds the manifest entry being processed so the outer catch can put its name in
            // front of the error.
            string namefile = "";


            try
            {
                List<UbFileInfo> listafiles = new List<UbFileInfo>();

                // Element names VERSION and FILE are matched case-insensitively, but attribute
                // names are case-sensitive. Each FILE element adds one entry, even if it has no
                // name attribute.
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name.ToUpperInvariant() == "VERSION")
                        {
                            while (reader.MoveToNextAttribute())
                            {
                                if (reader.Name == "version")
                                {
                                    // An invalid version string throws here and ends the whole
                                    // check through the outer catch.
                                    VersionNueva = new Version(reader.Value);
                                }
                                if (reader.Name == "reinstalar")
                                {
                                    Boolean.TryParse(reader.Value, out _checklocalversion);
                                }
                                if (reader.Name == "carpeta")
                                {
                                    // The carpeta attribute is appended to the channel prefix, so
                                    // the marker file records both.
                                    publicacion += reader.Value;
                                }
                                // A manifest for another product (names compared ignoring case)
                                // stops the process before anything is downloaded.
                                if (reader.Name == "nombre" && reader.Value.ToUpperInvariant() != product.ToUpperInvariant())
                                {
                                    if (msg != null)
                                        msg("No concide el Nombre esperado con " + product);
                                    if (fin != null)
                                        fin(new ResultadoVo(false, ""));
                                    return new ResultadoVo(false, "No concide el Nombre esperado con " + product); ;
                                }
                            }
                        }
                        if (reader.Name.ToUpperInvariant() == "FILE")
                        {
                            UbFileInfo uf = new UbFileInfo();
                            while (reader.MoveToNextAttribute())
                            {
                                if (reader.Name == "name")
                                {
                                    uf.nombre = reader.Value;
                                }
                                if (reader.Name == "delete")
                                    Boolean.TryParse(reader.Value, out uf.borrar);
                                if (reader.Name == "MD5")
                                {
                                    uf.hash = reader.Value;
                                }
                            }
                            listafiles.Add(uf);
                        }
                    }
                }
                reader.Close();


                // Decides whether an update goes ahead. If it stays false, control falls through
                // to the "no updates" result at the end.
                bool _is_update_ok = false;


                // A downgrade on any channel is allowed only if Shift is held at the moment this
                // line runs; Control.ModifierKeys reads the live keyboard state.
                if (VersionActual.CompareTo(VersionNueva) > 0 && Control.ModifierKeys == Keys.Shift)
                {
                    //Reinstalará  Debe pasar obligatoriamente por la verificación manual;
                    if (msg != null)
                        msg("Mantener pulsado SHIFT para reinstalar la versión");
                    _is_update_ok = true;
                }
                if (VersionActual.CompareTo(VersionNueva) < 0)
                {
                    if (msg != null)
                        msg("Actualización publicada");
                    _is_update_ok = true;
                }
                if (VersionActual.CompareTo(VersionNueva) != 0)
                {
                    if (pub2 == NIGHTLY || pub2 == PRUEBAS || pub2 == BETA)
                    {
                        if(VersionActual.CompareTo(VersionNueva) < 0)
                        {
                            if (msg != null)
                                msg("Actualización publicada");
                        }
                        else
                        { 
                            if (msg != null)
                                msg("Mantener pulsado SHIFT para reinstalar la versión");
                        }
                        _is_update_ok = true;
                    }
                }
                // The marker file holds the publicacion of the last applied update. With equal
                // versions, a channel switch forces a reinstall when the marker starts with beta
                // and the new value starts with nightly or estable, with nightly and the new one
                // with pruebas, or with pruebas and the new one with estable. Any error reading
                // the marker is ignored, so it only skips this check.
                try
                {
                    string file_publicacion = AppDomain.CurrentDomain.BaseDirectory + "telmedor.autoupdate.publicacion";
                    if (File.Exists(file_publicacion))
                    {
                        string p = File.ReadAllText(file_publicacion);
                        if (VersionActual.CompareTo(VersionNueva) == 0)
                        {
                            if (p.StartsWith(BETA)) //Esto si mañana cambia la publicación no dará prioridad
                            {
                                if (publicacion.StartsWith(NIGHTLY) || publicacion.StartsWith(ESTABLE))
                                {
                                    if (msg != null)
                                        msg("Reinstalando desde la publicación BETA");
                                    _is_update_ok = true;
                                }
                            }
                            if (p.StartsWith(NIGHTLY) && publicacion.StartsWith(PRUEBAS))
                            {
                                if (msg != null)
                                    msg("Reinstalando desde la publicación NIGHTLY");
                                _is_update_ok = true;
                            }
                            if (p.StartsWith(PRUEBAS) && publicacion.StartsWith(ESTABLE))
                            {
                                if (msg != null)
                                    msg("Reinstalando desde la publicación PRUEBAS");
                                _is_update_ok = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {   
                }
                // A publicacion starting with estable, or a forzar switch, suppresses the dialog.
                // The solopruebas switch also forces the update whatever the versions are.
                if (publicacion.StartsWith(ESTABLE)) { _checklocalversion = true; }
                if (Parametros.ContainsKey("forzar")) { _checklocalversion = true; }
                if (Parametros.ContainsKey("solopruebas"))
                {
                    _is_update_ok = true;
                    _checklocalversion = true;
                }


                if (_is_update_ok)
                {

                    // The dialog appears only when the manifest turned off the local check and a
                    // form was passed. Invoke runs MessageBox on the form's UI thread and waits
                    // for it, so r is set before it is tested.
                    if (_checklocalversion == false && form!=null)
                    {
                        DialogResult r = DialogResult.Cancel;

                        form.Invoke((Action)(() =>
                        {
                            r = MessageBox.Show(
                                "Versión actual: " + VersionActual.ToString() +
                                Environment.NewLine +
                                "Versión disponible: " + VersionNueva.ToString() +
                                 modoBeta +
                                Environment.NewLine + "¿Descargar actualización?",
                                 "Actualización", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        }
                        ));
                        if (r != DialogResult.Yes)
                        {
                            if (msg != null)
                                msg("Se cancela la instalación");
                            if (fin != null)
                                fin(new ResultadoVo(false, ""));
                            return new ResultadoVo(false, "Se cancela la instalación"); ;
                        }
                    }



                    // Another running copy of the same executable would hold files open, so the
                    // update stops before any download.
                    if (PriorProcess() != null)
                    {
                        if (form != null)
                            form?.Invoke((Action)(() =>
                            {
                                MessageBox.Show("Otra instancia de la app se está ejecutando. Cierre la aplicación.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            ));
                        if (msg != null)
                            msg("Otra instancia de la app se está ejecutando. Cierre la aplicación.");
                        if (fin != null)
                            fin(new ResultadoVo(false, ""));
                        return new ResultadoVo(false, "Otra instancia de la app se está ejecutando. Cierre la aplicación.");
                    }

                    // Installs under Program Files are refused. ProgramW6432 is checked first,
                    // which on 64-bit Windows is the 64-bit folder, and then ProgramFiles.
                    string apppath = System.AppDomain.CurrentDomain.BaseDirectory;
                    if (apppath.StartsWith(System.Environment.GetEnvironmentVariable("ProgramW6432") ?? System.Environment.GetEnvironmentVariable("ProgramFiles")) ||
                          apppath.StartsWith(System.Environment.GetEnvironmentVariable("ProgramFiles"))
                        )
                    {
                        if (form != null)
                            form?.Invoke((Action)(() =>
                            {
                                MessageBox.Show("La aplicación no se puede actualizar correctamente porque la ruta de instalación 'Archivos de programa' está protegida contra escritura. ", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning)  ;
                            }
                            ));
                        else
                             if (msg != null)
                            msg("La ruta de instalación 'Archivos de programa' está protegida contra escritura. ");
                        if (fin != null)
                            fin(new ResultadoVo(false, ""));
                        return new ResultadoVo(false, "La ruta de instalación 'Archivos de programa' está protegida contra escritura. ");
                    };

                    
                    WebClient wc = new WebClient();
                    // The progress callback gets the percentage of the file being downloaded, so
                    // it restarts at 0 for each file.
                    wc.DownloadProgressChanged += (obj, e) => progress?.Invoke(e.ProgressPercentage);
                    wc.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler((e, f) => descargando = false);



                    string fomTmp = "";
                    string toTmp = "";
                    //Pasamos por todos los archivos de la lista, los descargamos y los descomprimimos junto al destino.
                    foreach (UbFileInfo fi in listafiles)
                    {
                        namefile = fi.nombre;
                        if (msg != null)
                            msg("URL: " + fi.nombre);
                        // Manifest names are paths relative to the application folder and may
                        // include subfolders, which are created below.
                        String nombreFileDest = AppDomain.CurrentDomain.BaseDirectory + fi.nombre;
                        // Full paths are compared, so a name that climbs out of the folder with
                        // ".." throws. The outer catch reports it with the entry name.
                        if (!DentroDeCarpeta(AppDomain.CurrentDomain.BaseDirectory, nombreFileDest))
                            throw new InvalidDataException("La ruta del archivo queda fuera de la carpeta de la aplicación");
                        // Deleted entries are moved to a temp ".upd" name instead of being
                        // deleted; the sweep at the start of a later run removes them.
                        if (fi.borrar)
                        {//borrar si existe
                            if (File.Exists(nombreFileDest))
                                File.Move(nombreFileDest, Util.GetTempFileName() + ".upd");
                        }
                        else
                        { 
                            string ruta = Path.GetDirectoryName(nombreFileDest);
                            if (!Directory.Exists(ruta))
                                Directory.CreateDirectory(ruta);

                            // Each file is fetched as the channel URL + its manifest name + ".gz".
                            string urlDest = urlb + fi.nombre + ".gz";

                            // A file whose MD5 matches the manifest is skipped. A manifest version
                            // with Major of 99990 or more turns off this skip and downloads
                            // everything. Local hashes are lowercase hex, so the manifest MD5 must
                            // be lowercase to match.
                            if (VersionNueva.Major < 99990)
                            {
                                if (File.Exists(nombreFileDest))
                                {
                                    string md5 = GetMD5HashFromFile2(nombreFileDest);
                                    if (fi.hash == md5)
                                    {
                                        continue;
                                    }
                                }
                            }


                            // The download lands in temp, and the decompressed copy is staged
                            // beside its destination, which keeps it on the same volume as
                            // File.Replace needs.
                            fomTmp = Util.GetTempFileName() + ".upd";
                            toTmp = nombreFileDest + ".upd";

                            wc.DownloadFileAsync(new Uri(urlDest), fomTmp);
                            descargando = true;
                            // Waits for the asynchronous download while pumping window messages
                            // through DoEvents, until the completion handler clears the flag.
                            while (descargando)
                            {
                                Application.DoEvents();
                            }

                            if (msg != null)
                                msg("Descomprimie: " + fi.nombre);
                            // Decompresses the downloaded gzip into the staging file; File.Create
                            // overwrites any staging file left from before.
                            FileInfo f1 = new FileInfo(fomTmp);
                            using (FileStream sr = f1.OpenRead())
                            {
                                string new_name = f1.FullName;

                                using (FileStream targetStream = File.Create(toTmp))
                                {
                                    using (System.IO.Compression.GZipStream decompressionStream = new GZipStream(sr, System.IO.Compression.CompressionMode.Decompress))
                                    {
                                        decompressionStream.CopyTo(targetStream);
                                    }
                                }
                            }
                            // Dictionary.Add throws on a repeated destination, so a manifest
                            // listing the same name twice ends in the outer catch.
                            rutas.Add(nombreFileDest, toTmp);
                        }
                    }

                    //Aquí puedo, con los datos que tengo en listafiles guardados hacer md5 
                    foreach (UbFileInfo fi in listafiles)
                    {
                        string n = AppDomain.CurrentDomain.BaseDirectory + fi.nombre;
                        if (rutas.ContainsKey(n))
                        {
                            string localmd5 = GetMD5HashFromFile2(rutas[n]);
                            if (localmd5 != fi.hash)
                            {
                                if (form != null)
                                    form?.Invoke((Action)(() =>
                                    {
                                        MessageBox.Show(
                                            "El archivo " + n + " se ha corrompido durante la descarga, interrumpiendo el proceso de actualización", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    }
                                    ));
                                else
                                    if (msg != null)
                                    msg("El archivo " + n + " se ha corrompido durante la descarga, interrumpiendo el proceso de actualización");
                                if (fin != null)
                                    fin(new ResultadoVo(false, ""));
                                return new ResultadoVo(false, "El archivo " + n + " se ha corrompido durante la descarga, interrumpiendo el proceso de actualización"); ;
                            }
                        }
                    }



                    try
                    {
                        // The entry assembly's access rules are applied to files that are new to
                        // the installation.
                        System.Security.AccessControl.FileSecurity _FileSecurity = System.IO.File.GetAccessControl( assem.Location );

                        foreach ( string key in rutas.Keys )
                        {
                            if (msg != null)
                                msg("Cargando: " + rutas[key]);
                            fomTmp = Util.GetTempFileName() + ".upd";

                            string filename = rutas[key];
                            string fileDest = key;

                            FileSecurity _FileSecurity2 =null;
                            // An existing file's own access rules go onto the staging copy first,
                            // so they survive the swap. File.Replace then moves the staging file
                            // into place and keeps the old content as a temp ".upd" backup.
                            if (File.Exists(fileDest))
                            {
                                _FileSecurity2 = System.IO.File.GetAccessControl(fileDest);
                                System.IO.File.SetAccessControl(filename, _FileSecurity2);
                                System.IO.File.Replace(filename, fileDest, fomTmp);
                            }
                            else
                            { //Si el fichero es nuevo, le doy los permisos del principal
                                System.IO.File.SetAccessControl(filename, _FileSecurity);
                                // New files are copied, so the staging ".upd" stays behind in the
                                // application tree until a later run's sweep deletes it.
                                System.IO.File.Copy(filename, fileDest, true);
                            }
                            
                        }
                        // The marker is rewritten only after every file has been applied; the next
                        // run compares against it.
                        string ubApp = AppDomain.CurrentDomain.BaseDirectory + "telmedor.autoupdate.publicacion";
                        File.Delete(ubApp);
                        File.WriteAllText(ubApp, publicacion);
                    }
                    catch (Exception ex)
                    {
                        if (form != null)
                            form?.Invoke((Action)(() =>
                            {
                                MessageBox.Show(ex.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                            ));
                        else
                             if (msg != null)
                            msg("Error al aplicar la actualización.\r\n" + ex.Message);
                        if (fin != null)
                            fin(new ResultadoVo(false, ""));
                        return new ResultadoVo(false, "Error al aplicar la actualización.\r\n" + ex.Message); 
                    }
                    
                    if (fin != null)
                        fin(new ResultadoVo(true, ""));
                    return new ResultadoVo(true, "");
                }
            }
            catch (Exception exx)
            {
                // Prefixes the error with the name of the manifest entry in progress, when there
                // is one.
                string errmsg = exx.Message;
                if (!string.IsNullOrEmpty(namefile))
                {
                    errmsg = namefile + "\r\n\r\n" + errmsg;
                }
                if (msg != null)
                    msg(errmsg);
                if (fin != null)
                    fin(new ResultadoVo(false, ""));
                return new ResultadoVo(false, "Error al aplicar la actualización.\r\n" + errmsg);
            };
            // Reached when no rule allowed the update.
            if (msg != null)
                msg("No se encontraron actualizaciones disponibles para esta aplicación");
            if (fin != null)
                fin(new ResultadoVo(false, ""));
            return new ResultadoVo(false, "No se encontraron actualizaciones disponibles para esta aplicación");
        }

        public static Process PriorProcess()
        {
            // Returns a System.Diagnostics.Process pointing to
            // a pre-existing process with the same name as the
            // current one, if any; or null if the current process
            // is unique.
            Process curr = Process.GetCurrentProcess();
            Process[] procs = Process.GetProcessesByName(curr.ProcessName);
            foreach (Process p in procs)
            {
                // Comparing the executable paths makes a process with the same name run from
                // another folder not count.
                if (
                    (p.Id != curr.Id) &&
                    (p.MainModule.FileName == curr.MainModule.FileName))
                    return p;
            }
            return null;
        }
        private static bool DentroDeCarpeta(string carpeta, string ruta)
        {
            // A separator is added to the folder so that C:\App does not accept C:\AppOld\x.
            // GetFullPath resolves ".." before the comparison, which ignores case.
            string b = Path.GetFullPath(carpeta);
            if (!b.EndsWith(Path.DirectorySeparatorChar.ToString()))
                b += Path.DirectorySeparatorChar;
            string r = Path.GetFullPath(ruta);
            return r.StartsWith(b, StringComparison.OrdinalIgnoreCase);
        }

        public static string GetMD5HashFromFile2(string filename)
        {
            // Returns the file's MD5 as lowercase hex, two characters per byte and 32 in total,
            // the form the manifest hashes are compared against.
            HashAlgorithm md5 = HashAlgorithm.Create("MD5");
            FileStream fs = File.OpenRead(filename);
            byte[] data = md5.ComputeHash(fs);
            fs.Close();
            string s = "";
            for (int i = 0; i < data.Length; i++)
            {
                s += data[i].ToString("x2").ToLower();
            }
            return s;
        }

        public static string GetMD5HashFromFile(string fileName)
        {
            if (fileName.StartsWith("file:///"))
            {
                fileName = fileName.Substring(8);
            }
            if (fileName.StartsWith(@"\\?\"))
            {
                fileName = @"C:\" + fileName.Substring(7);
            }
            StringBuilder sb = new StringBuilder();
            string f2 = Util.GetTempFileName();
            System.IO.File.Copy( fileName, f2, true);
            MD5 md5 = MD5.Create();
            using (FileStream file = File.Open(f2, FileMode.Open))
            {

                foreach (byte b in md5.ComputeHash(file))
                {
                    sb.Append(b.ToString("x2").ToLower());
                }
            }
            File.Delete(f2);
            return sb.ToString();
        }

        /// <summary>
        /// One FILE entry of the manifest: relative name, whether to remove it, and the expected
        /// MD5 of the uncompressed content. Being a struct, listafiles holds copies of these
        /// values.
        /// </summary>
        private struct UbFileInfo
        {
            public string nombre;
            public bool borrar;
            public string hash;
        }

    }
}
