/*
 * Exposes a fixed set of numbered text keys as read-only static properties, each named by an
 * underscore and its key and returning whatever the top-level
 * A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0 accessor gives for that
 * same number. Callers read a text as A._N, for example A._6841 passes 6841. Nothing is cached or
 * stored here, so every read goes through the accessor again. The class holds no state and needs
 * no setup or call order.
 */
namespace Beltatra.FACT.Forms.Admin.Sociedad
{
    /// <summary>
    /// Stand-in for the numbered string accessor that SociedadesForm reads as A._N. Its string
    /// table is not part of the sources; each key goes to the program's numbered accessor
    /// (A.c7ae….c9448…(N)), which decodes nothing and gives a placeholder made from the key.
    /// </summary>
    internal static class A
    {
        /// <summary>
        /// The global:: prefix is required because inside this class the bare name A binds to the
        /// class itself, so A.c7ae400d240fecd0ccc4e74637e4bef4d would be looked up as a member of
        /// this class rather than the top-level A. The number passed must equal the one in the
        /// property name; a mismatch still compiles and silently returns the text of another key.
        /// </summary>
        internal static string _6841 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(6841); } }
        internal static string _7476 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(7476); } }
        internal static string _8749 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749); } }
        internal static string _8921 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8921); } }
        internal static string _11920 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(11920); } }
        internal static string _14646 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(14646); } }
        internal static string _44061 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44061); } }
        internal static string _45098 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45098); } }
        internal static string _45198 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45198); } }
        internal static string _45618 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45618); } }
        internal static string _54061 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54061); } }
        internal static string _54086 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54086); } }
        internal static string _54105 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54105); } }
        internal static string _54118 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54118); } }
        internal static string _54131 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(54131); } }
        internal static string _62650 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(62650); } }
        internal static string _67776 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(67776); } }
        internal static string _71729 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(71729); } }
        internal static string _86237 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(86237); } }
        internal static string _90007 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(90007); } }
        internal static string _93644 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(93644); } }
        internal static string _108145 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(108145); } }
        internal static string _108506 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(108506); } }
        internal static string _108804 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(108804); } }
        internal static string _109854 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(109854); } }
        internal static string _113753 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113753); } }
        internal static string _113772 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113772); } }
        internal static string _113785 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113785); } }
        internal static string _113804 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113804); } }
        internal static string _113825 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(113825); } }
        internal static string _114005 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(114005); } }
        internal static string _114468 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(114468); } }
        internal static string _116224 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(116224); } }
        internal static string _116282 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(116282); } }
        internal static string _125387 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(125387); } }
        internal static string _125697 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(125697); } }
        internal static string _125728 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(125728); } }
        internal static string _127758 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127758); } }
        internal static string _127769 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127769); } }
        internal static string _127778 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127778); } }
        internal static string _127793 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127793); } }
        internal static string _127808 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127808); } }
        internal static string _127829 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127829); } }
        internal static string _127844 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127844); } }
        internal static string _127859 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127859); } }
        internal static string _127880 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127880); } }
        internal static string _127891 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(127891); } }
        internal static string _128040 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128040); } }
        internal static string _128057 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128057); } }
        internal static string _128072 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128072); } }
        internal static string _128145 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128145); } }
        internal static string _128242 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128242); } }
        internal static string _128275 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128275); } }
        internal static string _128316 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128316); } }
        internal static string _128343 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128343); } }
        internal static string _128396 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128396); } }
        internal static string _128407 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128407); } }
        internal static string _128444 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128444); } }
        internal static string _128455 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128455); } }
        internal static string _128531 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128531); } }
        internal static string _128578 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128578); } }
        internal static string _128611 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(128611); } }
        internal static string _136507 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(136507); } }
        internal static string _136552 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(136552); } }
        internal static string _136565 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(136565); } }
        internal static string _136931 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(136931); } }
        internal static string _136968 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(136968); } }
        internal static string _136999 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(136999); } }
        internal static string _158787 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(158787); } }
        internal static string _168696 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(168696); } }
        internal static string _187606 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(187606); } }
        internal static string _242931 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(242931); } }
        internal static string _368383 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(368383); } }
        internal static string _372909 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(372909); } }
        internal static string _443866 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(443866); } }
        internal static string _443903 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(443903); } }
        internal static string _443938 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(443938); } }
        internal static string _444012 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(444012); } }
        internal static string _444043 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(444043); } }
        internal static string _463813 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(463813); } }
        internal static string _530313 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(530313); } }
        internal static string _530334 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(530334); } }
        internal static string _599981 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(599981); } }
        internal static string _600046 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(600046); } }
        internal static string _600075 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(600075); } }
        internal static string _600108 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(600108); } }
        /// <summary>
        /// Keys are listed in ascending order of their numbers. A key with no property here cannot
        /// be read as A._N and fails at compile time, so a new text needs a new line in the same
        /// pattern, with the same number in the name and in the call.
        /// </summary>
        internal static string _600171 { get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(600171); } }
    }
}
