using Beltatra.Commons.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

using System;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;
using System.ComponentModel;
using System.IO;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Business rules for database backups. BackupExtra checks the name and path, creates the
    /// subfolders, and writes one copy each into "Ultimo", the current month and the current
    /// weekday.
    /// </summary>
    public class BackupBLL : BaseBLL<BackupBaseDatoVO>
    {
        public BackupBLL() { }

        public override ResultVO Init()
        {
            return BaseInit(new BackupDAL());
        }

        /// <summary>
        /// Hice el método sólo para poder heredar de la clase base.
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        [Obsolete("Este método no se aplica en ningún caso.", true)]
        public ResultVO<BackupBaseDatoVO> BuscarPorCodigo(string _Codigo)
        {
            // This returns an empty result. Because the Obsolete attribute is marked as an error,
            // any call to this method fails at compile time.
            ResultVO<BackupBaseDatoVO> vo = new ResultVO<BackupBaseDatoVO>();

            return vo;
        }

        /// <summary>
        /// Hice el método sólo para poder heredar de la clase base.
        /// </summary>
        /// <param name="_Activos"></param>
        /// <returns></returns>
        [Obsolete("Este método no se aplica en ningún caso.", true)]
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            ResultVO<BindingList<CodDescVO>> vo = new ResultVO<BindingList<CodDescVO>>();

            return vo;
        }

        /// <summary>
        /// Hace el backup de la BD.
        /// </summary>
        /// <param name="_Bbd"></param>
        /// <returns></returns>
        public virtual ResultVO<BackupBaseDatoVO> Backup(BackupBaseDatoVO _Bbd)
        {
            // This cast relies on _dal holding the BackupDAL passed to BaseInit in Init.
            return ((BackupDAL)_dal).Backup(_Bbd);
        }

        /// <summary>
        /// El ningún caso se puede hacer desde dentro del motor del acceso a datos.
        /// </summary>
        /// <param name="_Bbd"></param>
        /// <returns></returns>
        public virtual ResultVO<BackupBaseDatoVO> BackupExtra(BackupBaseDatoVO _Bbd)
        {
            ResultVO<BackupBaseDatoVO> res = new ResultVO<BackupBaseDatoVO>();
            res.Ok = true;
            // The base path is saved before any step runs, because each sub-backup changes
            // _Bbd.Ruta in place.
            string rutaAux = _Bbd.Ruta;
            #region Validaciones
            if (string.IsNullOrWhiteSpace(_Bbd.Nombre))
            {
                res.Ok = false;
                res.Message = "Debe existir nombre para la copia de seguridad.";
                return res;
            }

            if (string.IsNullOrWhiteSpace(_Bbd.Ruta))
            {
                res.Ok = false;
                res.Message = "Debe existir un directorio para la copia de seguridad.";
                return res;
            }
            #endregion

            // Every target subfolder has to exist before any copy is written. A base folder that
            // does not exist stops the whole operation here.
            ResultVO resDir = SubDirectoriosCrear(_Bbd.Ruta);
            if (!resDir.Ok)
            {
                res.Ok = false;
                res.Message = resDir.Message;
                return res;
            }
          
            //
            // Hago el backup del último paara que en caso de dar un error, se aborte la operación. Además, este si
            // que me lo tendrían que guardar sí o sí. Así también me doy cuenta de si hay permiso para directorios.
            //
            ResultVO<BackupBaseDatoVO> resUltimo = BackupUltimo(_Bbd);
            if (!resUltimo.Ok)
            {
                res.Ok = false;
                res.Message = resUltimo.Message;
                return res;
            }
            else
            {
                // Message is overwritten by each step, so after a full success only the weekday
                // step's message remains.
                res.Message = resUltimo.Message;
            }
            // BackupUltimo appended "\Ultimo" to this same object's Ruta, so it must go back to
            // the base path before the next step. Without this, a base of "C:\Copias" would give
            // "C:\Copias\Ultimo\Enero" for the month copy.
            _Bbd.Ruta = rutaAux;             // El BackupUltimo, modifica la ruta. Aquí la pongo como estaba.

            ResultVO<BackupBaseDatoVO> resMes = BackupMes(_Bbd);
            if (!resMes.Ok)
            {
                res.Ok = false;
                res.Message = resMes.Message;
                return res;
            }
            else
            {
                res.Message = resMes.Message;
            }
            // BackupMes appended the month folder to the shared Ruta. Restoring it here keeps the
            // weekday copy at "<base>\<day>" and not nested under the month.
            _Bbd.Ruta = rutaAux;            // El BackupMes, modifica la ruta. Aquí la pongo como estaba.

            ResultVO<BackupBaseDatoVO> resDia = BackupDia(_Bbd);
            if (!resDia.Ok)
            {
                res.Ok = false;
                res.Message = resDia.Message;
                return res;
            }
            else
            {
                res.Message = resDia.Message;
            }
            // The caller's object leaves with the same Ruta it came in with, so it can be reused
            // for another call.
            _Bbd.Ruta = rutaAux;            // El BackupDia, modifica la ruta. Aquí la pongo como estaba.


            return res;
        }

        private ResultVO<BackupBaseDatoVO> BackupDia(BackupBaseDatoVO _BaseDeDatos)
        {
            ResultVO<BackupBaseDatoVO> res = new ResultVO<BackupBaseDatoVO>();
            res.Value = _BaseDeDatos;

            #region Validaciones
            // Besides giving a message, this check keeps the Ruta[Ruta.Length - 1] index below
            // from running on an empty string, where it would throw.
            if (string.IsNullOrWhiteSpace(res.Value.Ruta))
            {
                res.Ok = false;
                res.Message = "Debe existir un directorio para la copia de seguridad.";
                return res;
            }
            #endregion

            


            //
            // Siempre me preguntan lo mismo, en que día estamos.
            //
            string carpeta = string.Empty;
            // The folder name comes from the local clock's weekday, so the same seven names repeat
            // every week.
            switch (System.DateTime.Now.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    {
                        carpeta = "Lunes";
                        break;
                    }

                case DayOfWeek.Tuesday:
                    {
                        carpeta = "Martes";
                        break;
                    }

                case DayOfWeek.Wednesday:
                    {
                        carpeta = "Miercoles";
                        break;
                    }

                case DayOfWeek.Thursday:
                    {
                        carpeta = "Jueves";
                        break;
                    }

                case DayOfWeek.Friday:
                    {
                        carpeta = "Viernes";
                        break;
                    }

                case DayOfWeek.Saturday:
                    {
                        carpeta = "Sabado";
                        break;
                    }

                case DayOfWeek.Sunday:
                    {
                        carpeta = "Domingo";
                        break;
                    }

                default:
                    {
                        carpeta = "Domingo";
                        break;
                    }
            }
            //
            // Me aseguro que no me pongan la barra de carpeta al final y se la añido.
            //
            if (res.Value.Ruta[res.Value.Ruta.Length - 1] != '\\')
            {
                res.Value.Ruta += "\\";
            }
            // On a Monday, "C:\Copias" becomes "C:\Copias\Lunes". "C:\Copias\" also gives
            // "C:\Copias\Lunes", with no doubled backslash.
            res.Value.Ruta += carpeta;
            
            // _BaseDeDatos is the same object as res.Value, so the lengthened Ruta is what Backup
            // receives.
            return Backup(_BaseDeDatos);
        }

        /// <summary>
        /// Hace un backup de todo el mes.
        /// </summary>
        /// <param name="_BaseDeDatos"></param>
        /// <returns></returns>
        private ResultVO<BackupBaseDatoVO> BackupMes(BackupBaseDatoVO _BaseDeDatos)
        {
            ResultVO<BackupBaseDatoVO> res = new ResultVO<BackupBaseDatoVO>();
            res.Value = _BaseDeDatos;

            #region Validaciones
            if (string.IsNullOrWhiteSpace(res.Value.Ruta))
            {
                res.Ok = false;
                res.Message = "Debe existir un directorio para la copia de seguridad.";
                return res;
            }
            #endregion


            //
            // Siempre me preguntan lo mismo, en que día estamos.
            //
            string carpeta = MesCarpeta(System.DateTime.Now);
            //
            // Me aseguro que no me pongan la barra de carpeta al final y se la añido.
            //
            if (res.Value.Ruta[res.Value.Ruta.Length - 1] != '\\')
            {
                res.Value.Ruta += "\\";
            }
            // In March, "C:\Copias" becomes "C:\Copias\Marzo".
            res.Value.Ruta += carpeta;

            return Backup(_BaseDeDatos);
        }

        /// <summary>
        /// Hace el backup del último.
        /// </summary>
        /// <param name="_BaseDeDatos"></param>
        /// <returns></returns>
        private ResultVO<BackupBaseDatoVO> BackupUltimo(BackupBaseDatoVO _BaseDeDatos)
        {
            ResultVO<BackupBaseDatoVO> res = new ResultVO<BackupBaseDatoVO>();
            res.Value = _BaseDeDatos;

            #region Validaciones
            if (string.IsNullOrWhiteSpace(res.Value.Ruta))
            {
                res.Ok = false;
                res.Message = "Debe existir un directorio para la copia de seguridad.";
                return res;
            }
            #endregion


            string carpeta = "Ultimo";
            //
            // Me aseguro que no me pongan la barra de carpeta al final y se la añido.
            //
            if (res.Value.Ruta[res.Value.Ruta.Length - 1] != '\\')
            {
                res.Value.Ruta += "\\";
            }
            res.Value.Ruta += carpeta;

            return Backup(_BaseDeDatos);
        }

        /// <summary>
        /// Maps DateTime.Month (always 1–12) to the Spanish month name used as a folder name.
        /// </summary>
        private string MesCarpeta(DateTime _d)
        {
            string mesCarpeta = string.Empty;

            switch (_d.Month)
            {
                case 1:
                    {
                        mesCarpeta = "Enero";
                        break;
                    }

                case 2:
                    {
                        mesCarpeta = "Febrero";
                        break;
                    }

                case 3:
                    {
                        mesCarpeta = "Marzo";
                        break;
                    }

                case 4:
                    {
                        mesCarpeta = "Abril";
                        break;
                    }

                case 5:
                    {
                        mesCarpeta = "Mayo";
                        break;
                    }

                case 6:
                    {
                        mesCarpeta = "Junio";
                        break;
                    }

                case 7:
                    {
                        mesCarpeta = "Julio";
                        break;
                    }

                case 8:
                    {
                        mesCarpeta = "Agosto";
                        break;
                    }

                case 9:
                    {
                        mesCarpeta = "Septiembre";
                        break;
                    }

                case 10:
                    {
                        mesCarpeta = "Octubre";
                        break;
                    }

                case 11:
                    {
                        mesCarpeta = "Noviembre";
                        break;
                    }

                case 12:
                    {
                        mesCarpeta = "Diciembre";
                        break;
                    }

                default:
                    {
                        mesCarpeta = "Diciembre";
                        break;
                    }
            }

            return mesCarpeta;
        }

        /// <summary>
        /// Crea todos los directorios si no existen ya. Así deja hechas las carpetas de cada día.
        /// </summary>
        /// <param name="_Directorio"></param>
        /// <returns></returns>
        internal ResultVO SubDirectoriosCrear(string _Directorio)
        {
            ResultVO res = new ResultVO();
            // Ok stays false unless every CreateDirectory call below finishes without an
            // exception.
            res.Ok = false;

            // The base folder itself is never created here. Only its subfolders are, so a missing
            // root fails instead of being made.
            if (!Directory.Exists(_Directorio))
            {
              
                res.Message = "El directorio '" + _Directorio + "' es inválido.";
                res.Ok = false;
                return res;
            }

            //
            // Me aseguro que no me pongan la barra de carpeta al final y se la añido.
            //
            if (_Directorio[_Directorio.Length - 1] != '\\')
            {
                _Directorio += "\\";
            }
            try
            {
                // CreateDirectory does nothing when the folder already exists, so repeated runs on
                // the same root do not fail.
                Directory.CreateDirectory(_Directorio + "Mensual");
                Directory.CreateDirectory(_Directorio + "Ultimo");

                Directory.CreateDirectory(_Directorio + "Lunes");
                Directory.CreateDirectory(_Directorio + "Martes");
                Directory.CreateDirectory(_Directorio + "Miercoles");
                Directory.CreateDirectory(_Directorio + "Jueves");
                Directory.CreateDirectory(_Directorio + "Viernes");
                Directory.CreateDirectory(_Directorio + "Sabado");
                Directory.CreateDirectory(_Directorio + "Domingo");

                // This name comes from MesCarpeta with the current date, the same way BackupMes
                // builds its folder, so both point at the same month folder.
                Directory.CreateDirectory(_Directorio + MesCarpeta(System.DateTime.Now));
                Directory.CreateDirectory(_Directorio + "Ultimo");
                res.Ok = true;

            }
            catch (Exception e)
            {
                res.Ok = false;
                // The exception text is added straight after the fixed message.
                res.Message = "El directorio '" + _Directorio + "' es inválido." + e.Message;
               

            }

            return res;
        }
    }

    /// <summary>
    /// Lookups for BorrarVO records, passed straight to BorraresDAL.
    /// </summary>
    public class BorraresBLL : BaseBLL<BorrarVO>
    {
        public BorraresBLL() { }

        public override ResultVO Init()
        {
            return BaseInit(new BorraresDAL());
        }

        public ResultVO<BorrarVO> BuscarPorCodigo(string _Codigo)
        {
            return ((BorraresDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            // The null second argument is passed to the DAL as is.
            return _dal.ListadoReducidoPorActivo(_Activos, null);
        }
    }
}
