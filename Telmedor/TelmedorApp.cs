using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telmedor
{
    /// <summary>
    /// Arranque de las aplicaciones Telmedor: parámetros de la línea de órdenes, publicación
    /// (canal de actualización) y ejecución del formulario principal.
    /// </summary>
    public static class TelmedorApp
    {
        /// <summary>
        /// Parámetros de la línea de órdenes: "-clave", "/clave" o "-clave=valor", clave en minúsculas.
        /// </summary>
        public static Dictionary<string, string> Parametros { get; private set; } = new Dictionary<string, string>();

        /// <summary>
        /// Publicación en curso (ver Actualizador.ObtenerPublicacion)
        /// </summary>
        public static string Publicacion { get; set; }

        public static Dictionary<string, string> ParseArgs(string[] args)
        {
            Parametros = new Dictionary<string, string>();
            foreach (string arg in args ?? new string[0])
            {
                string a = arg.Trim().TrimStart('-', '/');
                if (a.Length == 0) continue;
                int i = a.IndexOfAny(new[] { '=', ':' });
                string clave = (i < 0 ? a : a.Substring(0, i)).ToLowerInvariant();
                Parametros[clave] = i < 0 ? "" : a.Substring(i + 1);
            }
            return Parametros;
        }

        public static void Run(Type formulario, string[] args, Image icono)
        {
            Run(formulario, false, 0, args, false, icono);
        }

        public static void Run(Type formulario, bool bypass, int nivel, string[] args, bool unico, Image icono)
        {
            if (Parametros.Count == 0) ParseArgs(args);
            // Con argumentos, el formulario que tiene constructor (string[]) los recibe.
            Form f = (args != null && args.Length > 0 && formulario.GetConstructor(new[] { typeof(string[]) }) != null)
                ? (Form)Activator.CreateInstance(formulario, new object[] { args })
                : (Form)Activator.CreateInstance(formulario);
            if (icono != null)
                f.Icon = Icon.FromHandle(new Bitmap(icono, 32, 32).GetHicon());
            Application.Run(f);
        }
    }
}
