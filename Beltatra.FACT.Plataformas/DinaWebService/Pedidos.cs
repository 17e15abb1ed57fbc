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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LineasPedido
    {

        private int pedidoField;

        private int articuloField;

        private float unidadesField;

        private float precioField;

        private float dtoField;

        private float iVAField;

        private float reParField;

        private string estadoField;

        private System.DateTime fechaRelanzaField;

        private bool fechaRelanzaFieldSpecified;

        private System.DateTime fPrevistaCField;

        private bool fPrevistaCFieldSpecified;

        private System.DateTime fPrevistaRField;

        private bool fPrevistaRFieldSpecified;

        private float porcComField;

        private string transmitidoField;

        private string alias_CField;

        private string clienteField;

        private string directoField;

        private string procesarField;

        private string aliasField;

        private string observacionesField;

        private int? lineaField;

        private string marcaField;

        private string noRetField;

        private int cantidadField;

        private string priorizarField;

        public int Pedido
        {
            get
            {
                return this.pedidoField;
            }
            set
            {
                this.pedidoField = value;
            }
        }

        public int Articulo
        {
            get
            {
                return this.articuloField;
            }
            set
            {
                this.articuloField = value;
            }
        }

        public float Unidades
        {
            get
            {
                return this.unidadesField;
            }
            set
            {
                this.unidadesField = value;
            }
        }

        public float Precio
        {
            get
            {
                return this.precioField;
            }
            set
            {
                this.precioField = value;
            }
        }

        public float Dto
        {
            get
            {
                return this.dtoField;
            }
            set
            {
                this.dtoField = value;
            }
        }

        public float IVA
        {
            get
            {
                return this.iVAField;
            }
            set
            {
                this.iVAField = value;
            }
        }

        public float ReParField
        {
            get
            {
                return this.reParField;
            }
            set
            {
                this.reParField = value;
            }
        }

        public string Estado
        {
            get
            {
                return this.estadoField;
            }
            set
            {
                this.estadoField = value;
            }
        }

        public System.DateTime FechaRelanza
        {
            get
            {
                return this.fechaRelanzaField;
            }
            set
            {
                this.fechaRelanzaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaRelanzaSpecified
        {
            get
            {
                return this.fechaRelanzaFieldSpecified;
            }
            set
            {
                this.fechaRelanzaFieldSpecified = value;
            }
        }

        public System.DateTime FPrevistaC
        {
            get
            {
                return this.fPrevistaCField;
            }
            set
            {
                this.fPrevistaCField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FPrevistaCSpecified
        {
            get
            {
                return this.fPrevistaCFieldSpecified;
            }
            set
            {
                this.fPrevistaCFieldSpecified = value;
            }
        }

        public System.DateTime FPrevistaR
        {
            get
            {
                return this.fPrevistaRField;
            }
            set
            {
                this.fPrevistaRField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FPrevistaRSpecified
        {
            get
            {
                return this.fPrevistaRFieldSpecified;
            }
            set
            {
                this.fPrevistaRFieldSpecified = value;
            }
        }

        public float PorcCom
        {
            get
            {
                return this.porcComField;
            }
            set
            {
                this.porcComField = value;
            }
        }

        public string Transmitido
        {
            get
            {
                return this.transmitidoField;
            }
            set
            {
                this.transmitidoField = value;
            }
        }

        public string Alias_C
        {
            get
            {
                return this.alias_CField;
            }
            set
            {
                this.alias_CField = value;
            }
        }

        public string Cliente
        {
            get
            {
                return this.clienteField;
            }
            set
            {
                this.clienteField = value;
            }
        }

        public string Directo
        {
            get
            {
                return this.directoField;
            }
            set
            {
                this.directoField = value;
            }
        }

        public string Procesar
        {
            get
            {
                return this.procesarField;
            }
            set
            {
                this.procesarField = value;
            }
        }

        public string Alias
        {
            get
            {
                return this.aliasField;
            }
            set
            {
                this.aliasField = value;
            }
        }

        public string Observaciones
        {
            get
            {
                return this.observacionesField;
            }
            set
            {
                this.observacionesField = value;
            }
        }

        public int? Linea
        {
            get
            {
                return this.lineaField;
            }
            set
            {
                this.lineaField = value;
            }
        }

        public string Marca
        {
            get
            {
                return this.marcaField;
            }
            set
            {
                this.marcaField = value;
            }
        }

        public string NoRet
        {
            get
            {
                return this.noRetField;
            }
            set
            {
                this.noRetField = value;
            }
        }

        public int Cantidad
        {
            get
            {
                return this.cantidadField;
            }
            set
            {
                this.cantidadField = value;
            }
        }

        public string Priorizar
        {
            get
            {
                return this.priorizarField;
            }
            set
            {
                this.priorizarField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Pedidos
    {

        private string tipoPedidoField;

        private string origenField;

        private string procedenciaField;

        private string aliasCField;

        private string aliasField;

        private int pedidoField;

        private System.DateTime fechaAlbaranField;

        private bool fechaAlbaranFieldSpecified;

        private string albaranField;

        private LineasPedido lineaPedidoField;

        public string TipoPedido
        {
            get
            {
                return this.tipoPedidoField;
            }
            set
            {
                this.tipoPedidoField = value;
            }
        }

        public string Origen
        {
            get
            {
                return this.origenField;
            }
            set
            {
                this.origenField = value;
            }
        }

        public string Procedencia
        {
            get
            {
                return this.procedenciaField;
            }
            set
            {
                this.procedenciaField = value;
            }
        }

        public string Alias_C
        {
            get
            {
                return this.aliasCField;
            }
            set
            {
                this.aliasCField = value;
            }
        }

        public string Alias
        {
            get
            {
                return this.aliasField;
            }
            set
            {
                this.aliasField = value;
            }
        }

        public int Pedido
        {
            get
            {
                return this.pedidoField;
            }
            set
            {
                this.pedidoField = value;
            }
        }

        public System.DateTime FechaAlbaran
        {
            get
            {
                return this.fechaAlbaranField;
            }
            set
            {
                this.fechaAlbaranField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FechaAlbaranSpecified
        {
            get
            {
                return this.fechaAlbaranFieldSpecified;
            }
            set
            {
                this.fechaAlbaranFieldSpecified = value;
            }
        }

        public string Albaran
        {
            get
            {
                return this.albaranField;
            }
            set
            {
                this.albaranField = value;
            }
        }

        public LineasPedido LineaPedido
        {
            get
            {
                return this.lineaPedidoField;
            }
            set
            {
                this.lineaPedidoField = value;
            }
        }
    }
}
