#pragma warning disable CS0219

namespace Beltatra.FACT.Ensayo
{
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Net.Mail;
    using System.Runtime.Serialization.Json;
    using System.Drawing.Imaging;
    using Beltatra.Commons.VO;

    partial class EnsayoDAL
    {


        #region reglas aficionado

        /// <summary>
        /// Builds a rule with two conditions. The ADO field estado_atp is tested with
        /// DiferenteLista against "CONFIRMADO", and the RecordCnt parameter must equal "0". When
        /// these hold, its one change sets the estado parameter to "Visto". Consulta0005 builds the
        /// same two conditions under another name, without the change.
        /// </summary>
        private static ReglaVO Regla0005()
        {
            string Nombre = "CAMBIO ESTADO EMAIL : VISTO";
            BindingList<ReglaCampoVO> ReglasCampo = new BindingList<ReglaCampoVO>();
            BindingList<ReglaCambioVO> ReglasCambio = new BindingList<ReglaCambioVO>();

            // ReglasCampo and ReglasCambio are passed here while still empty and are filled below,
            // so the conditions and change reach r only through these same list instances.
            ReglaVO r = new ReglaVO(Nombre, "Solo aplica a los emails de tipo AFICIONADO", TareaProcesoEn.OnView, TareaModoEn.Activa, 0, "UB", ReglasCampo, ReglasCambio,false);
            // Every condition repeats Nombre as its second argument, which ties it to this rule,
            // so renaming the rule through the local keeps the rule and its conditions matching.
            ReglaCampoVO rf1 = new ReglaCampoVO(0, Nombre, "estado_atp", CampoTipoEn.ADOCampo, 5, "CONFIRMADO", CampoOperadorEn.DiferenteLista);
            ReglaCampoVO rf2 = new ReglaCampoVO(0, Nombre, "RecordCnt", CampoTipoEn.Parametro, 5, "0", CampoOperadorEn.Igual);
           
            ReglasCampo.Add(rf1);
            ReglasCampo.Add(rf2);

            // The change also carries Nombre. Its target is the estado parameter, not the
            // estado_atp field tested above.
            ReglaCambioVO rv1 = new ReglaCambioVO(0, Nombre, "estado", CampoTipoEn.Parametro, 5, "Visto" );
            ReglasCambio.Add(rv1);

            return r;
        }

        /// <summary>
        /// Builds a rule with three conditions: the usuario_envio parameter equals "VISTO", the ADO
        /// field estado_atp is DiferenteLista against "Yes", and RecordCnt equals "0". Its single
        /// change writes "Visto_Por" to usuario_envio, the same parameter the first condition
        /// tests.
        /// </summary>
        private static ReglaVO Regla0006()
        {
            string Nombre = "CAMBIO ESTADO EMAIL : VISTO_POR";
            BindingList<ReglaCampoVO> ReglasCampo = new BindingList<ReglaCampoVO>();
            BindingList<ReglaCambioVO> ReglasCambio = new BindingList<ReglaCambioVO>();

            ReglaVO r = new ReglaVO(Nombre, "Solo aplica a los emails de tipo AFICIONADO", TareaProcesoEn.OnView, TareaModoEn.Activa, 0, "UB", ReglasCampo, ReglasCambio,false);

            ReglaCampoVO rf1 = new ReglaCampoVO(0, Nombre, "usuario_envio", CampoTipoEn.Parametro, 5 , "VISTO", CampoOperadorEn.Igual);
            ReglaCampoVO rf2 = new ReglaCampoVO(0, Nombre, "estado_atp", CampoTipoEn.ADOCampo, 5, "Yes", CampoOperadorEn.DiferenteLista);
            ReglaCampoVO rf3 = new ReglaCampoVO(0, Nombre, "RecordCnt", CampoTipoEn.Parametro, 5, "0", CampoOperadorEn.Igual);

            ReglasCampo.Add(rf1);
            ReglasCampo.Add(rf2);
            ReglasCampo.Add(rf3);

            ReglaCambioVO rv1 = new ReglaCambioVO(0, Nombre, "usuario_envio", CampoTipoEn.Parametro, 5 , "Visto_Por" );
            ReglasCambio.Add(rv1);

            return r;
        }

        #endregion


        /// <summary>
        /// Builds a query with the same three conditions as Regla0006, with no change and true as
        /// the last argument.
        /// </summary>
        private static ReglaVO Consulta0001()
        {
            string Nombre = "Lista Emails Aficionados Env Resumen Palentino Manual";
            BindingList<ReglaCampoVO> ReglasCampo = new BindingList<ReglaCampoVO>();
            BindingList<ReglaCambioVO> ReglasCambio = new BindingList<ReglaCambioVO>();
       
            ReglaVO r = new ReglaVO(Nombre, "Solo aplica a los emails de tipo AFICIONADO", TareaProcesoEn.OnView, TareaModoEn.Activa, 0, "UB", ReglasCampo, ReglasCambio,true);
         
            ReglaCampoVO rf1 = new ReglaCampoVO(0, Nombre, "usuario_envio", CampoTipoEn.Parametro, 5, "VISTO" , CampoOperadorEn.Igual);
            ReglaCampoVO rf2 = new ReglaCampoVO(0, Nombre, "estado_atp", CampoTipoEn.ADOCampo, 5, "Yes", CampoOperadorEn.DiferenteLista);
            ReglaCampoVO rf3 = new ReglaCampoVO(0, Nombre, "RecordCnt", CampoTipoEn.Parametro, 5, "0" , CampoOperadorEn.Igual);

            ReglasCampo.Add(rf1);
            ReglasCampo.Add(rf2);
            ReglasCampo.Add(rf3);

            return r;
        }

        /// <summary>
        /// Builds a query whose conditions are usuario_envio equal to "0", estado Diferente from
        /// "Enviado", and RecordCnt equal to "0". Here estado uses the plain Diferente operator
        /// rather than DiferenteLista.
        /// </summary>
        private static ReglaVO Consulta0002()
        {
            string Nombre = "Lista emails Aficionados Env Resumen Palentino Enviado";
            BindingList<ReglaCampoVO> ReglasCampo = new BindingList<ReglaCampoVO>();
            BindingList<ReglaCambioVO> ReglasCambio = new BindingList<ReglaCambioVO>();

            ReglaVO r = new ReglaVO(Nombre, "Permite abrir el estado cuando le damos doble click", TareaProcesoEn.OnView, TareaModoEn.Activa, 0, "UB", ReglasCampo, ReglasCambio,true);

            ReglaCampoVO rf1 = new ReglaCampoVO(0, Nombre, "usuario_envio", CampoTipoEn.Parametro, 5, "0" , CampoOperadorEn.Igual);
            ReglaCampoVO rf2 = new ReglaCampoVO(0, Nombre, "estado", CampoTipoEn.Parametro, 5, "Enviado", CampoOperadorEn.Diferente);
            ReglaCampoVO rf3 = new ReglaCampoVO(0, Nombre, "RecordCnt", CampoTipoEn.Parametro, 5, "0" , CampoOperadorEn.Igual);

            ReglasCampo.Add(rf1);
            ReglasCampo.Add(rf2);
            ReglasCampo.Add(rf3);

            return r;
        }

        /// <summary>
        /// Builds a query that matches estado equal to "Visto", the value Regla0005 writes,
        /// together with RecordCnt equal to "0".
        /// </summary>
        private static ReglaVO Consulta0003()
        {
            string Nombre = "Lista emails Aficionados Env Resumen Palentino Visto";
            BindingList<ReglaCampoVO> ReglasCampo = new BindingList<ReglaCampoVO>();
            BindingList<ReglaCambioVO> ReglasCambio = new BindingList<ReglaCambioVO>();

            ReglaVO r = new ReglaVO(Nombre, "Permite abrir el estado cuando le damos doble click", TareaProcesoEn.OnView, TareaModoEn.Activa, 0, "UB", ReglasCampo, ReglasCambio,true);

            ReglaCampoVO rf1 = new ReglaCampoVO(0, Nombre, "estado", CampoTipoEn.Parametro, 5, "Visto" , CampoOperadorEn.Igual);
            ReglaCampoVO rf2 = new ReglaCampoVO(0, Nombre, "RecordCnt", CampoTipoEn.Parametro, 5, "0" , CampoOperadorEn.Igual); 

            ReglasCampo.Add(rf1);
            ReglasCampo.Add(rf2);

            return r;
        }

        /// <summary>
        /// Builds a query whose first condition is of type Visible on nombre_campo, with a
        /// comma-separated value of two entries. It passes 0 as the fifth argument, where the other
        /// conditions pass 5.
        /// </summary>
        private static ReglaVO Consulta0004()
        {
            string Nombre = "Lista emails Aficionados Env Resumen Palentino Rechazado";
            BindingList<ReglaCampoVO> ReglasCampo = new BindingList<ReglaCampoVO>();
            BindingList<ReglaCambioVO> ReglasCambio = new BindingList<ReglaCambioVO>();

            ReglaVO r = new ReglaVO(Nombre, "Permite abrir el estado cuando le damos doble click", TareaProcesoEn.OnView, TareaModoEn.Activa, 0, "UB", ReglasCampo, ReglasCambio,true);

            ReglaCampoVO rf1 = new ReglaCampoVO(0, Nombre, "nombre_campo", CampoTipoEn.Visible, 0, "ERR_Daten_File,Verificacion" , CampoOperadorEn.Igual);
            ReglaCampoVO rf2 = new ReglaCampoVO(0, Nombre, "RecordCnt", CampoTipoEn.Parametro, 5, "0" , CampoOperadorEn.Igual);

            ReglasCampo.Add(rf1);
            ReglasCampo.Add(rf2);

            return r;
        }

        /// <summary>
        /// Builds a query with the two conditions of Regla0005 and no change.
        /// </summary>
        private static ReglaVO Consulta0005()
        {
            string Nombre = "LISTA ENVIOS - CONFIRMADOS";


            BindingList<ReglaCampoVO> ReglasCampo = new BindingList<ReglaCampoVO>();
            BindingList<ReglaCambioVO> ReglasCambio = new BindingList<ReglaCambioVO>();


            ReglaVO r = new ReglaVO(Nombre, "Solo aplica a los emails de tipo AFICIONADO", TareaProcesoEn.OnView, TareaModoEn.Activa, 0, "UB", ReglasCampo, ReglasCambio,true);
           
            ReglaCampoVO rf1 = new ReglaCampoVO(0, Nombre, "estado_atp",CampoTipoEn.ADOCampo , 5, "CONFIRMADO" , CampoOperadorEn.DiferenteLista);
            ReglaCampoVO rf2 = new ReglaCampoVO(0, Nombre, "RecordCnt", CampoTipoEn.Parametro, 5, "0" , CampoOperadorEn.Igual); 

            ReglasCampo.Add(rf1);
            ReglasCampo.Add(rf2);

            return r;
        }

        /// <summary>
        /// Builds a query that tests the estado parameter with Igual against a comma-separated
        /// value, plus estado_atp DiferenteLista against "0". Unlike most queries here, it has no
        /// RecordCnt condition.
        /// </summary>
        private static ReglaVO Consulta0006()
        {

            string Nombre = "LISTA ENVIOS - EN PROCESO";
            BindingList<ReglaCampoVO> ReglasCampo = new BindingList<ReglaCampoVO>();
            BindingList<ReglaCambioVO> ReglasCambio = new BindingList<ReglaCambioVO>();


            ReglaVO r = new ReglaVO(Nombre, "", TareaProcesoEn.OnView, TareaModoEn.Activa, 0, "UB", ReglasCampo, ReglasCambio,true);
          
            ReglaCampoVO rf1 = new ReglaCampoVO(0, Nombre, "estado", CampoTipoEn.Parametro, 5, "Usuario_Envio,Estado" , CampoOperadorEn.Igual);
            ReglaCampoVO rf2 = new ReglaCampoVO(0, Nombre, "estado_atp", CampoTipoEn.ADOCampo, 5, "0" , CampoOperadorEn.DiferenteLista);

            ReglasCampo.Add(rf1);
            ReglasCampo.Add(rf2);

            return r;
        }

        /// <summary>
        /// Builds a query with the single condition estado_atp DiferenteLista "0". Consulta0008
        /// builds an identical condition under another name, and Consulta0006 adds one more
        /// condition to it.
        /// </summary>
        private static ReglaVO Consulta0007()
        {

            string Nombre = "LISTA ENVIOS - PREPARADO";
            BindingList<ReglaCampoVO> ReglasCampo = new BindingList<ReglaCampoVO>();
            BindingList<ReglaCambioVO> ReglasCambio = new BindingList<ReglaCambioVO>();


            ReglaVO r = new ReglaVO(Nombre, "", TareaProcesoEn.OnView, TareaModoEn.Activa, 0, "UB", ReglasCampo, ReglasCambio,true);
        
            ReglaCampoVO rf1 = new ReglaCampoVO(0, Nombre, "estado_atp", CampoTipoEn.ADOCampo, 5, "0" , CampoOperadorEn.DiferenteLista);

            ReglasCampo.Add(rf1);


            return r;
        }

        /// <summary>
        /// Builds the same single-condition query as Consulta0007, but passes Nombre as both the
        /// name and the description.
        /// </summary>
        private static ReglaVO Consulta0008()
        {
            string Nombre = "LISTA ENVIOS - TODOS";
            BindingList<ReglaCampoVO> ReglasCampo = new BindingList<ReglaCampoVO>();
            BindingList<ReglaCambioVO> ReglasCambio = new BindingList<ReglaCambioVO>();

            ReglaVO r = new ReglaVO(Nombre, Nombre, TareaProcesoEn.OnView, TareaModoEn.Activa, 0, "UB", ReglasCampo, ReglasCambio,true);

            ReglaCampoVO rf2 = new ReglaCampoVO(0, Nombre, "estado_atp", CampoTipoEn.ADOCampo, 5, "0" , CampoOperadorEn.DiferenteLista);

            ReglasCampo.Add(rf2);

            return r;
        }

        /// <summary>
        /// Builds a query with one Visible condition on nombre_campo equal to "Estado". It passes 5
        /// as the fifth argument, where the Visible condition in Consulta0004 passes 0.
        /// </summary>
        private static ReglaVO Consulta0009()
        {
            string Nombre = "LISTA ENVIOS - FIRMADOS CON EXITO";
            BindingList<ReglaCampoVO> ReglasCampo = new BindingList<ReglaCampoVO>();
            BindingList<ReglaCambioVO> ReglasCambio = new BindingList<ReglaCambioVO>();
        
            ReglaVO r = new ReglaVO(Nombre, Nombre, TareaProcesoEn.OnView, TareaModoEn.Activa, 0, "UB", ReglasCampo, ReglasCambio,true);

            ReglaCampoVO rf1 = new ReglaCampoVO(0, Nombre, "nombre_campo", CampoTipoEn.Visible, 5, "Estado", CampoOperadorEn.Igual);

            ReglasCampo.Add(rf1);

            return r;
        }


        /// <summary>
        /// Builds a query with one condition: estado Diferente from "Preparado". Its name ends with
        /// an underscore, and that exact string is repeated in the description and in the
        /// condition.
        /// </summary>
        private static ReglaVO Consulta0010()
        {
            string Nombre = "LISTA ENVIOS - FICHEROS LOCALIZADOS PARA PROCESAR_";
            BindingList<ReglaCampoVO> ReglasCampo = new BindingList<ReglaCampoVO>();
            BindingList<ReglaCambioVO> ReglasCambio = new BindingList<ReglaCambioVO>();
       
            ReglaVO r = new ReglaVO(Nombre, Nombre, TareaProcesoEn.OnView, TareaModoEn.Activa, 0, "UB", ReglasCampo, ReglasCambio,true);
       
            ReglaCampoVO rf2 = new ReglaCampoVO(0, Nombre, "estado", CampoTipoEn.Parametro, 5, "Preparado", CampoOperadorEn.Diferente);

            ReglasCampo.Add(rf2);


            return r;
        }


        /// <summary>
        /// Saves all sixteen rules and queries and reports the combined outcome. The result starts
        /// with Ok true, and the loop visits each ReglaVO in the order it was added. A failure does
        /// not stop the loop: later entries are still saved, Ok turns false, and the failure's
        /// message is appended after a slash. For example, if the third and ninth saves fail with
        /// messages A and B, Ok is false and Message ends in "/A/B".
        /// </summary>
        internal static ResultVO ConsultasYReglas()
        {
            ResultVO rr = new ResultVO();
            rr.Ok = true;
 
            // One business-layer instance serves every save in the loop below.
            BLL.ReglasAlbaranBLL ReglasBLL = new BLL.ReglasAlbaranBLL();
    
            // Regla0001 to Regla0006 come first, then Consulta0001 to Consulta0010, and Grabar is
            // called in this same order.
            BindingList<ReglaVO> ReglasConsultasAMG = new BindingList<ReglaVO>();
            ReglasConsultasAMG.Add(Regla0001());
            ReglasConsultasAMG.Add(Regla0002());
            ReglasConsultasAMG.Add(Regla0003());
            ReglasConsultasAMG.Add(Regla0004());
            ReglasConsultasAMG.Add(Regla0005());
            ReglasConsultasAMG.Add(Regla0006());
            ReglasConsultasAMG.Add(Consulta0001());
            ReglasConsultasAMG.Add(Consulta0002());
            ReglasConsultasAMG.Add(Consulta0003());
            ReglasConsultasAMG.Add(Consulta0004());
            ReglasConsultasAMG.Add(Consulta0005());
            ReglasConsultasAMG.Add(Consulta0006());
            ReglasConsultasAMG.Add(Consulta0007());
            ReglasConsultasAMG.Add(Consulta0008());
            ReglasConsultasAMG.Add(Consulta0009());
            ReglasConsultasAMG.Add(Consulta0010());

            for (int i = 0; i < ReglasConsultasAMG.Count; i++)
            {
                // Each entry is passed to Grabar with null as the second argument, and only its Ok
                // and Message are read back.
                ResultVO<ReglaVO> vv = ReglasBLL.Grabar(ReglasConsultasAMG[i], null);
                // Only the failure branch touches rr, so when every save succeeds the result keeps
                // Ok true and whatever Message it started with.
                if (!vv.Ok)
                {
                    rr.Ok = false;
                    rr.Message = rr.Message + "/" + vv.Message;
                }
            }
            return rr;
        }



    }


}//ns
