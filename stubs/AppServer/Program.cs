// Stands in for the app server: starts the FACTService host of stubs/AppServer on this machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Beltatra.FACT.Comunicaciones;
using Beltatra.FACT.Comunicaciones.FACTService;

namespace Beltatra.FACT.AppServer
{
    public static class Program
    {
        /// <summary>
        /// mono AppServer.exe [fichero de ajustes]; sin argumento lee AppServer.settings junto al programa.
        /// Escucha hasta que se le termina.
        /// </summary>
        public static int Main(string[] args)
        {
            string fichero = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppServer.settings");
            Dictionary<string, string> ajustes = LeerAjustes(fichero);
            string carpeta = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(fichero)), ajustes["CarpetaArchivos"]);
            string direccion = "net.tcp://127.0.0.1:" + ajustes["Puerto"] + "/" + CONES.WCFSETTINGS.ServiceWCFName;

            NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
            // Same quotas as the client (Servidor.ConectarWCF), so large downloads pass.
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReceiveTimeout = TimeSpan.MaxValue;

            ServiceHost host = new ServiceHost(new FACTServerService(ajustes, carpeta));
            host.AddServiceEndpoint(typeof(IFACTServerService), binding, direccion);
            host.Open();
            Console.WriteLine("AppServer escuchando en " + direccion + " (archivos en " + carpeta + ")");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// Líneas Clave=Valor; las vacías y las que empiezan por # no cuentan.
        /// </summary>
        private static Dictionary<string, string> LeerAjustes(string _fichero)
        {
            Dictionary<string, string> salida = new Dictionary<string, string>();
            foreach (string linea in File.ReadAllLines(_fichero))
            {
                int i = linea.IndexOf('=');
                if (linea.TrimStart().StartsWith("#") || i < 0) continue;
                salida[linea.Substring(0, i).Trim()] = linea.Substring(i + 1).Trim();
            }
            return salida;
        }
    }
}
