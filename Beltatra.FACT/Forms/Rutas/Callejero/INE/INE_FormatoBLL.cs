/*
 * Builds a list of urban street records from fixed-width text files found under a folder. Every
 * VIA_PUBLICA* file is parsed into street entries and every NUM_TRAMO* file into numbered
 * segments. Each street is then joined to its segments to get a postal code, an entity, and the
 * lowest and highest odd and even house numbers. Procesar drives the run: the reader methods chain
 * through the shared file arrays and counters and fill the shared lists, which Procesar then sorts
 * and matches. Progress is reported through three events: files found, totals, and start and end
 * times.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
namespace Beltatra.FACT.Forms.Rutas.Callejero.INE
{

    class INE_FormatoBLL
    {
        /// <summary>
        /// Used only in TramosDale, to turn the two house-number fields into integers.
        /// </summary>
        UbConvert Ub;
        public INE_FormatoBLL()
        {
            Ub = new UbConvert();
            ListadoVias = new List<ViaVO>();
            ListadoTramos = new List<TramoVO>();
            Calles = new List<CallejeroUrbanoVO>();
        }


        #region obtener info

        /// <summary>
        /// Filled by Procesar and walked by the reader methods, which use ContadorVia and
        /// ContadorTramo as the index of the file being read.
        /// </summary>
        string[] ArchivosVias = new string[] { };
        string[] ArchivosTramos = new string[] { };
        int ContadorVia = 0;
        int ContadorTramo = 0;


        /// <summary>
        /// Result list, one entry per street in ListadoVias, with Id equal to the street's position
        /// after sorting.
        /// </summary>
        List<CallejeroUrbanoVO> Calles;
        List<ViaVO> ListadoVias;
        List<TramoVO> ListadoTramos;
        DateTime Inicio;
        DateTime Fin;
        public event Action<string[], string[]> AlArchivos;
        public event Action<long, long> AlTotales;
        public event Action<DateTime, DateTime> AlTiempos;

        public ResultVO<List<CallejeroUrbanoVO>> Procesar(string _Carpeta)
        {
            Inicio = DateTime.Now;
            ResultVO<List<CallejeroUrbanoVO>> Resultado = new ResultVO<List<CallejeroUrbanoVO>>();
            Resultado.Ok = true;



            #region obtener archivo
            // Resetting both counters makes the reader chains start at the first file of each
            // array.
            ContadorVia = 0;
            ContadorTramo = 0;
            if (System.IO.Directory.Exists(_Carpeta))
            {
                ArchivosVias = System.IO.Directory.GetFiles(_Carpeta, "VIA_PUBLICA*", System.IO.SearchOption.AllDirectories);
                ArchivosTramos = System.IO.Directory.GetFiles(_Carpeta, "NUM_TRAMO*", System.IO.SearchOption.AllDirectories);
                AlArchivos?.Invoke(ArchivosVias, ArchivosTramos);
            }
            // Without at least one file of each kind there is nothing to join, so the result comes
            // back with Ok false and no Value.
            if (ArchivosVias == null) { Resultado.Ok = false; return Resultado; }
            if (ArchivosVias.Length < 1) { Resultado.Ok = false; return Resultado; }
            if (ArchivosTramos == null) { Resultado.Ok = false; return Resultado; }
            if (ArchivosTramos.Length < 1) { Resultado.Ok = false; return Resultado; }
            #endregion


            #region Ejecuciones

            // Each call reads only the file at the counter, then moves through ViasDale2 or
            // TramosDale2 to the next one, so one call covers the whole array.
            ViasDale(ArchivosVias[ContadorVia]);
            TramosDale(ArchivosTramos[ContadorTramo]);

            #endregion

            #region ordenamientos
            // Matching below scans every segment, so sorting does not change which segments match.
            // It sets the street Ids and the order in which segments are added. Because later
            // matches overwrite CodigoPostal and Entidad, the matching segment with the highest
            // postal code decides them.
            ListadoVias = new List<ViaVO>(ListadoVias.OrderBy(c=>c.ProvinciaCodigo).ThenBy(n=>n.ViaNombre));
            ListadoTramos = new List<TramoVO>(ListadoTramos.OrderBy(c => c.CodigoPostal).ThenBy(n => n.ViaNombreRecortada));


            Console.WriteLine("Orden por calles" + DateTime.Now.ToString());

            #endregion
            for (int i = 0; i < ListadoVias.Count; i++)
            {
                CallejeroUrbanoVO calle = new CallejeroUrbanoVO();
                calle.Id = i;
                calle.Via = ListadoVias[i].ViaTipo;
                calle.Domicilio = ListadoVias[i].ViaNombre;
                calle.ImparesInferior = 0;
                calle.ImparesSuperior = 0;
                calle.ParesInferior = 0;
                calle.ParesSuperior = 0;
                calle.CodigoPostal = string.Empty;

                // 9999 and 0 are starting values for the minimum and maximum searches. A bound of
                // 0 never replaces them, so a field stays at 9999 if every matching lower bound is
                // 0.
                int NumeroParInferior = 9999;
                int NumeroParSuperior = 0;
                int NumeroImparInferior = 9999;
                int NumeroImparSuperior = 0;

                // Every segment is tested against every street, so the work grows with streets
                // times segments.
                for (int q = 0; q < ListadoTramos.Count; q++)
                {
                    // A segment belongs to a street when province, municipality and street code
                    // are equal and the street name begins with the segment's 25-character name.
                    // For example, "MAYOR DE SAN JUAN" accepts a segment named "MAYOR DE SAN".
                    if (ListadoVias[i].ProvinciaCodigo == ListadoTramos[q].ProvinciaCodigo &&
                        ListadoVias[i].MunicipioCodigo == ListadoTramos[q].MunicipioCodigo &&
                        ListadoVias[i].ViaCodigo == ListadoTramos[q].ViaCodigo &&
                        ListadoVias[i].ViaNombre.StartsWith(ListadoTramos[q].ViaNombreRecortada)
                    )
                    {
                        ListadoVias[i].Tramos.Add(ListadoTramos[q]);
                        calle.CodigoPostal = ListadoTramos[q].CodigoPostal;
                        calle.Entidad = ListadoTramos[q].Entidad;

                        // Type B segments feed the odd range. For example, matching B segments
                        // 1–15 and 21–39 give ImparesInferior 1 and ImparesSuperior 39.
                        if (ListadoTramos[q].NumeroTipo == "B")
                        {
                            if (NumeroImparInferior > ListadoTramos[q].NumeroInferior && ListadoTramos[q].NumeroInferior > 0) NumeroImparInferior = ListadoTramos[q].NumeroInferior;
                            if (NumeroImparSuperior < ListadoTramos[q].NumeroSuperior && ListadoTramos[q].NumeroSuperior > 0) NumeroImparSuperior = ListadoTramos[q].NumeroSuperior;
                            calle.ImparesInferior = NumeroImparInferior;
                            calle.ImparesSuperior = NumeroImparSuperior;
                        }
                        // Type A segments feed the even range in the same way. A segment with any
                        // other type adds its postal code and entity but no numbers.
                        if (ListadoTramos[q].NumeroTipo == "A")
                        {
                            if (NumeroParInferior > ListadoTramos[q].NumeroInferior && ListadoTramos[q].NumeroInferior > 0) NumeroParInferior = ListadoTramos[q].NumeroInferior;
                            if (NumeroParSuperior < ListadoTramos[q].NumeroSuperior && ListadoTramos[q].NumeroSuperior > 0) NumeroParSuperior = ListadoTramos[q].NumeroSuperior;
                            calle.ParesInferior = NumeroParInferior;
                            calle.ParesSuperior = NumeroParSuperior;
                        }

                    }

                }



                Calles.Add(calle);
            }
            System.Console.WriteLine("Calles guardadas +" + DateTime.Now.ToString());


            // Totals are raw row counts from all files, not the number of matched segments.
            AlTotales?.Invoke(ListadoVias.Count, ListadoTramos.Count);

            Resultado.Value = Calles;
            Fin = DateTime.Now;
            AlTiempos?.Invoke(Inicio, Fin);
            return Resultado;
        }

        private void ViasDale(string _archivo)
        {

            // The next-file step is only reached from the else branch, so a missing file shows a
            // message and ends reading of the remaining street files.
            if (!File.Exists(_archivo))
            {
                XtraMessageBox.Show(_archivo + " no existe ", "Problema...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {

                try
                {
                    string line;
                    // Lines are decoded as Windows code page 1250 and split by fixed character
                    // positions.
                    StreamReader file = new StreamReader(_archivo, Encoding.GetEncoding(1250));
                    line = file.ReadLine();
                    while (line != null)
                    {
                        ViaVO nViaVO = new ViaVO();
                        // Columns are 0–1 province, 2–4 municipality, 22–26 street code, 27–31
                        // street type and 33–82 name. A line shorter than 83 characters makes
                        // Substring throw.
                        nViaVO.ProvinciaCodigo = line.Substring(0,2).Trim();
                        nViaVO.MunicipioCodigo = line.Substring(2,3).Trim();
                        nViaVO.ViaCodigo =  line.Substring(22,5).Trim();
                        nViaVO.ViaNombre = line.Substring(33, 50).Trim();
                        nViaVO.ViaTipo = line.Substring(27, 5).Trim();
                        ListadoVias.Add(nViaVO);
                        line = file.ReadLine();
                    }
                    file.Close();
                    
                }
                catch (Exception ex)
                {
                    // The lines read before the failure stay in ListadoVias. Because the catch
                    // does not rethrow, ViasDale2 still runs and the next file is read.
                    Console.WriteLine("Algo malo pasa :" + ex.Message);
                }
                finally
                {
                    Console.WriteLine(" ");
                }
                ViasDale2();
            }
        }
        private void ViasDale2()
        {
            ContadorVia = ContadorVia + 1;
            // Each file adds one level of recursion, because ViasDale calls this method, which
            // calls ViasDale again.
            if (ContadorVia < ArchivosVias.Length){ ViasDale(ArchivosVias[ContadorVia]); }
        }
        private void TramosDale(string _archivo)
        {
            if (!File.Exists(_archivo))
            {
                XtraMessageBox.Show(_archivo + " no existe ", "Problema...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {

                try
                {
                    string line;
                    StreamReader file = new StreamReader(_archivo, Encoding.GetEncoding(1250));
                    line = file.ReadLine();
                    while (line != null)
                    {

                        TramoVO nTramoVO = new TramoVO();
                        // Segment columns are 0–1 province, 2–4 municipality, 42–46 postal code,
                        // 47 number type and 110–134 entity.
                        nTramoVO.ProvinciaCodigo = line.Substring(0, 2).Trim();
                        nTramoVO.MunicipioCodigo = line.Substring(2, 3).Trim();
                        // The street code and shortened name sit at 160–164 and 165–189, so lines
                        // need at least 190 characters.
                        nTramoVO.ViaCodigo = line.Substring(160, 5).Trim();
                        nTramoVO.CodigoPostal = line.Substring(42, 5).Trim();
                        nTramoVO.Entidad = line.Substring(110, 25).Trim();
                        nTramoVO.NumeroTipo = line.Substring(47, 1).Trim();
                        nTramoVO.ViaNombreRecortada = line.Substring(165, 25).Trim();
                        // Lower and upper house numbers come from four-character fields at 48 and
                        // 53.
                        nTramoVO.NumeroInferior =Ub.AEntero( line.Substring(48, 4).Trim(), "");
                        nTramoVO.NumeroSuperior = Ub.AEntero(line.Substring(53, 4).Trim(), "");

                        ListadoTramos.Add(nTramoVO);
                        line = file.ReadLine();
                    }
                    file.Close();

                }
                catch (Exception ex)
                {
                    Console.WriteLine("Algo malo pasa :" + ex.Message);
                }
                finally
                {
                    Console.WriteLine(" ");
                }
                // As with streets, a read error is only logged and the chain continues, while a
                // missing file stops it.
                TramosDale2();
            }
        }
        private void TramosDale2()
        {
            ContadorTramo = ContadorTramo + 1;
            if (ContadorTramo < ArchivosTramos.Length) { TramosDale(ArchivosTramos[ContadorTramo]); }
        }
        #endregion
    }
}
