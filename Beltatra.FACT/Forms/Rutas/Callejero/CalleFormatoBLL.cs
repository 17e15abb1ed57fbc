/*
 * Cleans and compares street names, and turns a pasted table of postal-district streets into
 * CallejeroRutaVO entries. ClipboardDatos empties the shared Listado, reports the clipboard
 * formats through AlTipo and the text through AlTexto. Only when HTML is also present does it pass
 * that text to DistritosPostalesConvertir. The parser reads tab-separated lines, takes the town
 * and postal code from marker lines and builds one entry per four-column street row. It then
 * merges entries with the same name, formats the names, and raises AlPoblacionCodigoPostal and
 * AlListado. CodigoPostalAsignar later edits that same list in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas.Callejero
{
    //Ejemplo Vp Prueba;
    //    Código postal
    //28940 Humanes Madrid
    //1.Número en las calles con vial
    //calle Ayuntamiento(del núm. 1 al 45 impar y el 2, del 10 al 24 y del 24 al final par)
    //calle Dulcesol(desde el núm. 1 al final impar y del 2 al final par)
    //calle Don Gonzálo(del núm. 1 al final impar y del 2 al final par)
    //plaza Morrillejo.Del núm. 1 al 6. 

    //Vía    Domicilio    Núm. de→   A    B Impar    Par  Código postal
    //calle    Federico García    001    033    019    001    28910
    //24a calle    Madrid    11    17    10    16    28910
    //30a calle    Madrid    1    9    2    8    28910

    //Vía    Domicilio
    //Plaza    Arturo Barea  
    //Avda.    Augusto Cortina
    //Calle    Bilbao
    //Calle    Burgos

    public class CalleFormatoVO
    {
        /// <summary>
        /// Starts from empty strings and false, so the result carries no nulls.
        /// </summary>
        public CalleFormatoVO()
        {
            CallesConparacion = string.Empty;
            CalleFormateada = string.Empty;
            IgualesSon = false;
        }
        /// <summary>
        /// Joins both cleaned names and the flag, e.g. "CALLE A  -  CALLE B   IGUALES-&gt;False".
        /// </summary>
        public string CallesConparacion { get; set; }
        public string CalleFormateada { get; set; }
        public bool IgualesSon { get; set; }

    }




    public class CalleFormatoBLL
    {
        UbConvert Ub;
        /// <summary>
        /// Each paste clears and refills this list, and AlListado hands it out as is. A subscriber
        /// holds the very list that the next ClipboardDatos call clears and that
        /// CodigoPostalAsignar edits.
        /// </summary>
        List<CallejeroRutaVO> Listado;
        public CalleFormatoBLL()
        {
            Ub = new UbConvert();
            Listado = new List<CallejeroRutaVO>();

        }



        /// <summary>
        /// The town arrives trimmed and upper-cased; either value may be empty if no marker line
        /// was found.
        /// </summary>
        public event Action<string, string> AlPoblacionCodigoPostal;
        public event Action<List<CallejeroRutaVO>> AlListado;
        /// <summary>
        /// AlTipo receives the detected format names, one per line, or "&lt;nada&gt;".
        /// </summary>
        public event Action<string> AlTexto;
        public event Action<string> AlTipo;
        /// <summary>
        /// Equality is an ordinal match of names cleaned by LimpiarParaComparar, which keeps
        /// articles. "Calle de la Paz" and "Calle Paz" therefore compare unequal, although the
        /// first formats to "CALLE PAZ".
        /// </summary>
        public CalleFormatoVO LimpiarYComparar(string _CalleImportar, string _CalleBaseDatos)
        {

            CalleFormatoVO r = new CalleFormatoVO();
            string c1 = LimpiarParaComparar(_CalleImportar);
            string c2 = LimpiarParaComparar(_CalleBaseDatos);

            r.IgualesSon = c1.Equals(c2);
            r.CallesConparacion = c1 + "  -  " + c2 + "   IGUALES->" + r.IgualesSon.ToString();


            r.CalleFormateada = LimpiarParaFormatear(_CalleImportar);


            return r;
        }

        /// <summary>
        /// Upper-cases the name, then keeps only the listed characters, so accented letters, commas
        /// and tabs are dropped rather than mapped. "Calle  Don Gonzálo, 3" becomes "CALLE DON
        /// GONZLO 3". Ends are not trimmed.
        /// </summary>
        private string LimpiarParaComparar(string _v)
        {
            _v = _v.ToUpper();
            //solo este caracter se permite 
            string ACeptados = "ABCDEFGHIJKLMNÑOPQRSTUVWXYZ0123456789- .";
            StringBuilder n = new StringBuilder();
            //Esto por cada letra
            for (int i = 0; i < _v.Length; i++)
            {
                //y aqui por cada letra aceptada
                for (int x = 0; x < ACeptados.Length; x++)
                {

                    if (ACeptados[x] == _v[i])
                    {
                        n.Append(_v[i]);
                    }
                }
            }

            return ReduceEspaciosEnBlanco(n.ToString());


        }



        /// <summary>
        /// Applies the same filter, then strips connecting words and expands PR. The space collapse
        /// must run last, because the replacements leave double spaces: "CALLE PR. JUAN" becomes
        /// "CALLE PRINCIPE  JUAN", then "CALLE PRINCIPE JUAN".
        /// </summary>
        public string LimpiarParaFormatear(string _v)
        {

            _v = _v.ToUpper();
            string ACeptados = "ABCDEFGHIJKLMNÑOPQRSTUVWXYZ0123456789- .";
            StringBuilder n = new StringBuilder();
            //Esto por cada letra
            for (int i = 0; i < _v.Length; i++)
            {
                //y aqui por cada letra aceptada
                for (int x = 0; x < ACeptados.Length; x++)
                {

                    if (ACeptados[x] == _v[i])
                    {
                        n.Append(_v[i]);
                    }
                }
            }
            //tipo vía terminaciones 
            n = TerminacionesDeLosArticulos(n);


            return ReduceEspaciosEnBlanco(n.ToString());
        }

        /// <summary>
        /// Matches only words with a space on both sides, so a word at the start or end survives.
        /// Replacements run in order: "CALLE DE LA PAZ" becomes "CALLE LA PAZ", then "CALLE PAZ".
        /// </summary>
        StringBuilder TerminacionesDeLosArticulos(StringBuilder n)
        {



            n.Replace(" EL ", " ");
            n.Replace(" ES ", " ");


            n.Replace(" CON ", " ");
            n.Replace(" COM ", " ");

            n.Replace(" PR`", " PRINCIPE ");
            n.Replace(" PR ", " PRINCIPE ");
            n.Replace(" PR.", " PRINCIPE ");
            n.Replace(" DE ", " ");

            n.Replace(" LA ", " ");

            return n;
        }

        /// <summary>
        /// Each run of whitespace shrinks to its first character, and the ends are not trimmed: a
        /// space, a tab and a space between A and B become one space.
        /// </summary>
        public string ReduceEspaciosEnBlanco(string _val)
        {
            StringBuilder n = new StringBuilder();
            bool empezarEspacioinBlanco = false;
            for (int i = 0; i < _val.Length; i++)
            {

                if (char.IsWhiteSpace(_val[i]))
                {
                    //solo si es primer espacio en blanco 
                    if (empezarEspacioinBlanco == false)
                    {
                        empezarEspacioinBlanco = true;
                        n.Append(_val[i]);
                    }
                }
                else
                {
                    empezarEspacioinBlanco = false;
                    n.Append(_val[i]);
                }



            }

            return n.ToString();

        }
        /// <summary>
        /// Keeps ASCII digits only, so "nº 24" gives "24", and text with no digits gives an empty
        /// string.
        /// </summary>
        private string LimpiarSoloNumeros(string _v)
        {
            string aceptados = "0123456789";
            StringBuilder n = new StringBuilder();
            //Esto por cada letra
            for (int i = 0; i < _v.Length; i++)
            {
                //y aqui por cada letra aceptada
                for (int x = 0; x < aceptados.Length; x++)
                {

                    if (aceptados[x] == _v[i])
                    {
                        n.Append(_v[i]);
                    }
                }
            }
            return n.ToString();
        }


        /// <summary>
        /// Accepts any non-blank text of exactly five characters, digits or not. On failure it
        /// returns the list unchanged with Ok false. On success it overwrites every entry's code
        /// and returns the field itself.
        /// </summary>
        public ResultVO<List<CallejeroRutaVO>> CodigoPostalAsignar(string _CodogiPostal)
        {
            ResultVO<List<CallejeroRutaVO>> r = new ResultVO<List<CallejeroRutaVO>>();
            r.Value = Listado;
            r.Ok = true;
            if (string.IsNullOrWhiteSpace(_CodogiPostal) || _CodogiPostal.Length != 5)
            {
                r.Ok = false;
                r.Message = "Revisa el código postal.";
                return r;
            }


            for (int i = 0; i < Listado.Count; i++)
            {
                Listado[i].CodigoPostal = _CodogiPostal;
            }
            r.Value = Listado;
            return r;
        }

        /// <summary>
        /// Clearing first means that a paste which yields no streets still leaves an empty list.
        /// </summary>
        public void ClipboardDatos()
        {
            Listado.Clear();

            bool conHTML = false;
            string n = string.Empty;
            IDataObject iData = Clipboard.GetDataObject();
            if (iData.GetDataPresent(DataFormats.Bitmap)) { n += "DataFormats.Bitmap\n"; Clipboard.GetData(DataFormats.Bitmap); }
            if (iData.GetDataPresent(DataFormats.CommaSeparatedValue)) { n += "DataFormats.CommaSeparatedValue\n"; }
            if (iData.GetDataPresent(DataFormats.FileDrop)) { n += "DataFormats.FileDrop\n"; }
            if (iData.GetDataPresent(DataFormats.SymbolicLink)) { n += "DataFormats.SymbolicLink\n"; }
            if (iData.GetDataPresent(DataFormats.Serializable)) { n += "DataFormats.Serializable\n"; }
            if (iData.GetDataPresent(DataFormats.Tiff)) { n += "DataFormats.Tiff\n"; }
            if (iData.GetDataPresent(DataFormats.Palette)) { n += "DataFormats.Palette\n"; }
            if (iData.GetDataPresent(DataFormats.PenData)) { n += "DataFormats.PenData\n"; }
            if (iData.GetDataPresent(DataFormats.WaveAudio)) { n += "DataFormats.WaveAudio\n"; }
            if (iData.GetDataPresent(DataFormats.MetafilePict)) { n += "DataFormats.MetafilePict\n"; }
            if (iData.GetDataPresent(DataFormats.Dib)) { n += "DataFormats.Dib\n"; }
            if (iData.GetDataPresent(DataFormats.Dif)) { n += "DataFormats.Dif\n"; }
            if (iData.GetDataPresent(DataFormats.EnhancedMetafile)) { n += "DataFormats.EnhancedMetafile\n"; }
            // HTML only acts as a trigger; the parser always reads the plain-text version.
            if (iData.GetDataPresent(DataFormats.Html)) { n += "DataFormats.Html\n"; conHTML = true; }
            if (iData.GetDataPresent(DataFormats.Locale)) { n += "DataFormats.Locale\n"; }
            if (iData.GetDataPresent(DataFormats.OemText)) { n += "DataFormats.OemText\n"; }
            if (iData.GetDataPresent(DataFormats.Riff)) { n += "DataFormats.Riff\n"; }
            if (iData.GetDataPresent(DataFormats.Rtf)) { n += "DataFormats.Rtf\n"; }
            if (iData.GetDataPresent(DataFormats.UnicodeText)) { n += "DataFormats.UnicodeText\n"; }
            if (iData.GetDataPresent(DataFormats.StringFormat)) { n += "DataFormats.StringFormat\n"; }
            // Text is checked last, so AlTipo gets every detected format. If formats exist but
            // Text does not, AlTipo is not raised.
            if (iData.GetDataPresent(DataFormats.Text)) { n += "DataFormats.Text\n"; AlTipo?.Invoke(n);
                AlTexto?.Invoke((string)iData.GetData(DataFormats.Text)); if (conHTML) DistritosPostalesConvertir((string)iData.GetData(DataFormats.Text)); }

            if (string.IsNullOrWhiteSpace(n)) { n += "<nada>"; AlTipo?.Invoke(n); }

        }

        /// <summary>
        /// Town and postal code live in locals, so each street row gets the last code found before
        /// it, or an empty one. Marker lines count only after index 10, but street rows have no
        /// such limit.
        /// </summary>
        private void DistritosPostalesConvertir(string _v)
        {
            string CodigoPostal = string.Empty;
            string Poblacion = string.Empty;
            string[] vs = _v.Split('\n');
            for (int i = 0; i < vs.Length; i++)
            {
                if (string.IsNullOrWhiteSpace(vs[i]))
                {

                }
                else
                {
                    string[] s = vs[i].Split('\t');
                    if (s == null) continue;
                    //leer poblacion y numeros
                    //Los distritos postales Son, del 1 al 21, del 2 al 18 y del 2 al final.
                    //                         s       s        s
                    //[0] 	"Los distritos postales Son, del 1 al 21, del 2 al 18 y del 2 al final."	string
                    if (s.Length == 3 && i > 10)
                    {
                        // The line above gives the town, taken as its text before the first comma,
                        // if that line has no tabs. The line below gives the postal code, taken
                        // from its first column, if it has tabs.
                        if (s[0].ToLower() == "los" && s[1].ToLower() == "distritos")
                        {
                            string[] a1 = vs[i - 1].Split('\t');
                            if (a1.Length == 1)
                            {
                                string[] a2 = a1[0].Split(',');
                                Poblacion = a2[0];
                            }
                            string[] a3 = vs[i + 1].Split('\t');
                            if (a3.Length > 1)
                            {
                                CodigoPostal = a3[0];
                            }



                        }
                    }

                    //si hay uno solo 
                    if (s.Length == 2 && i > 10)
                    {
                        // The town comes from the line above, before any comma. If that text holds
                        // one hyphen, as in "Calle Ejemplo-Valladolid", the part after it is used.
                        // With two or more hyphens the town stays as it was.
                        if (s[0].ToLower() == "distritos")
                        {
                            //Calle Ejemplo,Valladolid
                            string[] a1 = vs[i - 1].Split('\t');
                            if (a1.Length == 1)
                            {
                                string[] a2 = a1[0].Split(',');

                                string[] a3 = a2[0].Split('-');//por si es calle-Poblacion
                                if (a3.Length == 1) Poblacion = a3[0].Trim();
                                if (a3.Length == 2) Poblacion = a3[1].Trim();



                            }
                        }
                    }
                    //por si es solo un codigo postal
                    if (s.Length == 1 && i > 10 && s[0].ToLower().StartsWith("direcci"))
                    {
                        // Takes the first run of digits, so "Dirección 28940" gives "28940"; a
                        // line with no digits sets the code to empty.
                        CodigoPostal = Regex.Match(s[0], @"\d+").Value;
                    }


                    //obtener las calles
                    if (s.Length != 4) continue;

                    //se salta las cabeceras
                    if (
                        (s[0].ToLower() == "via" || s[0].ToLower() == "vía")
                        &&
                        (s[1].ToLower() == "domicilio")
                        &&
                        (s[2].ToLower() == "número")
                        ) continue;

                    // Street rows have exactly four columns: name, even range, odd range, and an
                    // unused fourth column.
                    CallejeroRutaVO calle = new CallejeroRutaVO();
                    calle.RutaCodigo = 1;
                    calle.CallejeroCodigo = 0;
                    calle.Via = string.Empty;
                    calle.Domicilio = s[0];
                    // A second column of exactly "a" skips both range parses.
                    if(s[1].ToLower()=="a")
                    {

                    }
                    else
                    {
                        // A range reads as lower-upper, e.g. "002-024", and each side is reduced
                        // to digits. A cell without exactly one hyphen leaves the range unset
                        // here.
                        string[] parArray = s[1].Split('-');
                        if(parArray.Length==2)
                        {
                            calle.ParesInferior = Ub.AEntero(LimpiarSoloNumeros(parArray[0]), "");
                            calle.ParesSuperior = Ub.AEntero(LimpiarSoloNumeros(parArray[1]), "");
                        }
                    }

                    if (s[1].ToLower() == "a")
                    {

                    }
                    else
                    {
                        string[] ImpArray = s[2].Split('-');
                        if (ImpArray.Length == 2)
                        {
                            calle.ImparesInferior = Ub.AEntero(LimpiarSoloNumeros(ImpArray[0]), "");
                            calle.ImparesSuperior = Ub.AEntero(LimpiarSoloNumeros(ImpArray[1]), "");
                        }
                    }



                    calle.CodigoPostal = CodigoPostal;
                    calle.AgenciaCodigo = "BTL";
                    calle.Manual = false;
                    calle.PlataformaCodigo = PlataformaEn.VTP;
                    if (!string.IsNullOrWhiteSpace(calle.Domicilio))
                    {
                        Listado.Add(calle);
                    }
                }

            }

            AlPoblacionCodigoPostal?.Invoke(Poblacion.Trim().ToUpper(), CodigoPostal.Trim());
            // Grouping uses the raw name before formatting. Names that only become equal after
            // LimpiarParaFormatear therefore stay separate, and the result is a new list instance.
            Listado = UnificarDuplicados(Listado);
            for (int i = 0; i < Listado.Count; i++)
            {
                Listado[i].Domicilio = LimpiarParaFormatear(Listado[i].Domicilio);
            }
                AlListado?.Invoke(Listado);
        }



        /// <summary>
        /// A group of same-named entries collapses into its first entry, which keeps its other
        /// fields. For each parity it takes the smallest positive lower bound and the largest
        /// positive upper bound, so 2-10 and 20-24 give 2-24, gap included. Groups keep their
        /// first-appearance order.
        /// </summary>
        private List<CallejeroRutaVO> UnificarDuplicados(List<CallejeroRutaVO> _Listado)
        {
            List<CallejeroRutaVO> n = new List<CallejeroRutaVO>();
            var g = _Listado.GroupBy(x => x.Domicilio).ToList();



            for (int i = 0; i < g.Count; i++)
            {
                var cr = g[i];
                var crALista = cr.ToList();
                if (crALista.Count == 1)
                {
                    n.Add(crALista[0]);
                    continue;
                }
                //toca unificar
                int Inf = 9999;
                int Sup = 0;
                int ImpInf = 9999;
                int ImpSup = 0;
                //TOCA  RELLENAR LOS VALORES 
                for (int h = 0; h < crALista.Count; h++)
                {
                    if (Inf > crALista[h].ParesInferior && crALista[h].ParesInferior > 0) Inf = crALista[h].ParesInferior;
                    if (Sup < crALista[h].ParesSuperior && crALista[h].ParesSuperior > 0) Sup = crALista[h].ParesSuperior;


                    if (ImpInf > crALista[h].ImparesInferior && crALista[h].ImparesInferior > 0) ImpInf = crALista[h].ImparesInferior;
                    if (ImpSup < crALista[h].ImparesSuperior && crALista[h].ImparesSuperior > 0) ImpSup = crALista[h].ImparesSuperior;

                }
                // 9999 marks "no positive lower bound" and becomes 0 here; bounds of 9999 or more
                // are never chosen.
                if (Inf == 9999) Inf = 0;
                if (ImpInf == 9999) ImpInf = 0;

                crALista[0].ImparesInferior = ImpInf;
                crALista[0].ImparesSuperior = ImpSup;
                crALista[0].ParesInferior = Inf;
                crALista[0].ParesSuperior = Sup;
                n.Add(crALista[0]);

            }

            return n;
        }
    }
}
