/*
 * Sets up NLog from a settings object and exposes static logging helpers that send each message
 * both to NLog and, filtered by a shared minimum level, to subscribers of the DebugLog event.
 * Start must run first: it parses the level, builds a daily file target and an optional network
 * target, applies the configuration and writes a banner. Every later helper re-fetches the shared
 * logger under a name built by ActualizaOrigen from the call stack, so the logger name reflects
 * the calling method. The private handlers near the end have the shapes of the application-domain
 * and Windows Forms exception and lifecycle events, and log those events at fixed levels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using NLog;
using NLog.Config;
using NLog.Targets;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Log
{
    public static class TelmedorLog
    {
        private static string nl = Environment.NewLine;
        /// <summary>
        /// Shared by every helper and overwritten at the start of each call with a logger named
        /// after the current caller, so its value only reflects the most recent call.
        /// </summary>
        private static Logger _logger;

        /// <summary>
        /// Set only by Start; the file name is fixed to that day's date when Start runs and is not
        /// recomputed by later calls.
        /// </summary>
        private static string LogFile;
        private static string LogDir;

        private static LogLevel _logLevel = LogLevel.Info; // Nivel posible de log para defecto

        /// <summary>
        /// Sets the same Info level as the field initializer, so DebugLog filtering before Start
        /// behaves as if Info had been configured.
        /// </summary>
        static TelmedorLog()
        {
            // Configuramos el nivel de Log para que ignore todo excepto info.
            _logLevel = LogLevel.Info;
        }

        /// <summary>
        /// Receives a plain-text copy of each message with a level prefix, but only when _logLevel
        /// enables that level; this filtering is separate from the NLog rules.
        /// </summary>
        public static event Action<string> DebugLog;

        /// <summary>
        /// Builds and applies the whole NLog configuration in one pass, replacing any earlier
        /// configuration, then writes the banner to both outputs; this is the only return and it
        /// reports success even when parts of the setup were skipped.
        /// </summary>
        public static ResultVO Start(LogSettingsVO s)
        {
            try
            {
                // NLog's FromString throws for a name it does not recognise; the catch then leaves
                // _logLevel at its previous value (Info on a first call) and only reports the
                // problem through DebugLog.
                _logLevel = LogLevel.FromString(s.LogLevel);
            }
            catch (Exception e)
            {
                DebugLog?.Invoke("Error: No se puede interpretar el tipo <" + s.LogLevel + "> como el nivel de seguridad del Log.");
                DebugLog?.Invoke(e.Message);
            }

            // Uses an empty name here; every later helper replaces this logger with one named by
            // ActualizaOrigen.
            _logger = LogManager.GetLogger("");            

            var config = new LoggingConfiguration();

            string LogDirFileFull = "";

            // Any exception in this block is swallowed, leaving LogDirFileFull empty; since
            // AddTarget runs before the rule is added, a failure in between leaves the file target
            // registered without a rule.
            try
            {
                var fileTarget = new FileTarget();

                LogFile = DateTime.Now.ToString("yyyyMMdd") + ".log";

                if (!string.IsNullOrEmpty(s.LogDir))
                {
                    LogDir = s.LogDir;
                }
                else
                {
                    // Default folder under the local application data path, replaced by
                    // CompanyName and ProductName subfolders when EnsambladoInfo exposes a main
                    // assembly.
                    LogDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\i4/";

                    // Si la propiedad MainAssembly tiene informacion, buscamos si hay titulares para el componente
                    if (EnsambladoInfo.MainAssembly != null)
                    {
                        LogDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\" + EnsambladoInfo.CompanyName + @"\" + EnsambladoInfo.ProductName + @"/";
                    }
                }

                config.AddTarget("file", fileTarget);

                // The separator is appended unconditionally, so LogDir "C:\logs" gives
                // "C:\logs/yyyyMMdd.log" with that day's date as the stem.
                fileTarget.FileName = LogDir + @"/" + LogFile;
                fileTarget.ArchiveEvery = FileArchivePeriod.Day;
                // 1024 * 1024 * 2 = 2097152 bytes; together with the daily archive period, a file
                // rolls over on whichever limit is reached first.
                fileTarget.ArchiveAboveSize = 1024 * 1024 * 2;// 2MB
                fileTarget.MaxArchiveFiles = 999;  // 999 ficheros maximo         
                fileTarget.Encoding = System.Text.Encoding.Default;

                // Only the message text is written, so the per-caller logger names chosen by
                // ActualizaOrigen do not appear in the file output under this layout.
                fileTarget.Layout = "${message}";

                // The same minimum level drives this file rule, the network rule and every
                // DebugLog check, so a single setting controls all outputs.
                var rule2 = new LoggingRule("*", _logLevel, fileTarget);
                config.LoggingRules.Add(rule2);

                LogDirFileFull = fileTarget.FileName.ToString();
            }
            catch
            { }

            // The network target is added only when an address is given; unlike the file setup it
            // is not inside a try block.
            if (!string.IsNullOrEmpty(s.NetLogger))
            {
                var target = new NetworkTarget();
                config.AddTarget("network", target);

                target.Address = s.NetLogger;

                target.Layout = "${message}";

                target.NewLine = true;
                // Split makes NLog break a message longer than the target's maximum size into
                // several sends instead of dropping or rejecting it.
                target.OnOverflow = NetworkTargetOverflowAction.Split;
                target.Encoding = System.Text.Encoding.Default;

                var rule1 = new LoggingRule("*", _logLevel, target);
                config.LoggingRules.Add(rule1);
            }
                  
            // Assigning the configuration applies both targets at once; messages logged before
            // this point went through whatever configuration NLog had before.
            LogManager.Configuration = config;

            try
            {
                // A thread's name can be set only once in .NET, so a second Start on the same
                // thread, or a thread already named elsewhere, lands in the catch.
                Thread.CurrentThread.Name = "Main";
            }
            catch (Exception e)
            {
                _logger.Error("Excepción en Log al cambiar hilo", e.Message);

                DebugLog?.Invoke("Excepción en Log al cambiar hilo" + nl + e.Message);
            }
            
            // Mostramos mensaje de bienvenida
            if(_logLevel <= LogLevel.Info) DebugLog?.Invoke("");
            // Each banner line is guarded separately so that DebugLog subscribers only see the
            // level descriptions at or above the configured level; for example Warn shows only the
            // Warn, Error and Fatal lines.
            if (_logLevel <= LogLevel.Info) DebugLog?.Invoke("=========================================");
            if (_logLevel <= LogLevel.Info) DebugLog?.Invoke("");
            if (_logLevel <= LogLevel.Info) DebugLog?.Invoke("Fecha y hora: " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"));
            if (_logLevel <= LogLevel.Info) DebugLog?.Invoke("Nivel de debug: " + _logLevel.Name);

            if (_logLevel <= LogLevel.Trace) DebugLog?.Invoke("Traza:  El LOG nos permite ver toda la traza de la ejecucion, incluido entradas y salidas de metodos.");
            if (_logLevel <= LogLevel.Debug) DebugLog?.Invoke("Debug:  Conjunto de logs de trazado de los procesos con el objetivo de corregir fallos o detectar incoherencias.");
            if (_logLevel <= LogLevel.Info) DebugLog?.Invoke("Info:   Aqui estaran los logs de mensajes de texto que informen de el funcionamiento del programa.");
            if (_logLevel <= LogLevel.Warn) DebugLog?.Invoke("Warn:   Se mostraran los Warnings del programa, esos caso que el programa ha seguido pero con alguna laguna de informacion o procedimiento.");
            if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("Error:  Errores en los que el programa no ha podido seguir o no ha ejecutado correctamente un proceso.");
            if (_logLevel <= LogLevel.Fatal) DebugLog?.Invoke("Fatal:  Error no controlado, en el que el programa puede que se cierre de manera indebida.");

            if (_logLevel <= LogLevel.Info) DebugLog?.Invoke("Fichero donde se anotaran los logs del programa: " + LogDirFileFull);



            // The NLog copies of the banner are not guarded here because the rules added above
            // already drop levels below _logLevel.
            _logger.Info("");
            _logger.Info("=========================================");
            _logger.Info("");
            _logger.Info("Fecha y hora: " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"));
            _logger.Info("Nivel de debug: " + _logLevel.Name);

            _logger.Trace("Traza:  El LOG nos permite ver toda la traza de la ejecucion, incluido entradas y salidas de metodos.");
            _logger.Debug("Debug:  Conjunto de logs de trazado de los procesos con el objetivo de corregir fallos o detectar incoherencias.");
            _logger.Info("Info:   Aqui estaran los logs de mensajes de texto que informen de el funcionamiento del programa.");
            _logger.Warn("Warn:   Se mostraran los Warnings del programa, esos caso que el programa ha seguido pero con alguna laguna de informacion o procedimiento.");
            _logger.Error("Error:  Errores en los que el programa no ha podido seguir o no ha ejecutado correctamente un proceso.");
            _logger.Fatal("Fatal:  Error no controlado, en el que el programa puede que se cierre de manera indebida.");

            _logger.Info("Fichero donde se anotaran los logs del programa: " + LogDirFileFull);

            if (!string.IsNullOrEmpty(s.NetLogger))
            {
                _logger.Info("Enviando logs por red a: " + s.NetLogger);
                if (_logLevel <= LogLevel.Info) DebugLog?.Invoke("Enviando logs por red a: " + s.NetLogger);
            }

            return new ResultVO(true, "");
        }
        /// <summary>
        /// Builds the logger name from the stack: frame 0 is this method and frame 1 the public
        /// helper, so frame 2 is normally the caller. Below Trace level it returns "Type::Method"
        /// for one frame, stepping one frame further when frame 2 is a method named Trace. For
        /// example Orders.Save calling Info gives "Orders::Save". When called through Progreso,
        /// frame 2 is Progreso itself.
        /// </summary>
        private static string ActualizaOrigen()
        {
            if (_logLevel != LogLevel.Trace)
            {
                var stackFrame = new StackTrace().GetFrame(2);
                if (stackFrame.GetMethod().Name == "Trace") stackFrame = new StackTrace().GetFrame(3);
                return stackFrame.GetMethod().ReflectedType.Name + "::" + stackFrame.GetMethod().Name;
            }
            else
            {
                // Con la traza activa, miramos toda la profundidad de llamadas
                var ret = "";
                // With Trace enabled, walks frames 2 through 9, at most eight, and builds an
                // outermost-first chain. For example, A.Main calls B.Load, which calls Trace:
                // frame 2 gives "B.Load", then frame 3 gives "A.Main::B.Load". Frames of methods
                // named Trace are skipped.
                for (int Llamante = 2; Llamante < 10; Llamante++)
                {
                    var stackFrame = new StackTrace().GetFrame(Llamante);
                    // The walk ends early when the stack runs out, so short stacks return whatever
                    // chain has been built so far.
                    if (stackFrame == null) return ret;

                    var metodo = stackFrame.GetMethod();
                    if (metodo == null) return ret;

                    if (metodo.Name != "Trace")
                    {
                        // Salimos de la recursion cuando encontramos que los metodos llamados no sean dentro de clase TelmedorLog, fuera no se puede saber nada
                        if (Llamante > 2)// La excepcion es en el caso de las propiedades, slo obvio a los metodos
                        {
                            // A method without a reflected type ends the chain with an
                            // "::EXTERNAL" marker.
                            if (metodo.ReflectedType == null) return ret + "::EXTERNAL";

                            // Each of these type-name prefixes ends the walk without adding that
                            // frame, so framework message loops, binding plumbing and this class
                            // itself are left out of the chain.
                            if (metodo.ReflectedType.Name.StartsWith("TelmedorLog")) return ret;
                            if (metodo.ReflectedType.Name.StartsWith("Beltatra.Commons.Log.")) return ret;                         

                            if (metodo.ReflectedType.Name.StartsWith("KeyboardCast"))
                            {
                                if (metodo.Name.StartsWith("WndProc")) return ret; // Control de la ventana de texto
                                if (metodo.Name.StartsWith("TimerFlashing_Tick")) return ret; // Control del cursor de texto
                            }

                            if (metodo.ReflectedType.Name.StartsWith("Version")) return ret; // Comparacion de versiones
                            if (metodo.ReflectedType.Name.StartsWith("PropertyInvoker")) return ret; // Invocacion a metodos por BindingManager
                            if (metodo.ReflectedType.Name.StartsWith("TypeDescriptionNode")) return ret;

                            if (metodo.ReflectedType.Name.StartsWith("Application")) return ret; // Bucle interno de control de Events
                            if (metodo.ReflectedType.Name.StartsWith("ApplicationContext")) return ret; // Bucle interno de aplicacion
                            if (metodo.ReflectedType.Name.StartsWith("SqlConnectionPoolGroup")) return ret; // BBDD
                        }
                        // Frames are joined with "::", while type and method inside one frame use
                        // "." here, unlike the "::" used in the non-trace branch.
                        if (!string.IsNullOrEmpty(ret)) ret = "::" + ret;
                        ret = metodo.ReflectedType.Name + "." + metodo.Name + ret;
                    }
                }

                return ret;
            }
        }

        /// <summary>
        /// Maps a progress line to a level: Info and Message both go to Info, Advertencia to Warn
        /// and Error to Error; None and any other value are ignored without writing anything.
        /// </summary>
        public static void Progreso (ProgresoLinVO _progresoLin)
        {
            switch (_progresoLin.Tipo)
            {
                case ProgresoTipoEn.None:
                    break;
                case ProgresoTipoEn.Info:
                    Info(_progresoLin.Mensaje);
                    break;
                case ProgresoTipoEn.Message:
                    Info(_progresoLin.Mensaje);
                    break;
                case ProgresoTipoEn.Advertencia:
                    Warn(_progresoLin.Mensaje);
                    break;
                case ProgresoTipoEn.Error:
                    Error(_progresoLin.Mensaje);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Logs a failed query at Error level as three parts: the exception with its details, then
        /// the query text, then one line per parameter. A null parameter list is treated as empty.
        /// </summary>
        public static void ErrorEnQuery(Exception _e, string _Query = "", List<DbParameter> _Parametros = null)
        {
            if (_Parametros == null) _Parametros = new List<DbParameter>();

            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            _logger.ErrorException("DATABASEEXCEPTION: " + _e.Message, _e);
            if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("DATABASEEXCEPTION: " + nl + _e.Message);

            _logger.Error(_Query);
            if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("DATABASEEXCEPTION: " + _Query);

            foreach (var param in _Parametros)
            {
                // Each parameter is written as "name --> DbType = value"; a null Value leaves the
                // text after "=" empty, for example "@Id --> Int32 = ".
                _logger.Error(param.ParameterName + " --> " + param.DbType.ToString() + " = " + param.Value?.ToString());
                if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("DATABASEEXCEPTION: " + param.ParameterName + " --> " + param.DbType.ToString() + " = " + param.Value?.ToString());
            }
        }
        /// <summary>
        /// The message goes out at Trace level, but a supplied exception is logged at Error level,
        /// so it is still recorded when tracing is off.
        /// </summary>
        public static void Trace(string _Mensaje = ".", Exception _ex = null)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            _logger.Trace(_Mensaje);
            if (_logLevel <= LogLevel.Trace) DebugLog?.Invoke("Traza: " + _Mensaje);

            if (_ex != null) {
                _logger.ErrorException("Debug - Exception (" + _Mensaje + " - " + _ex.Message, _ex);
                if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("Debug - Exception (" + _Mensaje + nl + _ex.Message);
            }
        }

        /// <summary>
        /// Writes the command as "CommandText --&gt; name=value name=value " at Trace level;
        /// SqlParameter.ToString yields the parameter name. A null command writes nothing at all.
        /// </summary>
        public static void TraceDB(SqlCommand _cmd)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            if (_cmd != null)
            {
                var str = _cmd.CommandText + " --> ";

                foreach (SqlParameter f in _cmd.Parameters)
                {
                    str = str + f.ToString() + "=";
                    // Only a C# null becomes the word "null"; a DBNull value goes through ToString
                    // and adds empty text.
                    if (f.Value == null)
                    {
                        str = str + "null ";
                    }
                    else {
                        str = str + f.Value.ToString() + " ";
                    }
                }

                _logger.Trace(str);
                if (_logLevel <= LogLevel.Trace) DebugLog?.Invoke("Traza: " + str);
            }
        }

        /// <summary>
        /// Same as the single-argument overload, but first writes the message as its own Trace line
        /// when it is not empty.
        /// </summary>
        public static void TraceDB(string _Mensaje, SqlCommand _cmd)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            if (!string.IsNullOrEmpty(_Mensaje))
            {
                _logger.Trace(_Mensaje);
                if (_logLevel <= LogLevel.Trace) DebugLog?.Invoke("Traza: " + _Mensaje);
            }
            
            if (_cmd != null)
            {
                var str = _cmd.CommandText + " --> ";

                foreach (SqlParameter f in _cmd.Parameters)
                {
                    str = str + f.ToString() + "=";
                    if (f.Value == null)
                    {
                        str = str + "null ";
                    }
                    else {
                        str = str + f.Value.ToString() + " ";
                    }
                }

                _logger.Trace(str);
                if (_logLevel <= LogLevel.Trace) DebugLog?.Invoke("Traza: " + str);
            }
        }

        /// <summary>
        /// Same pattern as Trace: the message at Debug level, and any exception as a separate Error
        /// entry with its details.
        /// </summary>
        public static void Debug(string _Mensaje = ".", Exception _ex = null)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            _logger.Debug(_Mensaje);
            if (_logLevel <= LogLevel.Debug) DebugLog?.Invoke("Debug: " + _Mensaje);

            if (_ex != null) {
                _logger.ErrorException("Debug - Exception (" + _Mensaje + " - " + _ex.Message, _ex);
                if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("Debug - Exception (" + _Mensaje + nl + _ex.Message);
            }
        }
        /// <summary>
        /// Writes the message at Info level; a supplied exception is written separately at Error
        /// level with the message and the exception's message combined.
        /// </summary>
        public static void Info(string _Mensaje = ".", Exception _ex = null)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            _logger.Info(_Mensaje);
            if (_logLevel <= LogLevel.Info) DebugLog?.Invoke("Info: " + _Mensaje);

            if (_ex != null) {
                _logger.ErrorException(_Mensaje + " - " + _ex.Message, _ex);
                if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("Debug - Exception (" + _Mensaje + nl + _ex.Message);
            }
        }
        public static void Warn(string _Mensaje = ".", Exception _ex = null)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            _logger.Warn(_Mensaje);
            if (_logLevel <= LogLevel.Warn) DebugLog?.Invoke("Warn: " + _Mensaje);

            if (_ex != null) {
                _logger.ErrorException(_Mensaje + " - " + _ex.Message, _ex);
                if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("Debug - Exception (" + _Mensaje + nl + _ex.Message);
            }
        }

        /// <summary>
        /// Writes nothing when the exception is null; otherwise logs the exception's message with
        /// its details at Error level.
        /// </summary>
        public static void Error(Exception _ex = null)        
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            if (_ex != null)
            {
                _logger.ErrorException(_ex.Message, _ex);
                if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("Debug - Exception (" + _ex.Message);
            }
        }

        public static void Error(string _Mensaje = ".", Exception _ex = null)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            _logger.Error(_Mensaje);
            if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("Error: " + _Mensaje);

            if (_ex != null) {
                _logger.ErrorException(_Mensaje + " - " + _ex.Message, _ex);
                if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("Debug - Exception (" + _Mensaje + nl + _ex.Message);
            }
        }

        /// <summary>
        /// The message and the result's Message are written between dashed separator lines to both
        /// outputs; _error must not be null because its Message is read unconditionally.
        /// </summary>
        public static void Error(string _Mensaje, ResultVO _error)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            _logger.Error(_Mensaje);

            _logger.Error("------------------------------------------------------");
            _logger.Error(_error.Message);
            _logger.Error("------------------------------------------------------");

            if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("Error: " + _Mensaje);
            if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("------------------------------------------------------");
            if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("Error: " + _error.Message);
            if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("------------------------------------------------------");
        }
        /// <summary>
        /// The message is written at Fatal level, while an attached exception follows the shared
        /// pattern and is written at Error level.
        /// </summary>
        public static void Fatal(string _Mensaje = ".", Exception _ex = null)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            _logger.Fatal(_Mensaje);
            if (_logLevel <= LogLevel.Fatal) DebugLog?.Invoke("Fatal: " + _Mensaje);

            if (_ex != null) {
                _logger.ErrorException(_Mensaje + " - " + _ex.Message, _ex);
                if (_logLevel <= LogLevel.Error) DebugLog?.Invoke("Debug - Exception (" + _Mensaje + nl + _ex.Message);
            }
        }

        #region "Captura errores no controlados"

        /// <summary>
        /// Matches the AppDomain.FirstChanceException handler shape; such events fire for every
        /// thrown exception, including ones caught later, so they are logged only at Warn with type
        /// and message.
        /// </summary>
        private static void CurrentDomain_FirstChanceException(object sender, FirstChanceExceptionEventArgs ex)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            _logger.Warn("Error no controlado: " + ex.Exception.GetType().ToString());
            _logger.Warn(ex.Exception.Message);

            if (_logLevel <= LogLevel.Warn) DebugLog?.Invoke("Error no controlado: " + ex.Exception.GetType().ToString());
            if (_logLevel <= LogLevel.Warn) DebugLog?.Invoke("-->" + ex.Exception.Message);
        }
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            // ExceptionObject is typed as object and need not be an Exception, so a placeholder
            // exception with an explanatory message is used in that case.
            var ex = e.ExceptionObject as Exception;
            if (ex == null) ex = new Exception("Error nulo, no hay informacion sobre el error generado");
            _logger.Fatal("Error no controlado: " + ex.GetType().ToString());
            _logger.Fatal(ex.Message);

            if (_logLevel <= LogLevel.Fatal) DebugLog?.Invoke("Error no controlado: " + ex.GetType().ToString());
            if (_logLevel <= LogLevel.Fatal) DebugLog?.Invoke("-->" + ex.Message);

            // The nested causes are written before the outer stack trace, so the log reads as
            // outer error, inner errors, then stack trace.
            LogInnerExceptions(ex);

            _logger.Fatal("---- Stack trace:" + nl + ex.StackTrace);
            if (_logLevel <= LogLevel.Fatal) DebugLog?.Invoke("---- Stack trace:" + nl + ex.StackTrace);
        }
        /// <summary>
        /// Recurses down the InnerException chain, writing each nested exception's type and message
        /// at Fatal level; the recursion depth equals the chain length and it stops at the first
        /// null.
        /// </summary>
        private static void LogInnerExceptions(Exception ex)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (ex.InnerException == null) return;

            _logger.Fatal("Error no controlado anidado: " + ex.InnerException.GetType().ToString());
            _logger.Fatal(ex.InnerException.Message);

            if (_logLevel <= LogLevel.Fatal) DebugLog?.Invoke("Error no controlado anidado: " + ex.InnerException.GetType().ToString());
            if (_logLevel <= LogLevel.Fatal) DebugLog?.Invoke("-->" + ex.InnerException.Message);

            LogInnerExceptions(ex.InnerException);
        }

        /// <summary>
        /// Matches the Windows Forms Application.ThreadException handler shape; after logging the
        /// exception, its inner causes and its stack trace, it ends the process.
        /// </summary>
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            var ex = e.Exception;
            _logger.Fatal("Error no controlado: " + ex.GetType().ToString());
            _logger.Fatal(ex.Message);

            if (_logLevel <= LogLevel.Fatal) DebugLog?.Invoke("Error no controlado: " + ex.GetType().ToString());
            if (_logLevel <= LogLevel.Fatal) DebugLog?.Invoke("-->" + ex.Message);

            LogInnerExceptions(ex);
            _logger.Fatal("---- Stack trace:" + nl + ex.StackTrace);
            if (_logLevel <= LogLevel.Fatal) DebugLog?.Invoke("---- Stack trace:" + nl + ex.StackTrace);

            // Cerramos aplicacion en caso de errores no controlados
            try
            {
                // The exception's HResult becomes the process exit code; any exception thrown by
                // Exit is swallowed, and in that case the handler simply returns.
                Environment.Exit(e.Exception.HResult);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Application.Idle can fire very often, so it is logged only at Trace level.
        /// </summary>
        private static void App_Idle(object sender, EventArgs e)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            _logger.Trace("Event:Idle");
            if (_logLevel <= LogLevel.Trace) DebugLog?.Invoke("Traza: Event Application.Idle");
        }

        private static void App_ThreadExit(object sender, EventArgs e)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            _logger.Debug("EVENT --> Event:ThreadExit");
            if (_logLevel <= LogLevel.Debug) DebugLog?.Invoke("EVENT --> Event:ThreadExit");

        }
        /// <summary>
        /// Logs the application exit at Info level, so it reaches the outputs under the default
        /// configuration.
        /// </summary>
        private static void App_ApplicationExit(object sender, EventArgs e)
        {
            _logger = LogManager.GetLogger(ActualizaOrigen());
            if (_logger == null) return;

            _logger.Info("Event:ApplicationExit - Cierre de KEYBOARDCAST");
            if (_logLevel <= LogLevel.Info) DebugLog?.Invoke("EVENT --> Event:ApplicationExit - Cierre de KEYBOARDCAST");
        }
        #endregion
    }
}
