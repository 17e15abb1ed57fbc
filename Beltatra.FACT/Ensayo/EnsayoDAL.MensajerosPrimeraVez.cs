/*
 * Seeds the data store with sample records: four couriers through PersonalBLL and sixteen
 * departments through DepartamentosBLL, four for each of four clients. Both methods first call the
 * business layer's Listado and return that result if it fails, then build value objects and pass
 * each one to Grabar. Courier seeding tries all four saves and gathers every failure message into
 * one result. Department seeding runs only when no department exists yet and returns whatever the
 * last save produced. Department seeding calls DatosIni when Dir1 is null before reading Clientes
 * and CDir1 to CDir4, while courier seeding reads Mensajeros and Nombres at indices 0 to 3 without
 * that call.
 */
using System;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Ensayo {
    internal partial class EnsayoDAL {
        /// <summary>
        /// Función para ejecutar una sola vez
        /// para crear algunos mensajeros.
        /// </summary>
        /// <returns></returns>
        internal static ResultVO MensajerosPrimeraVez() {
            ResultVO ret = new ResultVO();
            PersonalBLL Bpersona = new PersonalBLL();
            // The listing only confirms that the personnel store can be read. Its rows are not
            // inspected, so every call tries to save the four couriers again.
            ResultVO<System.ComponentModel.BindingList<PersonaVO>> rset = Bpersona.Listado();
            ret.Ok = true;
            // On a failed listing the generic result is returned as it is, so the caller sees the
            // listing's own Ok and Message rather than ret.
            if (!rset.Ok) return rset;
            
            // Collects one message per failed save. If it is still empty after the saves, all four
            // saves succeeded.
            string resp = string.Empty;

            
            PersonaVO per;
           
            // The four couriers differ only in their Mensajeros and Nombres entry and their birth
            // date. Every other argument is shared, including DateTime.Now and
            // UbConstantes.FechaBase.
            try
            {
                //PARTE DEL EMPLEADO 1
                per = new PersonaVO(Mensajeros[0], Nombres[0], "", "M", new DateTime(1972, 1, 1), "15085", "1", "", "", "", "", "", "", "", "", "", DateTime.Now, UbConstantes.FechaBase, "", "", "", "", false, false, true, false, false, false, false, false, false, "", "", "", "", "");

                //PARTE DEL EMPLEADO 2
                PersonaVO per2 = new PersonaVO(Mensajeros[1], Nombres[1], "", "M", new DateTime(1973, 2, 2), "15085", "1", "", "", "", "", "", "", "", "", "", DateTime.Now, UbConstantes.FechaBase, "", "", "", "", false, false, true, false, false, false, false, false, false, "", "", "", "", "");

                //PARTE DEL EMPLEADO 3
                PersonaVO per3 = new PersonaVO(Mensajeros[2], Nombres[2], "", "M", new DateTime(1974, 3, 3), "15085", "1", "", "", "", "", "", "", "", "", "", DateTime.Now, UbConstantes.FechaBase, "", "", "", "", false, false, true, false, false, false, false, false, false, "", "", "", "", "");

                //PARTE DEL EMPLEADO 4
                PersonaVO per4 = new PersonaVO(Mensajeros[3], Nombres[3], "", "M", new DateTime(1975, 4, 4), "15085", "1", "", "", "", "", "", "", "", "", "", DateTime.Now, UbConstantes.FechaBase, "", "", "", "", false, false, true, false, false, false, false, false, false, "", "", "", "", "");

                // Each Grabar result replaces ret, so on its own ret reflects only the last save.
                // An earlier failure is kept because its message is appended to resp before the
                // next call, and later saves still run after a failure.
                ret = Bpersona.Grabar(per);
                if (!ret.Ok) resp += "Se produjo el siguiente error: " + ret.Message;
                ret = Bpersona.Grabar(per2);
                if (!ret.Ok) resp += "Se produjo el siguiente error: " + ret.Message;
                ret = Bpersona.Grabar(per3);
                if (!ret.Ok) resp += "Se produjo el siguiente error: " + ret.Message;
                ret = Bpersona.Grabar(per4);
                if (!ret.Ok) resp += "Se produjo el siguiente error: " + ret.Message;

                
            }catch(Exception ex)
            {
                // If building a record or a save throws, ret is whichever result was last
                // assigned, or the fresh one if no save had returned yet. It is marked failed with
                // the exception text appended.
                ret.Ok = false;
                ret.Message = "No fue posible crear los mensajeros de prueba." + ex.Message;
            }

            // Any recorded save failure overrides ret, so a successful last save cannot hide an
            // earlier failure, and an exception message set in the catch is replaced too. Example:
            // if saves 2 and 4 fail with messages "X" and "Y", Message becomes "Se produjo el
            // siguiente error: XSe produjo el siguiente error: Y" and Ok is false.
            if(!string.IsNullOrWhiteSpace(resp))
            {
                ret.Ok = false;
                ret.Message = resp;
            }

            return ret;
        }


        /// <summary>
        /// Función para crear unos departamentos de ejemplo.
        /// </summary>
        /// <returns></returns>
        internal static ResultVO DepartamentosPrimeraVez()
        {
            ResultVO ret = new ResultVO();
            DepartamentosBLL Bdep = new DepartamentosBLL();
            // The existing department list decides whether seeding happens at all.
            ResultVO<System.ComponentModel.BindingList<DepartamentoVO>> rset = Bdep.Listado();
            // ret starts as a success so that an already populated store returns Ok with nothing
            // saved.
            ret.Ok = true;
            if (!rset.Ok) return rset;

            try
            {
                // Seeding runs only on an empty department list. With one or more rows the method
                // returns the successful ret untouched, so repeated calls do not add the sample
                // departments again.
                if (rset.Value.Count < 1)
                {
                    // DatosIni is called only when Dir1 is null, ahead of the first read of
                    // Clientes and CDir1 to CDir4 below.
                    if (Dir1 == null) DatosIni();
                    /////Departamentos del primer cliente
                    DepartamentoVO departamento = new DepartamentoVO(Clientes[0], "1", "Sales department", CDir1,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    DepartamentoVO departamento1 = new DepartamentoVO(Clientes[0], "2", "Accounts department", CDir2,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    DepartamentoVO departamento2 = new DepartamentoVO(Clientes[0], "3", "Management department", CDir3,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    DepartamentoVO departamento3 = new DepartamentoVO(Clientes[0], "4", "Warehouse department", CDir4,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    // Each Grabar result overwrites ret with no check in between. A failed save
                    // therefore neither stops the remaining saves nor appears in the returned
                    // result, unless it is the last one, departamento15.
                    ret = Bdep.Grabar(departamento);
                    ret = Bdep.Grabar(departamento1);
                    ret = Bdep.Grabar(departamento2);
                    ret = Bdep.Grabar(departamento3);

                    //Departamentos del segundo cliente
                    DepartamentoVO departamento4 = new DepartamentoVO(Clientes[1], "A", "Sales department", CDir1,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    // The second client's four departments reuse the same names and CDir values in
                    // the same order, with codes A to D. The third and fourth clients follow with
                    // codes 12, 121, 122, 123 and q, w, e, r.
                    DepartamentoVO departamento5 = new DepartamentoVO(Clientes[1], "B", "Accounts department", CDir2,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    DepartamentoVO departamento6 = new DepartamentoVO(Clientes[1], "C", "Management department", CDir3,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    DepartamentoVO departamento7 = new DepartamentoVO(Clientes[1], "D", "Warehouse department", CDir4,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    ret = Bdep.Grabar(departamento4);
                    ret = Bdep.Grabar(departamento5);
                    ret = Bdep.Grabar(departamento6);
                    ret = Bdep.Grabar(departamento7);

                    //Departamentos del tercer cliente
                    DepartamentoVO departamento8 = new DepartamentoVO(Clientes[2], "12", "Sales department", CDir1,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    DepartamentoVO departamento9 = new DepartamentoVO(Clientes[2], "121", "Accounts department", CDir2,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    DepartamentoVO departamento10 = new DepartamentoVO(Clientes[2], "122", "Management department", CDir3,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    DepartamentoVO departamento11 = new DepartamentoVO(Clientes[2], "123", "Warehouse department", CDir4,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    ret = Bdep.Grabar(departamento8);
                    ret = Bdep.Grabar(departamento9);
                    ret = Bdep.Grabar(departamento10);
                    ret = Bdep.Grabar(departamento11);

                    //Departamentos del cuarto cliente
                    DepartamentoVO departamento12 = new DepartamentoVO(Clientes[3], "q", "Sales department", CDir1,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    DepartamentoVO departamento13 = new DepartamentoVO(Clientes[3], "w", "Accounts department", CDir2,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    DepartamentoVO departamento14 = new DepartamentoVO(Clientes[3], "e", "Management department", CDir3,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    DepartamentoVO departamento15 = new DepartamentoVO(Clientes[3], "r", "Warehouse department", CDir4,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase,
                        UbConstantes.FechaBase, UbConstantes.FechaBase, UbConstantes.FechaBase);
                    ret = Bdep.Grabar(departamento12);
                    ret = Bdep.Grabar(departamento13);
                    ret = Bdep.Grabar(departamento14);
                    ret = Bdep.Grabar(departamento15);

                }
            }
            catch (Exception ex)
            {
                // An exception, whether from indexing Clientes or from a save, ends the seeding at
                // that point. Saves that already returned are not undone here, and ret is marked
                // failed with the exception text appended.
                ret.Ok = false;
                ret.Message = "No fue posible crear los departamentos de prueba." + ex.Message;
            }
            // Returns the initial success when nothing needed seeding. Otherwise it returns the
            // last save's result, or the failure set in the catch.
            return ret;
        }

    }


}
