// Stand-in for the program's numbered string accessor Beltatra.Commons.I18n.R_Cadena
// (R_Cadena.Instance().cNNNNN) that EstadosBLL calls. Its string table is not part of the sources
// and is not decoded: each key gives the placeholder of A.c7ae400d240fecd0ccc4e74637e4bef4d, made
// from the key and usable as a name (for example "s83243").

namespace Beltatra.Commons.I18n
{
    public sealed class R_Cadena
    {
        private static readonly R_Cadena instancia = new R_Cadena();

        public static R_Cadena Instance()
        {
            return instancia;
        }

        public string c83243 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(83243); } }

        public string c83286 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(83286); } }
    }
}
