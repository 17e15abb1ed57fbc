/*
 * Carries a message, its MsgTipo, an owner UI id and an untyped payload. Every property starts at
 * its default, which is null for the references.
 */
namespace Beltatra.Commons.VO
{
    public class MsgBoxVO
    {
        public MsgBoxVO()
        {
        }

        public string Mensaje
        {
            get; set;
        }

        public MsgTipo Tipo
        {
            get; set;
        }

        public string OwnerUIID
        {
            get; set;
        }

        public object PayLoad
        {
            get;set;
        }
    }
}
