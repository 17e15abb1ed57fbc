// Stands in for Microsoft SQL Server: a TDS listener on 127.0.0.1 for System.Data.SqlClient,
// keeping each database in an SQLite file (<data>/<name>.sqlite).
// Start: dotnet run --project stubs/SqlServer -- --port 1433 --data <folder> --user sa --password <password>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Beltatra.Stubs.SqlServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int puerto = 1433;
            string carpeta = "sqlserver-data";
            Sesion.Usuario = "sa";
            Sesion.Clave = "sa";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": puerto = int.Parse(args[i + 1]); break;
                    case "--data": carpeta = args[i + 1]; break;
                    case "--user": Sesion.Usuario = args[i + 1]; break;
                    case "--password": Sesion.Clave = args[i + 1]; break;
                    default: Console.Error.WriteLine("Opciones: --port N --data carpeta --user login --password clave"); return 2;
                }
            }
            SQLitePCL.Batteries_V2.Init();
            Directory.CreateDirectory(carpeta);
            BaseDeDatos.Carpeta = Path.GetFullPath(carpeta);
            if (!BaseDeDatos.Existe("master")) BaseDeDatos.Crear("master");

            // Listens on loopback only, unlike SQL Server, which can accept TCP connections on
            // every configured address.
            var oyente = new TcpListener(IPAddress.Loopback, puerto);
            oyente.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + puerto + " data " + BaseDeDatos.Carpeta);
            while (true)
            {
                var cliente = oyente.AcceptTcpClient();
                cliente.NoDelay = true;
                new Thread(() => { using (cliente) new Sesion(cliente).Atender(); }) { IsBackground = true }.Start();
            }
        }
    }
}
