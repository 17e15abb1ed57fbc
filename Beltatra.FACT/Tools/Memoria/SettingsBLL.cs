/*
 * Binds the generic XMLSerializador base to SettingsVO and adds no members of its own.
 */
namespace Beltatra.FACT.Tools.Memoria
{
    class SettingsBLL : Beltatra.Commons.Tools.XMLSerializador<SettingsVO>
    {
        public SettingsBLL()
        {

        }
    }
}
