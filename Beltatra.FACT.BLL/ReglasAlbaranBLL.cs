/*
 * Manages rules applied to albaranes: storing each rule with its two child lists, building fixed
 * field catalogs, and running a rule over the albaranes in a date range. A rule is a ReglaVO
 * header handled by the base class and ReglasAlbaranDAL, plus a Campos list and a Cambios list.
 * Those lists are stored by two helper BLLs and keyed by the rule's Codigo. BuscarPorCodigo reads
 * the header and both lists; Grabar saves the header, then deletes and reinserts both lists;
 * BorrarPorIdReglaCodigo deletes the lists before the header. Every step reports failure through
 * ResultVO.Ok and Message, and the first failing step ends the method.
 */
using System;
using Beltatra.Commons.Tools;
using Beltatra.FACT.DAL;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using System.ComponentModel;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Business layer for ReglaVO rules over albaranes. Init hands a ReglasAlbaranDAL to BaseInit,
    /// and most methods cast _dal to that type, so they depend on _dal holding that DAL.
    /// </summary>
    public class ReglasAlbaranBLL : BaseBLL<Beltatra.Commons.VO.ReglaVO>
    {
        /// <summary>
        /// Helper that reads, deletes and inserts a rule's Campos rows by rule code; created with
        /// the instance and shared by every call on it.
        /// </summary>
        private ReglasAlbaranCamposBLL ReCamposBll = new ReglasAlbaranCamposBLL();
        /// <summary>
        /// Helper that reads, deletes and inserts a rule's Cambios rows by rule code, in the same
        /// way as ReCamposBll.
        /// </summary>
        private ReglasAlbaranCambiosBLL ReCambiosBll = new ReglasAlbaranCambiosBLL();
        /// <summary>
        /// Albaran business layer used by Ejecutar to list the albaranes a rule matches and to
        /// update each one.
        /// </summary>
        private AlbaranesBLL AlbBll = new AlbaranesBLL();

        /// <summary>
        /// Constructor
        /// </summary>
        public ReglasAlbaranBLL()
            : base()
        { }

        /// <summary>
        /// Instancia la clase DAL
        /// </summary>
        /// <returns>Resultado</returns>
        public override ResultVO Init()
        {
            // Gives the base class the DAL that the casts in the other methods expect.
            return BaseInit(new ReglasAlbaranDAL());
        }

        /// <summary>
        /// Búsqueda por código
        /// </summary>
        /// <param name="_Codigo">Código</param>
        /// <returns>Objeto</returns>
        public ResultVO<ReglaVO> BuscarPorCodigo(string _Codigo)
        {
            // Reads the header first, then the Campos, then the Cambios. If either list fails to
            // load, its message is copied into the header result, Ok is set to false, and the
            // result is returned without the lists attached.
            ResultVO<ReglaVO> r = ((ReglasAlbaranDAL)_dal).BuscarPorCodigo(_Codigo);
            ResultVO<BindingList<ReglaCampoVO>> rc = ReCamposBll.ListadoPorReglaCodigo(_Codigo);
            if (!rc.Ok)
            {
                r.Ok = false;
                r.Message = rc.Message;
                return r;
            }
            ResultVO<BindingList<ReglaCambioVO>> rcb = ReCambiosBll.ListadoPorReglaCodigo(_Codigo);
            if (!rcb.Ok)
            {
                r.Ok = false;
                r.Message = rcb.Message;
                return r;
            }
            // Both lists loaded, so they are attached to the header object the DAL returned, and
            // the caller gets the whole rule in one result.
            r.Value.Campos = rc.Value;
            r.Value.Cambios = rcb.Value;
            return r;
        }

        /// <summary>
        /// Listado reducido
        /// </summary>
        /// <returns>Listado de código y descripción</returns>
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            // Returns only code and description pairs, not full rules, filtered by the active flag
            // given by the caller.
            return ((ReglasAlbaranDAL)_dal).ListadoReducidoPorActivo(_Activos,null);
        }

        /// <summary>
        /// Existe el código
        /// </summary>
        /// <param name="_Codigo">Código de la regla</param>
        /// <param name="_Id">Id de la regla</param>
        /// <returns>Objeto</returns>
        public ResultVO<ReglaVO> Existe(string _Codigo, long _Id)
        {
            // Passes both the code and the id of the rule to the DAL, which decides what the
            // result holds.
            return ((ReglasAlbaranDAL)_dal).Existe(_Codigo, _Id);
        }

        /// <summary>
        /// Búsqueda por código
        /// </summary>
        /// <param name="_Codigo">Código</param>
        /// <returns>Objeto</returns>
        public ResultVO<BindingList<ReglaVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            // Passes the whole array of codes to the DAL in one call.
            return ((ReglasAlbaranDAL)_dal).ListadoPorCodigoYValores(_Codigo);
        }

        /// <summary>
        /// Listado de reglas
        /// </summary>
        /// <returns>Resultado</returns>
        public ResultVO<BindingList<ReglaVO>> ListadoDeReglas()
        {
            return ((ReglasAlbaranDAL)_dal).ListadoDeReglas();
        }

        /// <summary>
        /// Listado de consultas
        /// </summary>
        /// <returns>Resultado</returns>
        public ResultVO<BindingList<ReglaVO>> ListadoDeConsultas()
        {
            return ((ReglasAlbaranDAL)_dal).ListadoDeConsultas();
        }

        /// <summary>
        /// Guarda el registro
        /// </summary>
        /// <returns>Resultado de la operacion</returns>
        public override ResultVO<ReglaVO> Grabar(ReglaVO _d, TransaccionVO _tx = null)
        {
            // The result is built separately from the base save result, and its Value is the same
            // _d object passed in. On success the caller gets that object back, with ReglaCodigo
            // set on every child.
            ResultVO<ReglaVO> r = new ResultVO<ReglaVO>();
            r.Ok = true;
            r.Value = _d;

            // The header is saved first, through the base class and with _tx. The later deletes
            // and inserts of the child lists are not given _tx.
            ResultVO<ReglaVO> rbe = base.Grabar(_d,_tx);
            if (rbe.Ok)
            {
                //Borramos todo de campos y cambios
                ResultVO rb = ReCamposBll.Borrar(_d.Codigo);
                // The child lists are replaced as a whole: every stored row for the code is
                // deleted, then the current lists are inserted. Any failure returns at once, and
                // the steps already done stay as they are.
                if (!rb.Ok)
                {
                    r.Ok = false;
                    r.Message = rb.Message;
                    return r;
                }
                ResultVO rbc = ReCambiosBll.Borrar(_d.Codigo);
                if (!rbc.Ok)
                {
                    r.Ok = false;
                    r.Message = rbc.Message;
                    return r;
                }

                //Tratamos los campos
                if (_d.Campos.Count > 0)
                {
                    // Each child is given the rule's code before it is inserted, so it points at
                    // the rule being saved. For example, a rule with code "R1" and three Campos
                    // makes three Insertar calls, each with ReglaCodigo "R1". An empty list leaves
                    // no rows for the code, because the delete above already ran.
                    for (int i = 0; i < _d.Campos.Count; i++)
                    {
                        _d.Campos[i].ReglaCodigo = _d.Codigo;
                        ResultVO rig = ReCamposBll.Insertar(_d.Campos[i]);
                        if (!rig.Ok)
                        {
                            r.Ok = false;
                            r.Message = rig.Message;
                            return r;
                        }
                    }
                }

                //Tratamos los cambios
                if (_d.Cambios.Count>0)
                {
                    // The same stamping and insert loop as for Campos, over the Cambios list; the
                    // first failed insert stops the loop and returns its message.
                    for (int i = 0; i < _d.Cambios.Count; i++)
                    {
                        _d.Cambios[i].ReglaCodigo = _d.Codigo;
                        ResultVO rig = ReCambiosBll.Insertar(_d.Cambios[i]);
                        if (!rig.Ok)
                        {
                            r.Ok = false;
                            r.Message = rig.Message;
                            return r;
                        }
                    }
                }
            }
            else
            {
                // The header save failed, so no child row was deleted or inserted, and the base
                // message is passed on.
                r.Ok = false;
                r.Message = rbe.Message;
            }

            // Ok is still true here only if the header save and every child step succeeded.
            return r;
        }

        /// <summary>
        /// Configuración de los campos de la tabla de albaranes (campos)
        /// </summary>
        /// <returns>Resultado de la operacion</returns>
        public ResultVO<ReglaVO> TablaAlbaranesCamposConsultaConfiguracion()
        {
            // Builds a template rule in memory, with no database access, for the table
            // "Albaranes": empty code and name, zero Tiempo, and an empty Cambios list. The result
            // is always Ok, and Campos gets 39 entries.
            ResultVO<ReglaVO> r = new ResultVO<ReglaVO>()
            {
                Ok = true,
                Value = new ReglaVO()
                {
                    Codigo = "",
                    Nombre = String.Empty,
                    Proceso = TareaProcesoEn.MenuPrincipal,
                    Modo = TareaModoEn.Ninguno,
                    Tiempo = 0,
                    TablaNombre = "Albaranes",
                    Campos = new BindingList<ReglaCampoVO>(),
                    Cambios= new BindingList<ReglaCambioVO>()
                }
            };
            // One ReglaCampoVO per entry. The numbers in the variable names skip values and do not
            // set the list order; only the order of the Add calls does.
            ReglaCampoVO v2 = new ReglaCampoVO();
            ReglaCampoVO v3 = new ReglaCampoVO();
            ReglaCampoVO v4 = new ReglaCampoVO();
            ReglaCampoVO v5 = new ReglaCampoVO();
            ReglaCampoVO v7 = new ReglaCampoVO();
            ReglaCampoVO v13 = new ReglaCampoVO();
            ReglaCampoVO v10 = new ReglaCampoVO();
            ReglaCampoVO v15 = new ReglaCampoVO();
            ReglaCampoVO v16 = new ReglaCampoVO();
            ReglaCampoVO v17 = new ReglaCampoVO();
            ReglaCampoVO v19 = new ReglaCampoVO();
            ReglaCampoVO v20 = new ReglaCampoVO();
            ReglaCampoVO v23 = new ReglaCampoVO();
            ReglaCampoVO v25 = new ReglaCampoVO();
            ReglaCampoVO v32 = new ReglaCampoVO();
            ReglaCampoVO v31 = new ReglaCampoVO();
            ReglaCampoVO v26 = new ReglaCampoVO();
            ReglaCampoVO v33 = new ReglaCampoVO();
            ReglaCampoVO v34 = new ReglaCampoVO();
            ReglaCampoVO v35 = new ReglaCampoVO();
            ReglaCampoVO v36 = new ReglaCampoVO();
            ReglaCampoVO v37 = new ReglaCampoVO();
            ReglaCampoVO v38 = new ReglaCampoVO();
            ReglaCampoVO v39 = new ReglaCampoVO();
            ReglaCampoVO v40 = new ReglaCampoVO();
            ReglaCampoVO v41 = new ReglaCampoVO();
            ReglaCampoVO v42 = new ReglaCampoVO();
            ReglaCampoVO v43 = new ReglaCampoVO();
            ReglaCampoVO v44 = new ReglaCampoVO();
            ReglaCampoVO v45 = new ReglaCampoVO();
            ReglaCampoVO v46 = new ReglaCampoVO();
            ReglaCampoVO v47 = new ReglaCampoVO();
            ReglaCampoVO v49 = new ReglaCampoVO();
            ReglaCampoVO v50 = new ReglaCampoVO();
            ReglaCampoVO v51 = new ReglaCampoVO();
            ReglaCampoVO v52 = new ReglaCampoVO();
            ReglaCampoVO v28 = new ReglaCampoVO();
            ReglaCampoVO v29 = new ReglaCampoVO();
            ReglaCampoVO v53 = new ReglaCampoVO();

            // Each entry gets a Nombre, a CampoTipoEn type and a Longitud. In this catalog every
            // String entry has a positive Longitud, from 3 to 100, and every Int, Decimal,
            // DateTime and Bool entry has 0.
            v2.Nombre = "Albaran";
            v2.Tipo = CampoTipoEn.Int;
            v2.Longitud = 0;
            v3.Nombre = "AlbaranRef";
            v3.Tipo = CampoTipoEn.String;
            v3.Longitud = 32;
            v4.Nombre = "anyo";
            v4.Tipo = CampoTipoEn.String;
            v4.Longitud = 8;
            v5.Nombre = "ARSerie";
            v5.Tipo = CampoTipoEn.String;
            v5.Longitud = 5;
            v7.Nombre = "castPaisCodigo";
            v7.Tipo = CampoTipoEn.String;
            v7.Longitud = 8;
            v13.Nombre = "FechaAlbaran";
            v13.Tipo = CampoTipoEn.DateTime;
            v13.Longitud = 0;
            v10.Nombre = "EmpresaCodigo";
            v10.Tipo = CampoTipoEn.Int;
            v10.Longitud = 0;
            v15.Nombre = "Folio";
            v15.Tipo = CampoTipoEn.String;
            v15.Longitud = 5;
            v16.Nombre = "Hora";
            v16.Tipo = CampoTipoEn.String;
            v16.Longitud = 5;
            v17.Nombre = "HoraEntrada";
            v17.Tipo = CampoTipoEn.DateTime;
            v17.Longitud = 0;
            v19.Nombre = "HoraSalida";
            v19.Tipo = CampoTipoEn.DateTime;
            v19.Longitud = 0;
            v20.Nombre = "KMParcial";
            v20.Tipo = CampoTipoEn.Decimal;
            v20.Longitud = 0;
            v23.Nombre = "ObservacionesInternas";
            v23.Tipo = CampoTipoEn.String;
            v23.Longitud = 100;
            v25.Nombre = "Pesada";
            v25.Tipo = CampoTipoEn.String;
            v25.Longitud = 10;
            v32.Nombre = "Tara";
            v32.Tipo = CampoTipoEn.String;
            v32.Longitud = 10;
            v31.Nombre = "SuRef";
            v31.Tipo = CampoTipoEn.String;
            v31.Longitud = 100;
            v26.Nombre = "Remesa";
            v26.Tipo = CampoTipoEn.String;
            v26.Longitud = 100;
            v33.Nombre = "TaraEntrada";
            v33.Tipo = CampoTipoEn.DateTime;
            v33.Longitud = 0;
            v34.Nombre = "TaraEntradaEUR";
            v34.Tipo = CampoTipoEn.DateTime;
            v34.Longitud = 0;
            v35.Nombre = "TaraEntradaEURIVA";
            v35.Tipo = CampoTipoEn.DateTime;
            v35.Longitud = 0;
            v36.Nombre = "TaraEntradaIVA";
            v36.Tipo = CampoTipoEn.DateTime;
            v36.Longitud = 0;
            v37.Nombre = "TaraEntradaOtros";
            v37.Tipo = CampoTipoEn.DateTime;
            v37.Longitud = 0;
            v38.Nombre = "TaraEntradaOtrosEUR";
            v38.Tipo = CampoTipoEn.DateTime;
            v38.Longitud = 0;
            v39.Nombre = "TaraEntradaOtrosEURIVA";
            v39.Tipo = CampoTipoEn.DateTime;
            v39.Longitud = 0;
            v40.Nombre = "TaraEntradaOtrosIVA";
            v40.Tipo = CampoTipoEn.Bool;
            v40.Longitud = 0;
            v41.Nombre = "TaraEntradaREG";
            v41.Tipo = CampoTipoEn.Bool;
            v41.Longitud = 0;
            v42.Nombre = "TaraEntradaREGEUR";
            v42.Tipo = CampoTipoEn.Bool;
            v42.Longitud = 0;
            v43.Nombre = "TaraEntradaREGEURIVA";
            v43.Tipo = CampoTipoEn.Bool;
            v43.Longitud = 0;
            v44.Nombre = "TaraEntradaREGIVA";
            v44.Tipo = CampoTipoEn.Bool;
            v44.Longitud = 0;
            v45.Nombre = "TaraEntradaTRR";
            v45.Tipo = CampoTipoEn.Bool;
            v45.Longitud = 0;
            v46.Nombre = "TaraEntradaTRREUR";
            v46.Tipo = CampoTipoEn.Bool;
            v46.Longitud = 0;
            v47.Nombre = "TaraEntradaTRREURIVA";
            v47.Tipo = CampoTipoEn.Bool;
            v47.Longitud = 0;
            v49.Nombre = "Tasa";
            v49.Tipo = CampoTipoEn.String;
            v49.Longitud = 100;
            v50.Nombre = "TeAvisarResponsableCodigo";
            v50.Tipo = CampoTipoEn.String;
            v50.Longitud = 12;
            v51.Nombre = "VehiculoCodigo";
            v51.Tipo = CampoTipoEn.String;
            v51.Longitud = 12;
            v52.Nombre = "ZonaCodigo";
            v52.Tipo = CampoTipoEn.String;
            v52.Longitud = 5;
            v28.Nombre = "CategoriaCodigo";
            v28.Tipo = CampoTipoEn.String;
            v28.Longitud = 3;
            v29.Nombre = "SubcategoriaCodigo";
            v29.Tipo = CampoTipoEn.String;
            v29.Longitud = 3;
            v53.Nombre = "RecogidaOrden";
            v53.Tipo = CampoTipoEn.Int;
            v53.Longitud = 0;

            // The Add calls set the list order, which differs from the variable numbering: v13
            // comes before v10, v32 before v31, and v28, v29 and v53 come last.
            r.Value.Campos.Add(v2);
            r.Value.Campos.Add(v3);
            r.Value.Campos.Add(v4);
            r.Value.Campos.Add(v5);
            r.Value.Campos.Add(v7);
            r.Value.Campos.Add(v13);
            r.Value.Campos.Add(v10);
            r.Value.Campos.Add(v15);
            r.Value.Campos.Add(v16);
            r.Value.Campos.Add(v17);
            r.Value.Campos.Add(v19);
            r.Value.Campos.Add(v20);
            r.Value.Campos.Add(v23);
            r.Value.Campos.Add(v25);
            r.Value.Campos.Add(v32);
            r.Value.Campos.Add(v31);
            r.Value.Campos.Add(v26);
            r.Value.Campos.Add(v33);
            r.Value.Campos.Add(v34);
            r.Value.Campos.Add(v35);
            r.Value.Campos.Add(v36);
            r.Value.Campos.Add(v37);
            r.Value.Campos.Add(v38);
            r.Value.Campos.Add(v39);
            r.Value.Campos.Add(v40);
            r.Value.Campos.Add(v41);
            r.Value.Campos.Add(v42);
            r.Value.Campos.Add(v43);
            r.Value.Campos.Add(v44);
            r.Value.Campos.Add(v45);
            r.Value.Campos.Add(v46);
            r.Value.Campos.Add(v47);
            r.Value.Campos.Add(v49);
            r.Value.Campos.Add(v50);
            r.Value.Campos.Add(v51);
            r.Value.Campos.Add(v52);
            r.Value.Campos.Add(v28);
            r.Value.Campos.Add(v29);
            r.Value.Campos.Add(v53);
            return r;
        }
        /// <summary>
        /// Configuración de los campos de la tabla de albaranes (cambios)
        /// </summary>
        /// <returns>Resultado de la operacion</returns>
        public ResultVO<ReglaVO> TablaAlbaranesCamposCambiablesConfiguracion()
        {
            // Builds the matching template for Cambios: the same header values, an empty Campos
            // list, and 20 Cambios entries. The result is always Ok.
            ResultVO<ReglaVO> r = new ResultVO<ReglaVO>()
            {
                Ok = true,
                Value = new ReglaVO()
                {
                    Codigo = "",
                    Nombre = String.Empty,
                    Proceso = TareaProcesoEn.MenuPrincipal,
                    Modo = TareaModoEn.Ninguno,
                    Tiempo = 0,
                    TablaNombre = "Albaranes",
                    Campos = new BindingList<ReglaCampoVO>(),
                    Cambios = new BindingList<ReglaCambioVO>()
                }
            };
            // Of the 20 names, 19 also appear in the Campos catalog above with the same type and
            // Longitud; ServSuspendido appears only here. A change to an entry shared by both
            // catalogs may need to be made in both methods.
            ReglaCambioVO v4 = new ReglaCambioVO();
            ReglaCambioVO v5 = new ReglaCambioVO();
            ReglaCambioVO v7 = new ReglaCambioVO();
            ReglaCambioVO v13 = new ReglaCambioVO();
            ReglaCambioVO v10 = new ReglaCambioVO();
            ReglaCambioVO v15 = new ReglaCambioVO();
            ReglaCambioVO v16 = new ReglaCambioVO();
            ReglaCambioVO v17 = new ReglaCambioVO();
            ReglaCambioVO v19 = new ReglaCambioVO();
            ReglaCambioVO v20 = new ReglaCambioVO();
            ReglaCambioVO v30 = new ReglaCambioVO();
            ReglaCambioVO v35 = new ReglaCambioVO();
            ReglaCambioVO v36 = new ReglaCambioVO();
            ReglaCambioVO v37 = new ReglaCambioVO();
            ReglaCambioVO v42 = new ReglaCambioVO();
            ReglaCambioVO v39 = new ReglaCambioVO();
            ReglaCambioVO v40 = new ReglaCambioVO();
            ReglaCambioVO v28 = new ReglaCambioVO();
            ReglaCambioVO v29 = new ReglaCambioVO();
            ReglaCambioVO v53 = new ReglaCambioVO();


            // The same rule on lengths holds here: String entries have a positive Longitud, and
            // the Int, Decimal, DateTime and Bool entries have 0.
            v4.Nombre = "anyo";
            v4.Tipo = CampoTipoEn.String;
            v4.Longitud = 8;
            v5.Nombre = "ARSerie";
            v5.Tipo = CampoTipoEn.String;
            v5.Longitud = 5;
            v7.Nombre = "castPaisCodigo";
            v7.Tipo = CampoTipoEn.String;
            v7.Longitud = 8;
            v13.Nombre = "FechaAlbaran";
            v13.Tipo = CampoTipoEn.DateTime;
            v13.Longitud = 0;
            v10.Nombre = "EmpresaCodigo";
            v10.Tipo = CampoTipoEn.Int;
            v10.Longitud = 0;
            v15.Nombre = "Folio";
            v15.Tipo = CampoTipoEn.String;
            v15.Longitud = 5;
            v16.Nombre = "Hora";
            v16.Tipo = CampoTipoEn.String;
            v16.Longitud = 5;
            v17.Nombre = "HoraEntrada";
            v17.Tipo = CampoTipoEn.DateTime;
            v17.Longitud = 0;
            v19.Nombre = "HoraSalida";
            v19.Tipo = CampoTipoEn.DateTime;
            v19.Longitud = 0;
            v20.Nombre = "KMParcial";
            v20.Tipo = CampoTipoEn.Decimal;
            v20.Longitud = 0;
            v30.Nombre = "ServSuspendido";
            v30.Tipo = CampoTipoEn.Bool;
            v30.Longitud = 0;
            v35.Nombre = "TaraEntradaEURIVA";
            v35.Tipo = CampoTipoEn.DateTime;
            v35.Longitud = 0;
            v36.Nombre = "TaraEntradaIVA";
            v36.Tipo = CampoTipoEn.DateTime;
            v36.Longitud = 0;
            v37.Nombre = "TaraEntradaOtros";
            v37.Tipo = CampoTipoEn.DateTime;
            v37.Longitud = 0;
            v42.Nombre = "TaraEntradaREGEUR";
            v42.Tipo = CampoTipoEn.Bool;
            v42.Longitud = 0;
            v39.Nombre = "TaraEntradaOtrosEURIVA";
            v39.Tipo = CampoTipoEn.DateTime;
            v39.Longitud = 0;
            v40.Nombre = "TaraEntradaOtrosIVA";
            v40.Tipo = CampoTipoEn.Bool;
            v40.Longitud = 0;
            v28.Nombre = "CategoriaCodigo";
            v28.Tipo = CampoTipoEn.String;
            v28.Longitud = 3;
            v29.Nombre = "SubcategoriaCodigo";
            v29.Tipo = CampoTipoEn.String;
            v29.Longitud = 3;
            v53.Nombre = "RecogidaOrden";
            v53.Tipo = CampoTipoEn.Int;
            v53.Longitud = 0;
            // Entries are added in the order below, which puts v42 before v39 and v40 and leaves
            // v28, v29 and v53 last.
            r.Value.Cambios.Add(v4);
            r.Value.Cambios.Add(v5);
            r.Value.Cambios.Add(v7);
            r.Value.Cambios.Add(v13);
            r.Value.Cambios.Add(v10);
            r.Value.Cambios.Add(v15);
            r.Value.Cambios.Add(v16);
            r.Value.Cambios.Add(v17);
            r.Value.Cambios.Add(v19);
            r.Value.Cambios.Add(v20);
            r.Value.Cambios.Add(v30);
            r.Value.Cambios.Add(v35);
            r.Value.Cambios.Add(v36);
            r.Value.Cambios.Add(v37);
            r.Value.Cambios.Add(v42);
            r.Value.Cambios.Add(v39);
            r.Value.Cambios.Add(v40);
            r.Value.Cambios.Add(v28);
            r.Value.Cambios.Add(v29);
            r.Value.Cambios.Add(v53);
            return r;
        }
        /// <summary>
        /// Borra cambios y campos de una consulta
        /// </summary>
        /// <param name="_Id">Id de la regla</param>
        /// <param name="_ReglaCodigo">Código de la regla</param>
        /// <returns>Resultado de la operacion</returns>
        public ResultVO BorrarPorIdReglaCodigo(long _Id, string _ReglaCodigo)
        {
            // Deletes in child-to-parent order: Campos by code, then Cambios by code, then the
            // header by id. The method does not check that _Id and _ReglaCodigo belong to the same
            // rule, so the caller must pass a matching pair.
            ResultVO r = new ResultVO();
            r.Ok = true;
            // The helpers are recreated if they are null, so the deletes below always have an
            // object to call.
            if (ReCamposBll == null)
            {
                ReCamposBll = new ReglasAlbaranCamposBLL();
            }
            if (ReCambiosBll == null)
            {
                ReCambiosBll = new ReglasAlbaranCambiosBLL();
            }
            // A failure here returns before Cambios or the header are touched.
            ResultVO rc = ReCamposBll.Borrar(_ReglaCodigo);
            if (!rc.Ok)
            {
                r.Ok = false;
                r.Message = rc.Message;
                return r;
            }
            // A failure here leaves the Campos rows deleted and the header in place.
            ResultVO rcb = ReCambiosBll.Borrar(_ReglaCodigo);
            if (!rcb.Ok)
            {
                r.Ok = false;
                r.Message = rcb.Message;
                return r;
            }
            if (rc.Ok && rcb.Ok)
            {
                // The header row is deleted by id only after both child deletes have succeeded.
                ResultVO rb = ((ReglasAlbaranDAL)_dal).BorrarPorId(_Id);
                if (!rb.Ok)
                {
                    r.Ok = false;
                    r.Message = rb.Message;
                    return r;
                }
            }
            return r;
        }

        /// <summary>
        /// Runs a rule over the albaranes found for the date range from _FechaI to _FechaO. Each
        /// eligible albaran is updated, and all counts, info, alerts and errors are reported
        /// through _p, not through a return value.
        /// </summary>
        public void Ejecutar(ReglaVO _Regla, DateTime _FechaI, DateTime _FechaO, ProgresoVO _p)
        {
            // The progress counters are reset so that a reused ProgresoVO starts from zero before
            // the listing sets Maximo.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = 0;

            if (AlbBll == null)
            {
                AlbBll = new AlbaranesBLL();
            }
            ResultVO<BindingList<AlbaranVO>> rda = new ResultVO<BindingList<AlbaranVO>>();
            // Asks the albaran layer for the albaranes the rule selects in the range, passing
            // ALbsConsultFacturadosEn.KO and true as the last two arguments.
            rda = AlbBll.ReglaAlbaranesListado(_FechaI, _FechaO, _Regla, ALbsConsultFacturadosEn.KO, true);
            if (!rda.Ok)
            {
                // The listing failure is written to the progress error log with the message from
                // the albaran layer.
                _p.ErrorAdd("Error al ejecutar: " + rda.Message);
            }
            // Maximo is the number of albaranes listed; Contador is counted against it in the
            // loop.
            _p.Maximo = rda.Value.Count;
            // Suffix that names the rule, appended to the summary line and to each error. With 12
            // albaranes, code "R1" and name "N", the summary reads "Albaranes 12Plan linio --> R1
            // : N", because no space is added after the count.
            string s = "Plan linio --> " + _Regla.Codigo + " : " + _Regla.Nombre;
            _p.InfoAdd("Albaranes " + _p.Maximo.ToString() + s);
            for (int i = 0; i < rda.Value.Count; i++)
            {
                // Cancellation is checked before each albaran; breaking out still reaches Final
                // below.
                if (_p.EsCancelar) break;
                // Contador counts every albaran visited, including the ones skipped for being
                // invoiced or set to manual weights.
                _p.Contador++;
                // An albaran with a Factura number above 0 is skipped with an alert, and so is one
                // with FacturaPesosMedidasManual set. Only an albaran with Factura 0 or less and
                // that flag false is updated.
                if (rda.Value[i].Factura > 0)
                {
                    _p.AlertaAdd("Albarán " + rda.Value[i].Albaran.ToString() + " ya facturado, no será actualizado");
                }
                else if (rda.Value[i].FacturaPesosMedidasManual)
                {
                    _p.AlertaAdd(string.Format("Albarán {0} de ruta cambio peso a manual o facturación pesada a peso manual, no será actualizado",rda.Value[i].Albaran));
                }
                else
                {
                    // Applies the rule to one albaran, chosen by its Albaran number. A failure is
                    // logged, and the loop goes on with the next albaran.
                    ResultVO rg = AlbBll.ReglaAlbaranActualizar(_Regla, rda.Value[i].Albaran);
                    if (!rg.Ok)
                    {
                        // The error line holds the message from the update and the rule suffix,
                        // not the Albaran number.
                        _p.ErrorAdd("Albarán " + rg.Message + s);
                    }
                    else
                    {
                        // Success is logged per albaran with its number.
                        _p.InfoAdd("Albarán " + rda.Value[i].Albaran.ToString() + " Actualizado");
                    }
                }
            }
            // Final is called after the loop ends normally or through cancellation.
            _p.Final();
        }


    }

}
