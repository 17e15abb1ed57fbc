using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;

namespace Beltatra.FACT.Plataformas.DinaWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ROClientIDHeader : System.Web.Services.Protocols.SoapHeader
    {

        private string targetClientIDField;

        public string ID
        {
            get
            {
                return this.targetClientIDField;
            }
            set
            {
                this.targetClientIDField = value;
            }
        }
    }
}
