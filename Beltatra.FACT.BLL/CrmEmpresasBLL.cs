/*
 * Business layer for company records: it passes lookups, listings and counts to a CrmEmpresasDAL
 * and runs batch jobs for assigning a salesperson, importing, copying from clients and bulk
 * deletion. Init must run first, because the lookup and batch methods cast the static
 * BaseBLL<CrmEmpresaVO>._dal to CrmEmpresasDAL. That data-access object is shared by every
 * instance of this class. Each batch job works through a ProgresoVO in the same way: it resets the
 * counters, checks EsCancelar before each item, logs failures with ErrorAdd and moves on, and
 * calls Final at the end.
 */
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class CrmEmpresasBLL : BaseBLL<CrmEmpresaVO>
    {
        public CrmEmpresasBLL()
        {
        }

        /// <summary>
        /// Stores a new CrmEmpresasDAL as the shared data-access object; the casts in the other
        /// methods depend on this having run.
        /// </summary>
        public override ResultVO Init()
        {
            return base.BaseInit(new CrmEmpresasDAL());
        }

        /// <summary>
        /// Builds the label used in progress messages, for example Id 7, RazonSocial "Acme",
        /// PersonaNombre "Ana" gives "Empresa[7, Acme, Ana]".
        /// </summary>
        public string Msg(CrmEmpresaVO _p)
        {
            return string.Format("Empresa[{0}, {1}, {2}]", _p.Id, _p.RazonSocial, _p.PersonaNombre);
        }
        /// <summary>
        /// Same label for the lighter CrmEmpVO rows used by the quick listing and bulk deletion.
        /// </summary>
        public string Msg(CrmEmpVO _p)
        {
            return string.Format("Empresa[{0}, {1}, {2}]", _p.Id, _p.RazonSocial, _p.PersonaNombre);
        }

        public ResultVO<CrmEmpresaVO> BuscarPorCodigo(string _Codigo)
        {
            CrmEmpresasDAL _dal = (CrmEmpresasDAL)BaseBLL<CrmEmpresaVO>._dal;
            return _dal.BuscarPorCodigo(_Codigo);
        }

        /// <summary>
        /// Returns code/description pairs filtered by the active flag, passing null as the DAL's
        /// second argument.
        /// </summary>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            CrmEmpresasDAL _dal = (CrmEmpresasDAL)BaseBLL<CrmEmpresaVO>._dal;
            return _dal.ListadoReducidoPorActivo(_Activos, null);
        }

        /// <summary>
        /// Passes the code and id straight to the DAL, which decides what counts as a match.
        /// </summary>
        public ResultVO<CrmEmpresaVO> Existe(string _Codigo, long _Id)
        {
            CrmEmpresasDAL _dal = (CrmEmpresasDAL)BaseBLL<CrmEmpresaVO>._dal;
            return _dal.Existe(_Codigo, _Id);
        }

        public ResultVO<BindingList<CrmEmpresaVO>> ListadoCrmEmpresaPorVendedor(string _PersonaCodigo, bool _Borrado, TransaccionVO _tx = null)
        {
            CrmEmpresasDAL _dal = (CrmEmpresasDAL)BaseBLL<CrmEmpresaVO>._dal;
            return _dal.ListadoCrmEmpresaPorVendedorPorBorrado(_PersonaCodigo,_Borrado, _tx);
        }
        /// <summary>
        /// Lighter listing counterpart of ListadoCrmEmpresaPorVendedor; it returns CrmEmpVO rows
        /// and is filtered the same way by salesperson code and deleted flag.
        /// </summary>
        public ResultVO<BindingList<CrmEmpVO>> ListadoCrmEmpresasRapida(string _PersonaCodigo, bool _Borrado, TransaccionVO _tx = null)
        {
            CrmEmpresasDAL _dal = (CrmEmpresasDAL)BaseBLL<CrmEmpresaVO>._dal;
            return _dal.ListadoCrmEmpresasRapida(_PersonaCodigo, _Borrado, _tx);
        }
        public ResultVO VistoIncrementar(long _EmpresaId, TransaccionVO _tx = null)
        {
            CrmEmpresasDAL _dal = (CrmEmpresasDAL)BaseBLL<CrmEmpresaVO>._dal;
            return _dal.VistoIncrementar(_EmpresaId, _tx);
        }

        /// <summary>
        /// Assigns every company in the list to the given person and returns only those the DAL
        /// updated. Companies marked Intransferible are skipped with an alert rather than an error.
        /// </summary>
        public BindingList<CrmEmpresaVO> AsignarVendedor(BindingList<CrmEmpresaVO> _Ids, CodDescVO _Pesona, ProgresoVO _p)
        {
            CrmEmpresasDAL _dal = (CrmEmpresasDAL)BaseBLL<CrmEmpresaVO>._dal;
            BindingList<CrmEmpresaVO> _Procesados = new BindingList<CrmEmpresaVO>();

            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Maximo equals the item count, so Contador reaching Maximo means every item was
            // visited; after a cancel it stops short.
            _p.Maximo = _Ids.Count;
            for (int i = 0; i < _Ids.Count; i++)
            {
                if (_p.EsCancelar)
                    break;

                _p.Contador++;

                if (_Ids[i].Intransferible)
                {
                    _p.AlertaAdd(Msg(_Ids[i]) + " empresa intransferible");
                    continue;
                }

                // A null transaction is passed, so each assignment is its own DAL call and earlier
                // successes stay in place when a later item fails.
                ResultVO _r = _dal.AsignarVendedor(_Pesona.Codigo, _Ids[i].Id, null);
                if (_r.Ok == false)
                {
                    _p.ErrorAdd(Msg(_Ids[i]) + ". Error: " + _r.Message);
                    continue;
                }

                // The in-memory PersonaCodigo is changed only after the database update succeeds,
                // so the returned list matches what was stored.
                _Ids[i].PersonaCodigo = _Pesona.Codigo;
                _Procesados.Add(_Ids[i]);

                _p.InfoAdd(string.Format("Asignado empresa codigo local='{0}, razon social={1}' a persona [{2}, {3}]", _Ids[i].Id, _Ids[i].RazonSocial, _Pesona.Codigo, _Pesona.Descripcion));
            }

            _p.Final();

            return _Procesados;
        }

        /// <summary>
        /// CrmEmpVO variant of the assignment. This overload has no Intransferible check, and an
        /// error message carries only the DAL text without the company label.
        /// </summary>
        public BindingList<CrmEmpVO> AsignarVendedor(BindingList<CrmEmpVO> _Ids, CodDescVO _Pesona, ProgresoVO _p)
        {
            CrmEmpresasDAL _dal = (CrmEmpresasDAL)BaseBLL<CrmEmpresaVO>._dal;
            BindingList<CrmEmpVO> _Procesados = new BindingList<CrmEmpVO>();

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;
            for (int i = 0; i < _Ids.Count; i++)
            {
                if (_p.EsCancelar)
                    break;

                _p.Contador++;

                ResultVO _r = _dal.AsignarVendedor(_Pesona.Codigo, _Ids[i].Id, null);
                if (_r.Ok == false)
                {
                    _p.ErrorAdd(_r.Message);
                    continue;
                }

                _Ids[i].PersonaCodigo = _Pesona.Codigo;
                _Procesados.Add(_Ids[i]);

                _p.InfoAdd("Asignado empresa '" + _Ids[i].RazonSocial + "' a persona [" + _Pesona.Codigo + " - " + _Pesona.Descripcion);
            }

            _p.Final();

            return _Procesados;
        }
        /// <summary>
        /// Inserts every company in _Lst as a new record within the caller's transaction. On
        /// return, _Lst holds only the rows that were not imported. Example: with 5 rows where rows
        /// 2 and 4 fail, _Lst ends holding just those 2; after a cancel, the rows not yet reached
        /// also remain.
        /// </summary>
        public void Importar(BindingList<CrmEmpresaVO> _Lst, ProgresoVO _p, TransaccionVO _tx)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            BindingList<CrmEmpresaVO> _Correctos = new BindingList<CrmEmpresaVO>();
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    // On cancel, Final runs here and then runs again after the loop; the removal
                    // of imported rows below still happens.
                    _p.Final();
                    break;
                }

                _p.Contador++;
                // Id is reset to 0 before inserting, so the row is written as a new record
                // whatever Id it arrived with.
                _Lst[i].Id = 0;

                string _Idx = "Empresa Razon social='" + _Lst[i].RazonSocial + "' Direccion='" + _Lst[i].Direccion + "' Telefono1='" + _Lst[i].Telefono1 + "' Persona nombre='" + _Lst[i].ContactoPrincipal;

                // A blank or whitespace-only RazonSocial is rejected before any database call.
                if (string.IsNullOrWhiteSpace(_Lst[i].RazonSocial))
                {
                    _p.ErrorAdd(_Idx + " razon social vacia.");
                    continue;
                }

                ResultVO<CrmEmpresaVO> _r = _dal.Insertar(_Lst[i], _tx);
                if (_r.Ok == false)
                {
                    _p.ErrorAdd(_Idx + " error al insertar: " + _r.Message);
                    continue;
                }

                _Correctos.Add(_Lst[i]);
                _p.InfoAdd(_Idx + " IMPORTADA CORRECTAMENTE");
            }

            // Imported rows are removed after the loop, not inside it, so removing them does not
            // shift the indices the first loop walks.
            for (int i = 0; i < _Correctos.Count; i++)
            {
                _Lst.Remove(_Correctos[i]);
            }

            _p.Final();
        }

        /// <summary>
        /// Copies every client into a company assigned to the given person, skipping clients whose
        /// code already exists as a company. The returned result reports failure only for a missing
        /// person or a failed client load. Errors on individual items appear in the progress log,
        /// while the result stays Ok.
        /// </summary>
        public ResultVO TraerEmpresasDesdeClientes(CodDescVO _Pesona, ProgresoVO _p)
        {
            CrmEmpresasDAL _dal = (CrmEmpresasDAL)BaseBLL<CrmEmpresaVO>._dal;
            ResultVO _r = new ResultVO();
            _r.Ok = true;
            // A missing person or a blank person code stops the job before any client is read; the
            // message goes into the result, not into the progress log.
            if (_Pesona == null || string.IsNullOrWhiteSpace(_Pesona.Codigo))
            {
                _r.Ok = false;
                _r.Message = "Debe indicar una persona a asignar";
                _p.Final();
                return _r;
            }

            ClientesBLL _bll = new ClientesBLL();
            // Loads the full client list through a separate ClientesBLL.
            ResultVO<BindingList<ClienteVO>> _rClientes = _bll.Listado(null);
            if (_rClientes.Ok == false)
            {
                _r.Ok = false;
                _r.Message = _rClientes.Message;
                _p.ErrorAdd(_r.Message);
                _p.Final();
                return _r;
            }
            BindingList<ClienteVO> _Lst = _rClientes.Value;

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar)
                    break;

                _p.Contador++;

                ResultVO<CrmEmpresaVO> _EmpExiste = _dal.BuscarPorCodigo(_Lst[i].Codigo);
                if (_EmpExiste.Ok == false)
                {
                    _p.ErrorAdd(Msg(_EmpExiste.Value) + ". Error: " + _EmpExiste.Message);
                    continue;
                }
                // The lookup succeeded; a Procesados count above zero means a company with this
                // client code already exists, so the client is skipped.
                if (_EmpExiste.Procesados > 0)
                {
                    _p.ErrorAdd(Msg(_EmpExiste.Value) + ". Ya existe una empresa con ese código. Operación cancelada.");
                    continue;
                }

                CrmEmpresaVO Emp = Cliente2CrmEmpresa(_Lst[i]);
                // The new company belongs to the chosen person, not to whatever salesperson data
                // the client carried.
                Emp.PersonaCodigo = _Pesona.Codigo;

                ResultVO<CrmEmpresaVO> _rIns = _dal.Insertar(Emp, null);
                if (_rIns.Ok == false)
                {
                    _p.ErrorAdd(Msg(_rIns.Value) + ". Error: " + _rIns.Message);
                    continue;
                }

                _p.InfoAdd("Inseratado empresa '" + _Lst[i].RazonSocial + "' a persona [" + _Pesona.Codigo + " - " + _Pesona.Descripcion);
            }

            _p.Final();

            return _r;
        }

        /// <summary>
        /// Deletes each selected company by Id through the inherited _dal. Each delete is separate,
        /// with no shared transaction, and each outcome is logged as it happens.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<CrmEmpVO> seleccionados, ProgresoVO p1)
        {
            BindingList<CrmEmpVO> _Lst = seleccionados;

            p1.Porcentaje = 0;
            p1.Contador = 0;
            p1.Maximo = _Lst.Count;

            for (int i = 0; i < _Lst.Count; i++)
            {
                if (p1.EsCancelar)
                    break;

                p1.Contador++;

                ResultVO _r = _dal.BorrarPorId(_Lst[i].Id, null);
                if (_r.Ok == false)
                {
                    p1.ErrorAdd(Msg(_Lst[i]) + ". Error: " + _r.Message);
                    continue;
                }

                p1.InfoAdd(Msg(_Lst[i]) + ". BORRADO CORRECTAMENTE");
            }

            p1.Final();
        }

        /// <summary>
        /// Maps a client to a new company, flattening its Direccion: Telefono becomes Telefono1,
        /// Movil becomes Telefono2 and Contacto becomes ContactoPrincipal. A client with a null
        /// Direccion throws NullReferenceException here.
        /// </summary>
        private CrmEmpresaVO Cliente2CrmEmpresa(ClienteVO _C)
        {
            return new CrmEmpresaVO()
            {
                Codigo = _C.Codigo,
                RazonSocial = _C.RazonSocial,
                NombreFenlarexl = _C.NombreFenlarexl,
                IdentificacionFiscal = _C.IdentificacionFiscal ,
                Provincia = _C.Direccion.Provincia,
                Poblacion = _C.Direccion.Poblacion,
                CodigoPostal = _C.Direccion.CodigoPostal,
                Via = _C.Direccion.Via,
                Direccion = _C.Direccion.Direccion,
                Numero = _C.Direccion.Numero,
                Piso = _C.Direccion.Piso,
                Telefono1 = _C.Direccion.Telefono,
                Email = _C.Direccion.Email,
                Web = _C.Direccion.Web,
                Observaciones = _C.Direccion.Observaciones,
                ContactoPrincipal = _C.Direccion.Contacto,
                Telefono2 = _C.Direccion.Movil,
                ActividadCodigo = _C.ActividadCodigo,
                Alta = _C.Alta,
                FormaPagoCodigo = _C.FormaPagoCodigo
            };
        }
                
        /// <summary>
        /// Counts the companies linked to a group code, so a caller can see whether the code is in
        /// use. The three methods below count the same way for state, payment method and activity
        /// codes.
        /// </summary>
        public ResultVO<long> ContarRegistrosPorGrupoCodigo(string _GrupoCodigo)
        {
            CrmEmpresasDAL _dal = (CrmEmpresasDAL)BaseBLL<CrmEmpresaVO>._dal;
            return _dal.ContarRegistrosPorGrupoCodigo(_GrupoCodigo);
        }
        public ResultVO<long> ContarRegistrosPorEstadoCodigo(string _EstadoCodigo)
        {
            CrmEmpresasDAL _dal = (CrmEmpresasDAL)BaseBLL<CrmEmpresaVO>._dal;
            return _dal.ContarRegistrosPorEstadoCodigo(_EstadoCodigo);
        }
        public ResultVO<long> ContarRegistrosPorFormaDePagoCodigo(string _FormaDePagoCodigo)
        {
            CrmEmpresasDAL _dal = (CrmEmpresasDAL)BaseBLL<CrmEmpresaVO>._dal;
            return _dal.ContarRegistrosPorFormaDePagoCodigo(_FormaDePagoCodigo);
        }
        public ResultVO<long> ContarRegistrosPorActividadCodigo(string _ActividadCodigo)
        {
            CrmEmpresasDAL _dal = (CrmEmpresasDAL)BaseBLL<CrmEmpresaVO>._dal;
            return _dal.ContarRegistrosPorActividadCodigo(_ActividadCodigo);
        }
    }
}
