/*
 * Copies an existing AlbaranVO into a subclass that also carries an Error message, which both
 * constructors start as an empty string instead of null.
 */
using Beltatra.FACT.VO;


namespace Beltatra.FACT.Ensayo
{
    internal class AlbaranEnsayoVO : AlbaranVO
    {
        private string _error;
        public AlbaranEnsayoVO(AlbaranVO _Pre)
        {
            Error = string.Empty;
            // Reflects over AlbaranVO rather than this type, so Error is never copied from the
            // source.
            foreach (System.Reflection.PropertyInfo prop in typeof(AlbaranVO).GetProperties())
            {
                var value = prop.GetValue(_Pre, null);
                prop.SetValue(this, value, null);
            }
        }
        public AlbaranEnsayoVO()
        {
            Error = string.Empty;
        }
        public string Error
        {
            get
            {
                return _error;
            }
            set
            {
                _error = value;
            }
        }
    }
}
