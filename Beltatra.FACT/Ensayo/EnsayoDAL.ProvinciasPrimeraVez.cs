/*
 * Seeds the provinces once: it lists existing provinces through ProvinciasBLL and, only when none
 * exist, saves each entry built by ProvinciasGenList one at a time, gathering any failures into
 * one ResultVO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.VO;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.Ensayo
{
    internal partial class EnsayoDAL
    {
        internal static ResultVO ProvinciasPrimeraVez()
        {
            ResultVO resultValidaClaveVO = new ResultVO();

            ProvinciasBLL provinciasBLL = new ProvinciasBLL();
            // Ok starts true and is cleared only by a failed save or an exception.
            resultValidaClaveVO.Ok = true;

            #region Carga PROVINCIAS si no existen ya
            {
                ResultVO<BindingList<ProvinciaVO>> resultBL_Provincias = provinciasBLL.Listado();
                // Even one existing province skips seeding, so a partly loaded table is never
                // completed.
                if (resultBL_Provincias.Value.Count > 0)
                {
                    resultValidaClaveVO.Message = "Existen ya " + resultBL_Provincias.Value.Count + " Provincias. No se necesita grabar Provincias nuevas.";
                    return resultValidaClaveVO;
                }
                else
                {
                    List<ProvinciaVO> aProvincias = ProvinciasGenList();

                    //Grabacion de Provincias
                    try
                    {
                        for (int i = 0; i < aProvincias.Count; i++)
                        {
                            ResultVO<ProvinciaVO> resultProvincNew = provinciasBLL.Grabar(aProvincias[i]);
                            // A failed save does not stop the loop; each failure message is
                            // appended on its own line, so three failures leave three lines and Ok
                            // false.
                            if (resultProvincNew.Ok == false)
                            {
                                resultValidaClaveVO.Ok = false;
                                resultValidaClaveVO.Message = resultValidaClaveVO.Message + resultProvincNew.Message + System.Environment.NewLine;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        resultValidaClaveVO.Ok = false;
                        // An exception stops the remaining saves and replaces any messages
                        // gathered so far.
                        resultValidaClaveVO.Message = "Error al crear provincias en primeras vez: " + ex.Message;
                    }
                }
                 return resultValidaClaveVO;
            }
            #endregion
        }
    }
}
