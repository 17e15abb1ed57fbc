/*
 * Business layer over the counters record. Each numbering series has a method that obtains its
 * next value and, for most series, one that sets a new value. Both pass straight to ContadoresDAL
 * with the caller's optional transaction, so numbering can share the caller's unit of work. Init
 * must run first because every method casts _dal to ContadoresDAL. Customer codes need extra
 * steps: the raw counter value is left-padded to the width taken from the configuration, then
 * checked against existing customers, and the lookup repeats until it finds a code that no
 * customer uses.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class ContadoresBLL : BaseBLL<ContadorVO>
    {
        public ContadoresBLL() : base()
        {
        }

        public override ResultVO Init()
        {
            return BaseInit(new ContadoresDAL());
        }

        /// <summary>
        /// No se pueden seleccionar
        /// </summary>
        /// <param name="_Codigo"></param>
        /// <returns></returns>
        public ResultVO<ContadorVO> BuscarPorCodigo(string _Codigo)
        {
            return ((ContadoresDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        /// <summary>
        /// No se pueden seleccionar
        /// </summary>
        /// <param name="_Activos"></param>
        /// <returns></returns>
        public ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((ContadoresDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        #region Contadores
        /// <summary>
        /// Sube _Cantidad el contador de ese nombre (una columna de Contadores) y da el número en
        /// que queda: con _Cantidad mayor que 1 se reservan de golpe los números hasta él.
        /// </summary>
        public ResultVO<long> ContadorSiguienteNumero(string _Contador, TransaccionVO _tx = null, long _Cantidad = 1)
        {
            return ((ContadoresDAL)_dal).Contador(_Contador, _tx, _Cantidad);
        }

        public ResultVO<long> AlbaranNumeroObtener(TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).AlbaranNumeroObtener(_tx);
        }

        public ResultVO<long> LLamadaNumeroObtener(TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).LLamadaNumeroObtener(_tx);
        }

        public ResultVO<long> RemesaContadorObtener(TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).RemesaContadorObtener(_tx);
        }

        public ResultVO<long> RecogidaContadorObtener(TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).RecogidaContadorObtener(_tx);
        }

        public ResultVO<long> UrbanoServicioFijoContadorObtener(TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).UrbanoServicioFijoContadorObtener(_tx);
        }

        /// <summary>
        /// Obtiene el próximo código disponible
        /// </summary>
        /// <param name="_tx"></param>
        /// <returns>"1231" puede ser 1231 o 12310000 según la configuración</returns>
        public ResultVO<string> ClienteCodigoContadorObtener(TransaccionVO _tx = null)
        {
            // Starts the search with no ClientesBLL, so the private overload creates one and
            // reuses it for every retry.
            return ClienteCodigoContadorObtener(null, _tx);
        }

        private ResultVO<string> ClienteCodigoContadorObtener(ClientesBLL cliBLL, TransaccionVO _tx = null)
        {
            if (cliBLL == null) cliBLL = new ClientesBLL();

            // A new counter value is read on every pass, so the retry loop only ends if these
            // calls keep giving different numbers.
            var res = ((ContadoresDAL)_dal).ClienteCodigoContadorObtener(_tx);
            if (res.Ok == false)
            {
                // A failure here or in reading the configuration is returned as the string result,
                // and no code is produced.
                return new ResultVO<string>(res);
            }

            ConfiguracionesBLL confBLL = new ConfiguracionesBLL();
            var resCon = confBLL.Buscar();
            if (resCon.Ok == false)
            {
                return new ResultVO<string>(resCon);
            }

            string codigo = res.Value.ToString();
            // Pads to the length of the ClienteCodigoCompletarCeros text. For example, the value
            // 42 with a four-character setting gives "0042". A value that is already that long or
            // longer is kept as it is, e.g. 12345.
            codigo = codigo.PadLeft(resCon.Value.ClienteCodigoCompletarCeros.Length, '0');

            //Comprobación si ya existe el valor, que continúe hasta uno nuevo
            var resCli = cliBLL.BuscarPorCodigo(codigo, _tx);
            // A lookup that succeeds with an Id above zero means the code is taken, so the search
            // recurses with the same ClientesBLL and transaction. A failed lookup or an Id of 0
            // counts as free.
            if (resCli.Ok == true && ((BaseVO)resCli.Value).Id > 0)
            {
                return ClienteCodigoContadorObtener(cliBLL, _tx);
            }

            // Returns the padded code as a successful result.
            return new ResultVO<string>(codigo, true, "", 1);
        }

        /// <summary>
        /// Each Actualizar method passes the new number and the optional transaction to its
        /// matching DAL method, with no checks here.
        /// </summary>
        public ResultVO AlbaranActualizar(long _NuemeroNuevo, TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).AlbaranActualizar(_NuemeroNuevo, _tx);
        }

        public ResultVO LLamadaActualizar(long _NuemeroNuevo, TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).LLamadaActualizar(_NuemeroNuevo, _tx);
        }

        public ResultVO RemesaActualizar(long _NuemeroNuevo, TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).RemesaActualizar(_NuemeroNuevo, _tx);
        }

        public ResultVO RecogidaActualizar(long _NuemeroNuevo, TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).RecogidaActualizar(_NuemeroNuevo, _tx);
        }

        public ResultVO ClienteCodigoActualizar(long _NuemeroNuevo, TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).ClienteCodigoActualizar(_NuemeroNuevo, _tx);
        }

        /// <summary>
        /// Obtiene el último registro de contadores
        /// </summary>
        /// <returns></returns>
        public ResultVO<ContadorVO> UltimoContador(TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).Ultimo(_tx);
        }

        #region Personas

        /// <summary>
        /// Person delivery-note and invoice numbers have their own obtain and set pairs, passed
        /// through like the others.
        /// </summary>
        public ResultVO<long> PersonaAlbaranNumeroObtener(TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).PersonaAlbaranNumeroObtener(_tx);
        }

        public ResultVO PersonaAlbaranNumeroActualizar(long _NuemeroNuevo, TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).PersonaAlbaranNumeroActualizar(_NuemeroNuevo, _tx);
        }

        public ResultVO<long> PersonaFacturaNumeroObtener(TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).PersonaFacturaNumeroObtener(_tx);
        }

        public ResultVO PersonaFacturaNumeroActualizar(long _NuemeroNuevo, TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).PersonaFacturaNumeroActualizar(_NuemeroNuevo, _tx);
        }
        #endregion

        /// <summary>
        /// Email and advance numbers have only an obtain method in this class.
        /// </summary>
        public ResultVO<long> EmailNumeroObtener(TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).EmailNumeroObtener(_tx);
        }

        public ResultVO<long> AnticipoNumeroObtener(TransaccionVO _tx = null)
        {
            return ((ContadoresDAL)_dal).AnticipoNumeroObtener(_tx);
        }
        #endregion
    }
}
